/*
 * Declares managed interop types for a COM ActiveX control and its dispatch event interface. Calls
 * on VocxClass or through the Vocx interface go to the COM object by the dispatch ids declared on
 * each member. Events run the other way: the control calls _DVocxEvents methods on a sink, and
 * _DVocxEvents_SinkHelper forwards each call to the delegate held in its matching field. The ids
 * on VocxClass and _DVocx are paired one to one and must stay in step with each other and with the
 * control's type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
namespace VOCXLib
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM sees this sink only
    /// through _DVocxEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DVocxEvents_SinkHelper : _DVocxEvents
    {
        /// <summary>
        /// Target for the control's error event; while it is null, onErrors does nothing.
        /// </summary>
        public _DVocxEvents_onErrorsEventHandler m_onErrorsDelegate;

        /// <summary>
        /// Target for the connected event; while it is null, OnConnected does nothing.
        /// </summary>
        public _DVocxEvents_OnConnectedEventHandler m_OnConnectedDelegate;

        /// <summary>
        /// Starts at 0 in the constructor; nothing in this type reads or changes it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Reached through DispId 2 of _DVocxEvents; both ints pass to the delegate unchanged, so a
        /// call with (5, 0) becomes m_onErrorsDelegate(5, 0).
        /// </summary>
        public void onErrors(int nError, int nValue)
        {
            // Without the null check, an error event with no subscriber would throw
            // NullReferenceException inside the COM callback.
            if (m_onErrorsDelegate != null) {
                m_onErrorsDelegate.Invoke(nError, nValue);
                return;
            }
        }

        /// <summary>
        /// Reached through DispId 1 of _DVocxEvents and forwards nValue unchanged.
        /// </summary>
        public void OnConnected(int nValue)
        {
            if (m_OnConnectedDelegate != null) {
                m_OnConnectedDelegate.Invoke(nValue);
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks; each sink starts with no delegates and a
        /// zero cookie.
        /// </summary>
        internal _DVocxEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_onErrorsDelegate = null;
            m_OnConnectedDelegate = null;
        }
    }
    /// <summary>
    /// Dispatch-only interface, so the control calls these methods by DispId rather than by their
    /// order here; the ids must match what the control fires.
    /// </summary>
    [ComImport]
    [GuidAttribute("19B5DFF5-0467-4F95-81AF-D097850F5238")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DVocxEvents
    {
        /// <summary>
        /// No managed body: with InternalCall and MethodCodeType.Runtime the runtime supplies the
        /// call, and PreserveSig keeps the declared void signature instead of an HRESULT-returning
        /// one.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void OnConnected(int nValue);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void onErrors(int nError, int nValue);
    }
    /// <summary>
    /// FCanCreate with FControl marks a creatable ActiveX control. ComSourceInterfaces takes a
    /// null-separated list ended by a double null, here naming only _DVocxEvents. Every extern
    /// member is carried by the runtime to the COM object.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("F660E449-0F9F-4DBF-A44E-41D2B82CBA63")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("VOCXLib._DVocxEvents\0\0")]
    public class VocxClass : _DVocx, Vocx, _DVocxEvents_Event
    {
        /// <summary>
        /// Properties use DispIds 1 to 7, the same ids as the matching properties on _DVocx.
        /// </summary>
        [DispId(1)]
        public virtual extern string sPeerIP { get; set; }

        [DispId(2)]
        public virtual extern int nPeerPort { get; set; }

        [DispId(3)]
        public virtual extern bool bSend { get; set; }

        [DispId(4)]
        public virtual extern int FrameRate { get; set; }

        [DispId(5)]
        public virtual extern int nQulity { get; set; }

        [DispId(6)]
        public virtual extern bool IsOpen { get; set; }

        [DispId(7)]
        public virtual extern int Speedbps { get; set; }

        /// <summary>
        /// Adding a handler goes through _DVocxEvents_Event, whose ComEventInterface attribute
        /// names the provider that connects to the control's event source.
        /// </summary>
        public virtual extern event _DVocxEvents_onErrorsEventHandler onErrors;

        public virtual extern event _DVocxEvents_OnConnectedEventHandler OnConnected;

        /// <summary>
        /// DispId 10; each string is passed as a BSTR, and the two ints and the trailing string and
        /// int are passed as given.
        /// </summary>
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern void SetNetwork([MarshalAs(UnmanagedType.BStr)] [In] string sSvrIP, [In] int nSvrPort, [MarshalAs(UnmanagedType.BStr)] [In] string sProxyIP, [In] int nProxyPort, [MarshalAs(UnmanagedType.BStr)] [In] string sUserName, [MarshalAs(UnmanagedType.BStr)] [In] string sPass, [MarshalAs(UnmanagedType.BStr)] [In] string sValue, [In] int nValue);

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern void CmdLogout([In] int nPortID, [MarshalAs(UnmanagedType.BStr)] [In] string sValue, [In] int nValue);

        /// <summary>
        /// DispId -552 is the standard OLE id for an About box, so hosts can find it without a
        /// custom id.
        /// </summary>
        [PreserveSig]
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void AboutBox();

        /// <summary>
        /// The int result comes straight back from the control; nothing here gives its values a
        /// meaning.
        /// </summary>
        [PreserveSig]
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int ZoomTo(float rate);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        [PreserveSig]
        public virtual extern void Stop();

        [DispId(11)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void ToggleVideo(bool bLocalVideo);

        /// <summary>
        /// DispId 8 returns the control's int result directly to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        [PreserveSig]
        public virtual extern int Start();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        [PreserveSig]
        public virtual extern void Destroy();

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern int StartLocal();

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        public virtual extern void StartSend();

        /// <summary>
        /// DispId 12; the four ints are passed in declared order, so swapping arguments changes
        /// what the control receives without any error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(12)]
        public virtual extern void LoginNATSvr([In] int myUIN, [In] int DestUIN, [In] int myPort, [In] int DestPort, [MarshalAs(UnmanagedType.BStr)] [In] string sValue, [In] int nValue);

        [DispId(20)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int ShowFormatDlg();

        /// <summary>
        /// DispId 14; nPortID here and in CmdLogout is a plain int passed through unchanged.
        /// </summary>
        [DispId(14)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int CreateTheSocket([In] int nPortID, [In] int nValue);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        [PreserveSig]
        public virtual extern int ShowSourceDlg();
    }
    /// <summary>
    /// CoClass makes new Vocx() create a VocxClass; it shares the Guid of _DVocx.
    /// </summary>
    [ComVisible(false)]
    [CoClass(typeof(VocxClass))]
    [Guid("9A6104AF-0E26-4A90-961F-3C6D2FB3A569")]
    public interface Vocx : _DVocx, _DVocxEvents_Event
    {
    }
    /// <summary>
    /// The control's events as .NET events. ComEventInterface sends a handler added on the coclass
    /// to _DVocxEvents_EventProvider, which advises a sink on the _DVocxEvents connection point.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_DVocxEvents), typeof(_DVocxEvents_EventProvider))]
    public interface _DVocxEvents_Event
    {
        /// <summary>
        /// The signature is _DVocxEvents_onErrorsEventHandler, which matches _DVocxEvents.onErrors,
        /// so the sink can forward the event without conversion.
        /// </summary>
        event _DVocxEvents_onErrorsEventHandler onErrors;

        event _DVocxEvents_OnConnectedEventHandler OnConnected;
    }
    /// <summary>
    /// Must keep the same parameters as _DVocxEvents.OnConnected, since the sink passes its
    /// argument straight to this delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DVocxEvents_OnConnectedEventHandler([In] int nValue);
    /// <summary>
    /// Parameter order (nError, nValue) follows _DVocxEvents.onErrors.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DVocxEvents_onErrorsEventHandler([In] int nError, [In] int nValue);
    /// <summary>
    /// FHidden keeps this dispatch interface out of normal type browsing. Its Guid matches Vocx,
    /// and its members repeat VocxClass with the same DispIds, so a change to one needs the same
    /// change on the other.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("9A6104AF-0E26-4A90-961F-3C6D2FB3A569")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DVocx
    {
        [DispId(1)]
        string sPeerIP { get; set; }

        [DispId(2)]
        int nPeerPort { get; set; }

        [DispId(3)]
        bool bSend { get; set; }

        [DispId(4)]
        int FrameRate { get; set; }

        [DispId(5)]
        int nQulity { get; set; }

        [DispId(6)]
        bool IsOpen { get; set; }

        [DispId(7)]
        int Speedbps { get; set; }

        /// <summary>
        /// Same DispId 10 and BSTR marshaling as VocxClass.SetNetwork; a mismatch would send the
        /// call to a different control member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(10)]
        void SetNetwork([MarshalAs(UnmanagedType.BStr)] [In] string sSvrIP, [In] int nSvrPort, [MarshalAs(UnmanagedType.BStr)] [In] string sProxyIP, [In] int nProxyPort, [MarshalAs(UnmanagedType.BStr)] [In] string sUserName, [MarshalAs(UnmanagedType.BStr)] [In] string sPass, [MarshalAs(UnmanagedType.BStr)] [In] string sValue, [In] int nValue);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(13)]
        void CmdLogout([In] int nPortID, [MarshalAs(UnmanagedType.BStr)] [In] string sValue, [In] int nValue);

        [PreserveSig]
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void AboutBox();

        /// <summary>
        /// Declared [In] float here, while VocxClass.ZoomTo has no [In]; both pass the value to the
        /// control by DispId 18.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(18)]
        int ZoomTo([In] float rate);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        [PreserveSig]
        void Stop();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(11)]
        void ToggleVideo([In] bool bLocalVideo);

        /// <summary>
        /// DispId 8, matching VocxClass.Start.
        /// </summary>
        [DispId(8)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int Start();

        [DispId(15)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Destroy();

        [PreserveSig]
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int StartLocal();

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        void StartSend();

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        void LoginNATSvr([In] int myUIN, [In] int DestUIN, [In] int myPort, [In] int DestPort, [MarshalAs(UnmanagedType.BStr)] [In] string sValue, [In] int nValue);

        [PreserveSig]
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int ShowFormatDlg();

        [DispId(14)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int CreateTheSocket([In] int nPortID, [In] int nValue);

        /// <summary>
        /// DispId 19, matching VocxClass.ShowSourceDlg; the int result is returned as the control
        /// gives it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        [PreserveSig]
        int ShowSourceDlg();
    }
}
