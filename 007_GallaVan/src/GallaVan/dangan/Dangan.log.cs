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
            add { CombineHandler(ref jc, value); }
            remove { RemoveHandlerFrom(ref jc, value); }
        }
        
        public event DelDataInfoOrUpdataSernumSCompletedEventHandler DelDataInfoOrUpdataSernumSCompleted {
            add { CombineHandler(ref jd, value); }
            remove { RemoveHandlerFrom(ref jd, value); }
        }
        
        public event DelDataInfoOrUpdataSernumCompletedEventHandler DelDataInfoOrUpdataSernumCompleted {
            add { CombineHandler(ref je, value); }
            remove { RemoveHandlerFrom(ref je, value); }
        }
        
        public event InsertDataInfoOrUpdataSernumSCompletedEventHandler InsertDataInfoOrUpdataSernumSCompleted {
            add { CombineHandler(ref jf, value); }
            remove { RemoveHandlerFrom(ref jf, value); }
        }
        
        public event InsertDataInfoOrUpdataSernumCompletedEventHandler InsertDataInfoOrUpdataSernumCompleted {
            add { CombineHandler(ref jg, value); }
            remove { RemoveHandlerFrom(ref jg, value); }
        }
        
        public event GetMaxCatpinCompletedEventHandler GetMaxCatpinCompleted {
            add { CombineHandler(ref jh, value); }
            remove { RemoveHandlerFrom(ref jh, value); }
        }
        
        public event GetAllProCompletedEventHandler GetAllProCompleted {
            add { CombineHandler(ref ji, value); }
            remove { RemoveHandlerFrom(ref ji, value); }
        }
        
        public event AddDataBaseInfoCompletedEventHandler AddDataBaseInfoCompleted {
            add { CombineHandler(ref jj, value); }
            remove { RemoveHandlerFrom(ref jj, value); }
        }
        
        public event AddPreNode_PlanCompletedEventHandler AddPreNode_PlanCompleted {
            add { CombineHandler(ref jk, value); }
            remove { RemoveHandlerFrom(ref jk, value); }
        }
        
        public event AddNextNode_PlanCompletedEventHandler AddNextNode_PlanCompleted {
            add { CombineHandler(ref jl, value); }
            remove { RemoveHandlerFrom(ref jl, value); }
        }
        
        public event AddNode_PlanCompletedEventHandler AddNode_PlanCompleted {
            add { CombineHandler(ref jm, value); }
            remove { RemoveHandlerFrom(ref jm, value); }
        }
        
        public event GetChangeSheetWhysCompletedEventHandler GetChangeSheetWhysCompleted {
            add { CombineHandler(ref jn, value); }
            remove { RemoveHandlerFrom(ref jn, value); }
        }
        
        public event UpdatePlan_ML_PlanTimeCompletedEventHandler UpdatePlan_ML_PlanTimeCompleted {
            add { CombineHandler(ref jo, value); }
            remove { RemoveHandlerFrom(ref jo, value); }
        }
        
        public event UpdatePlan_ML_DataCompletedEventHandler UpdatePlan_ML_DataCompleted {
            add { CombineHandler(ref jp, value); }
            remove { RemoveHandlerFrom(ref jp, value); }
        }
        
        public event UpdatePlan_ML_DataSCompletedEventHandler UpdatePlan_ML_DataSCompleted {
            add { CombineHandler(ref jq, value); }
            remove { RemoveHandlerFrom(ref jq, value); }
        }
        
        public event UpdateML_SerNumCompletedEventHandler UpdateML_SerNumCompleted {
            add { CombineHandler(ref jr, value); }
            remove { RemoveHandlerFrom(ref jr, value); }
        }
        
        public event GetPlanAllDepartmentCompletedEventHandler GetPlanAllDepartmentCompleted {
            add { CombineHandler(ref js, value); }
            remove { RemoveHandlerFrom(ref js, value); }
        }
        
        public event UpdatePlanSelectCompletedEventHandler UpdatePlanSelectCompleted {
            add { CombineHandler(ref jt, value); }
            remove { RemoveHandlerFrom(ref jt, value); }
        }
        
        public event GetINDataInfoCompletedEventHandler GetINDataInfoCompleted {
            add { CombineHandler(ref ju, value); }
            remove { RemoveHandlerFrom(ref ju, value); }
        }
        
        public event GetAllProSameDataInfoCompletedEventHandler GetAllProSameDataInfoCompleted {
            add { CombineHandler(ref jv, value); }
            remove { RemoveHandlerFrom(ref jv, value); }
        }
        
        public event UpdatePlanTreeCompletedEventHandler UpdatePlanTreeCompleted {
            add { CombineHandler(ref jw, value); }
            remove { RemoveHandlerFrom(ref jw, value); }
        }
        
        public event GetPlan_WorkFlowAllRoleCompletedEventHandler GetPlan_WorkFlowAllRoleCompleted {
            add { CombineHandler(ref jx, value); }
            remove { RemoveHandlerFrom(ref jx, value); }
        }
        
        public event Del_WorkFlowDesignWorkFlow_Name1CompletedEventHandler Del_WorkFlowDesignWorkFlow_Name1Completed {
            add { CombineHandler(ref jy, value); }
            remove { RemoveHandlerFrom(ref jy, value); }
        }
        
        public event SearchDalx_ML_NUM_MaxVer2CompletedEventHandler SearchDalx_ML_NUM_MaxVer2Completed {
            add { CombineHandler(ref jz, value); }
            remove { RemoveHandlerFrom(ref jz, value); }
        }
        
        public event UpdataArchiveTree_NodeCompletedEventHandler UpdataArchiveTree_NodeCompleted {
            add { CombineHandler(ref ka, value); }
            remove { RemoveHandlerFrom(ref ka, value); }
        }
    }
}
