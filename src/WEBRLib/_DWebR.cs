/*
 * Describes the control's dispatch-only interface. The runtime calls each member through IDispatch
 * using its DispId, so the numbers and parameter types must match the native control, while the C#
 * names need not.
 */
namespace WEBRLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// WebR carries the same Guid, which makes it the coclass-bound alias of this interface;
    /// FHidden keeps it out of type-library browsers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("7927ADAC-27D8-44B0-ABD8-F559C0B60B33"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DWebR
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void Navi([MarshalAs(UnmanagedType.BStr)] string url);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void AddSysMsgText([MarshalAs(UnmanagedType.BStr)] string sMsg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void AddHTML([MarshalAs(UnmanagedType.BStr)] string sMsg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void ReFreshit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        int TestFun();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void MeInactive();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        int MeActive();
    }
}
