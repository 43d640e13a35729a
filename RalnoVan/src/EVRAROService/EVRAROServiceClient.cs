namespace RalnoVan.EVRAROService {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EVRAROServiceClient : System.ServiceModel.ClientBase<IJSMService>, IJSMService {
        
        /// <remarks/>
        public EVRAROServiceClient() {
        }
        
        /// <remarks/>
        public EVRAROServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public EVRAROServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public EVRAROServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public EVRAROServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public string GetPublicKey() {
            return base.Channel.GetPublicKey();
        }
        
        /// <remarks/>
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        /// <remarks/>
        public long AddDataInfo(string[] captionS, string[] valueS, string dataBase, string ID_Name) {
            return base.Channel.AddDataInfo(captionS, valueS, dataBase, ID_Name);
        }
        
        /// <remarks/>
        public long AddDataBaseInfo(string dataBase, System.Data.DataSet ds_Info) {
            return base.Channel.AddDataBaseInfo(dataBase, ds_Info);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetDataInfoSchema(string dataBase) {
            return base.Channel.GetDataInfoSchema(dataBase);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetAllDataInfo(string dataBase) {
            return base.Channel.GetAllDataInfo(dataBase);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetAllDataInfoOrderBy(string dataBase, string orderBy) {
            return base.Channel.GetAllDataInfoOrderBy(dataBase, orderBy);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetDataInfoS(string dataBase, string type, string[] whereCaptionS, object[] whereValueS, string orderByCaption) {
            return base.Channel.GetDataInfoS(dataBase, type, whereCaptionS, whereValueS, orderByCaption);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetDataInfo(string dataBase, string whereCaption, object whereValue, string orderByCaption) {
            return base.Channel.GetDataInfo(dataBase, whereCaption, whereValue, orderByCaption);
        }
        
        /// <remarks/>
        public System.Data.DataSet GetDataInfoIn(string dataBase, string whereCaption, object[] whereValueS, string orderByCaption) {
            return base.Channel.GetDataInfoIn(dataBase, whereCaption, whereValueS, orderByCaption);
        }
        
        /// <remarks/>
        public int UpdateDataInfoS(string[] captionS, object[] valueS, string dataBase, string type, string[] whereCaptionS, object[] whereValueS) {
            return base.Channel.UpdateDataInfoS(captionS, valueS, dataBase, type, whereCaptionS, whereValueS);
        }
        
        /// <remarks/>
        public int UpdateDataInfo(string[] captionS, object[] valueS, string dataBase, string whereCaption, object whereValue) {
            return base.Channel.UpdateDataInfo(captionS, valueS, dataBase, whereCaption, whereValue);
        }
        
        /// <remarks/>
        public int UpdateOneDataInfo(string caption, object value, string dataBase, string whereCaption, object whereValue) {
            return base.Channel.UpdateOneDataInfo(caption, value, dataBase, whereCaption, whereValue);
        }
        
        /// <remarks/>
        public int DelDataInfoS(string dataBase, string type, string[] whereCaptionS, object[] whereValueS) {
            return base.Channel.DelDataInfoS(dataBase, type, whereCaptionS, whereValueS);
        }
        
        /// <remarks/>
        public int DelDataInfo(string dataBase, string whereCaption, object whereValue) {
            return base.Channel.DelDataInfo(dataBase, whereCaption, whereValue);
        }
        
        /// <remarks/>
        public int CheckProgramVer(string softname, string ver) {
            return base.Channel.CheckProgramVer(softname, ver);
        }
        
        /// <remarks/>
        public bool LoginSD(out string errMsg, string UserName, string Password, string Mac, string IP) {
            return base.Channel.LoginSD(out errMsg, UserName, Password, Mac, IP);
        }
        
        /// <remarks/>
        public bool SD_UserName(byte[] userName_jm, byte[] mm_jm) {
            return base.Channel.SD_UserName(userName_jm, mm_jm);
        }
        
        /// <remarks/>
        public int WriteLog(string LogDoMen, string LogDotime, string LogDoClass, string LogIpAdd, string LogWindowsName, string LogFunName, string ProgramName, string EventWindowsName) {
            return base.Channel.WriteLog(LogDoMen, LogDotime, LogDoClass, LogIpAdd, LogWindowsName, LogFunName, ProgramName, EventWindowsName);
        }
        
        /// <remarks/>
        public string GetSysSetValue(string s_TypeName) {
            return base.Channel.GetSysSetValue(s_TypeName);
        }
        
        /// <remarks/>
        public string GetDiskRoot() {
            return base.Channel.GetDiskRoot();
        }
        
        /// <remarks/>
        public string GetClientIPAddress() {
            return base.Channel.GetClientIPAddress();
        }
        
        /// <remarks/>
        public void InsertDataCollection(string TableName, string[] Json) {
            base.Channel.InsertDataCollection(TableName, Json);
        }
        
        /// <remarks/>
        public void InsertData(string TableName, string Json) {
            base.Channel.InsertData(TableName, Json);
        }
        
        /// <remarks/>
        public bool DeleteDataAll(string TableName) {
            return base.Channel.DeleteDataAll(TableName);
        }
        
        /// <remarks/>
        public bool DeleteData(string TableName, string type, string[] Names, object[] Values) {
            return base.Channel.DeleteData(TableName, type, Names, Values);
        }
        
        /// <remarks/>
        public bool DeleteDataCollection(string TableName, string Name, object[] Values) {
            return base.Channel.DeleteDataCollection(TableName, Name, Values);
        }
        
        /// <remarks/>
        public bool UpdateData(string TableName, string[] oldNames, object[] oldValues, string[] newNames, object[] newValues) {
            return base.Channel.UpdateData(TableName, oldNames, oldValues, newNames, newValues);
        }
        
        /// <remarks/>
        public string[] GetData(string TableName, string type, string[] Names, object[] Values, string sortByName, bool sortAscending) {
            return base.Channel.GetData(TableName, type, Names, Values, sortByName, sortAscending);
        }
        
        /// <remarks/>
        public string[] GetDataCollection(string TableName, string Name, object[] Values, string sortByName, bool sortAscending) {
            return base.Channel.GetDataCollection(TableName, Name, Values, sortByName, sortAscending);
        }
        
        /// <remarks/>
        public string[] GetDataMulit(string TableName, string type, string[] Conditions, string[] Names, object[] Values, string sortByName, bool sortAscending) {
            return base.Channel.GetDataMulit(TableName, type, Conditions, Names, Values, sortByName, sortAscending);
        }
        
        /// <remarks/>
        public string[] GetAllRecord(string TableName, string sortByName, bool sortAscending) {
            return base.Channel.GetAllRecord(TableName, sortByName, sortAscending);
        }
    }
}
