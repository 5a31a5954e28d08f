// Stand-in for the connection point container of a live ActiveX control, which Mono cannot create:
// it hands out one connection point that keeps the sinks advised on it, so the event providers'
// Advise and Unadvise calls can be watched and their sinks called as the control would call them.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Stubs
{
    public class ConnectionPointContainer : UCOMIConnectionPointContainer, UCOMIConnectionPoint
    {
        private int lastCookie;

        /// <summary>The IID of the last FindConnectionPoint call.</summary>
        public Guid RequestedIid;

        /// <summary>The sinks advised and not yet unadvised, by cookie.</summary>
        public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            RequestedIid = riid;
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!Sinks.Remove(dwCookie))
                throw new COMException("No connection for this cookie.");
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = RequestedIid;
        }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void EnumConnections(out UCOMIEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
