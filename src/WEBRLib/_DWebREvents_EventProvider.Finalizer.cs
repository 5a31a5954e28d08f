namespace WEBRLib
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _DWebREvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still listed and releases the connection point, throwing nothing.
        /// Dispose runs it through reflection.
        /// </summary>
        ~_DWebREvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (this.m_ConnectionPoint == null) return;
                    foreach (_DWebREvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
