using System;
using System.Net;
using System.Net.Sockets;

namespace GallaVan
{
    /// <summary>What this assembly's senders share: the JT server, its UDP socket and the yy service.</summary>
    public class PubData
    {
        /// <summary>The JT server: the host of the yy service named in the config file.</summary>
        public static string serverIP = new Uri(Properties.Settings.Default.GallaVan_yy_YyInterface).Host;
        public static Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        public static IPEndPoint serverEP;
        public static yy.YyInterface Sp_YYMsg;

        public PubData()
        {
            Sp_YYMsg = new yy.YyInterface();
        }
    }
}
