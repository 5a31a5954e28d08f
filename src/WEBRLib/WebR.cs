/*
 * Lets new WebR() create a WebRClass COM object through its CoClass attribute.
 */
namespace WEBRLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false), CoClass(typeof(WebRClass)), Guid("7927ADAC-27D8-44B0-ABD8-F559C0B60B33")]
    public interface WebR : _DWebR
    {
    }
}
