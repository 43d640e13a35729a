/*
 * Calls remote SOAP operations for the rest of the program, offering each one in a blocking form
 * and a callback form that share one path. A blocking method packs its arguments into an object
 * array in parameter order, passes it to Invoke with the operation name, and unboxes the first
 * element of the reply; AddnodeUndoRedo also reads the second element into an out parameter. Its
 * two Async overloads send the same array through InvokeAsync and return at once. The reply then
 * reaches a private On…OperationCompleted method, whose delegate is cached in a per-operation
 * field on first use. That method wraps the result, error, cancel flag and caller state in event
 * args and raises the matching …Completed handler if one is attached.
 */
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace GallaVan.dangan
{
    public partial class Dangan : SoapHttpClientProtocol
    {
        /// <summary>
        /// Sends ID to the DelTag operation and returns the service's int reply. The attribute
        /// carries the SOAP action and the request and response namespaces, which must match the
        /// service contract. In wrapped literal style each C# parameter name becomes an XML element
        /// name, so renaming ID changes the request the server sees.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DelTag", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int DelTag(string ID)
        {
            // Invoke blocks until the response arrives and throws a SoapException on a SOAP fault,
            // so a caller on a UI thread waits for the whole round trip. The string must equal the
            // name of this attributed method, because the proxy looks up its call metadata by that
            // name.
            object[] results = this.Invoke("DelTag", new object[] { ID });
            // The reply array holds the response values in order, with the return value first. The
            // unboxing cast throws if that element is not a boxed int.
            return (int)results[0];
        }

        /// <summary>
        /// Passes a null user state, so a completion handler cannot tell this call apart from
        /// another DelTag call that is still pending.
        /// </summary>
        public void DelTagAsync(string ID)
        {
            this.DelTagAsync(ID, null);
        }

        public void DelTagAsync(string ID, object userState)
        {
            // The completion delegate is built once and kept in DelTagOperationCompleted. Later
            // calls reuse that one SendOrPostCallback instead of allocating a new one each time.
            if (this.DelTagOperationCompleted == null)
            {
                this.DelTagOperationCompleted = new SendOrPostCallback(this.OnDelTagOperationCompleted);
            }
            // Returns immediately. When the exchange finishes, the cached callback runs with an
            // InvokeCompletedEventArgs, posted through the synchronization context that was
            // current when this call was made.
            this.InvokeAsync("DelTag", new object[] { ID }, this.DelTagOperationCompleted, userState);
        }

        /// <summary>
        /// Handles completion for both DelTagAsync overloads. If no DelTagCompleted handler is
        /// attached, the result is dropped without notice, and so is any error.
        /// </summary>
        private void OnDelTagOperationCompleted(object arg)
        {
            if (this.DelTagCompleted != null)
            {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which is why the
                // downcast of the plain object argument is expected to succeed.
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Results, Error, Cancelled and UserState are passed on unchanged. A handler
                // should check Error and Cancelled before it reads the result.
                this.DelTagCompleted(this, new DelTagCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the five strings Dalx, ZDM_AJH, ZDM_AJBT, Anjh and Anjbt and returns the int the
        /// service answers with. Their element names and their order both come from this signature.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddNodeDalx", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int AddNodeDalx(string Dalx, string ZDM_AJH, string ZDM_AJBT, string Anjh, string Anjbt)
        {
            // The array is positional. Swapping two entries would send each value under the
            // other's element name, and the compiler would not catch it.
            object[] results = this.Invoke("AddNodeDalx", new object[] { Dalx, ZDM_AJH, ZDM_AJBT, Anjh, Anjbt });
            // Only the first reply element is read; the operation declares no out parameters.
            return (int)results[0];
        }

        public void AddNodeDalxAsync(string Dalx, string ZDM_AJH, string ZDM_AJBT, string Anjh, string Anjbt)
        {
            // The null user state is carried to AddNodeDalxCompletedEventArgs unchanged.
            this.AddNodeDalxAsync(Dalx, ZDM_AJH, ZDM_AJBT, Anjh, Anjbt, null);
        }

        public void AddNodeDalxAsync(string Dalx, string ZDM_AJH, string ZDM_AJBT, string Anjh, string Anjbt, object userState)
        {
            // Creates the shared completion delegate on first use; every later AddNodeDalxAsync
            // call reuses it.
            if (this.AddNodeDalxOperationCompleted == null)
            {
                this.AddNodeDalxOperationCompleted = new SendOrPostCallback(this.OnAddNodeDalxOperationCompleted);
            }
            // The argument array must keep the same order as the synchronous call so that both
            // forms produce identical requests.
            this.InvokeAsync("AddNodeDalx", new object[] { Dalx, ZDM_AJH, ZDM_AJBT, Anjh, Anjbt }, this.AddNodeDalxOperationCompleted, userState);
        }

        private void OnAddNodeDalxOperationCompleted(object arg)
        {
            // Without a subscriber the reply, including any fault, is discarded.
            if (this.AddNodeDalxCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // AddNodeDalxCompletedEventArgs receives the raw Results array, so the int reply
                // sits at index 0 of it.
                this.AddNodeDalxCompleted(this, new AddNodeDalxCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends Sender and Receive and returns the string the service answers with.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/GetSendFile_Id", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string GetSendFile_Id(string Sender, string Receive)
        {
            object[] results = this.Invoke("GetSendFile_Id", new object[] { Sender, Receive });
            // Casting to string does not throw when the element is null. A nil or absent reply
            // therefore reaches the caller as null, and callers must check for it.
            return (string)results[0];
        }

        public void GetSendFile_IdAsync(string Sender, string Receive)
        {
            // Delegates to the overload below with a null user state.
            this.GetSendFile_IdAsync(Sender, Receive, null);
        }

        public void GetSendFile_IdAsync(string Sender, string Receive, object userState)
        {
            if (this.GetSendFile_IdOperationCompleted == null)
            {
                // Lazily creates the single callback shared by all GetSendFile_Id async calls on
                // this instance.
                this.GetSendFile_IdOperationCompleted = new SendOrPostCallback(this.OnGetSendFile_IdOperationCompleted);
            }
            // Both strings travel in the same positions as in the blocking call, Sender first.
            this.InvokeAsync("GetSendFile_Id", new object[] { Sender, Receive }, this.GetSendFile_IdOperationCompleted, userState);
        }

        private void OnGetSendFile_IdOperationCompleted(object arg)
        {
            // No handler means the string reply and any error are both lost.
            if (this.GetSendFile_IdCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The string result stays inside Results and is read later through
                // GetSendFile_IdCompletedEventArgs.
                this.GetSendFile_IdCompleted(this, new GetSendFile_IdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends TargetFloder and returns nothing. The array Invoke returns is ignored, so a
        /// failure shows up only as an exception.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/CreateFloder", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void CreateFloder(string TargetFloder)
        {
            // Invoke still blocks for the whole exchange even though no value is read back.
            this.Invoke("CreateFloder", new object[] { TargetFloder });
        }

        public void CreateFloderAsync(string TargetFloder)
        {
            // Uses a null user state, like the other short overloads here.
            this.CreateFloderAsync(TargetFloder, null);
        }

        public void CreateFloderAsync(string TargetFloder, object userState)
        {
            if (this.CreateFloderOperationCompleted == null)
            {
                // Caches the completion delegate so it is created at most once per instance.
                this.CreateFloderOperationCompleted = new SendOrPostCallback(this.OnCreateFloderOperationCompleted);
            }
            // Sends the single folder argument through InvokeAsync with the cached callback.
            this.InvokeAsync("CreateFloder", new object[] { TargetFloder }, this.CreateFloderOperationCompleted, userState);
        }

        private void OnCreateFloderOperationCompleted(object arg)
        {
            // The handler is optional; when it is absent the completion is silently ignored.
            if (this.CreateFloderCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // With no return value there is nothing to wrap, so a plain
                // AsyncCompletedEventArgs carries only the error, the cancel flag and the caller's
                // state.
                this.CreateFloderCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the parallel arrays name and zhi plus tree, table, num and jddh, and returns an
        /// int. Nothing here checks that the two arrays have equal lengths or that num agrees with
        /// them; they are serialized exactly as passed.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddNodeB", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int AddNodeB(string[] name, string[] zhi, string tree, string table, int num, string jddh)
        {
            // Order is name, zhi, tree, table, num, jddh. It must match the parameter list, or
            // values land under the wrong elements.
            object[] results = this.Invoke("AddNodeB", new object[] { name, zhi, tree, table, num, jddh });
            // Unboxes the int reply.
            return (int)results[0];
        }

        public void AddNodeBAsync(string[] name, string[] zhi, string tree, string table, int num, string jddh)
        {
            // Forwards all six arguments with a null user state.
            this.AddNodeBAsync(name, zhi, tree, table, num, jddh, null);
        }

        public void AddNodeBAsync(string[] name, string[] zhi, string tree, string table, int num, string jddh, object userState)
        {
            if (this.AddNodeBOperationCompleted == null)
            {
                // Builds the callback once and keeps it in AddNodeBOperationCompleted.
                this.AddNodeBOperationCompleted = new SendOrPostCallback(this.OnAddNodeBOperationCompleted);
            }
            // The arrays are passed by reference into the argument array. Changing them before the
            // request is serialized would change what is sent.
            this.InvokeAsync("AddNodeB", new object[] { name, zhi, tree, table, num, jddh }, this.AddNodeBOperationCompleted, userState);
        }

        private void OnAddNodeBOperationCompleted(object arg)
        {
            if (this.AddNodeBCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Passes the raw results, where index 0 holds the int reply, to
                // AddNodeBCompletedEventArgs.
                this.AddNodeBCompleted(this, new AddNodeBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same shape as AddNodeB but without tree, so the argument order is name, zhi, table, num,
        /// jddh. The int reply is returned to the caller.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/EditNodeB", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int EditNodeB(string[] name, string[] zhi, string table, int num, string jddh)
        {
            // Each position must match EditNodeB's own parameter list; AddNodeB's order differs by
            // the extra tree.
            object[] results = this.Invoke("EditNodeB", new object[] { name, zhi, table, num, jddh });
            return (int)results[0];
        }

        public void EditNodeBAsync(string[] name, string[] zhi, string table, int num, string jddh)
        {
            // Forwards to the user-state overload with null.
            this.EditNodeBAsync(name, zhi, table, num, jddh, null);
        }

        public void EditNodeBAsync(string[] name, string[] zhi, string table, int num, string jddh, object userState)
        {
            if (this.EditNodeBOperationCompleted == null)
            {
                // Creates the EditNodeB completion callback on first use only.
                this.EditNodeBOperationCompleted = new SendOrPostCallback(this.OnEditNodeBOperationCompleted);
            }
            this.InvokeAsync("EditNodeB", new object[] { name, zhi, table, num, jddh }, this.EditNodeBOperationCompleted, userState);
        }

        private void OnEditNodeBOperationCompleted(object arg)
        {
            // Raises nothing when no EditNodeBCompleted handler is attached.
            if (this.EditNodeBCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The int reply is reachable through the Results array held by
                // EditNodeBCompletedEventArgs.
                this.EditNodeBCompleted(this, new EditNodeBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends path and returns the string array the service answers with.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/DrawingInfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string[] DrawingInfo(string path)
        {
            object[] results = this.Invoke("DrawingInfo", new object[] { path });
            // Casting a null element yields null rather than throwing, so callers must handle both
            // a null array and an empty one.
            return (string[])results[0];
        }

        public void DrawingInfoAsync(string path)
        {
            // Short form with a null user state.
            this.DrawingInfoAsync(path, null);
        }

        public void DrawingInfoAsync(string path, object userState)
        {
            if (this.DrawingInfoOperationCompleted == null)
            {
                // Caches the DrawingInfo completion callback the first time an async call is made.
                this.DrawingInfoOperationCompleted = new SendOrPostCallback(this.OnDrawingInfoOperationCompleted);
            }
            // Sends only path, matching the synchronous request.
            this.InvokeAsync("DrawingInfo", new object[] { path }, this.DrawingInfoOperationCompleted, userState);
        }

        private void OnDrawingInfoOperationCompleted(object arg)
        {
            if (this.DrawingInfoCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The string array is passed along inside Results for
                // DrawingInfoCompletedEventArgs to expose.
                this.DrawingInfoCompleted(this, new DrawingInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends six strings, LogDoMen, LogDotime, LogDoClass, LogIpAdd, LogWindowsName and
        /// LogFunName, and returns an int. LogDotime is a string, so the time format is whatever
        /// text the caller supplies; this method does no formatting.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/WriteLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int WriteLog(string LogDoMen, string LogDotime, string LogDoClass, string LogIpAdd, string LogWindowsName, string LogFunName)
        {
            // All six values are sent in declaration order under their parameter names.
            object[] results = this.Invoke("WriteLog", new object[] { LogDoMen, LogDotime, LogDoClass, LogIpAdd, LogWindowsName, LogFunName });
            return (int)results[0];
        }

        public void WriteLogAsync(string LogDoMen, string LogDotime, string LogDoClass, string LogIpAdd, string LogWindowsName, string LogFunName)
        {
            // Forwards with a null user state.
            this.WriteLogAsync(LogDoMen, LogDotime, LogDoClass, LogIpAdd, LogWindowsName, LogFunName, null);
        }

        public void WriteLogAsync(string LogDoMen, string LogDotime, string LogDoClass, string LogIpAdd, string LogWindowsName, string LogFunName, object userState)
        {
            if (this.WriteLogOperationCompleted == null)
            {
                // Creates the WriteLog callback once and keeps it for reuse.
                this.WriteLogOperationCompleted = new SendOrPostCallback(this.OnWriteLogOperationCompleted);
            }
            this.InvokeAsync("WriteLog", new object[] { LogDoMen, LogDotime, LogDoClass, LogIpAdd, LogWindowsName, LogFunName }, this.WriteLogOperationCompleted, userState);
        }

        private void OnWriteLogOperationCompleted(object arg)
        {
            // A WriteLogAsync call with no subscriber gets no feedback, even on failure.
            if (this.WriteLogCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // WriteLogCompletedEventArgs is given the raw results, so the int reply stays at
                // index 0.
                this.WriteLogCompleted(this, new WriteLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends eight strings and returns nothing. The non-ASCII parameter names are serialized as
        /// the XML element names, so they must stay character for character as the service defines
        /// them.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/Add_SysEventLog", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void Add_SysEventLog(string s_级别, string s_类型, string s_来源, string s_用户, string s_IP, string s_任务类别, string s_描述, string s_备注)
        {
            // The reply array is not read; errors surface only as exceptions from Invoke.
            this.Invoke("Add_SysEventLog", new object[] { s_级别, s_类型, s_来源, s_用户, s_IP, s_任务类别, s_描述, s_备注 });
        }

        public void Add_SysEventLogAsync(string s_级别, string s_类型, string s_来源, string s_用户, string s_IP, string s_任务类别, string s_描述, string s_备注)
        {
            // Passes the eight values on with a null user state.
            this.Add_SysEventLogAsync(s_级别, s_类型, s_来源, s_用户, s_IP, s_任务类别, s_描述, s_备注, null);
        }

        public void Add_SysEventLogAsync(string s_级别, string s_类型, string s_来源, string s_用户, string s_IP, string s_任务类别, string s_描述, string s_备注, object userState)
        {
            if (this.Add_SysEventLogOperationCompleted == null)
            {
                // Builds the Add_SysEventLog completion delegate on first use.
                this.Add_SysEventLogOperationCompleted = new SendOrPostCallback(this.OnAdd_SysEventLogOperationCompleted);
            }
            // Same eight-value order as the blocking call.
            this.InvokeAsync("Add_SysEventLog", new object[] { s_级别, s_类型, s_来源, s_用户, s_IP, s_任务类别, s_描述, s_备注 }, this.Add_SysEventLogOperationCompleted, userState);
        }

        private void OnAdd_SysEventLogOperationCompleted(object arg)
        {
            if (this.Add_SysEventLogCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // With no return value, only the error, the cancel flag and the caller's state are
                // reported, through a plain AsyncCompletedEventArgs.
                this.Add_SysEventLogCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a DataSet and fa_id and returns an int plus the out value SerNum. The out
        /// parameter is not sent; it comes back as a second reply element.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddnodeUndoRedo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int AddnodeUndoRedo(DataSet datasetnode, string fa_id, out string SerNum)
        {
            // Only the two input values go into the request array; SerNum is absent because it
            // exists only in the response.
            object[] results = this.Invoke("AddnodeUndoRedo", new object[] { datasetnode, fa_id });
            // The reply array places the return value at index 0 and out values after it, so
            // SerNum is read from index 1. A null element gives a null SerNum.
            SerNum = (string)results[1];
            // SerNum is assigned before this cast, so it is already set even if the int unboxing
            // throws.
            return (int)results[0];
        }

        public void AddnodeUndoRedoAsync(DataSet datasetnode, string fa_id)
        {
            // The async forms have no SerNum parameter; the out value arrives with the completion
            // instead.
            this.AddnodeUndoRedoAsync(datasetnode, fa_id, null);
        }

        public void AddnodeUndoRedoAsync(DataSet datasetnode, string fa_id, object userState)
        {
            if (this.AddnodeUndoRedoOperationCompleted == null)
            {
                // Creates the AddnodeUndoRedo callback once per instance.
                this.AddnodeUndoRedoOperationCompleted = new SendOrPostCallback(this.OnAddnodeUndoRedoOperationCompleted);
            }
            // The DataSet is serialized when the request is sent, so it should not be modified
            // while the call is pending.
            this.InvokeAsync("AddnodeUndoRedo", new object[] { datasetnode, fa_id }, this.AddnodeUndoRedoOperationCompleted, userState);
        }

        private void OnAddnodeUndoRedoOperationCompleted(object arg)
        {
            if (this.AddnodeUndoRedoCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The Results array handed over here holds the int at index 0 and SerNum at index
                // 1.
                this.AddnodeUndoRedoCompleted(this, new AddnodeUndoRedoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the integer father_id and returns the DataSet the service answers with.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/getNodeMaxSernum", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public DataSet getNodeMaxSernum(int father_id)
        {
            object[] results = this.Invoke("getNodeMaxSernum", new object[] { father_id });
            // A null reply element casts to a null DataSet, and callers should expect that.
            return (DataSet)results[0];
        }

        public void getNodeMaxSernumAsync(int father_id)
        {
            // Forwards with a null user state.
            this.getNodeMaxSernumAsync(father_id, null);
        }

        public void getNodeMaxSernumAsync(int father_id, object userState)
        {
            if (this.getNodeMaxSernumOperationCompleted == null)
            {
                // Caches the getNodeMaxSernum completion delegate.
                this.getNodeMaxSernumOperationCompleted = new SendOrPostCallback(this.OngetNodeMaxSernumOperationCompleted);
            }
            // The int is boxed into the argument array the same way as in the blocking call.
            this.InvokeAsync("getNodeMaxSernum", new object[] { father_id }, this.getNodeMaxSernumOperationCompleted, userState);
        }

        private void OngetNodeMaxSernumOperationCompleted(object arg)
        {
            if (this.getNodeMaxSernumCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The DataSet reply stays at index 0 of the Results passed to the event args.
                this.getNodeMaxSernumCompleted(this, new getNodeMaxSernumCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends father_id and returns nothing.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/sortNodeSernum", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void sortNodeSernum(int father_id)
        {
            // Only an exception from Invoke signals failure; the reply contents are ignored.
            this.Invoke("sortNodeSernum", new object[] { father_id });
        }

        public void sortNodeSernumAsync(int father_id)
        {
            // Short overload with a null user state.
            this.sortNodeSernumAsync(father_id, null);
        }

        public void sortNodeSernumAsync(int father_id, object userState)
        {
            if (this.sortNodeSernumOperationCompleted == null)
            {
                // Builds the sortNodeSernum callback on first use.
                this.sortNodeSernumOperationCompleted = new SendOrPostCallback(this.OnsortNodeSernumOperationCompleted);
            }
            this.InvokeAsync("sortNodeSernum", new object[] { father_id }, this.sortNodeSernumOperationCompleted, userState);
        }

        private void OnsortNodeSernumOperationCompleted(object arg)
        {
            if (this.sortNodeSernumCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Reports only the error, cancellation and state, since the operation returns no
                // value.
                this.sortNodeSernumCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends eight strings and returns an int. father_id is a string here, whereas
        /// getNodeMaxSernum and sortNodeSernum take it as an int, so callers convert it before
        /// calling.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/addSubTree", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int addSubTree(string Class, string className, string tree, string fatherTree, string att, string father_id, string old_fid, string serNum)
        {
            // The order Class, className, tree, fatherTree, att, father_id, old_fid, serNum must
            // match the signature exactly.
            object[] results = this.Invoke("addSubTree", new object[] { Class, className, tree, fatherTree, att, father_id, old_fid, serNum });
            return (int)results[0];
        }

        public void addSubTreeAsync(string Class, string className, string tree, string fatherTree, string att, string father_id, string old_fid, string serNum)
        {
            // Forwards the eight strings with a null user state.
            this.addSubTreeAsync(Class, className, tree, fatherTree, att, father_id, old_fid, serNum, null);
        }

        public void addSubTreeAsync(string Class, string className, string tree, string fatherTree, string att, string father_id, string old_fid, string serNum, object userState)
        {
            if (this.addSubTreeOperationCompleted == null)
            {
                // Creates the addSubTree callback once and reuses it.
                this.addSubTreeOperationCompleted = new SendOrPostCallback(this.OnaddSubTreeOperationCompleted);
            }
            this.InvokeAsync("addSubTree", new object[] { Class, className, tree, fatherTree, att, father_id, old_fid, serNum }, this.addSubTreeOperationCompleted, userState);
        }

        private void OnaddSubTreeOperationCompleted(object arg)
        {
            if (this.addSubTreeCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The int reply is carried at index 0 of Results to addSubTreeCompletedEventArgs.
                this.addSubTreeCompleted(this, new addSubTreeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the parallel arrays name and zhi with table, num and path, and returns an int.
        /// Array lengths and num are not cross-checked here.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddJDK", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int AddJDK(string[] name, string[] zhi, string table, int num, string path)
        {
            // Positional order follows the signature, with path last.
            object[] results = this.Invoke("AddJDK", new object[] { name, zhi, table, num, path });
            return (int)results[0];
        }

        public void AddJDKAsync(string[] name, string[] zhi, string table, int num, string path)
        {
            // Uses a null user state.
            this.AddJDKAsync(name, zhi, table, num, path, null);
        }

        public void AddJDKAsync(string[] name, string[] zhi, string table, int num, string path, object userState)
        {
            if (this.AddJDKOperationCompleted == null)
            {
                // Creates the AddJDK completion callback on first use.
                this.AddJDKOperationCompleted = new SendOrPostCallback(this.OnAddJDKOperationCompleted);
            }
            this.InvokeAsync("AddJDK", new object[] { name, zhi, table, num, path }, this.AddJDKOperationCompleted, userState);
        }

        private void OnAddJDKOperationCompleted(object arg)
        {
            if (this.AddJDKCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // AddJDKCompletedEventArgs receives the raw results with the int at index 0.
                this.AddJDKCompleted(this, new AddJDKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Like AddJDK but with an int id inserted before path, so the order is name, zhi, table,
        /// num, id, path.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/EditJDK", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int EditJDK(string[] name, string[] zhi, string table, int num, int id, string path)
        {
            // Placing id after path would shift every later value onto the wrong element.
            object[] results = this.Invoke("EditJDK", new object[] { name, zhi, table, num, id, path });
            return (int)results[0];
        }

        public void EditJDKAsync(string[] name, string[] zhi, string table, int num, int id, string path)
        {
            // Forwards all six arguments with a null user state.
            this.EditJDKAsync(name, zhi, table, num, id, path, null);
        }

        public void EditJDKAsync(string[] name, string[] zhi, string table, int num, int id, string path, object userState)
        {
            if (this.EditJDKOperationCompleted == null)
            {
                // Caches the EditJDK callback.
                this.EditJDKOperationCompleted = new SendOrPostCallback(this.OnEditJDKOperationCompleted);
            }
            this.InvokeAsync("EditJDK", new object[] { name, zhi, table, num, id, path }, this.EditJDKOperationCompleted, userState);
        }

        private void OnEditJDKOperationCompleted(object arg)
        {
            if (this.EditJDKCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The int reply is passed on inside Results.
                this.EditJDKCompleted(this, new EditJDKCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends five strings, table, tital, text, id and tree, and returns nothing. Unlike
        /// EditJDK, id is a string here.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UpdateJDK", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void UpdateJDK(string table, string tital, string text, string id, string tree)
        {
            // No reply value is read; failure arrives only as an exception.
            this.Invoke("UpdateJDK", new object[] { table, tital, text, id, tree });
        }

        public void UpdateJDKAsync(string table, string tital, string text, string id, string tree)
        {
            // Short overload with a null user state.
            this.UpdateJDKAsync(table, tital, text, id, tree, null);
        }

        public void UpdateJDKAsync(string table, string tital, string text, string id, string tree, object userState)
        {
            if (this.UpdateJDKOperationCompleted == null)
            {
                // Creates the UpdateJDK completion delegate once.
                this.UpdateJDKOperationCompleted = new SendOrPostCallback(this.OnUpdateJDKOperationCompleted);
            }
            this.InvokeAsync("UpdateJDK", new object[] { table, tital, text, id, tree }, this.UpdateJDKOperationCompleted, userState);
        }

        private void OnUpdateJDKOperationCompleted(object arg)
        {
            if (this.UpdateJDKCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // A plain AsyncCompletedEventArgs is used because the operation returns nothing.
                this.UpdateJDKCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends name, zhi, table, num, an int Dalx_ID and father_tree, and returns an int.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/PasteTZml", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int PasteTZml(string[] name, string[] zhi, string table, int num, int Dalx_ID, string father_tree)
        {
            // The argument order matches the parameter list; Dalx_ID travels as an int.
            object[] results = this.Invoke("PasteTZml", new object[] { name, zhi, table, num, Dalx_ID, father_tree });
            return (int)results[0];
        }

        public void PasteTZmlAsync(string[] name, string[] zhi, string table, int num, int Dalx_ID, string father_tree)
        {
            // Forwards with a null user state.
            this.PasteTZmlAsync(name, zhi, table, num, Dalx_ID, father_tree, null);
        }

        public void PasteTZmlAsync(string[] name, string[] zhi, string table, int num, int Dalx_ID, string father_tree, object userState)
        {
            if (this.PasteTZmlOperationCompleted == null)
            {
                // Builds the PasteTZml callback on first use.
                this.PasteTZmlOperationCompleted = new SendOrPostCallback(this.OnPasteTZmlOperationCompleted);
            }
            this.InvokeAsync("PasteTZml", new object[] { name, zhi, table, num, Dalx_ID, father_tree }, this.PasteTZmlOperationCompleted, userState);
        }

        private void OnPasteTZmlOperationCompleted(object arg)
        {
            if (this.PasteTZmlCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Results, with the int at index 0, are handed to PasteTZmlCompletedEventArgs.
                this.PasteTZmlCompleted(this, new PasteTZmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends name, zhi, table, num, Dalx_ID, tree and userName, and returns a long rather than
        /// an int.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddTZml", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public long AddTZml(string[] name, string[] zhi, string table, int num, int Dalx_ID, string tree, string userName)
        {
            object[] results = this.Invoke("AddTZml", new object[] { name, zhi, table, num, Dalx_ID, tree, userName });
            // The cast unboxes a long. The declared return type makes the serializer produce a
            // long, and a boxed int here would throw instead.
            return (long)results[0];
        }

        public void AddTZmlAsync(string[] name, string[] zhi, string table, int num, int Dalx_ID, string tree, string userName)
        {
            // Forwards the seven arguments with a null user state.
            this.AddTZmlAsync(name, zhi, table, num, Dalx_ID, tree, userName, null);
        }

        public void AddTZmlAsync(string[] name, string[] zhi, string table, int num, int Dalx_ID, string tree, string userName, object userState)
        {
            if (this.AddTZmlOperationCompleted == null)
            {
                // Caches the AddTZml completion callback.
                this.AddTZmlOperationCompleted = new SendOrPostCallback(this.OnAddTZmlOperationCompleted);
            }
            this.InvokeAsync("AddTZml", new object[] { name, zhi, table, num, Dalx_ID, tree, userName }, this.AddTZmlOperationCompleted, userState);
        }

        private void OnAddTZmlOperationCompleted(object arg)
        {
            if (this.AddTZmlCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The long reply sits at index 0 of the Results given to
                // AddTZmlCompletedEventArgs.
                this.AddTZmlCompleted(this, new AddTZmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same shape as AddTZml except that id takes Dalx_ID's position, and the reply is an int,
        /// not a long.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/EditTZml", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public int EditTZml(string[] name, string[] zhi, string table, int num, int id, string tree, string userName)
        {
            // The order name, zhi, table, num, id, tree, userName must stay aligned with the
            // signature.
            object[] results = this.Invoke("EditTZml", new object[] { name, zhi, table, num, id, tree, userName });
            return (int)results[0];
        }

        public void EditTZmlAsync(string[] name, string[] zhi, string table, int num, int id, string tree, string userName)
        {
            // Short form with a null user state.
            this.EditTZmlAsync(name, zhi, table, num, id, tree, userName, null);
        }

        public void EditTZmlAsync(string[] name, string[] zhi, string table, int num, int id, string tree, string userName, object userState)
        {
            if (this.EditTZmlOperationCompleted == null)
            {
                // Creates the EditTZml callback once per instance.
                this.EditTZmlOperationCompleted = new SendOrPostCallback(this.OnEditTZmlOperationCompleted);
            }
            this.InvokeAsync("EditTZml", new object[] { name, zhi, table, num, id, tree, userName }, this.EditTZmlOperationCompleted, userState);
        }

        private void OnEditTZmlOperationCompleted(object arg)
        {
            if (this.EditTZmlCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // Forwards the raw results, with the int at index 0, to
                // EditTZmlCompletedEventArgs.
                this.EditTZmlCompleted(this, new EditTZmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends user and gwc and returns the string reply, which is null if the response carries
        /// no value.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/AddGWC", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string AddGWC(string user, string gwc)
        {
            // Both strings are sent in order under their parameter names.
            object[] results = this.Invoke("AddGWC", new object[] { user, gwc });
            return (string)results[0];
        }

        public void AddGWCAsync(string user, string gwc)
        {
            // Passes a null user state to the full overload.
            this.AddGWCAsync(user, gwc, null);
        }

        public void AddGWCAsync(string user, string gwc, object userState)
        {
            if (this.AddGWCOperationCompleted == null)
            {
                // Builds the AddGWC completion delegate on first use.
                this.AddGWCOperationCompleted = new SendOrPostCallback(this.OnAddGWCOperationCompleted);
            }
            this.InvokeAsync("AddGWC", new object[] { user, gwc }, this.AddGWCOperationCompleted, userState);
        }

        private void OnAddGWCOperationCompleted(object arg)
        {
            // Without an AddGWCCompleted handler the reply and any error are discarded.
            if (this.AddGWCCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                // The string reply stays at index 0 of Results for AddGWCCompletedEventArgs.
                this.AddGWCCompleted(this, new AddGWCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
