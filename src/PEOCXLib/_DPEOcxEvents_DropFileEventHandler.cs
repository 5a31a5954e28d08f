/*
 * Delegate matching the DropFile event, with its path, int and sResv arguments.
 */
namespace PEOCXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DPEOcxEvents_DropFileEventHandler([MarshalAs(UnmanagedType.BStr)] string sPath, int nType, [MarshalAs(UnmanagedType.BStr)] string sResv);
}
