/*
 * Links to the control's connection point for _DWebREvents. The constructor only stores the
 * container; m_ConnectionPoint and the sink list stay null until Init looks up the connection
 * point by interface ID. Dispose runs the class's Finalize method through reflection, then
 * suppresses finalization so the garbage collector won't run it again.
 */
namespace WEBRLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    internal sealed partial class _DWebREvents_EventProvider : _DWebREvents_Event, IDisposable
    {
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            Guid riid = new Guid(new byte[] { 0xa2, 110, 0x99, 0x11, 0x7d, 13, 0x3f, 0x44, 190, 250, 1, 0xd8, 0xf4, 0xf8, 0x88, 0xc0 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _DWebREvents_EventProvider(object pContainer)
        {
            // The cast throws InvalidCastException if pContainer isn't a connection point
            // container.
            this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) pContainer;
        }

        public void Dispose()
        {
            typeof(_DWebREvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
