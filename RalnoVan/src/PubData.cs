/*
 * Builds two SOAP proxies over one shared unsecured WSHttpBinding with UTF-8 text and raised size
 * limits, and publishes them through static properties. All of this happens in the constructor, so
 * the statics stay null and bAllSoapLoaded stays false until an instance is made. Each new
 * instance replaces the proxies and addresses.
 */
using System.ServiceModel;
using RalnoVan.ConvertService;
using RalnoVan.EVRAROService;

namespace RalnoVan
{
    public class PubData
    {
        public static string serverIP = "";
        public static string HTTPIP = "";
        public static string TCPIP = "";
       
       
        private const int MaxLength=10485760;

        //初始化SOAP的url调用
        public PubData(string sip)
        {
            serverIP = sip;
            HTTPIP = sip;
            TCPIP = sip;
               WSHttpBinding wsBinding = new WSHttpBinding(SecurityMode.None);
                wsBinding.TextEncoding = System.Text.Encoding.UTF8;
            wsBinding.MaxBufferPoolSize = wsBinding.MaxReceivedMessageSize = MaxLength;//传输数据大小这里。一定要根据项目实际客户端要传的大小来规定。
            wsBinding.ReaderQuotas.MaxArrayLength=wsBinding.ReaderQuotas.MaxBytesPerRead=wsBinding.ReaderQuotas.MaxNameTableCharCount=wsBinding.ReaderQuotas.MaxStringContentLength=MaxLength;
            string JFFSOAP = "";
               JFFSOAP = "http://" + HTTPIP + "/EVRAROService/EvraroService";
                _client = new EVRAROServiceClient(wsBinding, new EndpointAddress(JFFSOAP));
                string JFFConvert = "";
                JFFConvert = "http://" + HTTPIP + "/ConvertService/convertService";
               
                _clientConvert = new ConvertServiceClient(wsBinding,new EndpointAddress(JFFConvert));
                // Set only after both proxies exist, so true means both static properties are
                // non-null.
                bAllSoapLoaded = true;
   
        }
     
        
        public static bool bAllSoapLoaded = false;
        static EVRAROServiceClient _client=null;
        static ConvertServiceClient _clientConvert = null;
        public static EVRAROServiceClient EvraroService { get { return _client; } }


        public static ConvertServiceClient ConvertService { get { return _clientConvert; } } 

        
    }

}
