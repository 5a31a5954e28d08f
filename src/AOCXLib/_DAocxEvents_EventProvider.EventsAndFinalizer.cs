using System;
using System.Runtime.InteropServices;

namespace AOCXLib
{
	internal sealed partial class _DAocxEvents_EventProvider
	{
		// Explicit, since C# reserves the add_ and remove_ names of a declared event.
		event _DAocxEvents_OnConnectEventHandler _DAocxEvents_Event.OnConnect
		{
			add { add_OnConnect(value); }
			remove { remove_OnConnect(value); }
		}

		event _DAocxEvents_OnErrCodeEventHandler _DAocxEvents_Event.OnErrCode
		{
			add { add_OnErrCode(value); }
			remove { remove_OnErrCode(value); }
		}

		/// <summary>
		/// Unadvises every sink still listed and releases the connection point, throwing nothing.
		/// Dispose runs it through reflection.
		/// </summary>
		~_DAocxEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_DAocxEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
