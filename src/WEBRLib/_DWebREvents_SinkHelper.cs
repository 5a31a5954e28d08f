/*
 * Empty sink object for _DWebREvents whose public m_dwCookie field starts at zero when
 * constructed.
 */
namespace WEBRLib
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DWebREvents_SinkHelper : _DWebREvents
    {
        public int m_dwCookie;

        internal _DWebREvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
