namespace PEOCXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// CoClass makes new PEOcx() create a PEOcxClass; it shares the Guid of _DPEOcx.
    /// </summary>
    [ComVisible(false), CoClass(typeof(PEOcxClass)), Guid("6BE1F45C-0DD1-446D-9A44-03542BAB1D87")]
    public interface PEOcx : _DPEOcx, _DPEOcxEvents_Event
    {
    }
}
