namespace GallaVan.dangan {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DanganSoap", Namespace="http://tempuri.org/")]
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public event AddZRGWC11CompletedEventHandler AddZRGWC11Completed;
        
        public event GetGWCCompletedEventHandler GetGWCCompleted;
        
        public event SearchPrintTimeCompletedEventHandler SearchPrintTimeCompleted;
        
        public event GetCBCPDAML_Project1CompletedEventHandler GetCBCPDAML_Project1Completed;
        
        public event Get_PrintInfo_TMLCompletedEventHandler Get_PrintInfo_TMLCompleted;
        
        public event Get_NoPrintInfo_TMLCompletedEventHandler Get_NoPrintInfo_TMLCompleted;
        
        public event Get_SUM_AJ_JNMLNoPrintInfo_TMLCompletedEventHandler Get_SUM_AJ_JNMLNoPrintInfo_TMLCompleted;
        
        public event Get_Pro_AJCompletedEventHandler Get_Pro_AJCompleted;
        
        public event Get_TML_ML_IDCompletedEventHandler Get_TML_ML_IDCompleted;
        
        public event Update_SUM_AJ_JNML_JY1CompletedEventHandler Update_SUM_AJ_JNML_JY1Completed;
        
        public event AddPage1CompletedEventHandler AddPage1Completed;
        
        public event GetNumberArchiveStateCompletedEventHandler GetNumberArchiveStateCompleted;
        
        public event IsPrintHandOutDepartment1CompletedEventHandler IsPrintHandOutDepartment1Completed;
        
        public event GetTMLCompletedEventHandler GetTMLCompleted;
        
        public event GetJNML_AJCompletedEventHandler GetJNML_AJCompleted;
        
        public event Update_DALXTree1CompletedEventHandler Update_DALXTree1Completed;
        
        public event EditDataInfoCompletedEventHandler EditDataInfoCompleted;
        
        public event SearchCBCPDAAllDataCompletedEventHandler SearchCBCPDAAllDataCompleted;
        
        public event GetDalxNumberPageCompletedEventHandler GetDalxNumberPageCompleted;
        
        public event Cancel_JY1CompletedEventHandler Cancel_JY1Completed;
        
        public event SearchDataInfoCompletedEventHandler SearchDataInfoCompleted;
        
        public event AddZRGWC_Print2CompletedEventHandler AddZRGWC_Print2Completed;
        
        public event AddZRGWC_Print3CompletedEventHandler AddZRGWC_Print3Completed;
        
        public event DelGWC_PrintCompletedEventHandler DelGWC_PrintCompleted;
        
        public event SearchTreeDalxCompletedEventHandler SearchTreeDalxCompleted;
        
        public event Update_MLJY1CompletedEventHandler Update_MLJY1Completed;
        
        public event SearchBorrowInfoCompletedEventHandler SearchBorrowInfoCompleted;
    }
}
