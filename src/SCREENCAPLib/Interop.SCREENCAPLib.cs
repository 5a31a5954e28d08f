/*
 * Declares COM interop types for a screen-capture ActiveX control. ScreenCapClass exposes a
 * PicPath string property, a StartCap call taking a path and returning an int, and AboutBox, all
 * reached late-bound by DispId through the _DScreenCap dispinterface. An event provider wraps a
 * connection point container passed to its constructor, and it looks up a connection point only
 * when Init runs.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SCREENCAPLib{
/// <summary>
/// The members are extern, so each call is forwarded to the COM object by its DispId; the
/// ComSourceInterfaces string is null-terminated and names the events dispinterface.
/// </summary>
[ComImport, Guid("A9661D81-BF48-4969-860F-D3B939588890"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("SCREENCAPLib._DScreenCapEvents\0\0")]
public class ScreenCapClass : _DScreenCap, ScreenCap, _DScreenCapEvents_Event
{
	[DispId(1)]
	public virtual extern string PicPath { get; set; }

	[DispId(2)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern int StartCap([MarshalAs(UnmanagedType.BStr)] string sPath);

	/// <summary>
	/// DispId -552 is the standard OLE id for showing a control's About box.
	/// </summary>
	[DispId(-552)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	public virtual extern void AboutBox();
}
/// <summary>
/// Because this is an IDispatch interface, its DispIds must match those on ScreenCapClass for calls
/// to reach the same members.
/// </summary>
[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("C7102AE2-ACA8-4CD4-9528-FB26F57DF13F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface _DScreenCap
{
	[DispId(1)]
	string PicPath { get; set; }

	[DispId(2)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int StartCap([MarshalAs(UnmanagedType.BStr)] string sPath);

	[DispId(-552)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void AboutBox();
}
/// <summary>
/// CoClass makes new ScreenCap() create a ScreenCapClass; it shares the Guid of _DScreenCap.
/// </summary>
[ComVisible(false), CoClass(typeof(ScreenCapClass)), Guid("C7102AE2-ACA8-4CD4-9528-FB26F57DF13F")]
public interface ScreenCap : _DScreenCap
{
}
/// <summary>
/// The control's event dispinterface; it declares no events.
/// </summary>
[ComImport, Guid("7EA2D648-3B92-4D03-A483-19E8DEECAA95"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface _DScreenCapEvents
{
}
/// <summary>
/// Declares no members, so ScreenCapClass exposes no events through it.
/// </summary>
internal interface _DScreenCapEvents_Event
{
}
[ClassInterface(ClassInterfaceType.None)]
public sealed class _DScreenCapEvents_SinkHelper : _DScreenCapEvents
{
	public int m_dwCookie;

	internal _DScreenCapEvents_SinkHelper()
	{
		m_dwCookie = 0;
	}
}
internal sealed class _DScreenCapEvents_EventProvider : _DScreenCapEvents_Event, IDisposable
{
	private UCOMIConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private UCOMIConnectionPoint m_ConnectionPoint;

	private void Init()
	{
		// The 16 bytes form the interface id whose connection point is requested.
		Guid riid = new Guid(new byte[16]
		{
			72,
			214,
			162,
			126,
			146,
			59,
			3,
			77,
			164,
			131,
			25,
			232,
			222,
			236,
			170,
			149
		});
		m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
		// The sink list is created only here, so it stays null until Init has run.
		m_aEventSinkHelpers = new ArrayList();
	}

	public _DScreenCapEvents_EventProvider(object pContainer)
	{
		// The cast fails if pContainer does not support the connection point container interface.
		m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pContainer;
	}

	public void Dispose()
	{
		// Only finalization is suppressed here.
		GC.SuppressFinalize(this);
	}
}
}
