/*
 * Delegate matching EditKeyDown; it receives nChar as a plain int.
 */
namespace PEOCXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DPEOcxEvents_EditKeyDownEventHandler(int nChar);
}
