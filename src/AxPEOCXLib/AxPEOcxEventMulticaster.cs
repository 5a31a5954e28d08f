/*
 * Receives the COM control's event calls through the _DPEOcxEvents interface and forwards each one
 * to the parent AxPEOcx wrapper. Each handler packs the COM arguments into an event-argument
 * object and calls the matching Raise method, passing the parent as the sender. KeyDown is the
 * only event that copies a value back to the COM caller.
 */
namespace AxPEOCXLib
{
    using PEOCXLib;
    
    
    /// <summary>
    /// Provides the connection point for the source interface _DPEOcxEvents.  All events coming
    /// from the COM object are routed to the .NET delegates exposed by the .NET wrapper.
    /// </summary>
    public class AxPEOcxEventMulticaster : PEOCXLib._DPEOcxEvents
    {
        
        /// <summary>
        /// The wrapper that receives every forwarded event. It is set once in the constructor.
        /// </summary>
        private AxPEOCXLib.AxPEOcx parent;

        public AxPEOcxEventMulticaster(AxPEOCXLib.AxPEOcx parent)
        {
            this.parent = parent;
        }

        public virtual void DropFile(string sPath, int nType, string sResv)
        {
            _DPEOcxEvents_DropFileEvent e = new _DPEOcxEvents_DropFileEvent(sPath, nType, sResv);
            parent.RaiseOnDropFile(parent, e);
        }

        public virtual void OnFilePath(string strFileName)
        {
            _DPEOcxEvents_OnFilePathEvent e = new _DPEOcxEvents_OnFilePathEvent(strFileName);
            parent.RaiseOnOnFilePath(parent, e);
        }

        public virtual void HaveFocus()
        {
            // Events without arguments pass a new, empty EventArgs.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnHaveFocus(parent, e);
        }

        public virtual void EditKeyDown(int nChar)
        {
            _DPEOcxEvents_EditKeyDownEvent e = new _DPEOcxEvents_EditKeyDownEvent(nChar);
            parent.RaiseOnEditKeyDown(parent, e);
        }

        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DPEOcxEvents_KeyDownEvent e = new _DPEOcxEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            // Copies back any keyCode change a handler made through the ref parameter. shift is
            // not returned.
            keyCode = e.keyCode;
        }

        public virtual void ReadyStateChange()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnReadyStateChange(parent, e);
        }

        public virtual void SendFile(string sPath, string sStr, int nNum)
        {
            _DPEOcxEvents_SendFileEvent e = new _DPEOcxEvents_SendFileEvent(sPath, sStr, nNum);
            parent.RaiseOnSendFile(parent, e);
        }
    }
}
