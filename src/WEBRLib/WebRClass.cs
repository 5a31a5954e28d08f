/*
 * Declares the managed wrapper class for a COM control. Its methods have no managed body, so the
 * runtime routes each call to the native object by the DispId it carries.
 */
namespace WEBRLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces names _DWebREvents as the event source; the list is null-separated and
    /// ends with a double null.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("WEBRLib._DWebREvents\0\0"), Guid("A79CD0AB-0DB4-4BF0-A15B-D647F5867EFD")]
    public class WebRClass : _DWebR, WebR, _DWebREvents_Event
    {
        /// <summary>
        /// DispIds 4 through 10 must match those in _DWebR, since calls are dispatched by number,
        /// not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Navi([MarshalAs(UnmanagedType.BStr)] string url);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void AddSysMsgText([MarshalAs(UnmanagedType.BStr)] string sMsg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void AddHTML([MarshalAs(UnmanagedType.BStr)] string sMsg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void ReFreshit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern int TestFun();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void MeInactive();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int MeActive();
    }
}
