namespace GallaVan.dangan {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using GallaVan;
    using GallaVan.dangan;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DanganSoap", Namespace="http://tempuri.org/")]
    public partial class Dangan : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private static void CombineHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, combined, previous);
            } while (!ReferenceEquals(current, previous));
        }
        
        private static void RemoveHandlerFrom<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, remaining, previous);
            } while (!ReferenceEquals(current, previous));
        }
        
        public event DelAllDataInfoOrUpdataSernumSCompletedEventHandler DelAllDataInfoOrUpdataSernumSCompleted {
            add { CombineHandler(ref DelAllDataInfoOrUpdataSernumSCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref DelAllDataInfoOrUpdataSernumSCompletedEvent, value); }
        }
        
        public event DelDataInfoOrUpdataSernumSCompletedEventHandler DelDataInfoOrUpdataSernumSCompleted {
            add { CombineHandler(ref DelDataInfoOrUpdataSernumSCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref DelDataInfoOrUpdataSernumSCompletedEvent, value); }
        }
        
        public event DelDataInfoOrUpdataSernumCompletedEventHandler DelDataInfoOrUpdataSernumCompleted {
            add { CombineHandler(ref DelDataInfoOrUpdataSernumCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref DelDataInfoOrUpdataSernumCompletedEvent, value); }
        }
        
        public event InsertDataInfoOrUpdataSernumSCompletedEventHandler InsertDataInfoOrUpdataSernumSCompleted {
            add { CombineHandler(ref InsertDataInfoOrUpdataSernumSCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref InsertDataInfoOrUpdataSernumSCompletedEvent, value); }
        }
        
        public event InsertDataInfoOrUpdataSernumCompletedEventHandler InsertDataInfoOrUpdataSernumCompleted {
            add { CombineHandler(ref InsertDataInfoOrUpdataSernumCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref InsertDataInfoOrUpdataSernumCompletedEvent, value); }
        }
        
        public event GetMaxCatpinCompletedEventHandler GetMaxCatpinCompleted {
            add { CombineHandler(ref GetMaxCatpinCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref GetMaxCatpinCompletedEvent, value); }
        }
        
        public event GetAllProCompletedEventHandler GetAllProCompleted {
            add { CombineHandler(ref GetAllProCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref GetAllProCompletedEvent, value); }
        }
        
        public event AddDataBaseInfoCompletedEventHandler AddDataBaseInfoCompleted {
            add { CombineHandler(ref AddDataBaseInfoCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref AddDataBaseInfoCompletedEvent, value); }
        }
        
        public event AddPreNode_PlanCompletedEventHandler AddPreNode_PlanCompleted {
            add { CombineHandler(ref AddPreNode_PlanCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref AddPreNode_PlanCompletedEvent, value); }
        }
        
        public event AddNextNode_PlanCompletedEventHandler AddNextNode_PlanCompleted {
            add { CombineHandler(ref AddNextNode_PlanCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref AddNextNode_PlanCompletedEvent, value); }
        }
        
        public event AddNode_PlanCompletedEventHandler AddNode_PlanCompleted {
            add { CombineHandler(ref AddNode_PlanCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref AddNode_PlanCompletedEvent, value); }
        }
        
        public event GetChangeSheetWhysCompletedEventHandler GetChangeSheetWhysCompleted {
            add { CombineHandler(ref GetChangeSheetWhysCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref GetChangeSheetWhysCompletedEvent, value); }
        }
        
        public event UpdatePlan_ML_PlanTimeCompletedEventHandler UpdatePlan_ML_PlanTimeCompleted {
            add { CombineHandler(ref UpdatePlan_ML_PlanTimeCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref UpdatePlan_ML_PlanTimeCompletedEvent, value); }
        }
        
        public event UpdatePlan_ML_DataCompletedEventHandler UpdatePlan_ML_DataCompleted {
            add { CombineHandler(ref UpdatePlan_ML_DataCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref UpdatePlan_ML_DataCompletedEvent, value); }
        }
        
        public event UpdatePlan_ML_DataSCompletedEventHandler UpdatePlan_ML_DataSCompleted {
            add { CombineHandler(ref UpdatePlan_ML_DataSCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref UpdatePlan_ML_DataSCompletedEvent, value); }
        }
        
        public event UpdateML_SerNumCompletedEventHandler UpdateML_SerNumCompleted {
            add { CombineHandler(ref UpdateML_SerNumCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref UpdateML_SerNumCompletedEvent, value); }
        }
        
        public event GetPlanAllDepartmentCompletedEventHandler GetPlanAllDepartmentCompleted {
            add { CombineHandler(ref GetPlanAllDepartmentCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref GetPlanAllDepartmentCompletedEvent, value); }
        }
        
        public event UpdatePlanSelectCompletedEventHandler UpdatePlanSelectCompleted {
            add { CombineHandler(ref UpdatePlanSelectCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref UpdatePlanSelectCompletedEvent, value); }
        }
        
        public event GetINDataInfoCompletedEventHandler GetINDataInfoCompleted {
            add { CombineHandler(ref GetINDataInfoCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref GetINDataInfoCompletedEvent, value); }
        }
        
        public event GetAllProSameDataInfoCompletedEventHandler GetAllProSameDataInfoCompleted {
            add { CombineHandler(ref GetAllProSameDataInfoCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref GetAllProSameDataInfoCompletedEvent, value); }
        }
        
        public event UpdatePlanTreeCompletedEventHandler UpdatePlanTreeCompleted {
            add { CombineHandler(ref UpdatePlanTreeCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref UpdatePlanTreeCompletedEvent, value); }
        }
        
        public event GetPlan_WorkFlowAllRoleCompletedEventHandler GetPlan_WorkFlowAllRoleCompleted {
            add { CombineHandler(ref GetPlan_WorkFlowAllRoleCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref GetPlan_WorkFlowAllRoleCompletedEvent, value); }
        }
        
        public event Del_WorkFlowDesignWorkFlow_Name1CompletedEventHandler Del_WorkFlowDesignWorkFlow_Name1Completed {
            add { CombineHandler(ref Del_WorkFlowDesignWorkFlow_Name1CompletedEvent, value); }
            remove { RemoveHandlerFrom(ref Del_WorkFlowDesignWorkFlow_Name1CompletedEvent, value); }
        }
        
        public event SearchDalx_ML_NUM_MaxVer2CompletedEventHandler SearchDalx_ML_NUM_MaxVer2Completed {
            add { CombineHandler(ref SearchDalx_ML_NUM_MaxVer2CompletedEvent, value); }
            remove { RemoveHandlerFrom(ref SearchDalx_ML_NUM_MaxVer2CompletedEvent, value); }
        }
        
        public event UpdataArchiveTree_NodeCompletedEventHandler UpdataArchiveTree_NodeCompleted {
            add { CombineHandler(ref UpdataArchiveTree_NodeCompletedEvent, value); }
            remove { RemoveHandlerFrom(ref UpdataArchiveTree_NodeCompletedEvent, value); }
        }
    }
}
