// The declarations wsdl.exe writes beside the Dangan proxy: its constructor (the URL comes from the
// GallaVan_dangan_Dangan setting), a delegate per operation event, and the Completed event arguments
// of the web methods that return a value.
#pragma warning disable 1591

namespace GallaVan.dangan {
    
    public partial class Dangan {
        
        /// <summary>
        /// Parameterless constructor of the proxy's partial class. It only sets the endpoint
        /// address, taken from the GallaVan_dangan_Dangan property of the application settings. The
        /// value is read when the object is built, so changing the setting later does not move
        /// proxies that already exist. Only instances created afterwards see the new address.
        /// </summary>
        public Dangan() {
            // Settings.Default is one settings object shared by the whole process, so every
            // instance starts with the same address. Assigning Url on one instance after
            // construction overrides it for that instance alone. This lets one proxy target
            // another server without altering the stored setting.
            this.Url = global::GallaVan.Properties.Settings.Default.GallaVan_dangan_Dangan;
        }
    }
    
    /// <summary>
    /// Handlers of this type receive the base AsyncCompletedEventArgs, which carries only Error,
    /// Cancelled and UserState. No typed Result travels through e. A handler should test e.Error
    /// and e.Cancelled before treating the call as having taken effect, because nothing else in e
    /// tells success from failure.
    /// </summary>
    public delegate void AddTZml3_LastInsertCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// C# names are case-sensitive, so this type begins with a lowercase s and must be written
    /// exactly so. SortSecretBookNodeSernumCompletedEventHandler would be an unknown type. Several
    /// other types here also start in lowercase, such as getDalxIDCompletedEventHandler and
    /// addSubTreeCompletedEventHandler.
    /// </summary>
    public delegate void sortSecretBookNodeSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// This type is distinct from getNodeMaxSernumCompletedEventHandler further down. That one
    /// takes getNodeMaxSernumCompletedEventArgs with a DataSet Result, while this one takes the
    /// base arguments and delivers no DataSet. A method written for one cannot be attached to the
    /// other without changing its second parameter type.
    /// </summary>
    public delegate void getSecretBookNodeMaxSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Every delegate type is multicast. When several methods are attached, one raise runs them in
    /// the order they were added, on the same thread. An exception thrown by one handler stops the
    /// handlers after it and propagates to whoever raised the event.
    /// </summary>
    public delegate void GetSecretBookClassNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Method group conversion allows contravariant parameters. A method declared as void
    /// OnDone(object sender, System.EventArgs e) can therefore be attached to this type and to
    /// every other handler type in the namespace, including those with typed arguments, since all
    /// of them derive from EventArgs. Such a shared method sees no Result without a cast.
    /// </summary>
    public delegate void AddSecretBookNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// This type has the same signature as AddSecretBookNodeCompletedEventHandler, but C# gives no
    /// implicit conversion between different delegate types. An instance of one is reused for the
    /// other either by wrapping it, for example new
    /// AddSecretBookPreNodeCompletedEventHandler(existing.Invoke), or by attaching the underlying
    /// method group to both.
    /// </summary>
    public delegate void AddSecretBookPreNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Since e carries no count or flag, a shared handler can tell completions apart only through
    /// UserState. Whatever object was passed as userState when the arguments were built comes back
    /// unchanged. Passing an identifier there, for example, lets one handler know which request has
    /// finished.
    /// </summary>
    public delegate void DelSecretBookNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Nothing beyond the three base properties is available from e here. A handler of this type
    /// has no returned rows or values to read from its arguments.
    /// </summary>
    public delegate void SearchSecretBookAllDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// The underscore is part of the type name and must be kept. The type is public and declared at
    /// namespace level, so renaming it breaks every compiled reference in any assembly that uses
    /// it, not only code in this project.
    /// </summary>
    public delegate void GetSecretBookFatherID_TreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SetSecretBookSerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// A lambda attached with += can later be detached only through the same delegate instance.
    /// Code that must unsubscribe first stores it, as in EditSecretBookNodeCompletedEventHandler h
    /// = (s, e) =&gt; { ... }; and then attaches and later removes h. A second lambda with an
    /// identical body is a different instance and removes nothing.
    /// </summary>
    public delegate void EditSecretBookNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSecretBookFunctionClassNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// An attached instance method holds a reference to its target object. That object stays
    /// reachable as long as the object holding the delegate does. Detaching the handler when the
    /// subscriber is discarded stops the subscriber from being kept alive.
    /// </summary>
    public delegate void GetSJCDDanganClassNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelSJCDNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Delegates invoke synchronously. The raiser does not continue until every attached handler of
    /// this type has returned, so a slow handler delays whatever code raised the completion.
    /// </summary>
    public delegate void SetSJCDSerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditSJCDNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSJCDFunctionClassNodes1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void getSJCDNodeMaxSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void sortSJCDNodeSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// DelTagCompletedEventHandler near the end of the file has arguments exposing an int Result,
    /// but this type passes no value. Code moved between the two must drop or add its use of
    /// e.Result.
    /// </summary>
    public delegate void DelSJCDTagCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDTManageClassNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// The sender parameter is declared as object, so the delegate does not guarantee which object
    /// raised the event. A handler that needs the proxy should test with as or is, for example var
    /// proxy = sender as Dangan, and handle a null result rather than cast blindly.
    /// </summary>
    public delegate void GetDTManageFunctionClassNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddDTManageNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddDTManagePreNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void getDTManageNodeMaxSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Attaching the same method twice makes it run twice per raise. Each -= removes only the most
    /// recently added matching entry. Removing a method that was never attached does nothing and
    /// throws nothing.
    /// </summary>
    public delegate void sortDTManageNodeSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelDTManageNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchDTManageAllDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDTManageFatherID_TreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SetDTManageSerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditDTManageNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Handlers run on whatever thread invokes the delegate, not necessarily the thread that
    /// attached them. A handler that updates window controls may need to marshal back to the UI
    /// thread when the invoking thread differs.
    /// </summary>
    public delegate void ZZ_JM_CopyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateJNMLSerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// A delegate field with no subscribers is null, and invoking a null delegate throws
    /// NullReferenceException. Code that raises a value of this type should use
    /// handler?.Invoke(sender, e) or check for null first.
    /// </summary>
    public delegate void GetDataInfoNumberSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdataArchiveTree_AJ1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetExecuteDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetAJInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateAJMoveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_ML_SerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// All handlers in one raise receive the same e object. Its Error, Cancelled and UserState
    /// properties have no setters, so one handler cannot change them for the next. An object held
    /// in UserState can still be mutated, however, and later handlers will see that change.
    /// </summary>
    public delegate void SerevrUrlEncoderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// GetInvocationList returns the attached methods as separate delegates in call order. Invoking
    /// each one inside its own try block lets every handler run even when an earlier one throws,
    /// which a plain multicast call does not.
    /// </summary>
    public delegate void GetDALXTableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddTableColumnsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddTableColumnsTree_GUIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddTableColumnsAJ_GUIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SetValueGUIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddJNTableColumnsTree_GUIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddViewTJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// A normal completion shows Error as null and Cancelled as false. The base constructor accepts
    /// an error and cancelled = true together, so a handler that checks Cancelled first may ignore
    /// an attached Error. Checking Error first matches the order RaiseExceptionIfNecessary uses.
    /// </summary>
    public delegate void IsExistTMCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void IsExistTM1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddIsExistTMCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// An async lambda attached here compiles to an async void method. The raiser resumes as soon
    /// as the lambda reaches its first incomplete await and does not wait for the rest. An
    /// exception thrown after that point is not returned to the raiser.
    /// </summary>
    public delegate void AddDangAn1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Addnode1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddPreNode1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddTopNode1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Addjuannml2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Insertjuannml3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddTZml3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void InsertTZml3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddNextNode1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddNodeDalx_TZ3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Addanjuan_Tree2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// addSubTree1 here and addSubTree2 further down take base arguments.
    /// addSubTreeCompletedEventHandler near the end takes addSubTreeCompletedEventArgs with an int
    /// Result. The trailing digit makes a separate type, so these handlers are not interchangeable.
    /// </summary>
    public delegate void addSubTree1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateCancelAJ1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateCutAJ1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void addSubTree2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// AsyncCompletedEventArgs has a public constructor, so a handler of this type can be exercised
    /// directly. handler(null, new System.ComponentModel.AsyncCompletedEventArgs(null, false,
    /// "state")) runs it as for a normal completion with UserState "state". The typed argument
    /// classes below have internal constructors and cannot be built this way outside the assembly.
    /// </summary>
    public delegate void AddDataBaseInfoByDataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ReflshPlanMLTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDistinctDataInfoSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetTopDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetOrDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelOrDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelOrDataInfoSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddParameterDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetParameterDataInfoSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetParameterDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelOldDLAX_DatasCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddFristnodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// For a cancelled completion a test can pass new AsyncCompletedEventArgs(null, true, null).
    /// Error is then null and Cancelled is true. A handler that treats Error == null alone as
    /// success would wrongly report success in this case.
    /// </summary>
    public delegate void IsArchiveMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDWDMFatherID_TreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelPlanAllNode_GCCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSetArchivePopem1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void IsPrintHandOutDepartment2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddSUM_AJ_JNMLInfo54CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddTZml54CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void InsertTZml54CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Delegate.Combine of two handlers of this type yields one delegate that calls both. Combining
    /// it with a handler of another delegate type, even one with the same signature, throws
    /// ArgumentException at run time.
    /// </summary>
    public delegate void UpdateSortSaveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetStsClassNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddStsNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetStsFatherID1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddStsDangAnCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Del_stsClassCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddStsPreNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void getstsNodeMaxSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void sortstsNodeSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetstsSubTreeNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSTSSubNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void addstsSubTree2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void StsEditNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetThInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetListOfStsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Equality between delegates compares method and target, which is what removal relies on. Two
    /// separately written lambdas are never equal, even with identical bodies.
    /// </summary>
    public delegate void GetSysSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetAJZDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetJNZDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetTHZtCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateStsTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddPlan_WorkFlwoSJTOPlanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CopyPlan_WorkFlowDesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void PlanTzComparetByDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateMLInsertSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFilesTreeSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDataMaxSerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetPlanGchInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CopyPlan_HandOutDeptPutOutCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CopyPlan_WorkFlowCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddPlanFatherDataBaseInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ReflshPlanTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelPlan_HandOutDeptPutOutCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDataInfoTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDangAnClassSubNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateAllML_SerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddPlanDanganSubTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDrawFrontCodeDataInfoSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDrawFrontCodeDataInfoSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelPlanMLInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSubNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelPlanNode_GCCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetPlan_TMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdataPlanArchiveTree_AJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDataInfo_TreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDataInfo_CaptionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdataPlanArchiveTree_JN_SUMCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetModeMLInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDataInfo_NextCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ClearDataInfo_NextCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SetHandOutPictureInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDataInfo_CodingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDataInfo_PlanTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdatePlanMLSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateArchiveTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdatePlanMLDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Because e here lacks Result, a handler that needs data from the completed call has none in e
    /// to read. It must rely on state it can reach itself, such as the object passed as UserState.
    /// </summary>
    public delegate void RunSqlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSearchDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetPlanPutOutNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetPutOutNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void InsertVerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDataInfoBlurSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDataInfoBlurCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_CBCPDA_ML_FMInfo2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddNodeDalx_TZ2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Insertjuannml2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddTZml1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateJNMLforJNNumberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Insertjuannm2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Addanjuan_Tree1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddTZml2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void InsertTZml2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDALXByBarcodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDALXByBarcodeAllCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void IsHasBarcodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchDALXByBarcodeAllCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void InsertABCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSetArchivePopemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetAllTreeSetArchivePopemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetAllMLSetArchivePopemCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Cancel_JY3, Cancel_JY2, Cancel_JY1 and Cancel_JY all have the same shape but are four
    /// separate types. Each one matches only the member that was declared with it.
    /// </summary>
    public delegate void Cancel_JY3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_RepeatNumber1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_EditJY_Linkage1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_EditJY_LinkageAll2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_OneMLJY3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_OneMLJY_DALXCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Updatetableml1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_ML_MainJY1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_MLJY3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_MLJY_DALXCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_TMLJY_AJ3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddNodeDalx_TZ1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdatePasteAJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdatePasteJNCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void CancelAJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetCodingInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSetDoc_ArchiveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSetDoc_ArchiveDocCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetgcToxmCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetxmTogcCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDADataSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDATHCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddxmTogcCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_OneMLJY2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_TMLJY_Archive2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_TMLJY_AJ2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddTML_SUM_AJ_JNML3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddSUM_AJ_JNMLInfo2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Cancel_JY2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Cancel_SUM_AJ_JNML_JY1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_ML_MainJYCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelSelectNoFileMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SUM_AJ_AJML_Tree2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SUM_AJ_AJML_ajID2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SUM_AJ_AJML_ajIDOrTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetPlanSubTreeNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetPlanTreeNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SortPlanSubTreeNodeSerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddPlanSubTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddPlanSubTree1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdatePlan_MLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdatePlan_ML_SerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// GetDataInfoS and the GetDataInfo type after it differ only by a trailing S. Both take base
    /// arguments, and a subscription written for one will not compile against the other.
    /// </summary>
    public delegate void GetDataInfoSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDataInfoSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelDataInfoSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelAllDataInfoOrUpdataSernumSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelDataInfoOrUpdataSernumSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelDataInfoOrUpdataSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void InsertDataInfoOrUpdataSernumSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void InsertDataInfoOrUpdataSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetMaxCatpinCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetAllProCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddDataBaseInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddPreNode_PlanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddNextNode_PlanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddNode_PlanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetChangeSheetWhysCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdatePlan_ML_PlanTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdatePlan_ML_DataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdatePlan_ML_DataSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateML_SerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetPlanAllDepartmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdatePlanSelectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetINDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetAllProSameDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdatePlanTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetPlan_WorkFlowAllRoleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Del_WorkFlowDesignWorkFlow_Name1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchDalx_ML_NUM_MaxVer2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdataArchiveTree_NodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdataArchiveTree_AJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchCaptionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditdanganClass2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_DALX_MJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_DALX_MaxVerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetAllPlanTreeNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_WSSUM_AJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetCaptionValueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetCaptionValueSCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetPlanDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetNewDeptInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Despite its get prefix, this type's e is the base class and exposes no value. Whether a
    /// value reaches the caller is decided by the member that uses this type, not by the delegate.
    /// </summary>
    public delegate void getServerTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void InsertDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDataInfo_NonRequireMentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchPersonnelInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchPurviewInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSetDocCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Del_BZDAMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_BZDAMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_BZDAML1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_BZDAMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_WSDACompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_WSDA_YWHCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddPagefmCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelDalxPageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void PResolutionSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetNoAJInfoByTJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFeildNameSelectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ISetFeildNameSelectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDataFiledByDALXCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFilesTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Add_SUM_AJ_AJMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Add_SUM_AJ_JNMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Add_SUM_JNML_ZYCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SUM_AJ_AJML_TreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SUM_AJ_AJML_Tree1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SUM_AJ_AJML_ajIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SUM_AJ_AJML_ajID1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SUM_AJ_JNMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SUM_AJ_JNML_JYCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Del_SUM_AJ_AJML_TreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Del_SUM_AJ_AJML_ajIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Del_SUM_AJ_JNMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Del_SUM_JNML_ZYCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_AJInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateSUMDalxTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddTML_SUM_AJ_JNMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Cancel_SUM_AJ_JNML_JYCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchAllDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFatherID_TreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddSUM_AJ_JNMLInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddSUM_AJ_JNMLInfo1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpDateSUM_AJ_JNMLInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_TOPSUM_AJ_JNMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_DalxMLInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Add_SUM_AJ_JNML1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SUM_AJ_JNML1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SUM_AJ_JNML2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddTML_SUM_AJ_JNML1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddTML_SUM_AJ_JNML2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_ApplicationAllProNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_ApplicationAllProName1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_NoPrintInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_NoPrintInfo1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_NoPrintInfo2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_NoPrintAllInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateCancelAJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateCutAJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetNoAJInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSelectAJInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateMLNoAJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateSUM_AJ_JNMLNoAJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchNumberExisteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetPageInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetChangePageInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetChangeSheetInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void IsPrintHandOutDepartmentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddZRGWC2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddZRGWC11CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetGWCCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchPrintTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetCBCPDAML_Project1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_PrintInfo_TMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_NoPrintInfo_TMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_SUM_AJ_JNMLNoPrintInfo_TMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_Pro_AJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_TML_ML_IDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SUM_AJ_JNML_JY1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddPage1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetNumberArchiveStateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void IsPrintHandOutDepartment1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetTMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetJNML_AJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_DALXTree1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchCBCPDAAllDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDalxNumberPageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Cancel_JY1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchDataInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddZRGWC_Print2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddZRGWC_Print3CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelGWC_PrintCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchTreeDalxCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_MLJY1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchBorrowInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchBorrowInfo_DALXCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_JY_Archive1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_MLJY2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SUM_AJ_JNML_JY2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_EditJY_LinkageAll1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetAllPageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SetMainPrjCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddMainPrjMemeberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_SHCCNUMInfo_MLIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_SHCCNUM_PageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_CBCPDA_ML_FMInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateTZmlIndexCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void InsertTZmlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void InsertTZml1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFunctionSubClassNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelSubDangAnClassNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDnSubSerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddDangAnSubCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddDangAnSubnodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddDanganSubPreNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditDangAnSubNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void getDanganSubNodeMaxSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void sortDanganSubNodeSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SHCCNUM_IndexCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SHCCNUM_InsertIndexCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SHCCNUM_PictureNumberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Del_SHCCNUM_PictureNumberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSubTreeNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void sortSubTreeNodeSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddNextNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetMainPrjMemeberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetMainPrjCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// AddNodeDalx_TZ, AddNodeDalx_TZ1, AddNodeDalx_TZ2 and AddNodeDalx_TZ3 all take base
    /// arguments. Only AddNodeDalxCompletedEventHandler further down receives arguments with an int
    /// Result.
    /// </summary>
    public delegate void AddNodeDalx_TZCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateSeNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateSeNum_SubCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetCBCPDAML_ProjectCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSHCCNUM_FMCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateSHCCNUM_FMCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetCBCPDAML_ProInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddZRGWC_PrintCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddZRGWC_Print1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetSHCCNUM_FMInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDALB_Name_CodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditArchiveTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditArchiveTime1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Edit_SHCCNUM_FMInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Addanjuan_TreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDanganClassTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDanganClassTree1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDalxTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDanganClassAllTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void InsertDalxTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Editanjuan_RedoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDanganClass_ClassCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Search_DALXNoTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Search_DangAnClassNoTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_DALXTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void IsTMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void IsNumberExisteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void IsNumberExiste_DALXCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void IsNumberProExisteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_BorrowCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_EditJY_LinkageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_EditJY_LinkageAllCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetJY_LinkageAllCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Cancel_JYCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetNumber_JYCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetNumber_JY_DALXCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetNumber_DALXCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SearchTreeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_JY_ArchiveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_TMLJY_ArchiveCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_TMLJY_Archive1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_MLJYCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetJNMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_TMLJY_AJCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_TMLJY_AJ1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_AJIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Get_RepeatNumberCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void getDalxIDByTreeAndDalxCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void getFieldsernum_DesignCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddField_DesignCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddField_Design_WebCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SetFieldSerNum_DesignCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AllFilesLengthCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DBLinkCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetstrconnCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFunctionClassNodesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFunctionClassNodeOrderbyNodeCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFunctionClassNodeOrderbyNodeExCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFunctionClassNodes1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFunctionClassNodes2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void getDalxIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void getAnjuanTextCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SetSerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DelDalxCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetAttCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetDsSqlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// Handler return type is void, so nothing a handler computes flows back through the delegate
    /// call. Results from a handler must be stored elsewhere, for instance in fields of the
    /// subscribing object.
    /// </summary>
    public delegate void ExeSqlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void getFieldsernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SetFieldSerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFatherIDCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFatherIDNodeBaseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFatherID1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFatherIDMLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddDangAnCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddnodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddPreNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// AddPreNodeUndoRedo takes base arguments, while AddnodeUndoRedoCompletedEventHandler further
    /// down carries both an int Result and a string SerNum. The two are unrelated types despite the
    /// similar names.
    /// </summary>
    public delegate void AddPreNodeUndoRedoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddTopNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddanjuanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditanjuanCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditdanganClassCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditdanganClass1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddjuannmlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Addjuannml1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void InsertjuannmlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Insertjuannml1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SetAjmlSerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetGzCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ssExcSQLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void ExcSQLCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SetTagCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDanganTagCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdatetableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDaClassCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDaClass1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdatetablemlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditJuannmlCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditNodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void EditDalxCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void UpdateDnSerNumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// This is the first handler type whose second parameter is a derived argument class. e.Result
    /// gives an int, but reading it rethrows any failure, so a handler that must not throw checks
    /// e.Error and e.Cancelled before touching Result.
    /// </summary>
    public delegate void DelTagCompletedEventHandler(object sender, DelTagCompletedEventArgs e);
    
    /// <summary>
    /// e here is AddNodeDalxCompletedEventArgs with an int Result. A method taking the base
    /// AsyncCompletedEventArgs can still be attached by parameter contravariance, but it then sees
    /// no Result unless it casts e.
    /// </summary>
    public delegate void AddNodeDalxCompletedEventHandler(object sender, AddNodeDalxCompletedEventArgs e);
    
    /// <summary>
    /// Result is a string. Unlike the int results, a null value is handed back as null rather than
    /// throwing, so a handler should allow for a null string.
    /// </summary>
    public delegate void GetSendFile_IdCompletedEventHandler(object sender, GetSendFile_IdCompletedEventArgs e);
    
    /// <summary>
    /// This type sits among the typed handlers but takes only the base arguments. No value is
    /// delivered through e.
    /// </summary>
    public delegate void CreateFloderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// int Result, with the same argument shape as the EditNodeB handler after it. The two are
    /// still separate delegate and argument types, so neither e can be passed where the other is
    /// expected.
    /// </summary>
    public delegate void AddNodeBCompletedEventHandler(object sender, AddNodeBCompletedEventArgs e);
    
    public delegate void EditNodeBCompletedEventHandler(object sender, EditNodeBCompletedEventArgs e);
    
    /// <summary>
    /// Result is a string array returned by reference. Every handler in one raise gets the same
    /// array object and sees element changes made by any earlier handler.
    /// </summary>
    public delegate void DrawingInfoCompletedEventHandler(object sender, DrawingInfoCompletedEventArgs e);
    
    /// <summary>
    /// A WriteLog handler reads an int from e.Result. The Add_SysEventLog type right after takes
    /// base arguments without Result, so a handler written for one does not fit the other.
    /// </summary>
    public delegate void WriteLogCompletedEventHandler(object sender, WriteLogCompletedEventArgs e);
    
    public delegate void Add_SysEventLogCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// These arguments expose two values, Result and SerNum, read from the first and second slots
    /// of one array. Each property performs its own failure check.
    /// </summary>
    public delegate void AddnodeUndoRedoCompletedEventHandler(object sender, AddnodeUndoRedoCompletedEventArgs e);
    
    /// <summary>
    /// Result here is a System.Data.DataSet. The sortNodeSernum type that follows takes only base
    /// arguments, so the two are not interchangeable despite the shared NodeSernum in their names.
    /// </summary>
    public delegate void getNodeMaxSernumCompletedEventHandler(object sender, getNodeMaxSernumCompletedEventArgs e);
    
    public delegate void sortNodeSernumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// int Result, unlike addSubTree1 and addSubTree2 earlier, whose arguments carry none.
    /// </summary>
    public delegate void addSubTreeCompletedEventHandler(object sender, addSubTreeCompletedEventArgs e);
    
    /// <summary>
    /// AddJDK and EditJDK deliver an int through e.Result. UpdateJDK, two types below, takes base
    /// arguments and delivers nothing.
    /// </summary>
    public delegate void AddJDKCompletedEventHandler(object sender, AddJDKCompletedEventArgs e);
    
    public delegate void EditJDKCompletedEventHandler(object sender, EditJDKCompletedEventArgs e);
    
    public delegate void UpdateJDKCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// int Result. The other TZml handler types that follow differ in result type: AddTZml gives a
    /// long and EditTZml an int.
    /// </summary>
    public delegate void PasteTZmlCompletedEventHandler(object sender, PasteTZmlCompletedEventArgs e);
    
    /// <summary>
    /// This is the only handler type in the namespace whose Result is a long rather than an int or
    /// a reference type.
    /// </summary>
    public delegate void AddTZmlCompletedEventHandler(object sender, AddTZmlCompletedEventArgs e);
    
    public delegate void EditTZmlCompletedEventHandler(object sender, EditTZmlCompletedEventArgs e);
    
    /// <summary>
    /// Result is a string. EditGWC's handler, next, takes base arguments, so only the Add side
    /// returns a value through e.
    /// </summary>
    public delegate void AddGWCCompletedEventHandler(object sender, AddGWCCompletedEventArgs e);
    
    public delegate void EditGWCCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddZRGWCCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddZRGWC1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_PageVerCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SetFileAttCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetMngdtQtByTHCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void GetFileAttCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_zdyPageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Update_SHCCNUMStateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void addFmQtCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void Del_pageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void DT_del_NumCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void AddPageCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SetVersionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public partial class DelTagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the raw values handed over at construction, and Result reads element 0 of this
        /// array. The reference is kept as given, not copied, so changes made to the array after
        /// construction show through Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor is internal, so only code compiled into this assembly can create an
        /// instance. The error, cancellation flag and user state go straight to the base class,
        /// which exposes them as Error, Cancelled and UserState.
        /// </summary>
        internal DelTagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // No check is made here. A null or empty array is accepted and fails only later, when
            // Result indexes it, with NullReferenceException or IndexOutOfRangeException.
            this.results = results;
        }
        
        /// <summary>
        /// Nothing is cached. Each read repeats the failure check and the cast, so reading Result
        /// twice after a failed call throws twice.
        /// </summary>
        public int Result {
            get {
                // Throws before the array is touched. When Error is set, it throws a
                // TargetInvocationException whose InnerException is that error. Otherwise, when
                // Cancelled is true, it throws InvalidOperationException. With neither, it returns
                // and the value is read.
                this.RaiseExceptionIfNecessary();
                // This is an unboxing cast, so element 0 must be a boxed int exactly. A boxed long
                // such as 5L, or the string "5", throws InvalidCastException. A null element
                // throws NullReferenceException rather than giving 0.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class AddNodeDalxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The class is partial, so further members, such as an accessor for another slot, could be
        /// declared in another file of this namespace without editing this declaration.
        /// </summary>
        internal AddNodeDalxCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A handler that wants no exceptions writes if (e.Error == null &amp;&amp; !e.Cancelled) {
        /// int n = e.Result; }. Error and Cancelled can be read freely; only Result throws.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Example: results = new object[] { 42 } gives Result 42, while results = new
                // object[0] throws IndexOutOfRangeException here after the failure check has
                // passed.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class GetSendFile_IdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Same storage scheme as the other argument classes: one array, one used slot.
        /// </summary>
        private object[] results;
        
        internal GetSendFile_IdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The value is typed as string, so a handler gets it without unboxing.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This is a reference cast. Null gives null, an empty string passes through
                // unchanged, and any non-string object, including a boxed number, throws
                // InvalidCastException. No conversion such as ToString is applied.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class AddNodeBCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Outside this assembly an instance cannot be created directly. A handler for this type is
        /// therefore tested by raising a real completion, or by binding the handler method through
        /// a base-argument delegate.
        /// </summary>
        internal AddNodeBCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// When Result is read inside a try block, the caught TargetInvocationException wraps the
        /// original error. Its InnerException is the same object that e.Error returns.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Once unboxed, the int is a copy. Changing the local variable a handler stores it
                // in does not alter the array, and the next handler still reads the original
                // value.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class EditNodeBCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The array is private and no indexer is offered, so the only way to read the stored value
        /// is the typed Result property.
        /// </summary>
        private object[] results;
        
        internal EditNodeBCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// There is no setter, so one handler cannot replace the value before later handlers in the
        /// same raise read it.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Example: a stored boxed 0 returns 0 normally. A stored null does not become 0
                // but throws NullReferenceException, because unboxing null to int is not allowed.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class DrawingInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Here slot 0 is expected to hold a whole array, not a single value.
        /// </summary>
        private object[] results;
        
        internal DrawingInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The array comes back by reference. Writing to e.Result[0] in one handler changes what
        /// every later handler sees, since no copy is made on the way out.
        /// </summary>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The object in slot 0 must be a string[] at run time. An object[] whose elements
                // are all strings still fails with InvalidCastException. Null returns null, and an
                // empty string[] comes back with Length 0.
                return ((string[])(this.results[0]));
            }
        }
    }
    
    public partial class WriteLogCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The exception, flag and state are forwarded untouched. The results array is the only
        /// thing this class adds to the base.
        /// </summary>
        internal WriteLogCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A WriteLog handler gets this int only on success. After a failure, the number cannot be
        /// read at all, because the check in the getter throws first.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A boxed short or byte in slot 0 also throws InvalidCastException, because
                // unboxing does not widen small integer types to int.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class AddnodeUndoRedoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Two slots are used: 0 for Result and 1 for SerNum. The array must have length at least 2
        /// for SerNum to be readable.
        /// </summary>
        private object[] results;
        
        internal AddnodeUndoRedoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Result and SerNum are read independently. A handler that reads both pays the failure
        /// check twice, and either read can throw on its own.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
        
        /// <summary>
        /// Example: results = new object[] { 3, "0005" } gives Result 3 and SerNum "0005". With new
        /// object[] { 3 }, Result still returns 3, but SerNum throws IndexOutOfRangeException.
        /// </summary>
        public string SerNum {
            get {
                this.RaiseExceptionIfNecessary();
                // A reference cast, so a null in slot 1 comes back as null. A number stored there
                // instead of a string throws InvalidCastException.
                return ((string)(this.results[1]));
            }
        }
    }
    
    public partial class getNodeMaxSernumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Slot 0 is expected to hold a DataSet instance, which is returned as is.
        /// </summary>
        private object[] results;
        
        internal getNodeMaxSernumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The DataSet is a shared, mutable reference. If one handler edits its tables or rows,
        /// later handlers see the edited data. A handler that must not disturb the others can work
        /// on the result of DataSet.Copy().
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null in slot 0 returns null without an exception. A handler should check the
                // result before reading Tables, or it will throw NullReferenceException itself.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    public partial class addSubTreeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The constructor does no work beyond storing the array. All validation happens lazily,
        /// when a property is read.
        /// </summary>
        internal addSubTreeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// int Result, read exactly as in the other int-valued argument classes: failure check,
        /// then unbox slot 0.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class AddJDKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// Handlers for AddJDK receive instances only from code inside this assembly, because the
        /// constructor is internal.
        /// </summary>
        internal AddJDKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Example: a stored boxed 1 returns 1. A stored true throws InvalidCastException,
                // because a bool is not unboxed to int.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class EditJDKCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EditJDKCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This class mirrors AddJDKCompletedEventArgs member for member. The two are still
        /// unrelated types, so neither can be cast to the other.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class PasteTZmlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        /// <summary>
        /// The stored userState reaches handlers through UserState unchanged. It is the usual way
        /// to link this completion back to the request that started it.
        /// </summary>
        internal PasteTZmlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxed to int. A value outside the int range cannot appear here, since only a
                // boxed int passes the cast.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class AddTZmlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The same single-slot array as the other classes, but slot 0 must hold a boxed long.
        /// </summary>
        private object[] results;
        
        internal AddTZmlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// This is the only long-valued result in the file. Storing it in an int needs an explicit
        /// cast, and in an unchecked context (int)3000000000L wraps to -1294967296.
        /// </summary>
        public long Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The long must be unboxed exactly. A boxed int 7 throws InvalidCastException even
                // though 7 fits in a long, because unboxing does not widen.
                return ((long)(this.results[0]));
            }
        }
    }
    
    public partial class EditTZmlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EditTZmlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// int Result. Unlike AddTZmlCompletedEventArgs above, a boxed long here would fail the
        /// cast.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class AddGWCCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// The last argument class; its single slot is expected to hold a string.
        /// </summary>
        private object[] results;
        
        internal AddGWCCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The getter throws on failure or cancellation exactly like the others. On success it may
        /// still return null, so a handler should treat null separately from an empty string.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reference cast with no conversion: a string passes through, null stays null, and
                // any other object type throws InvalidCastException.
                return ((string)(this.results[0]));
            }
        }
    }
}
