/*
 * Connects managed event handlers to a COM connection point. Each add_ method looks up the
 * connection point on first use, wraps the handler in a new sink helper, advises that helper and
 * records it in a list. Each remove_ method finds the first recorded helper whose delegate for
 * that event equals the argument, unadvises its cookie and drops it. When the last recorded helper
 * is removed, the connection point is released and both fields are reset to null, so the next add_
 * calls Init again. Every add_ and remove_ method locks on the instance, so changes to the list
 * and the connection point are serialized.
 */
using System.Runtime.CompilerServices;

namespace PEOCXLib {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    internal sealed partial class _DPEOcxEvents_EventProvider : _DPEOcxEvents_Event, IDisposable {
        /// <summary>
        /// Set once by the constructor and never replaced. Init looks up the connection point
        /// through it each time the connection point has been cleared.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per add_ call whose Advise returned. It is null before the first
        /// add_ and again after the last helper is removed, and the remove_ methods test that null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means it has not been looked up yet or was released by a remove_. The add_ methods
        /// test that null to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from add_ methods, inside the lock, when m_ConnectionPoint is null. It
        /// builds the event interface id from the 16 bytes, asks the container for the matching
        /// connection point and starts a fresh empty helper list.
        /// </summary>
        private void Init() {
            System.Guid riid;
            byte[] byte_array = new byte[16];
            byte_array[0] = 210;
            byte_array[1] = 12;
            byte_array[2] = 102;
            byte_array[3] = 16;
            byte_array[4] = 62;
            byte_array[5] = 241;
            byte_array[6] = 202;
            byte_array[7] = 70;
            byte_array[8] = 163;
            byte_array[9] = 37;
            byte_array[10] = 39;
            byte_array[11] = 220;
            byte_array[12] = 52;
            byte_array[13] = 223;
            byte_array[14] = 11;
            byte_array[15] = 99;
            // The Guid byte-array constructor needs exactly 16 bytes, which is the array's size.
            riid = new System.Guid(byte_array);
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
            // The list is created only after FindConnectionPoint has returned.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        /// <summary>
        /// Each call makes its own helper and its own Advise cookie, even if the same delegate was
        /// added before. Adding the same handler twice gives two helpers, and it takes two
        /// remove_DropFile calls to drop both.
        /// </summary>
        public void add_DropFile(_DPEOcxEvents_DropFileEventHandler value) {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DPEOcxEvents_SinkHelper sinkHelper = new _DPEOcxEvents_SinkHelper();
                // Advise runs before the helper is stored. If it throws, the list is left
                // unchanged. The cookie it writes into the helper is what the matching remove_
                // later passes to Unadvise.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_DropFileDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Scans from the front and acts only on the first match. If no helper holds an equal
        /// DropFile delegate, nothing changes.
        /// </summary>
        public void remove_DropFile(_DPEOcxEvents_DropFileEventHandler value) {
            lock (this) {
                // A null list means nothing is subscribed, either because no add_ ran or because
                // the last helper was already removed.
                if (null == m_aEventSinkHelpers) return;
                // Count is taken before RemoveAt, so it still includes the matched helper. A value
                // of 1 therefore means the match is the only helper left.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    _DPEOcxEvents_SinkHelper sinkHelper = ((_DPEOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    // Delegate equality compares the target and the method. A separately created
                    // delegate for the same method on the same object still matches, while helpers
                    // that carry only a different event's delegate are skipped.
                    if (((sinkHelper.m_DropFileDelegate != null) 
                                && sinkHelper.m_DropFileDelegate.Equals(value))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: with 2 helpers, removing one leaves 1 and the connection point
                        // stays open. When that last one is removed, count is 1, so execution
                        // falls through to the release below.
                        if ((count > 1)) break;
                        // Releases the connection point once no helper is advised on it any
                        // longer. Clearing both fields afterwards lets a later add_ start over
                        // through Init.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        // Leaving the loop right after the removal keeps i from running past
                        // the shortened list.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Works like add_DropFile but stores the handler in the helper's OnFilePath slot. Its
        /// other slots stay null, so remove_ methods for other events skip this helper.
        /// </summary>
        public void add_OnFilePath(_DPEOcxEvents_OnFilePathEventHandler value) {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DPEOcxEvents_SinkHelper sinkHelper = new _DPEOcxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnFilePathDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Matches only helpers whose OnFilePath delegate equals the argument. The last removal
        /// releases the shared connection point, whatever event the earlier helpers served.
        /// </summary>
        public void remove_OnFilePath(_DPEOcxEvents_OnFilePathEventHandler value) {
            lock (this) {
                if (null == m_aEventSinkHelpers) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    _DPEOcxEvents_SinkHelper sinkHelper = ((_DPEOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_OnFilePathDelegate != null) 
                                && sinkHelper.m_OnFilePathDelegate.Equals(value))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1)) break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the other add_ methods, filling only the HaveFocus slot of a new helper.
        /// </summary>
        public void add_HaveFocus(_DPEOcxEvents_HaveFocusEventHandler value) {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DPEOcxEvents_SinkHelper sinkHelper = new _DPEOcxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_HaveFocusDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same single-match removal as remove_DropFile, keyed on the HaveFocus delegate.
        /// </summary>
        public void remove_HaveFocus(_DPEOcxEvents_HaveFocusEventHandler value) {
            lock (this) {
                if (null == m_aEventSinkHelpers) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    _DPEOcxEvents_SinkHelper sinkHelper = ((_DPEOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_HaveFocusDelegate != null) 
                                && sinkHelper.m_HaveFocusDelegate.Equals(value))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1)) break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Advises a new helper that carries only the EditKeyDown handler. The connection point is
        /// shared with every other event's helpers.
        /// </summary>
        public void add_EditKeyDown(_DPEOcxEvents_EditKeyDownEventHandler value) {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DPEOcxEvents_SinkHelper sinkHelper = new _DPEOcxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_EditKeyDownDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes the first helper with an equal EditKeyDown delegate. Helpers for other events
        /// still count toward the count &gt; 1 check.
        /// </summary>
        public void remove_EditKeyDown(_DPEOcxEvents_EditKeyDownEventHandler value) {
            lock (this) {
                if (null == m_aEventSinkHelpers) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    _DPEOcxEvents_SinkHelper sinkHelper = ((_DPEOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_EditKeyDownDelegate != null) 
                                && sinkHelper.m_EditKeyDownDelegate.Equals(value))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1)) break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, filling only the KeyDown slot of the new helper.
        /// </summary>
        public void add_KeyDown(_DPEOcxEvents_KeyDownEventHandler value) {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DPEOcxEvents_SinkHelper sinkHelper = new _DPEOcxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_KeyDownDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same single-match removal, keyed on the KeyDown delegate.
        /// </summary>
        public void remove_KeyDown(_DPEOcxEvents_KeyDownEventHandler value) {
            lock (this) {
                if (null == m_aEventSinkHelpers) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    _DPEOcxEvents_SinkHelper sinkHelper = ((_DPEOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_KeyDownDelegate != null) 
                                && sinkHelper.m_KeyDownDelegate.Equals(value))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1)) break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, filling only the ReadyStateChange slot of the new helper.
        /// </summary>
        public void add_ReadyStateChange(_DPEOcxEvents_ReadyStateChangeEventHandler value) {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DPEOcxEvents_SinkHelper sinkHelper = new _DPEOcxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_ReadyStateChangeDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same single-match removal, keyed on the ReadyStateChange delegate.
        /// </summary>
        public void remove_ReadyStateChange(_DPEOcxEvents_ReadyStateChangeEventHandler value) {
            lock (this) {
                if (null == m_aEventSinkHelpers) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    _DPEOcxEvents_SinkHelper sinkHelper = ((_DPEOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_ReadyStateChangeDelegate != null) 
                                && sinkHelper.m_ReadyStateChangeDelegate.Equals(value))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1)) break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, filling only the SendFile slot of the new helper.
        /// </summary>
        public void add_SendFile(_DPEOcxEvents_SendFileEventHandler value) {
            lock (this) {
                if (null == m_ConnectionPoint) Init();
                _DPEOcxEvents_SinkHelper sinkHelper = new _DPEOcxEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_SendFileDelegate = value;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same single-match removal, keyed on the SendFile delegate. Removing the last helper of
        /// any kind releases the connection point.
        /// </summary>
        public void remove_SendFile(_DPEOcxEvents_SendFileEventHandler value) {
            lock (this) {
                if (null == m_aEventSinkHelpers) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; (i < count); i = (i + 1)) {
                    _DPEOcxEvents_SinkHelper sinkHelper = ((_DPEOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                    if (((sinkHelper.m_SendFileDelegate != null) 
                                && sinkHelper.m_SendFileDelegate.Equals(value))) {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((count > 1)) break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement the container
        /// interface. No COM call is made until the first add_.
        /// </summary>
        public _DPEOcxEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }

        public void Dispose() {
            // Invokes, through reflection, the Finalize method declared on this class, then
            // suppresses finalization so the garbage collector does not run that cleanup a second
            // time.
            typeof(_DPEOcxEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
