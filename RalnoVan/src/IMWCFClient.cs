/*
 * Wraps a duplex WCF proxy over an unsecured net.tcp binding. The constructor builds the binding
 * and then creates the proxy with an InstanceContext over this object. Server callbacks therefore
 * land in ReceiveCommmonMessage and ReceiveSerializedMessage, which re-raise them as events.
 * Outgoing text and JTMessageBase objects go through the two Send overloads, while ReConnect and
 * Colse replace or shut the proxy held in client.
 */
using System;
using System.ServiceModel;



using RalnoVan.JTService;
namespace RalnoVan
{
    public  class IMWCFClient : IJTServiceCallback
    {
        //处理由WCF服务端传过来的消息
        public event OnReceiveSerializedMsgEventHander OnReceiveSerializedMsgEvent;

        //处理由WCF服务端传过来的消息
        public event OnReceiveCommmonMessageEventHander OnReceiveCommmonMessageEvent;
        //处理由WCF服务端传过来的消息
        public  void ReceiveCommmonMessage(string Msg)
        {
            // When an event has no subscribers the callback is skipped, so messages that arrive
            // before anyone subscribes are dropped.
            if (OnReceiveCommmonMessageEvent != null)
                OnReceiveCommmonMessageEvent(Msg);
           
        }
        //处理由WCF服务端传过来的消息
        public  void ReceiveSerializedMessage(JTMessageBase JTMsg)
        {
            if (OnReceiveSerializedMsgEvent != null)
                OnReceiveSerializedMsgEvent(JTMsg);
        
        }
        /// <summary>
        /// ReConnect replaces this proxy, and every call in this class uses whichever proxy is
        /// current.
        /// </summary>
        JTServiceClient client = null;
        private string _remoteURL;
        public string RemoteURL
        {
            set
            {
                _remoteURL = value;
            }
            get
            {
                return _remoteURL;
            }
        }
        /// <summary>
        /// Built once in the constructor and reused by ReConnect, so every proxy gets the same
        /// timeouts and size limits.
        /// </summary>
        NetTcpBinding tcpbinding = null;


        //建立到服务端连接
        private void InitNetTcpBindding()
        {

            tcpbinding = new NetTcpBinding(SecurityMode.None);

            tcpbinding.SendTimeout = tcpbinding.ReceiveTimeout = new TimeSpan(0, 1, 0);

            tcpbinding.MaxReceivedMessageSize = 104857600;

            tcpbinding.MaxBufferSize = 104857600;
            // These reader quotas cap a single read and any one array at 200000, apart from the
            // total message limits above.
            tcpbinding.ReaderQuotas.MaxBytesPerRead = 200000;
            tcpbinding.ReaderQuotas.MaxArrayLength = 200000;
        }

        // 构造方法
        public IMWCFClient(string remoteURL)
        {
            // This must run before the proxy is created, because the proxy is given tcpbinding.
            InitNetTcpBindding();

            RemoteURL = remoteURL;

            // Passing this in the InstanceContext makes this object the callback target of the
            // duplex contract.
            client = new JTServiceClient(new InstanceContext(this), tcpbinding, new EndpointAddress(remoteURL));
        }

        //发送普通字符文本到远程WCF通讯服务端 (public void SendCommmonMessage(string Msg))
        public void Send(string Msg)
        {
            if (client != null)
                client.SendCommmonMessage(Msg);
        }
        //发送JTMessageBase对象到远程WCF通讯服务端 (public void SendSerializedMessage(JTMessageBase JTMsg))
        public void Send(JTMessageBase Msg)
        {
            if (client != null)
            {
                try
                {
                    // Any exception from the call is caught and discarded, so this overload never
                    // throws and the caller gets no sign of failure.
                    client.SendSerializedMessage(Msg);
                }
                catch
                {
                    //wcf 返回错误响应
                }
            }
        }
        //获取客户端IP地址
        public String GetClientIPAddress()
        {
            return client.GetClientIPAddress();
        }
        //获取在线用户
        public EndClientInfo[] GetOnlineUser()
        {
            return client.GetOnlineUser();
        }

        //重连 reConnect
        public bool ReConnect()
        {
            try
            {
                if (client.State == CommunicationState.Faulted || client == null)
                {
                }
                else
                {
                    // A faulted proxy is skipped rather than closed. The new proxy is then built
                    // from tcpbinding and RemoteURL, so setting RemoteURL first reconnects to a
                    // new address.
                    client.Close();
                }
                client = new JTServiceClient(new InstanceContext(this), tcpbinding, new EndpointAddress(RemoteURL));

            }
            catch (Exception)
            {
                // If closing or creating throws, the method returns false, and client still holds
                // the old proxy.
                return false;
            }
            return true;
        }

        //关闭
        public void Colse()
        {
            if (client.State == CommunicationState.Faulted || client == null)
            {
            }
            else
            {
                client.Close();
            }
        }

    }
}
