namespace GallaVan.dangan {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SearchBorrowInfo_DALXCompletedEventHandler SearchBorrowInfo_DALXCompleted;
        
        /// <remarks/>
        public event Update_JY_Archive1CompletedEventHandler Update_JY_Archive1Completed;
        
        /// <remarks/>
        public event Update_MLJY2CompletedEventHandler Update_MLJY2Completed;
        
        /// <remarks/>
        public event Update_SUM_AJ_JNML_JY2CompletedEventHandler Update_SUM_AJ_JNML_JY2Completed;
        
        /// <remarks/>
        public event Update_EditJY_LinkageAll1CompletedEventHandler Update_EditJY_LinkageAll1Completed;
        
        /// <remarks/>
        public event GetAllPageCompletedEventHandler GetAllPageCompleted;
        
        /// <remarks/>
        public event SetMainPrjCompletedEventHandler SetMainPrjCompleted;
        
        /// <remarks/>
        public event AddMainPrjMemeberCompletedEventHandler AddMainPrjMemeberCompleted;
        
        /// <remarks/>
        public event Get_SHCCNUMInfo_MLIDCompletedEventHandler Get_SHCCNUMInfo_MLIDCompleted;
        
        /// <remarks/>
        public event Get_SHCCNUM_PageCompletedEventHandler Get_SHCCNUM_PageCompleted;
        
        /// <remarks/>
        public event Update_CBCPDA_ML_FMInfoCompletedEventHandler Update_CBCPDA_ML_FMInfoCompleted;
        
        /// <remarks/>
        public event UpdateTZmlIndexCompletedEventHandler UpdateTZmlIndexCompleted;
        
        /// <remarks/>
        public event InsertTZmlCompletedEventHandler InsertTZmlCompleted;
        
        /// <remarks/>
        public event InsertTZml1CompletedEventHandler InsertTZml1Completed;
        
        /// <remarks/>
        public event GetFunctionSubClassNodesCompletedEventHandler GetFunctionSubClassNodesCompleted;
        
        /// <remarks/>
        public event DelSubDangAnClassNodeCompletedEventHandler DelSubDangAnClassNodeCompleted;
        
        /// <remarks/>
        public event UpdateDnSubSerNumCompletedEventHandler UpdateDnSubSerNumCompleted;
        
        /// <remarks/>
        public event AddDangAnSubCompletedEventHandler AddDangAnSubCompleted;
        
        /// <remarks/>
        public event AddDangAnSubnodeCompletedEventHandler AddDangAnSubnodeCompleted;
        
        /// <remarks/>
        public event AddDanganSubPreNodeCompletedEventHandler AddDanganSubPreNodeCompleted;
        
        /// <remarks/>
        public event EditDangAnSubNodeCompletedEventHandler EditDangAnSubNodeCompleted;
        
        /// <remarks/>
        public event getDanganSubNodeMaxSernumCompletedEventHandler getDanganSubNodeMaxSernumCompleted;
        
        /// <remarks/>
        public event sortDanganSubNodeSernumCompletedEventHandler sortDanganSubNodeSernumCompleted;
        
        /// <remarks/>
        public event Update_SHCCNUM_IndexCompletedEventHandler Update_SHCCNUM_IndexCompleted;
        
        /// <remarks/>
        public event Update_SHCCNUM_InsertIndexCompletedEventHandler Update_SHCCNUM_InsertIndexCompleted;
        
        /// <remarks/>
        public event Update_SHCCNUM_PictureNumberCompletedEventHandler Update_SHCCNUM_PictureNumberCompleted;
    }
}
