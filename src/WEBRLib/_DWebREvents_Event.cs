/*
 * Empty managed event interface that WebRClass and the event provider implement.
 */
namespace WEBRLib
{
    internal interface _DWebREvents_Event
    {
    }
}
