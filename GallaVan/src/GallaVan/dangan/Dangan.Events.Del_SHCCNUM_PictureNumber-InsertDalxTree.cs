namespace GallaVan.dangan {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DanganSoap", Namespace="http://tempuri.org/")]
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event Del_SHCCNUM_PictureNumberCompletedEventHandler Del_SHCCNUM_PictureNumberCompleted {
            add { this.Del_SHCCNUM_PictureNumberCompletedEvent += value; }
            remove { this.Del_SHCCNUM_PictureNumberCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetSubTreeNodesCompletedEventHandler GetSubTreeNodesCompleted {
            add { this.GetSubTreeNodesCompletedEvent += value; }
            remove { this.GetSubTreeNodesCompletedEvent -= value; }
        }
        /// <remarks/>
        public event sortSubTreeNodeSernumCompletedEventHandler sortSubTreeNodeSernumCompleted {
            add { this.sortSubTreeNodeSernumCompletedEvent += value; }
            remove { this.sortSubTreeNodeSernumCompletedEvent -= value; }
        }
        /// <remarks/>
        public event AddNextNodeCompletedEventHandler AddNextNodeCompleted {
            add { this.AddNextNodeCompletedEvent += value; }
            remove { this.AddNextNodeCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetMainPrjMemeberCompletedEventHandler GetMainPrjMemeberCompleted {
            add { this.GetMainPrjMemeberCompletedEvent += value; }
            remove { this.GetMainPrjMemeberCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetMainPrjCompletedEventHandler GetMainPrjCompleted {
            add { this.GetMainPrjCompletedEvent += value; }
            remove { this.GetMainPrjCompletedEvent -= value; }
        }
        /// <remarks/>
        public event AddNodeDalx_TZCompletedEventHandler AddNodeDalx_TZCompleted {
            add { this.AddNodeDalx_TZCompletedEvent += value; }
            remove { this.AddNodeDalx_TZCompletedEvent -= value; }
        }
        /// <remarks/>
        public event UpdateSeNumCompletedEventHandler UpdateSeNumCompleted {
            add { this.UpdateSeNumCompletedEvent += value; }
            remove { this.UpdateSeNumCompletedEvent -= value; }
        }
        /// <remarks/>
        public event UpdateSeNum_SubCompletedEventHandler UpdateSeNum_SubCompleted {
            add { this.UpdateSeNum_SubCompletedEvent += value; }
            remove { this.UpdateSeNum_SubCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetCBCPDAML_ProjectCompletedEventHandler GetCBCPDAML_ProjectCompleted {
            add { this.GetCBCPDAML_ProjectCompletedEvent += value; }
            remove { this.GetCBCPDAML_ProjectCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetSHCCNUM_FMCompletedEventHandler GetSHCCNUM_FMCompleted {
            add { this.GetSHCCNUM_FMCompletedEvent += value; }
            remove { this.GetSHCCNUM_FMCompletedEvent -= value; }
        }
        /// <remarks/>
        public event UpdateSHCCNUM_FMCompletedEventHandler UpdateSHCCNUM_FMCompleted {
            add { this.UpdateSHCCNUM_FMCompletedEvent += value; }
            remove { this.UpdateSHCCNUM_FMCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetCBCPDAML_ProInfoCompletedEventHandler GetCBCPDAML_ProInfoCompleted {
            add { this.GetCBCPDAML_ProInfoCompletedEvent += value; }
            remove { this.GetCBCPDAML_ProInfoCompletedEvent -= value; }
        }
        /// <remarks/>
        public event AddZRGWC_PrintCompletedEventHandler AddZRGWC_PrintCompleted {
            add { this.AddZRGWC_PrintCompletedEvent += value; }
            remove { this.AddZRGWC_PrintCompletedEvent -= value; }
        }
        /// <remarks/>
        public event AddZRGWC_Print1CompletedEventHandler AddZRGWC_Print1Completed {
            add { this.AddZRGWC_Print1CompletedEvent += value; }
            remove { this.AddZRGWC_Print1CompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetSHCCNUM_FMInfoCompletedEventHandler GetSHCCNUM_FMInfoCompleted {
            add { this.GetSHCCNUM_FMInfoCompletedEvent += value; }
            remove { this.GetSHCCNUM_FMInfoCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetDALB_Name_CodeCompletedEventHandler GetDALB_Name_CodeCompleted {
            add { this.GetDALB_Name_CodeCompletedEvent += value; }
            remove { this.GetDALB_Name_CodeCompletedEvent -= value; }
        }
        /// <remarks/>
        public event EditArchiveTimeCompletedEventHandler EditArchiveTimeCompleted {
            add { this.EditArchiveTimeCompletedEvent += value; }
            remove { this.EditArchiveTimeCompletedEvent -= value; }
        }
        /// <remarks/>
        public event EditArchiveTime1CompletedEventHandler EditArchiveTime1Completed {
            add { this.EditArchiveTime1CompletedEvent += value; }
            remove { this.EditArchiveTime1CompletedEvent -= value; }
        }
        /// <remarks/>
        public event Edit_SHCCNUM_FMInfoCompletedEventHandler Edit_SHCCNUM_FMInfoCompleted {
            add { this.Edit_SHCCNUM_FMInfoCompletedEvent += value; }
            remove { this.Edit_SHCCNUM_FMInfoCompletedEvent -= value; }
        }
        /// <remarks/>
        public event Addanjuan_TreeCompletedEventHandler Addanjuan_TreeCompleted {
            add { this.Addanjuan_TreeCompletedEvent += value; }
            remove { this.Addanjuan_TreeCompletedEvent -= value; }
        }
        /// <remarks/>
        public event UpdateDanganClassTreeCompletedEventHandler UpdateDanganClassTreeCompleted {
            add { this.UpdateDanganClassTreeCompletedEvent += value; }
            remove { this.UpdateDanganClassTreeCompletedEvent -= value; }
        }
        /// <remarks/>
        public event UpdateDanganClassTree1CompletedEventHandler UpdateDanganClassTree1Completed {
            add { this.UpdateDanganClassTree1CompletedEvent += value; }
            remove { this.UpdateDanganClassTree1CompletedEvent -= value; }
        }
        /// <remarks/>
        public event UpdateDalxTreeCompletedEventHandler UpdateDalxTreeCompleted {
            add { this.UpdateDalxTreeCompletedEvent += value; }
            remove { this.UpdateDalxTreeCompletedEvent -= value; }
        }
        /// <remarks/>
        public event GetDanganClassAllTreeCompletedEventHandler GetDanganClassAllTreeCompleted {
            add { this.GetDanganClassAllTreeCompletedEvent += value; }
            remove { this.GetDanganClassAllTreeCompletedEvent -= value; }
        }
        /// <remarks/>
        public event InsertDalxTreeCompletedEventHandler InsertDalxTreeCompleted {
            add { this.InsertDalxTreeCompletedEvent += value; }
            remove { this.InsertDalxTreeCompletedEvent -= value; }
        }
    }
}
