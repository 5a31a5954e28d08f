/*
 * Receives the control's events by implementing _DPEOcxEvents and hands each one to a delegate
 * field. There is one field per event, and each method calls its field only when it is non-null,
 * so an event with no handler is dropped without error. Code outside this class fills the fields
 * and sets m_dwCookie. The constructor starts every field at null or 0.
 */
namespace PEOCXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None exposes no extra class interface, so COM sees this object only through
    /// _DPEOcxEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DPEOcxEvents_SinkHelper : _DPEOcxEvents
    {
        /// <summary>
        /// Each delegate field holds one delegate object, but that object may be a multicast
        /// combination; in that case one event invokes every handler in order.
        /// </summary>
        public _DPEOcxEvents_DropFileEventHandler m_DropFileDelegate;
        public _DPEOcxEvents_OnFilePathEventHandler m_OnFilePathDelegate;
        public _DPEOcxEvents_HaveFocusEventHandler m_HaveFocusDelegate;
        public _DPEOcxEvents_EditKeyDownEventHandler m_EditKeyDownDelegate;
        public _DPEOcxEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DPEOcxEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate;
        public _DPEOcxEvents_SendFileEventHandler m_SendFileDelegate;
        /// <summary>
        /// Starts at 0. The field is public, so code outside this class sets and reads it.
        /// </summary>
        public int m_dwCookie;

        public void DropFile(string sPath, int nType, string sResv)
        {
            if (this.m_DropFileDelegate != null)
            {
                this.m_DropFileDelegate(sPath, nType, sResv);
                return;
            }
        }

        public void OnFilePath(string strFileName)
        {
            if (this.m_OnFilePathDelegate != null)
            {
                this.m_OnFilePathDelegate(strFileName);
                return;
            }
        }

        public void HaveFocus()
        {
            if (this.m_HaveFocusDelegate != null)
            {
                this.m_HaveFocusDelegate();
                return;
            }
        }

        public void EditKeyDown(int nChar)
        {
            if (this.m_EditKeyDownDelegate != null)
            {
                this.m_EditKeyDownDelegate(nChar);
                return;
            }
        }

        /// <summary>
        /// The ref is passed through, so a handler's change to KeyCode reaches the control.
        /// </summary>
        public void KeyDown(ref short KeyCode, short Shift)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref KeyCode, Shift);
                return;
            }
        }

        public void ReadyStateChange()
        {
            if (this.m_ReadyStateChangeDelegate != null)
            {
                this.m_ReadyStateChangeDelegate();
                return;
            }
        }

        public void SendFile(string sPath, string sStr, int nNum)
        {
            if (this.m_SendFileDelegate != null)
            {
                this.m_SendFileDelegate(sPath, sStr, nNum);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create sinks. The
        /// explicit assignments equal the default field values.
        /// </summary>
        internal _DPEOcxEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DropFileDelegate = null;
            this.m_OnFilePathDelegate = null;
            this.m_HaveFocusDelegate = null;
            this.m_EditKeyDownDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_ReadyStateChangeDelegate = null;
            this.m_SendFileDelegate = null;
        }
    }
}
