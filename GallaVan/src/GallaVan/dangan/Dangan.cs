#pragma warning disable 1591

namespace GallaVan.dangan {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DanganSoap", Namespace="http://tempuri.org/")]
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AddTZml3_LastInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback sortSecretBookNodeSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSecretBookNodeMaxSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecretBookClassNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSecretBookNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSecretBookPreNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelSecretBookNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchSecretBookAllDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecretBookFatherID_TreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSecretBookSerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditSecretBookNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecretBookFunctionClassNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSJCDDanganClassNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelSJCDNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSJCDSerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditSJCDNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSJCDFunctionClassNodes1OperationCompleted;
        
        private System.Threading.SendOrPostCallback getSJCDNodeMaxSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback sortSJCDNodeSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelSJCDTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDTManageClassNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDTManageFunctionClassNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDTManageNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDTManagePreNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDTManageNodeMaxSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback sortDTManageNodeSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelDTManageNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchDTManageAllDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDTManageFatherID_TreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDTManageSerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditDTManageNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ZZ_JM_CopyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateJNMLSerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataInfoNumberSOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdataArchiveTree_AJ1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExecuteDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAJInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAJMoveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_ML_SerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback SerevrUrlEncoderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDALXTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTableColumnsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTableColumnsTree_GUIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTableColumnsAJ_GUIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetValueGUIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddJNTableColumnsTree_GUIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddViewTJOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistTMOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsExistTM1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddIsExistTMOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDangAn1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Addnode1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPreNode1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTopNode1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Addjuannml2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Insertjuannml3OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTZml3OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertTZml3OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNextNode1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNodeDalx_TZ3OperationCompleted;
        
        private System.Threading.SendOrPostCallback Addanjuan_Tree2OperationCompleted;
        
        private System.Threading.SendOrPostCallback addSubTree1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCancelAJ1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCutAJ1OperationCompleted;
        
        private System.Threading.SendOrPostCallback addSubTree2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDataBaseInfoByDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReflshPlanMLTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDistinctDataInfoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTopDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelOrDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelOrDataInfoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddParameterDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParameterDataInfoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParameterDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelOldDLAX_DatasOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFristnodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsArchiveMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDWDMFatherID_TreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelPlanAllNode_GCOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSetArchivePopem1OperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPrintHandOutDepartment2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSUM_AJ_JNMLInfo54OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTZml54OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertTZml54OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSortSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStsClassNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddStsNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStsFatherID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddStsDangAnOperationCompleted;
        
        private System.Threading.SendOrPostCallback Del_stsClassOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddStsPreNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getstsNodeMaxSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback sortstsNodeSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetstsSubTreeNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSTSSubNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback addstsSubTree2OperationCompleted;
        
        private System.Threading.SendOrPostCallback StsEditNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetThInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetListOfStsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSysSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAJZDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJNZDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTHZtOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateStsTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPlan_WorkFlwoSJTOPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyPlan_WorkFlowDesOperationCompleted;
        
        private System.Threading.SendOrPostCallback PlanTzComparetByDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMLInsertSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFilesTreeSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataMaxSerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanGchInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyPlan_HandOutDeptPutOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyPlan_WorkFlowOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPlanFatherDataBaseInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReflshPlanTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelPlan_HandOutDeptPutOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataInfoTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDangAnClassSubNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAllML_SerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPlanDanganSubTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDrawFrontCodeDataInfoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDrawFrontCodeDataInfoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelPlanMLInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelPlanNode_GCOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlan_TMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdataPlanArchiveTree_AJOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataInfo_TreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataInfo_CaptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdataPlanArchiveTree_JN_SUMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetModeMLInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataInfo_NextOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearDataInfo_NextOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetHandOutPictureInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataInfo_CodingOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataInfo_PlanTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePlanMLSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateArchiveTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePlanMLDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback RunSqlOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSearchDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanPutOutNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPutOutNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertVerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataInfoBlurSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataInfoBlurOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_CBCPDA_ML_FMInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNodeDalx_TZ2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Insertjuannml2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTZml1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateJNMLforJNNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insertjuannm2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Addanjuan_Tree1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTZml2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertTZml2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDALXByBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDALXByBarcodeAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsHasBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchDALXByBarcodeAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertABOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSetArchivePopemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTreeSetArchivePopemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllMLSetArchivePopemOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cancel_JY3OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_RepeatNumber1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_EditJY_Linkage1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_EditJY_LinkageAll2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_OneMLJY3OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_OneMLJY_DALXOperationCompleted;
        
        private System.Threading.SendOrPostCallback Updatetableml1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_ML_MainJY1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_MLJY3OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_MLJY_DALXOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_TMLJY_AJ3OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNodeDalx_TZ1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePasteAJOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePasteJNOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelAJOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCodingInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSetDoc_ArchiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSetDoc_ArchiveDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetgcToxmOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetxmTogcOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDADataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDATHOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddxmTogcOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_OneMLJY2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_TMLJY_Archive2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_TMLJY_AJ2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTML_SUM_AJ_JNML3OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSUM_AJ_JNMLInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Cancel_JY2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Cancel_SUM_AJ_JNML_JY1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_ML_MainJYOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelSelectNoFileMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SUM_AJ_AJML_Tree2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SUM_AJ_AJML_ajID2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SUM_AJ_AJML_ajIDOrTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanSubTreeNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanTreeNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SortPlanSubTreeNodeSerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPlanSubTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPlanSubTree1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePlan_MLOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePlan_ML_SerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataInfoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataInfoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelDataInfoSOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelAllDataInfoOrUpdataSernumSOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelDataInfoOrUpdataSernumSOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelDataInfoOrUpdataSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertDataInfoOrUpdataSernumSOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertDataInfoOrUpdataSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMaxCatpinOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDataBaseInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPreNode_PlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNextNode_PlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNode_PlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChangeSheetWhysOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePlan_ML_PlanTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePlan_ML_DataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePlan_ML_DataSOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateML_SerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanAllDepartmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePlanSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetINDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProSameDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePlanTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlan_WorkFlowAllRoleOperationCompleted;
        
        private System.Threading.SendOrPostCallback Del_WorkFlowDesignWorkFlow_Name1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchDalx_ML_NUM_MaxVer2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdataArchiveTree_NodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdataArchiveTree_AJOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchCaptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditdanganClass2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_DALX_MJOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_DALX_MaxVerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPlanTreeNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_WSSUM_AJOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCaptionValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCaptionValueSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewDeptInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getServerTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataInfo_NonRequireMentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchPersonnelInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchPurviewInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSetDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback Del_BZDAMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_BZDAMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_BZDAML1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_BZDAMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_WSDAOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_WSDA_YWHOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPagefmOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelDalxPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback PResolutionSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNoAJInfoByTJOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFeildNameSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback ISetFeildNameSelectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataFiledByDALXOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFilesTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Add_SUM_AJ_AJMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Add_SUM_AJ_JNMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Add_SUM_JNML_ZYOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SUM_AJ_AJML_TreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SUM_AJ_AJML_Tree1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SUM_AJ_AJML_ajIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SUM_AJ_AJML_ajID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SUM_AJ_JNMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SUM_AJ_JNML_JYOperationCompleted;
        
        private System.Threading.SendOrPostCallback Del_SUM_AJ_AJML_TreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Del_SUM_AJ_AJML_ajIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Del_SUM_AJ_JNMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Del_SUM_JNML_ZYOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_AJInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSUMDalxTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTML_SUM_AJ_JNMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cancel_SUM_AJ_JNML_JYOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchAllDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFatherID_TreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSUM_AJ_JNMLInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSUM_AJ_JNMLInfo1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpDateSUM_AJ_JNMLInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_TOPSUM_AJ_JNMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_DalxMLInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Add_SUM_AJ_JNML1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SUM_AJ_JNML1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SUM_AJ_JNML2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTML_SUM_AJ_JNML1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTML_SUM_AJ_JNML2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ApplicationAllProNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_ApplicationAllProName1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_NoPrintInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_NoPrintInfo1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_NoPrintInfo2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_NoPrintAllInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCancelAJOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCutAJOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNoAJInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSelectAJInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMLNoAJOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSUM_AJ_JNMLNoAJOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchNumberExisteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChangePageInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChangeSheetInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPrintHandOutDepartmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddZRGWC2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddZRGWC11OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGWCOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchPrintTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCBCPDAML_Project1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_PrintInfo_TMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_NoPrintInfo_TMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SUM_AJ_JNMLNoPrintInfo_TMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Pro_AJOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_TML_ML_IDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SUM_AJ_JNML_JY1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPage1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberArchiveStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsPrintHandOutDepartment1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJNML_AJOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_DALXTree1OperationCompleted;
        
        private System.Threading.SendOrPostCallback EditDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchCBCPDAAllDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDalxNumberPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cancel_JY1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchDataInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddZRGWC_Print2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddZRGWC_Print3OperationCompleted;
        
        private System.Threading.SendOrPostCallback DelGWC_PrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchTreeDalxOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_MLJY1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchBorrowInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchBorrowInfo_DALXOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_JY_Archive1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_MLJY2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SUM_AJ_JNML_JY2OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_EditJY_LinkageAll1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetMainPrjOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMainPrjMemeberOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SHCCNUMInfo_MLIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_SHCCNUM_PageOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_CBCPDA_ML_FMInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTZmlIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertTZmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertTZml1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFunctionSubClassNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelSubDangAnClassNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDnSubSerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDangAnSubOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDangAnSubnodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDanganSubPreNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditDangAnSubNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDanganSubNodeMaxSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback sortDanganSubNodeSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SHCCNUM_IndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SHCCNUM_InsertIndexOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SHCCNUM_PictureNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback Del_SHCCNUM_PictureNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubTreeNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback sortSubTreeNodeSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNextNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMainPrjMemeberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMainPrjOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNodeDalx_TZOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSeNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSeNum_SubOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCBCPDAML_ProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSHCCNUM_FMOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSHCCNUM_FMOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCBCPDAML_ProInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddZRGWC_PrintOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddZRGWC_Print1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSHCCNUM_FMInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDALB_Name_CodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditArchiveTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditArchiveTime1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Edit_SHCCNUM_FMInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Addanjuan_TreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDanganClassTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDanganClassTree1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDalxTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDanganClassAllTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertDalxTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Editanjuan_RedoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDanganClass_ClassOperationCompleted;
        
        private System.Threading.SendOrPostCallback Search_DALXNoTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Search_DangAnClassNoTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_DALXTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsTMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsNumberExisteOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsNumberExiste_DALXOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsNumberProExisteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_BorrowOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_EditJY_LinkageOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_EditJY_LinkageAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJY_LinkageAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback Cancel_JYOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumber_JYOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumber_JY_DALXOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumber_DALXOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_JY_ArchiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_TMLJY_ArchiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_TMLJY_Archive1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_MLJYOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJNMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_TMLJY_AJOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_TMLJY_AJ1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_AJIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_RepeatNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDalxIDByTreeAndDalxOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFieldsernum_DesignOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddField_DesignOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddField_Design_WebOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetFieldSerNum_DesignOperationCompleted;
        
        private System.Threading.SendOrPostCallback AllFilesLengthOperationCompleted;
        
        private System.Threading.SendOrPostCallback DBLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetstrconnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFunctionClassNodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFunctionClassNodeOrderbyNodeCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFunctionClassNodeOrderbyNodeExOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFunctionClassNodes1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFunctionClassNodes2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getDalxIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAnjuanTextOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelDalxOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAttOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDsSqlOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExeSqlOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFieldsernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetFieldSerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFatherIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFatherIDNodeBaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFatherID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFatherIDMLOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDangAnOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddnodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPreNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPreNodeUndoRedoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTopNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddanjuanOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditanjuanOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditdanganClassOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditdanganClass1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddjuannmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback Addjuannml1OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertjuannmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback Insertjuannml1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAjmlSerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGzOperationCompleted;
        
        private System.Threading.SendOrPostCallback ssExcSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDanganTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatetableOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDaClassOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDaClass1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatetablemlOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditJuannmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditNodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditDalxOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDnSerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelTagOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNodeDalxOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSendFile_IdOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateFloderOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNodeBOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditNodeBOperationCompleted;
        
        private System.Threading.SendOrPostCallback DrawingInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback Add_SysEventLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddnodeUndoRedoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNodeMaxSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback sortNodeSernumOperationCompleted;
        
        private System.Threading.SendOrPostCallback addSubTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddJDKOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditJDKOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateJDKOperationCompleted;
        
        private System.Threading.SendOrPostCallback PasteTZmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTZmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditTZmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddGWCOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditGWCOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddZRGWCOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddZRGWC1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_PageVerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetFileAttOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMngdtQtByTHOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFileAttOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_zdyPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback Update_SHCCNUMStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback addFmQtOperationCompleted;
        
        private System.Threading.SendOrPostCallback Del_pageOperationCompleted;
        
        private System.Threading.SendOrPostCallback DT_del_NumOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetVersionOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public event AddTZml3_LastInsertCompletedEventHandler AddTZml3_LastInsertCompleted;
        
        public event sortSecretBookNodeSernumCompletedEventHandler sortSecretBookNodeSernumCompleted;
        
        public event getSecretBookNodeMaxSernumCompletedEventHandler getSecretBookNodeMaxSernumCompleted;
        
        public event GetSecretBookClassNodesCompletedEventHandler GetSecretBookClassNodesCompleted;
        
        public event AddSecretBookNodeCompletedEventHandler AddSecretBookNodeCompleted;
        
        public event AddSecretBookPreNodeCompletedEventHandler AddSecretBookPreNodeCompleted;
        
        public event DelSecretBookNodeCompletedEventHandler DelSecretBookNodeCompleted;
        
        public event SearchSecretBookAllDataCompletedEventHandler SearchSecretBookAllDataCompleted;
        
        public event GetSecretBookFatherID_TreeCompletedEventHandler GetSecretBookFatherID_TreeCompleted;
        
        public event SetSecretBookSerNumCompletedEventHandler SetSecretBookSerNumCompleted;
        
        public event EditSecretBookNodeCompletedEventHandler EditSecretBookNodeCompleted;
        
        public event GetSecretBookFunctionClassNodesCompletedEventHandler GetSecretBookFunctionClassNodesCompleted;
        
        public event GetSJCDDanganClassNodesCompletedEventHandler GetSJCDDanganClassNodesCompleted;
        
        public event DelSJCDNodeCompletedEventHandler DelSJCDNodeCompleted;
        
        public event SetSJCDSerNumCompletedEventHandler SetSJCDSerNumCompleted;
        
        public event EditSJCDNodeCompletedEventHandler EditSJCDNodeCompleted;
        
        public event GetSJCDFunctionClassNodes1CompletedEventHandler GetSJCDFunctionClassNodes1Completed;
        
        public event getSJCDNodeMaxSernumCompletedEventHandler getSJCDNodeMaxSernumCompleted;
        
        public event sortSJCDNodeSernumCompletedEventHandler sortSJCDNodeSernumCompleted;
        
        public event DelSJCDTagCompletedEventHandler DelSJCDTagCompleted;
        
        public event GetDTManageClassNodesCompletedEventHandler GetDTManageClassNodesCompleted;
        
        public event GetDTManageFunctionClassNodesCompletedEventHandler GetDTManageFunctionClassNodesCompleted;
        
        public event AddDTManageNodeCompletedEventHandler AddDTManageNodeCompleted;
        
        public event AddDTManagePreNodeCompletedEventHandler AddDTManagePreNodeCompleted;
        
        public event getDTManageNodeMaxSernumCompletedEventHandler getDTManageNodeMaxSernumCompleted;
        
        public event sortDTManageNodeSernumCompletedEventHandler sortDTManageNodeSernumCompleted;
        
        public event DelDTManageNodeCompletedEventHandler DelDTManageNodeCompleted;
        
        public event SearchDTManageAllDataCompletedEventHandler SearchDTManageAllDataCompleted;
        
        public event GetDTManageFatherID_TreeCompletedEventHandler GetDTManageFatherID_TreeCompleted;
        
        public event SetDTManageSerNumCompletedEventHandler SetDTManageSerNumCompleted;
        
        public event EditDTManageNodeCompletedEventHandler EditDTManageNodeCompleted;
        
        public event ZZ_JM_CopyCompletedEventHandler ZZ_JM_CopyCompleted;
        
        public event UpdateJNMLSerNumCompletedEventHandler UpdateJNMLSerNumCompleted;
        
        public event GetDataInfoNumberSCompletedEventHandler GetDataInfoNumberSCompleted;
        
        public event UpdataArchiveTree_AJ1CompletedEventHandler UpdataArchiveTree_AJ1Completed;
        
        public event GetExecuteDataInfoCompletedEventHandler GetExecuteDataInfoCompleted;
        
        public event GetAJInfoCompletedEventHandler GetAJInfoCompleted;
        
        public event UpdateAJMoveCompletedEventHandler UpdateAJMoveCompleted;
        
        public event Update_ML_SerNumCompletedEventHandler Update_ML_SerNumCompleted;
        
        public event SerevrUrlEncoderCompletedEventHandler SerevrUrlEncoderCompleted;
        
        public event GetDALXTableCompletedEventHandler GetDALXTableCompleted;
        
        public event AddTableColumnsCompletedEventHandler AddTableColumnsCompleted;
        
        public event AddTableColumnsTree_GUIDCompletedEventHandler AddTableColumnsTree_GUIDCompleted;
        
        public event AddTableColumnsAJ_GUIDCompletedEventHandler AddTableColumnsAJ_GUIDCompleted;
        
        public event SetValueGUIDCompletedEventHandler SetValueGUIDCompleted;
        
        public event AddJNTableColumnsTree_GUIDCompletedEventHandler AddJNTableColumnsTree_GUIDCompleted;
        
        public event AddViewTJCompletedEventHandler AddViewTJCompleted;
        
        public event IsExistTMCompletedEventHandler IsExistTMCompleted;
        
        public event IsExistTM1CompletedEventHandler IsExistTM1Completed;
        
        public event AddIsExistTMCompletedEventHandler AddIsExistTMCompleted;
        
        public event AddDangAn1CompletedEventHandler AddDangAn1Completed;
        
        public event Addnode1CompletedEventHandler Addnode1Completed;
        
        public event AddPreNode1CompletedEventHandler AddPreNode1Completed;
        
        public event AddTopNode1CompletedEventHandler AddTopNode1Completed;
        
        public event Addjuannml2CompletedEventHandler Addjuannml2Completed;
        
        public event Insertjuannml3CompletedEventHandler Insertjuannml3Completed;
        
        public event AddTZml3CompletedEventHandler AddTZml3Completed;
        
        public event InsertTZml3CompletedEventHandler InsertTZml3Completed;
        
        public event AddNextNode1CompletedEventHandler AddNextNode1Completed;
        
        public event AddNodeDalx_TZ3CompletedEventHandler AddNodeDalx_TZ3Completed;
        
        public event Addanjuan_Tree2CompletedEventHandler Addanjuan_Tree2Completed;
        
        public event addSubTree1CompletedEventHandler addSubTree1Completed;
        
        public event UpdateCancelAJ1CompletedEventHandler UpdateCancelAJ1Completed;
        
        public event UpdateCutAJ1CompletedEventHandler UpdateCutAJ1Completed;
        
        public event addSubTree2CompletedEventHandler addSubTree2Completed;
        
        public event AddDataBaseInfoByDataSetCompletedEventHandler AddDataBaseInfoByDataSetCompleted;
        
        public event ReflshPlanMLTimeCompletedEventHandler ReflshPlanMLTimeCompleted;
        
        public event GetDistinctDataInfoSCompletedEventHandler GetDistinctDataInfoSCompleted;
        
        public event GetTopDataInfoCompletedEventHandler GetTopDataInfoCompleted;
        
        public event GetOrDataInfoCompletedEventHandler GetOrDataInfoCompleted;
        
        public event DelOrDataInfoCompletedEventHandler DelOrDataInfoCompleted;
        
        public event DelOrDataInfoSCompletedEventHandler DelOrDataInfoSCompleted;
        
        public event AddParameterDataInfoCompletedEventHandler AddParameterDataInfoCompleted;
        
        public event GetParameterDataInfoSCompletedEventHandler GetParameterDataInfoSCompleted;
        
        public event GetParameterDataInfoCompletedEventHandler GetParameterDataInfoCompleted;
        
        public event DelOldDLAX_DatasCompletedEventHandler DelOldDLAX_DatasCompleted;
        
        public event AddFristnodeCompletedEventHandler AddFristnodeCompleted;
        
        public event IsArchiveMLCompletedEventHandler IsArchiveMLCompleted;
        
        public event GetDWDMFatherID_TreeCompletedEventHandler GetDWDMFatherID_TreeCompleted;
        
        public event DelPlanAllNode_GCCompletedEventHandler DelPlanAllNode_GCCompleted;
        
        public event GetSetArchivePopem1CompletedEventHandler GetSetArchivePopem1Completed;
        
        public event IsPrintHandOutDepartment2CompletedEventHandler IsPrintHandOutDepartment2Completed;
        
        public event AddSUM_AJ_JNMLInfo54CompletedEventHandler AddSUM_AJ_JNMLInfo54Completed;
        
        public event AddTZml54CompletedEventHandler AddTZml54Completed;
        
        public event InsertTZml54CompletedEventHandler InsertTZml54Completed;
        
        public event UpdateSortSaveCompletedEventHandler UpdateSortSaveCompleted;
        
        public event GetStsClassNodesCompletedEventHandler GetStsClassNodesCompleted;
        
        public event AddStsNodeCompletedEventHandler AddStsNodeCompleted;
        
        public event GetStsFatherID1CompletedEventHandler GetStsFatherID1Completed;
        
        public event AddStsDangAnCompletedEventHandler AddStsDangAnCompleted;
        
        public event Del_stsClassCompletedEventHandler Del_stsClassCompleted;
        
        public event AddStsPreNodeCompletedEventHandler AddStsPreNodeCompleted;
        
        public event getstsNodeMaxSernumCompletedEventHandler getstsNodeMaxSernumCompleted;
        
        public event sortstsNodeSernumCompletedEventHandler sortstsNodeSernumCompleted;
        
        public event GetstsSubTreeNodesCompletedEventHandler GetstsSubTreeNodesCompleted;
        
        public event GetSTSSubNodesCompletedEventHandler GetSTSSubNodesCompleted;
        
        public event addstsSubTree2CompletedEventHandler addstsSubTree2Completed;
        
        public event StsEditNodeCompletedEventHandler StsEditNodeCompleted;
        
        public event GetThInfoCompletedEventHandler GetThInfoCompleted;
        
        public event GetListOfStsCompletedEventHandler GetListOfStsCompleted;
        
        public event GetSysSetCompletedEventHandler GetSysSetCompleted;
        
        public event GetAJZDCompletedEventHandler GetAJZDCompleted;
        
        public event GetJNZDCompletedEventHandler GetJNZDCompleted;
        
        public event GetTHZtCompletedEventHandler GetTHZtCompleted;
        
        public event UpdateStsTreeCompletedEventHandler UpdateStsTreeCompleted;
        
        public event AddPlan_WorkFlwoSJTOPlanCompletedEventHandler AddPlan_WorkFlwoSJTOPlanCompleted;
        
        public event CopyPlan_WorkFlowDesCompletedEventHandler CopyPlan_WorkFlowDesCompleted;
        
        public event PlanTzComparetByDataCompletedEventHandler PlanTzComparetByDataCompleted;
        
        public event UpdateMLInsertSernumCompletedEventHandler UpdateMLInsertSernumCompleted;
        
        public event GetFilesTreeSCompletedEventHandler GetFilesTreeSCompleted;
        
        public event GetDataMaxSerNumCompletedEventHandler GetDataMaxSerNumCompleted;
        
        public event GetPlanGchInfoCompletedEventHandler GetPlanGchInfoCompleted;
        
        public event CopyPlan_HandOutDeptPutOutCompletedEventHandler CopyPlan_HandOutDeptPutOutCompleted;
        
        public event CopyPlan_WorkFlowCompletedEventHandler CopyPlan_WorkFlowCompleted;
        
        public event AddPlanFatherDataBaseInfoCompletedEventHandler AddPlanFatherDataBaseInfoCompleted;
        
        public event ReflshPlanTimeCompletedEventHandler ReflshPlanTimeCompleted;
        
        public event DelPlan_HandOutDeptPutOutCompletedEventHandler DelPlan_HandOutDeptPutOutCompleted;
        
        public event GetDataInfoTreeCompletedEventHandler GetDataInfoTreeCompleted;
        
        public event GetDangAnClassSubNodeCompletedEventHandler GetDangAnClassSubNodeCompleted;
        
        public event UpdateAllML_SerNumCompletedEventHandler UpdateAllML_SerNumCompleted;
        
        public event AddPlanDanganSubTreeCompletedEventHandler AddPlanDanganSubTreeCompleted;
        
        public event UpdateDrawFrontCodeDataInfoSCompletedEventHandler UpdateDrawFrontCodeDataInfoSCompleted;
        
        public event GetDrawFrontCodeDataInfoSCompletedEventHandler GetDrawFrontCodeDataInfoSCompleted;
        
        public event DelPlanMLInfoCompletedEventHandler DelPlanMLInfoCompleted;
        
        public event GetSubNodeCompletedEventHandler GetSubNodeCompleted;
        
        public event DelPlanNode_GCCompletedEventHandler DelPlanNode_GCCompleted;
        
        public event GetPlan_TMLCompletedEventHandler GetPlan_TMLCompleted;
        
        public event UpdataPlanArchiveTree_AJCompletedEventHandler UpdataPlanArchiveTree_AJCompleted;
        
        public event GetDataInfo_TreeCompletedEventHandler GetDataInfo_TreeCompleted;
        
        public event GetDataInfo_CaptionCompletedEventHandler GetDataInfo_CaptionCompleted;
        
        public event UpdataPlanArchiveTree_JN_SUMCompletedEventHandler UpdataPlanArchiveTree_JN_SUMCompleted;
        
        public event GetModeMLInfoCompletedEventHandler GetModeMLInfoCompleted;
        
        public event UpdateDataInfo_NextCompletedEventHandler UpdateDataInfo_NextCompleted;
        
        public event ClearDataInfo_NextCompletedEventHandler ClearDataInfo_NextCompleted;
        
        public event SetHandOutPictureInfoCompletedEventHandler SetHandOutPictureInfoCompleted;
        
        public event UpdateDataInfo_CodingCompletedEventHandler UpdateDataInfo_CodingCompleted;
        
        public event UpdateDataInfo_PlanTimeCompletedEventHandler UpdateDataInfo_PlanTimeCompleted;
        
        public event UpdatePlanMLSernumCompletedEventHandler UpdatePlanMLSernumCompleted;
        
        public event UpdateArchiveTreeCompletedEventHandler UpdateArchiveTreeCompleted;
        
        public event UpdatePlanMLDataInfoCompletedEventHandler UpdatePlanMLDataInfoCompleted;
        
        public event RunSqlCompletedEventHandler RunSqlCompleted;
        
        public event GetFieldCompletedEventHandler GetFieldCompleted;
        
        public event GetSearchDataCompletedEventHandler GetSearchDataCompleted;
        
        public event GetPlanPutOutNumCompletedEventHandler GetPlanPutOutNumCompleted;
        
        public event GetPutOutNumCompletedEventHandler GetPutOutNumCompleted;
        
        public event InsertVerCompletedEventHandler InsertVerCompleted;
        
        public event GetDataInfoBlurSCompletedEventHandler GetDataInfoBlurSCompleted;
        
        public event GetDataInfoBlurCompletedEventHandler GetDataInfoBlurCompleted;
        
        public event Update_CBCPDA_ML_FMInfo2CompletedEventHandler Update_CBCPDA_ML_FMInfo2Completed;
        
        public event AddNodeDalx_TZ2CompletedEventHandler AddNodeDalx_TZ2Completed;
        
        public event Insertjuannml2CompletedEventHandler Insertjuannml2Completed;
        
        public event AddTZml1CompletedEventHandler AddTZml1Completed;
        
        public event UpdateJNMLforJNNumberCompletedEventHandler UpdateJNMLforJNNumberCompleted;
        
        public event Insertjuannm2CompletedEventHandler Insertjuannm2Completed;
        
        public event Addanjuan_Tree1CompletedEventHandler Addanjuan_Tree1Completed;
        
        public event AddTZml2CompletedEventHandler AddTZml2Completed;
        
        public event InsertTZml2CompletedEventHandler InsertTZml2Completed;
        
        public event GetDALXByBarcodeCompletedEventHandler GetDALXByBarcodeCompleted;
        
        public event GetDALXByBarcodeAllCompletedEventHandler GetDALXByBarcodeAllCompleted;
        
        public event IsHasBarcodeCompletedEventHandler IsHasBarcodeCompleted;
        
        public event SearchDALXByBarcodeAllCompletedEventHandler SearchDALXByBarcodeAllCompleted;
        
        public event InsertABCompletedEventHandler InsertABCompleted;
        
        public event GetSetArchivePopemCompletedEventHandler GetSetArchivePopemCompleted;
        
        public event GetAllTreeSetArchivePopemCompletedEventHandler GetAllTreeSetArchivePopemCompleted;
        
        public event GetAllMLSetArchivePopemCompletedEventHandler GetAllMLSetArchivePopemCompleted;
        
        public event Cancel_JY3CompletedEventHandler Cancel_JY3Completed;
        
        public event Get_RepeatNumber1CompletedEventHandler Get_RepeatNumber1Completed;
        
        public event Update_EditJY_Linkage1CompletedEventHandler Update_EditJY_Linkage1Completed;
        
        public event Update_EditJY_LinkageAll2CompletedEventHandler Update_EditJY_LinkageAll2Completed;
        
        public event Update_OneMLJY3CompletedEventHandler Update_OneMLJY3Completed;
        
        public event Update_OneMLJY_DALXCompletedEventHandler Update_OneMLJY_DALXCompleted;
        
        public event Updatetableml1CompletedEventHandler Updatetableml1Completed;
        
        public event Update_ML_MainJY1CompletedEventHandler Update_ML_MainJY1Completed;
        
        public event Update_MLJY3CompletedEventHandler Update_MLJY3Completed;
        
        public event Update_MLJY_DALXCompletedEventHandler Update_MLJY_DALXCompleted;
        
        public event Update_TMLJY_AJ3CompletedEventHandler Update_TMLJY_AJ3Completed;
        
        public event AddNodeDalx_TZ1CompletedEventHandler AddNodeDalx_TZ1Completed;
        
        public event UpdatePasteAJCompletedEventHandler UpdatePasteAJCompleted;
        
        public event UpdatePasteJNCompletedEventHandler UpdatePasteJNCompleted;
        
        public event CancelAJCompletedEventHandler CancelAJCompleted;
        
        public event GetCodingInfoCompletedEventHandler GetCodingInfoCompleted;
        
        public event GetSetDoc_ArchiveCompletedEventHandler GetSetDoc_ArchiveCompleted;
        
        public event GetSetDoc_ArchiveDocCompletedEventHandler GetSetDoc_ArchiveDocCompleted;
        
        public event GetgcToxmCompletedEventHandler GetgcToxmCompleted;
        
        public event GetxmTogcCompletedEventHandler GetxmTogcCompleted;
        
        public event GetDADataSetCompletedEventHandler GetDADataSetCompleted;
        
        public event GetDATHCompletedEventHandler GetDATHCompleted;
        
        public event AddxmTogcCompletedEventHandler AddxmTogcCompleted;
        
        public event Update_OneMLJY2CompletedEventHandler Update_OneMLJY2Completed;
        
        public event Update_TMLJY_Archive2CompletedEventHandler Update_TMLJY_Archive2Completed;
        
        public event Update_TMLJY_AJ2CompletedEventHandler Update_TMLJY_AJ2Completed;
        
        public event AddTML_SUM_AJ_JNML3CompletedEventHandler AddTML_SUM_AJ_JNML3Completed;
        
        public event AddSUM_AJ_JNMLInfo2CompletedEventHandler AddSUM_AJ_JNMLInfo2Completed;
        
        public event Cancel_JY2CompletedEventHandler Cancel_JY2Completed;
        
        public event Cancel_SUM_AJ_JNML_JY1CompletedEventHandler Cancel_SUM_AJ_JNML_JY1Completed;
        
        public event Update_ML_MainJYCompletedEventHandler Update_ML_MainJYCompleted;
        
        public event DelSelectNoFileMLCompletedEventHandler DelSelectNoFileMLCompleted;
        
        public event AddDataInfoCompletedEventHandler AddDataInfoCompleted;
        
        public event Update_SUM_AJ_AJML_Tree2CompletedEventHandler Update_SUM_AJ_AJML_Tree2Completed;
        
        public event Update_SUM_AJ_AJML_ajID2CompletedEventHandler Update_SUM_AJ_AJML_ajID2Completed;
        
        public event Update_SUM_AJ_AJML_ajIDOrTreeCompletedEventHandler Update_SUM_AJ_AJML_ajIDOrTreeCompleted;
        
        public event GetPlanSubTreeNodesCompletedEventHandler GetPlanSubTreeNodesCompleted;
        
        public event GetPlanTreeNodesCompletedEventHandler GetPlanTreeNodesCompleted;
        
        public event SortPlanSubTreeNodeSerNumCompletedEventHandler SortPlanSubTreeNodeSerNumCompleted;
        
        public event AddPlanSubTreeCompletedEventHandler AddPlanSubTreeCompleted;
        
        public event AddPlanSubTree1CompletedEventHandler AddPlanSubTree1Completed;
        
        public event UpdatePlan_MLCompletedEventHandler UpdatePlan_MLCompleted;
        
        public event UpdatePlan_ML_SerNumCompletedEventHandler UpdatePlan_ML_SerNumCompleted;
        
        public event GetDataInfoSCompletedEventHandler GetDataInfoSCompleted;
        
        public event GetDataInfoCompletedEventHandler GetDataInfoCompleted;
        
        public event UpdateDataInfoSCompletedEventHandler UpdateDataInfoSCompleted;
        
        public event UpdateDataInfoCompletedEventHandler UpdateDataInfoCompleted;
        
        public event DelDataInfoSCompletedEventHandler DelDataInfoSCompleted;
        
        public event DelDataInfoCompletedEventHandler DelDataInfoCompleted;
        
        public event DelAllDataInfoOrUpdataSernumSCompletedEventHandler DelAllDataInfoOrUpdataSernumSCompleted;
        
        public event DelDataInfoOrUpdataSernumSCompletedEventHandler DelDataInfoOrUpdataSernumSCompleted;
        
        public event DelDataInfoOrUpdataSernumCompletedEventHandler DelDataInfoOrUpdataSernumCompleted;
        
        public event InsertDataInfoOrUpdataSernumSCompletedEventHandler InsertDataInfoOrUpdataSernumSCompleted;
        
        public event InsertDataInfoOrUpdataSernumCompletedEventHandler InsertDataInfoOrUpdataSernumCompleted;
        
        public event GetMaxCatpinCompletedEventHandler GetMaxCatpinCompleted;
        
        public event GetAllProCompletedEventHandler GetAllProCompleted;
        
        public event AddDataBaseInfoCompletedEventHandler AddDataBaseInfoCompleted;
        
        public event AddPreNode_PlanCompletedEventHandler AddPreNode_PlanCompleted;
        
        public event AddNextNode_PlanCompletedEventHandler AddNextNode_PlanCompleted;
        
        public event AddNode_PlanCompletedEventHandler AddNode_PlanCompleted;
        
        public event GetChangeSheetWhysCompletedEventHandler GetChangeSheetWhysCompleted;
        
        public event UpdatePlan_ML_PlanTimeCompletedEventHandler UpdatePlan_ML_PlanTimeCompleted;
        
        public event UpdatePlan_ML_DataCompletedEventHandler UpdatePlan_ML_DataCompleted;
        
        public event UpdatePlan_ML_DataSCompletedEventHandler UpdatePlan_ML_DataSCompleted;
        
        public event UpdateML_SerNumCompletedEventHandler UpdateML_SerNumCompleted;
        
        public event GetPlanAllDepartmentCompletedEventHandler GetPlanAllDepartmentCompleted;
        
        public event UpdatePlanSelectCompletedEventHandler UpdatePlanSelectCompleted;
        
        public event GetINDataInfoCompletedEventHandler GetINDataInfoCompleted;
        
        public event GetAllProSameDataInfoCompletedEventHandler GetAllProSameDataInfoCompleted;
        
        public event UpdatePlanTreeCompletedEventHandler UpdatePlanTreeCompleted;
        
        public event GetPlan_WorkFlowAllRoleCompletedEventHandler GetPlan_WorkFlowAllRoleCompleted;
        
        public event Del_WorkFlowDesignWorkFlow_Name1CompletedEventHandler Del_WorkFlowDesignWorkFlow_Name1Completed;
        
        public event SearchDalx_ML_NUM_MaxVer2CompletedEventHandler SearchDalx_ML_NUM_MaxVer2Completed;
        
        public event UpdataArchiveTree_NodeCompletedEventHandler UpdataArchiveTree_NodeCompleted;
        
        public event UpdataArchiveTree_AJCompletedEventHandler UpdataArchiveTree_AJCompleted;
        
        public event SearchCaptionCompletedEventHandler SearchCaptionCompleted;
        
        public event EditdanganClass2CompletedEventHandler EditdanganClass2Completed;
        
        public event Get_DALX_MJCompletedEventHandler Get_DALX_MJCompleted;
        
        public event Get_DALX_MaxVerCompletedEventHandler Get_DALX_MaxVerCompleted;
        
        public event GetAllPlanTreeNodesCompletedEventHandler GetAllPlanTreeNodesCompleted;
        
        public event Get_WSSUM_AJCompletedEventHandler Get_WSSUM_AJCompleted;
        
        public event GetCaptionValueCompletedEventHandler GetCaptionValueCompleted;
        
        public event GetCaptionValueSCompletedEventHandler GetCaptionValueSCompleted;
        
        public event GetPlanDataInfoCompletedEventHandler GetPlanDataInfoCompleted;
        
        public event GetNewDeptInfoCompletedEventHandler GetNewDeptInfoCompleted;
        
        public event getServerTimeCompletedEventHandler getServerTimeCompleted;
        
        public event InsertDataInfoCompletedEventHandler InsertDataInfoCompleted;
        
        public event GetDataInfo_NonRequireMentCompletedEventHandler GetDataInfo_NonRequireMentCompleted;
        
        public event SearchPersonnelInfoCompletedEventHandler SearchPersonnelInfoCompleted;
        
        public event SearchPurviewInfoCompletedEventHandler SearchPurviewInfoCompleted;
        
        public event GetSetDocCompletedEventHandler GetSetDocCompleted;
        
        public event Del_BZDAMLCompletedEventHandler Del_BZDAMLCompleted;
        
        public event Get_BZDAMLCompletedEventHandler Get_BZDAMLCompleted;
        
        public event Get_BZDAML1CompletedEventHandler Get_BZDAML1Completed;
        
        public event Update_BZDAMLCompletedEventHandler Update_BZDAMLCompleted;
        
        public event Get_WSDACompletedEventHandler Get_WSDACompleted;
        
        public event Update_WSDA_YWHCompletedEventHandler Update_WSDA_YWHCompleted;
        
        public event AddPagefmCompletedEventHandler AddPagefmCompleted;
        
        public event DelDalxPageCompletedEventHandler DelDalxPageCompleted;
        
        public event PResolutionSetCompletedEventHandler PResolutionSetCompleted;
        
        public event GetNoAJInfoByTJCompletedEventHandler GetNoAJInfoByTJCompleted;
        
        public event GetFeildNameSelectCompletedEventHandler GetFeildNameSelectCompleted;
        
        public event ISetFeildNameSelectCompletedEventHandler ISetFeildNameSelectCompleted;
        
        public event GetDataFiledByDALXCompletedEventHandler GetDataFiledByDALXCompleted;
        
        public event GetFilesTreeCompletedEventHandler GetFilesTreeCompleted;
        
        public event Add_SUM_AJ_AJMLCompletedEventHandler Add_SUM_AJ_AJMLCompleted;
        
        public event Add_SUM_AJ_JNMLCompletedEventHandler Add_SUM_AJ_JNMLCompleted;
        
        public event Add_SUM_JNML_ZYCompletedEventHandler Add_SUM_JNML_ZYCompleted;
        
        public event Update_SUM_AJ_AJML_TreeCompletedEventHandler Update_SUM_AJ_AJML_TreeCompleted;
        
        public event Update_SUM_AJ_AJML_Tree1CompletedEventHandler Update_SUM_AJ_AJML_Tree1Completed;
        
        public event Update_SUM_AJ_AJML_ajIDCompletedEventHandler Update_SUM_AJ_AJML_ajIDCompleted;
        
        public event Update_SUM_AJ_AJML_ajID1CompletedEventHandler Update_SUM_AJ_AJML_ajID1Completed;
        
        public event Update_SUM_AJ_JNMLCompletedEventHandler Update_SUM_AJ_JNMLCompleted;
        
        public event Update_SUM_AJ_JNML_JYCompletedEventHandler Update_SUM_AJ_JNML_JYCompleted;
        
        public event Del_SUM_AJ_AJML_TreeCompletedEventHandler Del_SUM_AJ_AJML_TreeCompleted;
        
        public event Del_SUM_AJ_AJML_ajIDCompletedEventHandler Del_SUM_AJ_AJML_ajIDCompleted;
        
        public event Del_SUM_AJ_JNMLCompletedEventHandler Del_SUM_AJ_JNMLCompleted;
        
        public event Del_SUM_JNML_ZYCompletedEventHandler Del_SUM_JNML_ZYCompleted;
        
        public event Get_AJInfoCompletedEventHandler Get_AJInfoCompleted;
        
        public event UpdateSUMDalxTreeCompletedEventHandler UpdateSUMDalxTreeCompleted;
        
        public event AddTML_SUM_AJ_JNMLCompletedEventHandler AddTML_SUM_AJ_JNMLCompleted;
        
        public event Cancel_SUM_AJ_JNML_JYCompletedEventHandler Cancel_SUM_AJ_JNML_JYCompleted;
        
        public event SearchAllDataCompletedEventHandler SearchAllDataCompleted;
        
        public event GetFatherID_TreeCompletedEventHandler GetFatherID_TreeCompleted;
        
        public event AddSUM_AJ_JNMLInfoCompletedEventHandler AddSUM_AJ_JNMLInfoCompleted;
        
        public event AddSUM_AJ_JNMLInfo1CompletedEventHandler AddSUM_AJ_JNMLInfo1Completed;
        
        public event UpDateSUM_AJ_JNMLInfoCompletedEventHandler UpDateSUM_AJ_JNMLInfoCompleted;
        
        public event Get_TOPSUM_AJ_JNMLCompletedEventHandler Get_TOPSUM_AJ_JNMLCompleted;
        
        public event Get_DalxMLInfoCompletedEventHandler Get_DalxMLInfoCompleted;
        
        public event Add_SUM_AJ_JNML1CompletedEventHandler Add_SUM_AJ_JNML1Completed;
        
        public event Update_SUM_AJ_JNML1CompletedEventHandler Update_SUM_AJ_JNML1Completed;
        
        public event Update_SUM_AJ_JNML2CompletedEventHandler Update_SUM_AJ_JNML2Completed;
        
        public event AddTML_SUM_AJ_JNML1CompletedEventHandler AddTML_SUM_AJ_JNML1Completed;
        
        public event AddTML_SUM_AJ_JNML2CompletedEventHandler AddTML_SUM_AJ_JNML2Completed;
        
        public event Get_ApplicationAllProNameCompletedEventHandler Get_ApplicationAllProNameCompleted;
        
        public event Get_ApplicationAllProName1CompletedEventHandler Get_ApplicationAllProName1Completed;
        
        public event Get_NoPrintInfoCompletedEventHandler Get_NoPrintInfoCompleted;
        
        public event Get_NoPrintInfo1CompletedEventHandler Get_NoPrintInfo1Completed;
        
        public event Get_NoPrintInfo2CompletedEventHandler Get_NoPrintInfo2Completed;
        
        public event Get_NoPrintAllInfoCompletedEventHandler Get_NoPrintAllInfoCompleted;
        
        public event UpdateCancelAJCompletedEventHandler UpdateCancelAJCompleted;
        
        public event UpdateCutAJCompletedEventHandler UpdateCutAJCompleted;
        
        public event GetNoAJInfoCompletedEventHandler GetNoAJInfoCompleted;
        
        public event GetSelectAJInfoCompletedEventHandler GetSelectAJInfoCompleted;
        
        public event UpdateMLNoAJCompletedEventHandler UpdateMLNoAJCompleted;
        
        public event UpdateSUM_AJ_JNMLNoAJCompletedEventHandler UpdateSUM_AJ_JNMLNoAJCompleted;
        
        public event SearchNumberExisteCompletedEventHandler SearchNumberExisteCompleted;
        
        public event GetPageInfoCompletedEventHandler GetPageInfoCompleted;
        
        public event GetChangePageInfoCompletedEventHandler GetChangePageInfoCompleted;
        
        public event GetChangeSheetInfoCompletedEventHandler GetChangeSheetInfoCompleted;
        
        public event IsPrintHandOutDepartmentCompletedEventHandler IsPrintHandOutDepartmentCompleted;
        
        public event AddZRGWC2CompletedEventHandler AddZRGWC2Completed;
        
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
        
        public event SearchBorrowInfo_DALXCompletedEventHandler SearchBorrowInfo_DALXCompleted;
        
        public event Update_JY_Archive1CompletedEventHandler Update_JY_Archive1Completed;
        
        public event Update_MLJY2CompletedEventHandler Update_MLJY2Completed;
        
        public event Update_SUM_AJ_JNML_JY2CompletedEventHandler Update_SUM_AJ_JNML_JY2Completed;
        
        public event Update_EditJY_LinkageAll1CompletedEventHandler Update_EditJY_LinkageAll1Completed;
        
        public event GetAllPageCompletedEventHandler GetAllPageCompleted;
        
        public event SetMainPrjCompletedEventHandler SetMainPrjCompleted;
        
        public event AddMainPrjMemeberCompletedEventHandler AddMainPrjMemeberCompleted;
        
        public event Get_SHCCNUMInfo_MLIDCompletedEventHandler Get_SHCCNUMInfo_MLIDCompleted;
        
        public event Get_SHCCNUM_PageCompletedEventHandler Get_SHCCNUM_PageCompleted;
        
        public event Update_CBCPDA_ML_FMInfoCompletedEventHandler Update_CBCPDA_ML_FMInfoCompleted;
        
        public event UpdateTZmlIndexCompletedEventHandler UpdateTZmlIndexCompleted;
        
        public event InsertTZmlCompletedEventHandler InsertTZmlCompleted;
        
        public event InsertTZml1CompletedEventHandler InsertTZml1Completed;
        
        public event GetFunctionSubClassNodesCompletedEventHandler GetFunctionSubClassNodesCompleted;
        
        public event DelSubDangAnClassNodeCompletedEventHandler DelSubDangAnClassNodeCompleted;
        
        public event UpdateDnSubSerNumCompletedEventHandler UpdateDnSubSerNumCompleted;
        
        public event AddDangAnSubCompletedEventHandler AddDangAnSubCompleted;
        
        public event AddDangAnSubnodeCompletedEventHandler AddDangAnSubnodeCompleted;
        
        public event AddDanganSubPreNodeCompletedEventHandler AddDanganSubPreNodeCompleted;
        
        public event EditDangAnSubNodeCompletedEventHandler EditDangAnSubNodeCompleted;
        
        public event getDanganSubNodeMaxSernumCompletedEventHandler getDanganSubNodeMaxSernumCompleted;
        
        public event sortDanganSubNodeSernumCompletedEventHandler sortDanganSubNodeSernumCompleted;
        
        public event Update_SHCCNUM_IndexCompletedEventHandler Update_SHCCNUM_IndexCompleted;
        
        public event Update_SHCCNUM_InsertIndexCompletedEventHandler Update_SHCCNUM_InsertIndexCompleted;
        
        public event Update_SHCCNUM_PictureNumberCompletedEventHandler Update_SHCCNUM_PictureNumberCompleted;
        
        public event Del_SHCCNUM_PictureNumberCompletedEventHandler Del_SHCCNUM_PictureNumberCompleted;
        
        public event GetSubTreeNodesCompletedEventHandler GetSubTreeNodesCompleted;
        
        public event sortSubTreeNodeSernumCompletedEventHandler sortSubTreeNodeSernumCompleted;
        
        public event AddNextNodeCompletedEventHandler AddNextNodeCompleted;
        
        public event GetMainPrjMemeberCompletedEventHandler GetMainPrjMemeberCompleted;
        
        public event GetMainPrjCompletedEventHandler GetMainPrjCompleted;
        
        public event AddNodeDalx_TZCompletedEventHandler AddNodeDalx_TZCompleted;
        
        public event UpdateSeNumCompletedEventHandler UpdateSeNumCompleted;
        
        public event UpdateSeNum_SubCompletedEventHandler UpdateSeNum_SubCompleted;
        
        public event GetCBCPDAML_ProjectCompletedEventHandler GetCBCPDAML_ProjectCompleted;
        
        public event GetSHCCNUM_FMCompletedEventHandler GetSHCCNUM_FMCompleted;
        
        public event UpdateSHCCNUM_FMCompletedEventHandler UpdateSHCCNUM_FMCompleted;
        
        public event GetCBCPDAML_ProInfoCompletedEventHandler GetCBCPDAML_ProInfoCompleted;
        
        public event AddZRGWC_PrintCompletedEventHandler AddZRGWC_PrintCompleted;
        
        public event AddZRGWC_Print1CompletedEventHandler AddZRGWC_Print1Completed;
        
        public event GetSHCCNUM_FMInfoCompletedEventHandler GetSHCCNUM_FMInfoCompleted;
        
        public event GetDALB_Name_CodeCompletedEventHandler GetDALB_Name_CodeCompleted;
        
        public event EditArchiveTimeCompletedEventHandler EditArchiveTimeCompleted;
        
        public event EditArchiveTime1CompletedEventHandler EditArchiveTime1Completed;
        
        public event Edit_SHCCNUM_FMInfoCompletedEventHandler Edit_SHCCNUM_FMInfoCompleted;
        
        public event Addanjuan_TreeCompletedEventHandler Addanjuan_TreeCompleted;
        
        public event UpdateDanganClassTreeCompletedEventHandler UpdateDanganClassTreeCompleted;
        
        public event UpdateDanganClassTree1CompletedEventHandler UpdateDanganClassTree1Completed;
        
        public event UpdateDalxTreeCompletedEventHandler UpdateDalxTreeCompleted;
        
        public event GetDanganClassAllTreeCompletedEventHandler GetDanganClassAllTreeCompleted;
        
        public event InsertDalxTreeCompletedEventHandler InsertDalxTreeCompleted;
        
        public event Editanjuan_RedoCompletedEventHandler Editanjuan_RedoCompleted;
        
        public event GetDanganClass_ClassCompletedEventHandler GetDanganClass_ClassCompleted;
        
        public event Search_DALXNoTreeCompletedEventHandler Search_DALXNoTreeCompleted;
        
        public event Search_DangAnClassNoTreeCompletedEventHandler Search_DangAnClassNoTreeCompleted;
        
        public event Update_DALXTreeCompletedEventHandler Update_DALXTreeCompleted;
        
        public event IsTMLCompletedEventHandler IsTMLCompleted;
        
        public event IsNumberExisteCompletedEventHandler IsNumberExisteCompleted;
        
        public event IsNumberExiste_DALXCompletedEventHandler IsNumberExiste_DALXCompleted;
        
        public event IsNumberProExisteCompletedEventHandler IsNumberProExisteCompleted;
        
        public event Update_BorrowCompletedEventHandler Update_BorrowCompleted;
        
        public event Update_EditJY_LinkageCompletedEventHandler Update_EditJY_LinkageCompleted;
        
        public event Update_EditJY_LinkageAllCompletedEventHandler Update_EditJY_LinkageAllCompleted;
        
        public event GetJY_LinkageAllCompletedEventHandler GetJY_LinkageAllCompleted;
        
        public event Cancel_JYCompletedEventHandler Cancel_JYCompleted;
        
        public event GetNumber_JYCompletedEventHandler GetNumber_JYCompleted;
        
        public event GetNumber_JY_DALXCompletedEventHandler GetNumber_JY_DALXCompleted;
        
        public event GetNumber_DALXCompletedEventHandler GetNumber_DALXCompleted;
        
        public event SearchTreeCompletedEventHandler SearchTreeCompleted;
        
        public event Update_JY_ArchiveCompletedEventHandler Update_JY_ArchiveCompleted;
        
        public event Update_TMLJY_ArchiveCompletedEventHandler Update_TMLJY_ArchiveCompleted;
        
        public event Update_TMLJY_Archive1CompletedEventHandler Update_TMLJY_Archive1Completed;
        
        public event Update_MLJYCompletedEventHandler Update_MLJYCompleted;
        
        public event GetJNMLCompletedEventHandler GetJNMLCompleted;
        
        public event Update_TMLJY_AJCompletedEventHandler Update_TMLJY_AJCompleted;
        
        public event Update_TMLJY_AJ1CompletedEventHandler Update_TMLJY_AJ1Completed;
        
        public event Get_AJIDCompletedEventHandler Get_AJIDCompleted;
        
        public event Get_RepeatNumberCompletedEventHandler Get_RepeatNumberCompleted;
        
        public event getDalxIDByTreeAndDalxCompletedEventHandler getDalxIDByTreeAndDalxCompleted;
        
        public event getFieldsernum_DesignCompletedEventHandler getFieldsernum_DesignCompleted;
        
        public event AddField_DesignCompletedEventHandler AddField_DesignCompleted;
        
        public event AddField_Design_WebCompletedEventHandler AddField_Design_WebCompleted;
        
        public event SetFieldSerNum_DesignCompletedEventHandler SetFieldSerNum_DesignCompleted;
        
        public event AllFilesLengthCompletedEventHandler AllFilesLengthCompleted;
        
        public event DBLinkCompletedEventHandler DBLinkCompleted;
        
        public event GetstrconnCompletedEventHandler GetstrconnCompleted;
        
        public event GetFunctionClassNodesCompletedEventHandler GetFunctionClassNodesCompleted;
        
        public event GetFunctionClassNodeOrderbyNodeCodeCompletedEventHandler GetFunctionClassNodeOrderbyNodeCodeCompleted;
        
        public event GetFunctionClassNodeOrderbyNodeExCompletedEventHandler GetFunctionClassNodeOrderbyNodeExCompleted;
        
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
        
        public event GetFatherIDMLCompletedEventHandler GetFatherIDMLCompleted;
        
        public event AddDangAnCompletedEventHandler AddDangAnCompleted;
        
        public event AddnodeCompletedEventHandler AddnodeCompleted;
        
        public event AddPreNodeCompletedEventHandler AddPreNodeCompleted;
        
        public event AddPreNodeUndoRedoCompletedEventHandler AddPreNodeUndoRedoCompleted;
        
        public event AddTopNodeCompletedEventHandler AddTopNodeCompleted;
        
        public event EditSernumCompletedEventHandler EditSernumCompleted;
        
        public event AddanjuanCompletedEventHandler AddanjuanCompleted;
        
        public event EditanjuanCompletedEventHandler EditanjuanCompleted;
        
        public event EditdanganClassCompletedEventHandler EditdanganClassCompleted;
        
        public event EditdanganClass1CompletedEventHandler EditdanganClass1Completed;
        
        public event AddjuannmlCompletedEventHandler AddjuannmlCompleted;
        
        public event Addjuannml1CompletedEventHandler Addjuannml1Completed;
        
        public event InsertjuannmlCompletedEventHandler InsertjuannmlCompleted;
        
        public event Insertjuannml1CompletedEventHandler Insertjuannml1Completed;
        
        public event SetAjmlSerNumCompletedEventHandler SetAjmlSerNumCompleted;
        
        public event GetGzCompletedEventHandler GetGzCompleted;
        
        public event ssExcSQLCompletedEventHandler ssExcSQLCompleted;
        
        public event ExcSQLCompletedEventHandler ExcSQLCompleted;
        
        public event SetTagCompletedEventHandler SetTagCompleted;
        
        public event UpdateDanganTagCompletedEventHandler UpdateDanganTagCompleted;
        
        public event UpdatetableCompletedEventHandler UpdatetableCompleted;
        
        public event UpdateDaClassCompletedEventHandler UpdateDaClassCompleted;
        
        public event UpdateDaClass1CompletedEventHandler UpdateDaClass1Completed;
        
        public event UpdatetablemlCompletedEventHandler UpdatetablemlCompleted;
        
        public event EditJuannmlCompletedEventHandler EditJuannmlCompleted;
        
        public event EditNodeCompletedEventHandler EditNodeCompleted;
        
        public event EditDalxCompletedEventHandler EditDalxCompleted;
        
        public event UpdateDnSerNumCompletedEventHandler UpdateDnSerNumCompleted;
        
        public event DelTagCompletedEventHandler DelTagCompleted;
        
        public event AddNodeDalxCompletedEventHandler AddNodeDalxCompleted;
        
        public event GetSendFile_IdCompletedEventHandler GetSendFile_IdCompleted;
        
        public event CreateFloderCompletedEventHandler CreateFloderCompleted;
        
        public event AddNodeBCompletedEventHandler AddNodeBCompleted;
        
        public event EditNodeBCompletedEventHandler EditNodeBCompleted;
        
        public event DrawingInfoCompletedEventHandler DrawingInfoCompleted;
        
        public event WriteLogCompletedEventHandler WriteLogCompleted;
        
        public event Add_SysEventLogCompletedEventHandler Add_SysEventLogCompleted;
        
        public event AddnodeUndoRedoCompletedEventHandler AddnodeUndoRedoCompleted;
        
        public event getNodeMaxSernumCompletedEventHandler getNodeMaxSernumCompleted;
        
        public event sortNodeSernumCompletedEventHandler sortNodeSernumCompleted;
        
        public event addSubTreeCompletedEventHandler addSubTreeCompleted;
        
        public event AddJDKCompletedEventHandler AddJDKCompleted;
        
        public event EditJDKCompletedEventHandler EditJDKCompleted;
        
        public event UpdateJDKCompletedEventHandler UpdateJDKCompleted;
        
        public event PasteTZmlCompletedEventHandler PasteTZmlCompleted;
        
        public event AddTZmlCompletedEventHandler AddTZmlCompleted;
        
        public event EditTZmlCompletedEventHandler EditTZmlCompleted;
        
        public event AddGWCCompletedEventHandler AddGWCCompleted;
        
        public event EditGWCCompletedEventHandler EditGWCCompleted;
        
        public event AddZRGWCCompletedEventHandler AddZRGWCCompleted;
        
        public event AddZRGWC1CompletedEventHandler AddZRGWC1Completed;
        
        public event Update_PageVerCompletedEventHandler Update_PageVerCompleted;
        
        public event SetFileAttCompletedEventHandler SetFileAttCompleted;
        
        public event GetMngdtQtByTHCompletedEventHandler GetMngdtQtByTHCompleted;
        
        public event GetFileAttCompletedEventHandler GetFileAttCompleted;
        
        public event Update_zdyPageCompletedEventHandler Update_zdyPageCompleted;
        
        public event Update_SHCCNUMStateCompletedEventHandler Update_SHCCNUMStateCompleted;
        
        public event addFmQtCompletedEventHandler addFmQtCompleted;
        
        public event Del_pageCompletedEventHandler Del_pageCompleted;
        
        public event DT_del_NumCompletedEventHandler DT_del_NumCompleted;
        
        public event AddPageCompletedEventHandler AddPageCompleted;
        
        public event SetVersionCompletedEventHandler SetVersionCompleted;
    }
}

#pragma warning restore 1591
