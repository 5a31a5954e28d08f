/*
 * Bridges COM connection-point events to .NET delegates. Each add_ call gets the connection point
 * from the container given to the constructor, doing so only when none is held, then advises a new
 * sink helper that carries the handler, and stores the helper with its cookie. Each remove_ call
 * finds the first helper whose delegate equals the handler and unadvises it by cookie. When that
 * helper was the only one, it releases the connection point and drops the list, so the next add
 * starts over. All add and remove work is serialized by locking on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Collections;

namespace AOCXLib
{

	internal sealed partial class _DAocxEvents_EventProvider: _DAocxEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and queried again each time Init runs.
		/// </summary>
		private  UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per subscribed handler; it is null before the first add and after
		/// the last helper is removed.
		/// </summary>
		private  System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no connection point is held, which makes the next add call Init.
		/// </summary>
		private  UCOMIConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			Guid riid = new System.Guid(new byte[]{ 0x35, 0x97, 0x6D, 0xDF, 0x9C, 0x7F, 0xFE, 0x4F, 0xAB, 0x7E, 0xDD, 0x57, 0xB2, 0xCA, 0xA8, 0x41});
			// Looks up the connection point for the interface given by riid.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
        
			// create the sink helper array.		
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public _DAocxEvents_EventProvider(object pConnectionPointContainer)
		{
			// The cast throws if the object does not implement the container interface, but
			// nothing is advised until the first add.
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pConnectionPointContainer;
		}

		public void add_OnConnect(_DAocxEvents_OnConnectEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{          
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
  
				// Create a new sink.
				_DAocxEvents_SinkHelper pSinkHelper = new _DAocxEvents_SinkHelper();
                
				// Advise writes the cookie straight into the helper, and Unadvise needs it later;
				// if Advise throws, the helper is never stored.
				m_ConnectionPoint.Advise(pSinkHelper, out pSinkHelper.m_dwCookie);
				pSinkHelper.m_OnConnectDelegate = handler;
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{   
				System.Threading.Monitor.Exit(this);
			}
		}
        
		public  void remove_OnConnect(_DAocxEvents_OnConnectEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{          
				if (m_aEventSinkHelpers == null) return;
				// Count is read once because the loop stops right after a removal, so later
				// indexes never shift under it.
				int aCounter = m_aEventSinkHelpers.Count;
				for (int i = 0; i < aCounter; i++)
				{
					_DAocxEvents_SinkHelper aEventSinkHelper = (_DAocxEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (aEventSinkHelper.m_OnConnectDelegate != null && aEventSinkHelper.m_OnConnectDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						// The cookie from the matching add identifies which advise to undo.
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// If the last sink has been removed,
						// Release the connection point and set it to null.
						if (aCounter == 1) 
						{
							// With one helper before removal, the list is now empty, so the
							// connection point is released and Init runs again on the next add.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{   
				System.Threading.Monitor.Exit(this);
			}
		}

		public  void add_OnErrCode(_DAocxEvents_OnErrCodeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{          
				if (m_ConnectionPoint == null) 
				{
					Init();
				}
  
				// Create a new sink.
				_DAocxEvents_SinkHelper pSinkHelper = new _DAocxEvents_SinkHelper();
                
				m_ConnectionPoint.Advise(pSinkHelper, out pSinkHelper.m_dwCookie);
				pSinkHelper.m_OnErrCodeDelegate = handler;
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{   
				System.Threading.Monitor.Exit(this);
			}
		}
        
		public  void remove_OnErrCode(_DAocxEvents_OnErrCodeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{          
				// Nothing is subscribed, so removing a handler does nothing.
				if (m_aEventSinkHelpers == null) return;
				int aCounter = m_aEventSinkHelpers.Count;
				for (int i = 0; i < aCounter; i++)
				{
					_DAocxEvents_SinkHelper aEventSinkHelper = (_DAocxEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (aEventSinkHelper.m_OnErrCodeDelegate != null && aEventSinkHelper.m_OnErrCodeDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						// If the last sink has been removed,
						// Release the connection point and set it to null.
						if (aCounter == 1) 
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{   
				System.Threading.Monitor.Exit(this);
			}
		}


		#region IDisposable Members
        public void Dispose()
        {
            // Runs the Finalize method declared on this type by reflection, then suppresses the
            // finalizer so the GC does not run it a second time.
            typeof(_DAocxEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
		#endregion
	}
}
