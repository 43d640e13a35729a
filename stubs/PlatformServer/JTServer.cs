// Stand-in of the JT instant-messaging server (the duplex WCF service behind RalnoVan's IJTService):
// it relays messages to the other connected sessions, lists the sessions and tells a caller its address.
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using RalnoVan.JTService;

namespace PlatformServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true, UseSynchronizationContext = false)]
    public class JTServer : IJTService
    {
        static readonly List<IJTServiceCallback> sessions = new List<IJTServiceCallback>();
        readonly IJTServiceCallback callback;

        /// <summary>A session joins with its first call and leaves when its channel closes.</summary>
        public JTServer()
        {
            callback = OperationContext.Current.GetCallbackChannel<IJTServiceCallback>();
            lock (sessions)
                sessions.Add(callback);
            OperationContext.Current.Channel.Closed += (s, e) => Leave(callback);
            OperationContext.Current.Channel.Faulted += (s, e) => Leave(callback);
        }

        public static ServiceHost Start(string url)
        {
            NetTcpBinding binding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = 104857600, MaxBufferSize = 104857600 };
            ServiceHost host = new ServiceHost(typeof(JTServer));
            host.AddServiceEndpoint(typeof(IJTService), binding, url);
            host.Open();
            return host;
        }

        static void Leave(IJTServiceCallback session)
        {
            lock (sessions)
                sessions.Remove(session);
        }

        IJTServiceCallback[] Others()
        {
            lock (sessions)
                return sessions.Where(s => s != callback).ToArray();
        }

        public string GetData(int value)
        {
            return "You entered: " + value;
        }

        public void SendCommmonMessage(string Msg)
        {
            foreach (IJTServiceCallback other in Others())
                other.ReceiveCommmonMessage(Msg);
        }

        public void SendSerializedMessage(JTMessageBase JTMsg)
        {
            foreach (IJTServiceCallback other in Others())
                other.ReceiveSerializedMessage(JTMsg);
        }

        public string GetClientIPAddress()
        {
            // Mono's net.tcp gives no RemoteEndpointMessageProperty; its channel holds the caller's endpoint.
            object endpoint;
            if (OperationContext.Current.IncomingMessageProperties.TryGetValue(RemoteEndpointMessageProperty.Name, out endpoint))
                return ((RemoteEndpointMessageProperty)endpoint).Address;
            return OperationContext.Current.Channel.RemoteAddress.Uri.Host;
        }

        public EndClientInfo[] GetOnlineUser()
        {
            lock (sessions)
                return sessions.Select(s => new EndClientInfo()).ToArray();
        }
    }
}
