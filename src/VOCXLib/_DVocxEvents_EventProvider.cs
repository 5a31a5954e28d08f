/*
 * Routes COM connection-point events to .NET delegates. Each handler added for onErrors or
 * OnConnected gets its own sink helper, which is advised on the connection point; the cookie
 * stored in that helper lets a later remove unadvise it. The connection point is fetched from the
 * container given to the constructor on the first add, and fetched again on the first add after
 * the last helper was removed. Every add and remove locks on this instance, so the helper list and
 * the connection point field change only under that lock.
 */
namespace VOCXLib
{
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System;
    
    
    internal sealed partial class _DVocxEvents_EventProvider : _DVocxEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor; Init asks it for the connection point whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per added handler of either event; null before the first add and after
        /// the last removal, which is why both remove methods return early on null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not yet fetched or already released; both add methods test this to decide
        /// whether to run Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            // Identifier of the event interface whose connection point is requested; passed by ref
            // because FindConnectionPoint takes it that way.
            System.Guid riid = new System.Guid(new byte[] {
                        245,
                        223,
                        181,
                        25,
                        103,
                        4,
                        149,
                        79,
                        129,
                        175,
                        208,
                        151,
                        133,
                        15,
                        82,
                        56});
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
            // Init builds a fresh list each time, so an add after a full release starts with no
            // helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_onErrors(_DVocxEvents_onErrorsEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DVocxEvents_SinkHelper sinkHelper = new _DVocxEvents_SinkHelper();
                // Advise writes the cookie straight into the helper's field, tying this
                // registration to the helper that must later unadvise it.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_onErrorsDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_onErrors(_DVocxEvents_onErrorsEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Nothing has been added yet, or every helper has already been removed and the
                // connection point released.
                if ((m_aEventSinkHelpers == null)) return;
                int index = 0;
                int count = m_aEventSinkHelpers.Count;
                for (
                ; (index < count); 
                index = (index + 1))
                {
                    _DVocxEvents_SinkHelper sinkHelper = ((_DVocxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    // Stops at the first helper whose delegate equals the handler, so a handler
                    // added twice must be removed twice; helpers made for OnConnected leave this
                    // delegate null and are skipped.
                    if (((sinkHelper.m_onErrorsDelegate != null) 
                                && (sinkHelper.m_onErrorsDelegate.Equals(handler) != false)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // count was taken before RemoveAt and includes helpers of both events, so
                        // count <= 1 means the list is now empty. Example: two handlers added,
                        // first remove sees count 2 and keeps the point; second sees count 1,
                        // releases it and resets both fields so the next add runs Init.
                        if ((count <= 1))
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        
        public void add_OnConnected(_DVocxEvents_OnConnectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _DVocxEvents_SinkHelper sinkHelper = new _DVocxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnConnectedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_OnConnected(_DVocxEvents_OnConnectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers == null)) return;
                int index = 0;
                int count = m_aEventSinkHelpers.Count;
                for (
                ; (index < count); 
                index = (index + 1))
                {
                    _DVocxEvents_SinkHelper sinkHelper = ((_DVocxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                    // Same matching and release rules as remove_onErrors, applied to the
                    // OnConnected delegate.
                    if (((sinkHelper.m_OnConnectedDelegate != null) 
                                && (sinkHelper.m_OnConnectedDelegate.Equals(handler) != false)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count <= 1))
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        
        public _DVocxEvents_EventProvider(object container)
        {
            // An object that does not implement UCOMIConnectionPointContainer makes this cast
            // throw InvalidCastException.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Finds a non-public Finalize declared on this type and invokes it on this instance;
            // SuppressFinalize afterwards keeps the garbage collector from running it a second
            // time.
            typeof(_DVocxEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
