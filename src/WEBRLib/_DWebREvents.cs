/*
 * Declares the event interface the control sources; it has no members, so no events are declared.
 */
namespace WEBRLib
{
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A29E2891-EEB5-47AC-95B6-29090B47D406")]
    public interface _DWebREvents
    {
    }
}
