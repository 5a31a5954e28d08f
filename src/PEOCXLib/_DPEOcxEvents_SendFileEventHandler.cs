/*
 * Delegate matching SendFile, with the path, sStr and nNum passed straight through.
 */
namespace PEOCXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DPEOcxEvents_SendFileEventHandler([MarshalAs(UnmanagedType.BStr)] string sPath, [MarshalAs(UnmanagedType.BStr)] string sStr, int nNum);
}
