namespace PEOCXLib
{
    public partial class PEOcxClass
    {
        /// <summary>
        /// These extern events have no managed body. The runtime connects them to the control's
        /// source interface.
        /// </summary>
        public virtual extern event _DPEOcxEvents_SendFileEventHandler SendFile;
        public virtual extern event _DPEOcxEvents_ReadyStateChangeEventHandler ReadyStateChange;
        public virtual extern event _DPEOcxEvents_KeyDownEventHandler KeyDown;
        public virtual extern event _DPEOcxEvents_EditKeyDownEventHandler EditKeyDown;
        public virtual extern event _DPEOcxEvents_HaveFocusEventHandler HaveFocus;
        public virtual extern event _DPEOcxEvents_OnFilePathEventHandler OnFilePath;
        public virtual extern event _DPEOcxEvents_DropFileEventHandler DropFile;
    }
}
