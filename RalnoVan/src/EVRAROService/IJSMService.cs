namespace RalnoVan.EVRAROService {
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EVRAROService.IJSMService")]
    public interface IJSMService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetPublicKey", ReplyAction="http://tempuri.org/IJSMService/GetPublicKeyResponse")]
        string GetPublicKey();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/HelloWorld", ReplyAction="http://tempuri.org/IJSMService/HelloWorldResponse")]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/AddDataInfo", ReplyAction="http://tempuri.org/IJSMService/AddDataInfoResponse")]
        long AddDataInfo(string[] captionS, string[] valueS, string dataBase, string ID_Name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/AddDataBaseInfo", ReplyAction="http://tempuri.org/IJSMService/AddDataBaseInfoResponse")]
        long AddDataBaseInfo(string dataBase, System.Data.DataSet ds_Info);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetDataInfoSchema", ReplyAction="http://tempuri.org/IJSMService/GetDataInfoSchemaResponse")]
        System.Data.DataSet GetDataInfoSchema(string dataBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetAllDataInfo", ReplyAction="http://tempuri.org/IJSMService/GetAllDataInfoResponse")]
        System.Data.DataSet GetAllDataInfo(string dataBase);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetAllDataInfoOrderBy", ReplyAction="http://tempuri.org/IJSMService/GetAllDataInfoOrderByResponse")]
        System.Data.DataSet GetAllDataInfoOrderBy(string dataBase, string orderBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetDataInfoS", ReplyAction="http://tempuri.org/IJSMService/GetDataInfoSResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        System.Data.DataSet GetDataInfoS(string dataBase, string type, string[] whereCaptionS, object[] whereValueS, string orderByCaption);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetDataInfo", ReplyAction="http://tempuri.org/IJSMService/GetDataInfoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        System.Data.DataSet GetDataInfo(string dataBase, string whereCaption, object whereValue, string orderByCaption);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetDataInfoIn", ReplyAction="http://tempuri.org/IJSMService/GetDataInfoInResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        System.Data.DataSet GetDataInfoIn(string dataBase, string whereCaption, object[] whereValueS, string orderByCaption);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/UpdateDataInfoS", ReplyAction="http://tempuri.org/IJSMService/UpdateDataInfoSResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int UpdateDataInfoS(string[] captionS, object[] valueS, string dataBase, string type, string[] whereCaptionS, object[] whereValueS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/UpdateDataInfo", ReplyAction="http://tempuri.org/IJSMService/UpdateDataInfoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int UpdateDataInfo(string[] captionS, object[] valueS, string dataBase, string whereCaption, object whereValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/UpdateOneDataInfo", ReplyAction="http://tempuri.org/IJSMService/UpdateOneDataInfoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        int UpdateOneDataInfo(string caption, object value, string dataBase, string whereCaption, object whereValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/DelDataInfoS", ReplyAction="http://tempuri.org/IJSMService/DelDataInfoSResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        int DelDataInfoS(string dataBase, string type, string[] whereCaptionS, object[] whereValueS);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/DelDataInfo", ReplyAction="http://tempuri.org/IJSMService/DelDataInfoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        int DelDataInfo(string dataBase, string whereCaption, object whereValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/CheckProgramVer", ReplyAction="http://tempuri.org/IJSMService/CheckProgramVerResponse")]
        int CheckProgramVer(string softname, string ver);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/LoginSD", ReplyAction="http://tempuri.org/IJSMService/LoginSDResponse")]
        bool LoginSD(out string errMsg, string UserName, string Password, string Mac, string IP);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/SD_UserName", ReplyAction="http://tempuri.org/IJSMService/SD_UserNameResponse")]
        bool SD_UserName(byte[] userName_jm, byte[] mm_jm);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/WriteLog", ReplyAction="http://tempuri.org/IJSMService/WriteLogResponse")]
        int WriteLog(string LogDoMen, string LogDotime, string LogDoClass, string LogIpAdd, string LogWindowsName, string LogFunName, string ProgramName, string EventWindowsName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetSysSetValue", ReplyAction="http://tempuri.org/IJSMService/GetSysSetValueResponse")]
        string GetSysSetValue(string s_TypeName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetDiskRoot", ReplyAction="http://tempuri.org/IJSMService/GetDiskRootResponse")]
        string GetDiskRoot();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetClientIPAddress", ReplyAction="http://tempuri.org/IJSMService/GetClientIPAddressResponse")]
        string GetClientIPAddress();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/InsertDataCollection", ReplyAction="http://tempuri.org/IJSMService/InsertDataCollectionResponse")]
        void InsertDataCollection(string TableName, string[] Json);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/InsertData", ReplyAction="http://tempuri.org/IJSMService/InsertDataResponse")]
        void InsertData(string TableName, string Json);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/DeleteDataAll", ReplyAction="http://tempuri.org/IJSMService/DeleteDataAllResponse")]
        bool DeleteDataAll(string TableName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/DeleteData", ReplyAction="http://tempuri.org/IJSMService/DeleteDataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        bool DeleteData(string TableName, string type, string[] Names, object[] Values);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/DeleteDataCollection", ReplyAction="http://tempuri.org/IJSMService/DeleteDataCollectionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        bool DeleteDataCollection(string TableName, string Name, object[] Values);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/UpdateData", ReplyAction="http://tempuri.org/IJSMService/UpdateDataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        bool UpdateData(string TableName, string[] oldNames, object[] oldValues, string[] newNames, object[] newValues);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetData", ReplyAction="http://tempuri.org/IJSMService/GetDataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        string[] GetData(string TableName, string type, string[] Names, object[] Values, string sortByName, bool sortAscending);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetDataCollection", ReplyAction="http://tempuri.org/IJSMService/GetDataCollectionResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        string[] GetDataCollection(string TableName, string Name, object[] Values, string sortByName, bool sortAscending);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetDataMulit", ReplyAction="http://tempuri.org/IJSMService/GetDataMulitResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
        string[] GetDataMulit(string TableName, string type, string[] Conditions, string[] Names, object[] Values, string sortByName, bool sortAscending);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJSMService/GetAllRecord", ReplyAction="http://tempuri.org/IJSMService/GetAllRecordResponse")]
        string[] GetAllRecord(string TableName, string sortByName, bool sortAscending);
    }
}
