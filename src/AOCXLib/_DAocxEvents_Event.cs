using System;
using System.Runtime.InteropServices;

namespace AOCXLib
{
	/// <summary>
	/// The control's events as .NET events. ComEventInterface sends a handler added on the coclass
	/// to _DAocxEvents_EventProvider, which advises a sink on the _DAocxEvents connection point.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(_DAocxEvents), typeof(_DAocxEvents_EventProvider))]
	public interface _DAocxEvents_Event
	{
		event _DAocxEvents_OnConnectEventHandler OnConnect;
		event _DAocxEvents_OnErrCodeEventHandler OnErrCode;
	}
}
