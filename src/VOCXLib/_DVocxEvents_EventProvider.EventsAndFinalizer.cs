namespace VOCXLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class _DVocxEvents_EventProvider
    {
        // Explicit, since C# reserves the add_ and remove_ names of a declared event.
        event _DVocxEvents_onErrorsEventHandler _DVocxEvents_Event.onErrors
        {
            add { this.add_onErrors(value); }
            remove { this.remove_onErrors(value); }
        }
        
        event _DVocxEvents_OnConnectedEventHandler _DVocxEvents_Event.OnConnected
        {
            add { this.add_OnConnected(value); }
            remove { this.remove_OnConnected(value); }
        }
        
        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, throwing nothing.
        /// Dispose runs it through reflection.
        /// </summary>
        ~_DVocxEvents_EventProvider()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (_DVocxEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
