/*
 * Delegate matching KeyDown; KeyCode is by ref, so handlers can change it.
 */
namespace PEOCXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DPEOcxEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
}
