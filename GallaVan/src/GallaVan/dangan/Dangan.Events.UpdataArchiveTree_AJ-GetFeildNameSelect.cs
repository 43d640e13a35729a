namespace GallaVan.dangan {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DanganSoap", Namespace="http://tempuri.org/")]
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event UpdataArchiveTree_AJCompletedEventHandler UpdataArchiveTree_AJCompleted {
            add { UpdataArchiveTree_AJCompletedEvent += value; }
            remove { UpdataArchiveTree_AJCompletedEvent -= value; }
        }
        
        public event SearchCaptionCompletedEventHandler SearchCaptionCompleted {
            add { SearchCaptionCompletedEvent += value; }
            remove { SearchCaptionCompletedEvent -= value; }
        }
        
        public event EditdanganClass2CompletedEventHandler EditdanganClass2Completed {
            add { EditdanganClass2CompletedEvent += value; }
            remove { EditdanganClass2CompletedEvent -= value; }
        }
        
        public event Get_DALX_MJCompletedEventHandler Get_DALX_MJCompleted {
            add { Get_DALX_MJCompletedEvent += value; }
            remove { Get_DALX_MJCompletedEvent -= value; }
        }
        
        public event Get_DALX_MaxVerCompletedEventHandler Get_DALX_MaxVerCompleted {
            add { Get_DALX_MaxVerCompletedEvent += value; }
            remove { Get_DALX_MaxVerCompletedEvent -= value; }
        }
        
        public event GetAllPlanTreeNodesCompletedEventHandler GetAllPlanTreeNodesCompleted {
            add { GetAllPlanTreeNodesCompletedEvent += value; }
            remove { GetAllPlanTreeNodesCompletedEvent -= value; }
        }
        
        public event Get_WSSUM_AJCompletedEventHandler Get_WSSUM_AJCompleted {
            add { Get_WSSUM_AJCompletedEvent += value; }
            remove { Get_WSSUM_AJCompletedEvent -= value; }
        }
        
        public event GetCaptionValueCompletedEventHandler GetCaptionValueCompleted {
            add { GetCaptionValueCompletedEvent += value; }
            remove { GetCaptionValueCompletedEvent -= value; }
        }
        
        public event GetCaptionValueSCompletedEventHandler GetCaptionValueSCompleted {
            add { GetCaptionValueSCompletedEvent += value; }
            remove { GetCaptionValueSCompletedEvent -= value; }
        }
        
        public event GetPlanDataInfoCompletedEventHandler GetPlanDataInfoCompleted {
            add { GetPlanDataInfoCompletedEvent += value; }
            remove { GetPlanDataInfoCompletedEvent -= value; }
        }
        
        public event GetNewDeptInfoCompletedEventHandler GetNewDeptInfoCompleted {
            add { GetNewDeptInfoCompletedEvent += value; }
            remove { GetNewDeptInfoCompletedEvent -= value; }
        }
        
        public event getServerTimeCompletedEventHandler getServerTimeCompleted {
            add { getServerTimeCompletedEvent += value; }
            remove { getServerTimeCompletedEvent -= value; }
        }
        
        public event InsertDataInfoCompletedEventHandler InsertDataInfoCompleted {
            add { InsertDataInfoCompletedEvent += value; }
            remove { InsertDataInfoCompletedEvent -= value; }
        }
        
        public event GetDataInfo_NonRequireMentCompletedEventHandler GetDataInfo_NonRequireMentCompleted {
            add { GetDataInfo_NonRequireMentCompletedEvent += value; }
            remove { GetDataInfo_NonRequireMentCompletedEvent -= value; }
        }
        
        public event SearchPersonnelInfoCompletedEventHandler SearchPersonnelInfoCompleted {
            add { SearchPersonnelInfoCompletedEvent += value; }
            remove { SearchPersonnelInfoCompletedEvent -= value; }
        }
        
        public event SearchPurviewInfoCompletedEventHandler SearchPurviewInfoCompleted {
            add { SearchPurviewInfoCompletedEvent += value; }
            remove { SearchPurviewInfoCompletedEvent -= value; }
        }
        
        public event GetSetDocCompletedEventHandler GetSetDocCompleted {
            add { GetSetDocCompletedEvent += value; }
            remove { GetSetDocCompletedEvent -= value; }
        }
        
        public event Del_BZDAMLCompletedEventHandler Del_BZDAMLCompleted {
            add { Del_BZDAMLCompletedEvent += value; }
            remove { Del_BZDAMLCompletedEvent -= value; }
        }
        
        public event Get_BZDAMLCompletedEventHandler Get_BZDAMLCompleted {
            add { Get_BZDAMLCompletedEvent += value; }
            remove { Get_BZDAMLCompletedEvent -= value; }
        }
        
        public event Get_BZDAML1CompletedEventHandler Get_BZDAML1Completed {
            add { Get_BZDAML1CompletedEvent += value; }
            remove { Get_BZDAML1CompletedEvent -= value; }
        }
        
        public event Update_BZDAMLCompletedEventHandler Update_BZDAMLCompleted {
            add { Update_BZDAMLCompletedEvent += value; }
            remove { Update_BZDAMLCompletedEvent -= value; }
        }
        
        public event Get_WSDACompletedEventHandler Get_WSDACompleted {
            add { Get_WSDACompletedEvent += value; }
            remove { Get_WSDACompletedEvent -= value; }
        }
        
        public event Update_WSDA_YWHCompletedEventHandler Update_WSDA_YWHCompleted {
            add { Update_WSDA_YWHCompletedEvent += value; }
            remove { Update_WSDA_YWHCompletedEvent -= value; }
        }
        
        public event AddPagefmCompletedEventHandler AddPagefmCompleted {
            add { AddPagefmCompletedEvent += value; }
            remove { AddPagefmCompletedEvent -= value; }
        }
        
        public event DelDalxPageCompletedEventHandler DelDalxPageCompleted {
            add { DelDalxPageCompletedEvent += value; }
            remove { DelDalxPageCompletedEvent -= value; }
        }
        
        public event PResolutionSetCompletedEventHandler PResolutionSetCompleted {
            add { PResolutionSetCompletedEvent += value; }
            remove { PResolutionSetCompletedEvent -= value; }
        }
        
        public event GetNoAJInfoByTJCompletedEventHandler GetNoAJInfoByTJCompleted {
            add { GetNoAJInfoByTJCompletedEvent += value; }
            remove { GetNoAJInfoByTJCompletedEvent -= value; }
        }
        
        public event GetFeildNameSelectCompletedEventHandler GetFeildNameSelectCompleted {
            add { GetFeildNameSelectCompletedEvent += value; }
            remove { GetFeildNameSelectCompletedEvent -= value; }
        }
    }
}
