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
            add { this.pj += value; }
            remove { this.pj -= value; }
        }
        /// <remarks/>
        public event GetSubTreeNodesCompletedEventHandler GetSubTreeNodesCompleted {
            add { this.pk += value; }
            remove { this.pk -= value; }
        }
        /// <remarks/>
        public event sortSubTreeNodeSernumCompletedEventHandler sortSubTreeNodeSernumCompleted {
            add { this.pl += value; }
            remove { this.pl -= value; }
        }
        /// <remarks/>
        public event AddNextNodeCompletedEventHandler AddNextNodeCompleted {
            add { this.pm += value; }
            remove { this.pm -= value; }
        }
        /// <remarks/>
        public event GetMainPrjMemeberCompletedEventHandler GetMainPrjMemeberCompleted {
            add { this.pn += value; }
            remove { this.pn -= value; }
        }
        /// <remarks/>
        public event GetMainPrjCompletedEventHandler GetMainPrjCompleted {
            add { this.po += value; }
            remove { this.po -= value; }
        }
        /// <remarks/>
        public event AddNodeDalx_TZCompletedEventHandler AddNodeDalx_TZCompleted {
            add { this.pp += value; }
            remove { this.pp -= value; }
        }
        /// <remarks/>
        public event UpdateSeNumCompletedEventHandler UpdateSeNumCompleted {
            add { this.pq += value; }
            remove { this.pq -= value; }
        }
        /// <remarks/>
        public event UpdateSeNum_SubCompletedEventHandler UpdateSeNum_SubCompleted {
            add { this.pr += value; }
            remove { this.pr -= value; }
        }
        /// <remarks/>
        public event GetCBCPDAML_ProjectCompletedEventHandler GetCBCPDAML_ProjectCompleted {
            add { this.pu += value; }
            remove { this.pu -= value; }
        }
        /// <remarks/>
        public event GetSHCCNUM_FMCompletedEventHandler GetSHCCNUM_FMCompleted {
            add { this.pv += value; }
            remove { this.pv -= value; }
        }
        /// <remarks/>
        public event UpdateSHCCNUM_FMCompletedEventHandler UpdateSHCCNUM_FMCompleted {
            add { this.pw += value; }
            remove { this.pw -= value; }
        }
        /// <remarks/>
        public event GetCBCPDAML_ProInfoCompletedEventHandler GetCBCPDAML_ProInfoCompleted {
            add { this.px += value; }
            remove { this.px -= value; }
        }
        /// <remarks/>
        public event AddZRGWC_PrintCompletedEventHandler AddZRGWC_PrintCompleted {
            add { this.py += value; }
            remove { this.py -= value; }
        }
        /// <remarks/>
        public event AddZRGWC_Print1CompletedEventHandler AddZRGWC_Print1Completed {
            add { this.pz += value; }
            remove { this.pz -= value; }
        }
        /// <remarks/>
        public event GetSHCCNUM_FMInfoCompletedEventHandler GetSHCCNUM_FMInfoCompleted {
            add { this.qa += value; }
            remove { this.qa -= value; }
        }
        /// <remarks/>
        public event GetDALB_Name_CodeCompletedEventHandler GetDALB_Name_CodeCompleted {
            add { this.qb += value; }
            remove { this.qb -= value; }
        }
        /// <remarks/>
        public event EditArchiveTimeCompletedEventHandler EditArchiveTimeCompleted {
            add { this.qc += value; }
            remove { this.qc -= value; }
        }
        /// <remarks/>
        public event EditArchiveTime1CompletedEventHandler EditArchiveTime1Completed {
            add { this.qd += value; }
            remove { this.qd -= value; }
        }
        /// <remarks/>
        public event Edit_SHCCNUM_FMInfoCompletedEventHandler Edit_SHCCNUM_FMInfoCompleted {
            add { this.qe += value; }
            remove { this.qe -= value; }
        }
        /// <remarks/>
        public event Addanjuan_TreeCompletedEventHandler Addanjuan_TreeCompleted {
            add { this.qf += value; }
            remove { this.qf -= value; }
        }
        /// <remarks/>
        public event UpdateDanganClassTreeCompletedEventHandler UpdateDanganClassTreeCompleted {
            add { this.qg += value; }
            remove { this.qg -= value; }
        }
        /// <remarks/>
        public event UpdateDanganClassTree1CompletedEventHandler UpdateDanganClassTree1Completed {
            add { this.qh += value; }
            remove { this.qh -= value; }
        }
        /// <remarks/>
        public event UpdateDalxTreeCompletedEventHandler UpdateDalxTreeCompleted {
            add { this.qi += value; }
            remove { this.qi -= value; }
        }
        /// <remarks/>
        public event GetDanganClassAllTreeCompletedEventHandler GetDanganClassAllTreeCompleted {
            add { this.qj += value; }
            remove { this.qj -= value; }
        }
        /// <remarks/>
        public event InsertDalxTreeCompletedEventHandler InsertDalxTreeCompleted {
            add { this.qk += value; }
            remove { this.qk -= value; }
        }
    }
}
