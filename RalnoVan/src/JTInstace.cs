/*
 * Holds one process-wide IMWCFClient: InitRemoteChannel builds it from the given net.tcp address
 * and always returns true, and Client returns null until then.
 */
using System.ServiceModel;

using RalnoVan.JTService;

namespace RalnoVan
{
    public class JTInstace
    {
        static IMWCFClient client = null;
        //初始化wcf通道
        public static bool InitRemoteChannel(string tcpIp)
        {
            client = new IMWCFClient(tcpIp);
            return true;
        }

      
        public static IMWCFClient Client
        {
            get
            {
                return client;
            }
        }
    }
}
