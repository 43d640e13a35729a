#pragma warning disable 1591

namespace GallaVan.yy {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    /// <summary>The yy web service of the JT server: long messages are stored there and sent by id.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="YyInterfaceSoap", Namespace="http://tempuri.org/")]
    public partial class YyInterface : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public YyInterface() {
            this.Url = global::GallaVan.Properties.Settings.Default.GallaVan_yy_YyInterface;
        }
        
        /// <summary>Stores a long message; returns its id.</summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddMsgL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddMsgL(string sender, string reciver, string msg) {
            object[] results = this.Invoke("AddMsgL", new object[] {
                        sender,
                        reciver,
                        msg});
            return ((int)(results[0]));
        }
    }
}
