// Stand-in of the archive web service (Dangan, /dangansoap/dangan.asmx) and the JT server's yy web
// service (/jtsoap/yyinterface.asmx): SOAP 1.1 over HTTP, serving the operations the code calls:
// WriteLog (appends a log record, returns their count), AddGWC (adds to the user's print cart,
// returns the cart) and AddMsgL (stores a long message, returns its id).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace PlatformServer
{
    public static class SoapServer
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";
        static readonly List<string[]> logs = new List<string[]>();
        static readonly Dictionary<string, List<string>> carts = new Dictionary<string, List<string>>();
        static readonly List<string> messages = new List<string>();

        public static HttpListener Start(string prefix)
        {
            return SyncServer.Serve(prefix, context =>
            {
                XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                XElement body;
                try
                {
                    string result;
                    lock (logs)
                        result = Call(call.Name.LocalName, call.Elements().Select(e => e.Value).ToArray());
                    body = new XElement(Tempuri + (call.Name.LocalName + "Response"), new XElement(Tempuri + (call.Name.LocalName + "Result"), result));
                }
                catch (Exception ex)
                {
                    context.Response.StatusCode = 500;
                    body = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
                }
                byte[] data = Encoding.UTF8.GetBytes(new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body))).ToString());
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            });
        }

        static string Call(string operation, string[] args)
        {
            switch (operation)
            {
                case "WriteLog":
                    logs.Add(args);
                    return logs.Count.ToString();
                case "AddGWC":
                    if (!carts.ContainsKey(args[0]))
                        carts[args[0]] = new List<string>();
                    carts[args[0]].Add(args[1]);
                    return string.Join(",", carts[args[0]]);
                case "AddMsgL":
                    messages.Add(args[2]);
                    return messages.Count.ToString();
                default:
                    throw new NotSupportedException("服务不提供 " + operation);
            }
        }
    }
}
