namespace PEOCXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's events as .NET events. ComEventInterface sends a handler added on the coclass
    /// to _DPEOcxEvents_EventProvider, which advises a sink on the _DPEOcxEvents connection point.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_DPEOcxEvents), typeof(_DPEOcxEvents_EventProvider))]
    public interface _DPEOcxEvents_Event
    {
        event _DPEOcxEvents_SendFileEventHandler SendFile;
        event _DPEOcxEvents_ReadyStateChangeEventHandler ReadyStateChange;
        event _DPEOcxEvents_KeyDownEventHandler KeyDown;
        event _DPEOcxEvents_EditKeyDownEventHandler EditKeyDown;
        event _DPEOcxEvents_HaveFocusEventHandler HaveFocus;
        event _DPEOcxEvents_OnFilePathEventHandler OnFilePath;
        event _DPEOcxEvents_DropFileEventHandler DropFile;
    }
}
