/*
 * Declares delegate types whose signatures match the two receive methods of IJTServiceCallback,
 * one for string messages and one for JTMessageBase messages.
 */
using RalnoVan.JTService;

namespace RalnoVan
{
    public delegate void OnReceiveCommmonMessageEventHander(string Msg);
    public delegate void OnReceiveSerializedMsgEventHander(JTMessageBase Msg);
}
