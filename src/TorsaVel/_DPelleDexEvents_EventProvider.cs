/*
 * Connects .NET handlers to a COM object's outgoing events through a COM connection point, for the
 * events of _DPelleDexEvents_Event. Each add_ method takes a lock on the provider and looks up the
 * connection point through the container given to the constructor the first time it is needed. It
 * then advises a fresh _DPelleDexEvents_SinkHelper carrying the handler and keeps that helper in
 * one list shared by every event. Each remove_ method finds the first helper holding an equal
 * delegate for its event, drops it from the list and unadvises its cookie. When the last listed
 * helper of any event goes, the connection point is released and both it and the list are set to
 * null, so the next add starts over through Init.
 */
#pragma warning disable 1591

namespace TorsaVel
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Reflection;
    using System.Threading;

    internal sealed partial class _DPelleDexEvents_EventProvider : _DPelleDexEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Container cast from the object given to the constructor. Init asks it for the connection
        /// point every time m_ConnectionPoint is null, so the provider depends on it for its whole
        /// life, not just the first add.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, across all event kinds together. Its Count
        /// decides when the connection point is released. It is null before the first add and again
        /// after the last remove, so the remove methods test it for null before reading it.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point every helper is advised on. Null means not connected; the add methods
        /// use that null as the signal to call Init. It is set to null again only together with the
        /// helper list.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts an empty helper list. It is called only from
        /// the add methods, with the lock already held, and only when m_ConnectionPoint is null. It
        /// replaces the list outright, so running it while helpers were listed would lose their
        /// cookies. The null check in the add methods prevents that, because the point and the list
        /// are set together here and cleared together in the remove methods.
        /// </summary>
        private void Init()
        {
            // Interface ID of the outgoing interface whose connection point is wanted. Advise on
            // that connection point expects the sink object passed to it to support this
            // interface.
            System.Guid riid = new System.Guid(new byte[] {
                                                                  0xe2,0x66,0xc5,0xd5,
                                                                  0xf4,0xe1,0x6b,0x4d,
                                                                  0xaa,0x59,0x79,0xe8,
                                                                  0xf,0x6,0x18,0xd2});
            // If the container has no connection point for this ID, the call fails with an
            // exception. Neither field is updated in that case, and the calling add method lets
            // the exception pass out after its finally block releases the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(
                ref riid, out this.m_ConnectionPoint);
            // The list is created only here, so every add that follows a full release begins with
            // an empty list.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Attaches a NewUser handler. The lock on this provider is held for the whole call, so the
        /// lazy setup, the Advise and the list update form one step with respect to every other add
        /// and remove method here, since they all lock the same object.
        /// </summary>
        public void add_NewUser(_DPelleDexEvents_NewUserEventHandler handler)
        {

            // Enter sits before the try, so the finally block runs Exit only once the lock has
            // really been taken.
            System.Threading.Monitor.Enter(this);

            try
            {
                // True on the first add of any event, and again after a remove has released the
                // connection point.
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // Every handler gets its own sink and its own cookie from Advise, rather than one
                // sink being shared. If Advise throws, the helper is never listed and the lock is
                // still released by the finally block.
                // The cookie is the only key Unadvise accepts, so it must be kept on the helper
                // that was advised with it.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                // Only the NewUser field of this helper is set here. The helper is tied to this
                // one event through that field.
                tempSinkHelper.m_NewUserDelegate = handler;
                // Adding the same handler twice lists two helpers with two cookies, and it then
                // takes two removes to detach both.
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches one NewUser handler. Delegate equality compares target and method, so a
        /// separately built delegate for the same method on the same object also matches. A handler
        /// that is not found, or a null handler, leaves everything unchanged.
        /// </summary>
        public void remove_NewUser(_DPelleDexEvents_NewUserEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                // A null list means nothing is connected. Returning here also keeps the code below
                // from calling Unadvise on a null connection point.
                if (null == this.m_aEventSinkHelpers) return;
                // nCnt is the count before this removal, which is why the release test below
                // compares it to 1 rather than 0.
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // The null test skips helpers with no NewUser delegate, so only helpers
                    // attached through add_NewUser can match.
                    if (null != tempSinkHelper.m_NewUserDelegate && tempSinkHelper.m_NewUserDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // The cookie passed is the one Advise wrote onto this same helper; once
                        // Unadvise succeeds, the source stops calling that sink.
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // Example: with one helper listed, nCnt is 1, so after RemoveAt the list
                        // is empty and the connection point is released. With three listed, nCnt
                        // is 3, two remain, and the point stays for them whatever events they
                        // serve.
                        if (1 == nCnt)
                        {
                            // Drops the runtime wrapper's reference to the connection point.
                            // Clearing both fields afterwards makes the next add go through Init
                            // again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        // Leaving at once removes only the first match and avoids reading the list
                        // at shifted indexes after RemoveAt.
                        break;
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches an OnAdvtisement handler by the same steps as add_NewUser: lock, set up on
        /// first use, advise a new helper, then record it.
        /// </summary>
        public void add_OnAdvtisement(_DPelleDexEvents_OnAdvtisementEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // The cookie is written straight into the helper's field, so the helper carries
                // the key that its later Unadvise needs.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                // Setting the delegate after Advise means a failed Advise leaves no helper with
                // this handler anywhere in the list.
                tempSinkHelper.m_OnAdvtisementDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches the first helper whose OnAdvtisement delegate equals the handler. A handler
        /// attached twice is still attached once after a single call.
        /// </summary>
        public void remove_OnAdvtisement(_DPelleDexEvents_OnAdvtisementEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                // A remove before any add, or after the last helper is gone, returns here with no
                // effect.
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if (null != tempSinkHelper.m_OnAdvtisementDelegate && tempSinkHelper.m_OnAdvtisementDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // Example: with two helpers listed, nCnt is 2, so one helper remains after
                        // this removal and the connection point is kept for it.
                        if (1 == nCnt)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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

        /// <summary>
        /// Attaches an MCUGetMsg handler. Its helper is advised on the same connection point as the
        /// helpers of every other event handled here.
        /// </summary>
        public void add_MCUGetMsg(_DPelleDexEvents_MCUGetMsgEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                // A new helper is made on every call; helpers are never shared between handlers or
                // between events.
                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_MCUGetMsgDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches the first MCUGetMsg helper whose delegate equals the handler, unadvising its
        /// cookie, and releases the connection point if the list becomes empty.
        /// </summary>
        public void remove_MCUGetMsg(_DPelleDexEvents_MCUGetMsgEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                // Guard for the state before the first add or after the final remove, when the
                // list is null.
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Helpers for other events may come earlier in the list; the null and equality
                    // tests pass over them.
                    if (null != tempSinkHelper.m_MCUGetMsgDelegate && tempSinkHelper.m_MCUGetMsgDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // Unadvise runs after the helper has left the list, using the cookie saved
                        // on it.
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        if (1 == nCnt)
                        {
                            // Release happens only when the list has emptied. Handlers of other
                            // events keep the connection point alive otherwise.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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

        /// <summary>
        /// Attaches an MCUOnlineStatus handler. It follows the lock, lazy Init, Advise and record
        /// sequence shared by all the add methods.
        /// </summary>
        public void add_MCUOnlineStatus(_DPelleDexEvents_MCUOnlineStatusEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                // Init is skipped when helpers of any event are already listed, so the existing
                // list and its cookies are kept.
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_MCUOnlineStatusDelegate = handler;
                // Recording the helper is the last step; the remove methods can find a handler
                // only through this list.
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches one MCUOnlineStatus handler under the same lock used by the add methods, so the
        /// list cannot change during the search.
        /// </summary>
        public void remove_MCUOnlineStatus(_DPelleDexEvents_MCUOnlineStatusEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                // Null here means the connection point was never set up or has already been
                // released.
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Each helper carries one delegate; the match is made only on this event's
                    // field.
                    if (null != tempSinkHelper.m_MCUOnlineStatusDelegate && tempSinkHelper.m_MCUOnlineStatusDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // Count taken before RemoveAt: the value 1 means the list is now empty.
                        if (1 == nCnt)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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

        /// <summary>
        /// Attaches an MCUBatchList handler through a new sink helper with its own Advise cookie.
        /// </summary>
        public void add_MCUBatchList(_DPelleDexEvents_MCUBatchListEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // If Advise throws, the helper is dropped, the list is unchanged, and the lock is
                // released in the finally block.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_MCUBatchListDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches the first MCUBatchList helper with an equal delegate. Later helpers holding the
        /// same handler stay advised.
        /// </summary>
        public void remove_MCUBatchList(_DPelleDexEvents_MCUBatchListEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Equals is called on the stored delegate, which the null test has already
                    // shown to be present.
                    if (null != tempSinkHelper.m_MCUBatchListDelegate && tempSinkHelper.m_MCUBatchListDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // Releasing here, when the last helper of any event has gone, ends the
                        // provider's use of the connection point until a later add.
                        if (1 == nCnt)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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

        /// <summary>
        /// Attaches an MCUUserOnline handler. The first add on a fresh provider triggers the
        /// connection point lookup through Init.
        /// </summary>
        public void add_MCUUserOnline(_DPelleDexEvents_MCUUserOnlineEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // A new cookie is issued for each Advise, so two helpers for the same handler can
                // be told apart on removal.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_MCUUserOnlineDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches one MCUUserOnline handler. No exception is raised when the handler is not
        /// found.
        /// </summary>
        public void remove_MCUUserOnline(_DPelleDexEvents_MCUUserOnlineEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // The loop bound nCnt stays valid because the loop exits right after RemoveAt.
                    if (null != tempSinkHelper.m_MCUUserOnlineDelegate && tempSinkHelper.m_MCUUserOnlineDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        if (1 == nCnt)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Setting the list to null, rather than leaving it empty, sends later
                            // removes to the early return and later adds to Init.
                            this.m_aEventSinkHelpers = null;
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

        /// <summary>
        /// Attaches an MCULoginReply handler using a new sink helper advised on the shared
        /// connection point.
        /// </summary>
        public void add_MCULoginReply(_DPelleDexEvents_MCULoginReplyEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // The helper is advised before it is listed; a helper appears in the list only
                // with a valid cookie.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_MCULoginReplyDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches the first MCULoginReply helper whose delegate equals the handler.
        /// </summary>
        public void remove_MCULoginReply(_DPelleDexEvents_MCULoginReplyEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if (null != tempSinkHelper.m_MCULoginReplyDelegate && tempSinkHelper.m_MCULoginReplyDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        // The helper is unadvised only after being taken out of the list, using
                        // its stored cookie.
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // Example: two MCULoginReply helpers and nothing else gives nCnt 2;
                        // removing one keeps the point, and removing the second gives nCnt 1 and
                        // releases it.
                        if (1 == nCnt)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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

        /// <summary>
        /// Attaches a SearchList handler. The lock and the lazy setup behave exactly as in the
        /// other add methods.
        /// </summary>
        public void add_SearchList(_DPelleDexEvents_SearchListEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // The sink object passed to Advise is the helper itself.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_SearchListDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches one SearchList handler, releasing the connection point if that handler was the
        /// last helper listed.
        /// </summary>
        public void remove_SearchList(_DPelleDexEvents_SearchListEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Helpers created for other events are passed over by this field's null test.
                    if (null != tempSinkHelper.m_SearchListDelegate && tempSinkHelper.m_SearchListDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        if (1 == nCnt)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        // Only one helper is removed per call, even if several hold an equal
                        // delegate.
                        break;
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches a GetLeaveMsg handler through its own sink helper and cookie.
        /// </summary>
        public void add_GetLeaveMsg(_DPelleDexEvents_GetLeaveMsgEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // The helper's cookie field receives the value that Unadvise will later need.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_GetLeaveMsgDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches the first GetLeaveMsg helper whose delegate equals the handler.
        /// </summary>
        public void remove_GetLeaveMsg(_DPelleDexEvents_GetLeaveMsgEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                // Returns without error when nothing has been attached.
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if (null != tempSinkHelper.m_GetLeaveMsgDelegate && tempSinkHelper.m_GetLeaveMsgDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        if (1 == nCnt)
                        {
                            // Each release here follows a lookup by Init, since the fields are
                            // cleared right after it.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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

        /// <summary>
        /// Attaches an OnStatusChange handler, setting up the connection point first if none is
        /// held.
        /// </summary>
        public void add_OnStatusChange(_DPelleDexEvents_OnStatusChangeEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // The helper is advised on the connection point set up by Init, shared with all
                // other listed helpers.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnStatusChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches one OnStatusChange handler; a handler never attached leaves the list and
        /// connection point as they were.
        /// </summary>
        public void remove_OnStatusChange(_DPelleDexEvents_OnStatusChangeEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // The stored delegate is compared with the handler, never by reference to the
                    // helper itself.
                    if (null != tempSinkHelper.m_OnStatusChangeDelegate && tempSinkHelper.m_OnStatusChangeDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // One helper before removal means none after, so the connection point is
                        // released.
                        if (1 == nCnt)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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

        /// <summary>
        /// Attaches a UserInfo handler by the shared add sequence.
        /// </summary>
        public void add_UserInfo(_DPelleDexEvents_UserInfoEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // The helper's cookie is set here and read again only by the matching remove.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_UserInfoDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches the first UserInfo helper holding an equal delegate and unadvises it.
        /// </summary>
        public void remove_UserInfo(_DPelleDexEvents_UserInfoEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                // A null list means there is nothing to unadvise.
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if (null != tempSinkHelper.m_UserInfoDelegate && tempSinkHelper.m_UserInfoDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        if (1 == nCnt)
                        {
                            // Releases the connection point once no helper of any event remains.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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

        /// <summary>
        /// Attaches a GetMsg handler, creating the connection point and list first if needed.
        /// </summary>
        public void add_GetMsg(_DPelleDexEvents_GetMsgEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // Each GetMsg handler gets its own helper advised on the shared point.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_GetMsgDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches the first GetMsg helper whose delegate equals the handler, keeping any later
        /// equal ones.
        /// </summary>
        public void remove_GetMsg(_DPelleDexEvents_GetMsgEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Skips helpers with no GetMsg delegate before comparing.
                    if (null != tempSinkHelper.m_GetMsgDelegate && tempSinkHelper.m_GetMsgDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        if (1 == nCnt)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }

                        // Stops after the first match so the list is not read after a shift.
                        break;
                    }
                }
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Attaches an OnlineList handler under the provider lock.
        /// </summary>
        public void add_OnlineList(_DPelleDexEvents_OnlineListEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // The helper is advised before its delegate is set, all while the lock is held.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_OnlineListDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches one OnlineList handler and releases the connection point if the list empties.
        /// </summary>
        public void remove_OnlineList(_DPelleDexEvents_OnlineListEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Only a helper carrying an OnlineList delegate equal to the handler matches.
                    if (null != tempSinkHelper.m_OnlineListDelegate && tempSinkHelper.m_OnlineListDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        if (1 == nCnt)
                        {
                            // After release, the next add of any event looks up the connection
                            // point again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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

        /// <summary>
        /// Attaches a ContactList handler by the shared add sequence.
        /// </summary>
        public void add_ContactList(_DPelleDexEvents_ContactListEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // Advise gives this helper its own cookie, separate from those of every other
                // listed helper.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_ContactListDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches the first ContactList helper with an equal delegate.
        /// </summary>
        public void remove_ContactList(_DPelleDexEvents_ContactListEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // A helper for another event is skipped by the null test on this field.
                    if (null != tempSinkHelper.m_ContactListDelegate && tempSinkHelper.m_ContactListDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // nCnt counts helpers of every event, so release waits until all of them
                        // are gone.
                        if (1 == nCnt)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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

        /// <summary>
        /// Attaches a LoginReply handler, running Init first when no connection point is held.
        /// </summary>
        public void add_LoginReply(_DPelleDexEvents_LoginReplyEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // Advise writes the cookie onto the new helper before the helper is listed.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_LoginReplyDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches one LoginReply handler by delegate equality.
        /// </summary>
        public void remove_LoginReply(_DPelleDexEvents_LoginReplyEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Match is on the LoginReply field only.
                    if (null != tempSinkHelper.m_LoginReplyDelegate && tempSinkHelper.m_LoginReplyDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        if (1 == nCnt)
                        {
                            // Last helper gone: the connection point is released and both fields
                            // are cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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

        /// <summary>
        /// Attaches a SysErrorCode handler through a new advised helper.
        /// </summary>
        public void add_SysErrorCode(_DPelleDexEvents_SysErrorCodeEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }

                _DPelleDexEvents_SinkHelper tempSinkHelper = new _DPelleDexEvents_SinkHelper();
                // Exceptions from Advise propagate after the lock is released, leaving the list
                // unchanged.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
                tempSinkHelper.m_SysErrorCodeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }

            finally
            {
                System.Threading.Monitor.Exit(this);
            }

        }

        /// <summary>
        /// Detaches the first SysErrorCode helper whose delegate equals the handler.
        /// </summary>
        public void remove_SysErrorCode(_DPelleDexEvents_SysErrorCodeEventHandler handler)
        {

            System.Threading.Monitor.Enter(this);

            try
            {
                // Returns at once when no helper has been attached or all have been removed.
                if (null == this.m_aEventSinkHelpers) return;
                int nCnt = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < nCnt; i++)
                {
                    _DPelleDexEvents_SinkHelper tempSinkHelper = (_DPelleDexEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if (null != tempSinkHelper.m_SysErrorCodeDelegate && tempSinkHelper.m_SysErrorCodeDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        if (1 == nCnt)
                        {
                            // Releases the connection point only when this removal empties the
                            // list.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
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

        /// <summary>
        /// Stores the object's connection point container and nothing else; no connection is made
        /// until the first add. The cast on a COM wrapper asks the object for the container
        /// interface and throws InvalidCastException if it lacks it; a null argument passes the
        /// cast and leaves the field null.
        /// </summary>
        public _DPelleDexEvents_EventProvider(Object RCWObj)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)RCWObj;

        }

        /// <summary>
        /// Each call runs the destructor body again, since SuppressFinalize only affects whether
        /// the garbage collector runs it.
        /// </summary>
        public void Dispose()
        {
            // The destructor is run through reflection here, as C# lets no code call it by name.
            // SuppressFinalize afterwards keeps the garbage collector from running it a second time.
            typeof(_DPelleDexEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}

#pragma warning restore 1591
