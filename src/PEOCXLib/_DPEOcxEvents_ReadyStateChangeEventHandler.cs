/*
 * Delegate matching ReadyStateChange, a stock event that carries no arguments.
 */
namespace PEOCXLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DPEOcxEvents_ReadyStateChangeEventHandler();
}
