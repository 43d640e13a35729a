/*
 * Declares the completion events of a SOAP-over-HTTP client class, which inherits its request
 * handling from SoapHttpClientProtocol. Each event is a field-like event typed by its own
 * delegate, so handlers are attached per operation name rather than to one shared notification.
 * Because the class is partial, these declarations belong to the same Dangan type as its other
 * members.
 */
namespace GallaVan.dangan {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// As a field-like event, += and -= edit this event's own handler list, and while no
        /// handler is attached its backing delegate is null, so code raising it has to check for
        /// null first.
        /// </summary>
        public event getDalxIDByTreeAndDalxCompletedEventHandler getDalxIDByTreeAndDalxCompleted;
        
        public event getFieldsernum_DesignCompletedEventHandler getFieldsernum_DesignCompleted;
        
        public event AddField_DesignCompletedEventHandler AddField_DesignCompleted;
        
        /// <summary>
        /// Independent of AddField_DesignCompleted even though the names differ only by the _Web
        /// suffix; a handler attached to one is not called through the other.
        /// </summary>
        public event AddField_Design_WebCompletedEventHandler AddField_Design_WebCompleted;
        
        public event SetFieldSerNum_DesignCompletedEventHandler SetFieldSerNum_DesignCompleted;
        
        public event AllFilesLengthCompletedEventHandler AllFilesLengthCompleted;
        
        public event DBLinkCompletedEventHandler DBLinkCompleted;
        
        public event GetstrconnCompletedEventHandler GetstrconnCompleted;
        
        public event GetFunctionClassNodesCompletedEventHandler GetFunctionClassNodesCompleted;
        
        public event GetFunctionClassNodeOrderbyNodeCodeCompletedEventHandler GetFunctionClassNodeOrderbyNodeCodeCompleted;
        
        public event GetFunctionClassNodeOrderbyNodeExCompletedEventHandler GetFunctionClassNodeOrderbyNodeExCompleted;
        
        /// <summary>
        /// GetFunctionClassNodes1Completed, GetFunctionClassNodes2Completed and
        /// GetFunctionClassNodesCompleted each have their own delegate type and handler list.
        /// </summary>
        public event GetFunctionClassNodes1CompletedEventHandler GetFunctionClassNodes1Completed;
        
        public event GetFunctionClassNodes2CompletedEventHandler GetFunctionClassNodes2Completed;
        
        public event getDalxIDCompletedEventHandler getDalxIDCompleted;
        
        public event getAnjuanTextCompletedEventHandler getAnjuanTextCompleted;
        
        public event SetSerNumCompletedEventHandler SetSerNumCompleted;
        
        public event DelNodeCompletedEventHandler DelNodeCompleted;
        
        public event DelDalxCompletedEventHandler DelDalxCompleted;
        
        public event GetAttCompletedEventHandler GetAttCompleted;
        
        public event GetDsSqlCompletedEventHandler GetDsSqlCompleted;
        
        public event ExeSqlCompletedEventHandler ExeSqlCompleted;
        
        public event AddFieldCompletedEventHandler AddFieldCompleted;
        
        public event getFieldsernumCompletedEventHandler getFieldsernumCompleted;
        
        public event SetFieldSerNumCompletedEventHandler SetFieldSerNumCompleted;
        
        public event GetFatherIDCompletedEventHandler GetFatherIDCompleted;
        
        public event GetFatherIDNodeBaseCompletedEventHandler GetFatherIDNodeBaseCompleted;
        
        public event GetFatherID1CompletedEventHandler GetFatherID1Completed;
        
        /// <summary>
        /// GetFatherID, GetFatherIDNodeBase, GetFatherID1 and GetFatherIDML completions are
        /// separate events, so a caller must subscribe to the exact variant it waits for.
        /// </summary>
        public event GetFatherIDMLCompletedEventHandler GetFatherIDMLCompleted;
    }
}
