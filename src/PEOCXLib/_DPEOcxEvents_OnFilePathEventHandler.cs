/*
 * Delegate matching OnFilePath; it receives the single file-name string from the control.
 */
namespace PEOCXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DPEOcxEvents_OnFilePathEventHandler([MarshalAs(UnmanagedType.BStr)] string strFileName);
}
