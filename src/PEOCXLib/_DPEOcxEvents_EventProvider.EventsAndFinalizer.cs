namespace PEOCXLib {
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _DPEOcxEvents_EventProvider {
        // Explicit, since C# reserves the add_ and remove_ names of a declared event.
        event _DPEOcxEvents_SendFileEventHandler _DPEOcxEvents_Event.SendFile {
            // Each interface event forwards to the add_ and remove_ pair of the same name. A
            // mismatched pair would attach a handler to one event and remove it from another.
            add { add_SendFile(value); }
            remove { remove_SendFile(value); }
        }

        event _DPEOcxEvents_ReadyStateChangeEventHandler _DPEOcxEvents_Event.ReadyStateChange {
            add { add_ReadyStateChange(value); }
            remove { remove_ReadyStateChange(value); }
        }

        event _DPEOcxEvents_KeyDownEventHandler _DPEOcxEvents_Event.KeyDown {
            add { add_KeyDown(value); }
            remove { remove_KeyDown(value); }
        }

        event _DPEOcxEvents_EditKeyDownEventHandler _DPEOcxEvents_Event.EditKeyDown {
            add { add_EditKeyDown(value); }
            remove { remove_EditKeyDown(value); }
        }

        event _DPEOcxEvents_HaveFocusEventHandler _DPEOcxEvents_Event.HaveFocus {
            add { add_HaveFocus(value); }
            remove { remove_HaveFocus(value); }
        }

        event _DPEOcxEvents_OnFilePathEventHandler _DPEOcxEvents_Event.OnFilePath {
            add { add_OnFilePath(value); }
            remove { remove_OnFilePath(value); }
        }

        event _DPEOcxEvents_DropFileEventHandler _DPEOcxEvents_Event.DropFile {
            add { add_DropFile(value); }
            remove { remove_DropFile(value); }
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, throwing nothing.
        /// Dispose runs it through reflection.
        /// </summary>
        ~_DPEOcxEvents_EventProvider() {
            lock (this) {
                try {
                    // With no connection point there is nothing to unadvise or release.
                    if (null == m_ConnectionPoint) return;
                    foreach (_DPEOcxEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                        // Each sink is unadvised with its own cookie. If one call throws, the loop
                        // ends and the rest are skipped, along with the release.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // The release comes last because Unadvise still needs the connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) {
                }
            }
        }
    }
}
