/*
 * Delegate matching HaveFocus; it takes no arguments and returns nothing.
 */
namespace PEOCXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DPEOcxEvents_HaveFocusEventHandler();
}
