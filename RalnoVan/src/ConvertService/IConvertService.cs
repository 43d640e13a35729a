namespace RalnoVan.ConvertService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ConvertService.IConvertService")]
    public interface IConvertService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/GetData", ReplyAction="http://tempuri.org/IConvertService/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/HelloWorld", ReplyAction="http://tempuri.org/IConvertService/HelloWorldResponse")]
        string HelloWorld();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/UploadFileData", ReplyAction="http://tempuri.org/IConvertService/UploadFileDataResponse")]
        bool UploadFileData(out string sError, string FileName, long StartPosition, byte[] bData, string targetPath, string targetFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/CreateDirectory", ReplyAction="http://tempuri.org/IConvertService/CreateDirectoryResponse")]
        bool CreateDirectory(string target);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/WriteXmlFile", ReplyAction="http://tempuri.org/IConvertService/WriteXmlFileResponse")]
        long WriteXmlFile(string FileName, byte[] bOutX, long l);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/ReadXmlFile", ReplyAction="http://tempuri.org/IConvertService/ReadXmlFileResponse")]
        byte[] ReadXmlFile(string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/GetFile", ReplyAction="http://tempuri.org/IConvertService/GetFileResponse")]
        string[] GetFile(out string sError, string path, string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/ReadFile", ReplyAction="http://tempuri.org/IConvertService/ReadFileResponse")]
        byte[] ReadFile(string strFileName, long StartPosition, int Length);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/CreateDir", ReplyAction="http://tempuri.org/IConvertService/CreateDirResponse")]
        bool CreateDir(string dirname, string target);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/ReceiveString", ReplyAction="http://tempuri.org/IConvertService/ReceiveStringResponse")]
        string ReceiveString(string base64string, int num, string targetDir);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/SendFile", ReplyAction="http://tempuri.org/IConvertService/SendFileResponse")]
        string SendFile(string base64string, int data, long position, string filepath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/SendFileBuf", ReplyAction="http://tempuri.org/IConvertService/SendFileBufResponse")]
        string SendFileBuf(byte[] buffer, string filepath, int data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/MergeBlockFile", ReplyAction="http://tempuri.org/IConvertService/MergeBlockFileResponse")]
        string MergeBlockFile(string filepath, string fileGuid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/downfile", ReplyAction="http://tempuri.org/IConvertService/downfileResponse")]
        string downfile(string path, int length, int readnum, int perlength);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/getDirAndFiles", ReplyAction="http://tempuri.org/IConvertService/getDirAndFilesResponse")]
        string[] getDirAndFiles(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/DeleteDirs", ReplyAction="http://tempuri.org/IConvertService/DeleteDirsResponse")]
        bool DeleteDirs(string pathorfiles);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/getDrives", ReplyAction="http://tempuri.org/IConvertService/getDrivesResponse")]
        string[] getDrives();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/isFile", ReplyAction="http://tempuri.org/IConvertService/isFileResponse")]
        bool isFile(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/isDirectory", ReplyAction="http://tempuri.org/IConvertService/isDirectoryResponse")]
        bool isDirectory(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/isPathExist", ReplyAction="http://tempuri.org/IConvertService/isPathExistResponse")]
        bool isPathExist(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/filesie", ReplyAction="http://tempuri.org/IConvertService/filesieResponse")]
        int filesie(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/GetFileLength", ReplyAction="http://tempuri.org/IConvertService/GetFileLengthResponse")]
        long GetFileLength(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/GetMachineName", ReplyAction="http://tempuri.org/IConvertService/GetMachineNameResponse")]
        string GetMachineName();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/IsHaveFileOrDir", ReplyAction="http://tempuri.org/IConvertService/IsHaveFileOrDirResponse")]
        bool IsHaveFileOrDir(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/GetDirs", ReplyAction="http://tempuri.org/IConvertService/GetDirsResponse")]
        string[] GetDirs(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/GetFiles", ReplyAction="http://tempuri.org/IConvertService/GetFilesResponse")]
        string[] GetFiles(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/IsExist", ReplyAction="http://tempuri.org/IConvertService/IsExistResponse")]
        bool IsExist(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/Copy", ReplyAction="http://tempuri.org/IConvertService/CopyResponse")]
        void Copy(string list, string targetdir);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/CheckDirIsExistAndCreate", ReplyAction="http://tempuri.org/IConvertService/CheckDirIsExistAndCreateResponse")]
        void CheckDirIsExistAndCreate(string filepathandname);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/GetSysTime", ReplyAction="http://tempuri.org/IConvertService/GetSysTimeResponse")]
        string GetSysTime();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/SetFileAtt", ReplyAction="http://tempuri.org/IConvertService/SetFileAttResponse")]
        string SetFileAtt(string path, int Att);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/GetFilesTIF", ReplyAction="http://tempuri.org/IConvertService/GetFilesTIFResponse")]
        string[] GetFilesTIF(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/DownFileBytes", ReplyAction="http://tempuri.org/IConvertService/DownFileBytesResponse")]
        byte[] DownFileBytes(string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/Set_Server_Dir_ReTime", ReplyAction="http://tempuri.org/IConvertService/Set_Server_Dir_ReTimeResponse")]
        void Set_Server_Dir_ReTime(string path, System.DateTime Createtime, System.DateTime Edittime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/Get_Server_Dir_Createtime", ReplyAction="http://tempuri.org/IConvertService/Get_Server_Dir_CreatetimeResponse")]
        System.DateTime Get_Server_Dir_Createtime(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/Get_Server_Dir_EditTime", ReplyAction="http://tempuri.org/IConvertService/Get_Server_Dir_EditTimeResponse")]
        System.DateTime Get_Server_Dir_EditTime(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/Set_Server_File_ReTime", ReplyAction="http://tempuri.org/IConvertService/Set_Server_File_ReTimeResponse")]
        void Set_Server_File_ReTime(string path, System.DateTime Createtime, System.DateTime Edittime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/Get_Server_File_Createtime", ReplyAction="http://tempuri.org/IConvertService/Get_Server_File_CreatetimeResponse")]
        System.DateTime Get_Server_File_Createtime(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/Get_Server_File_Edittime", ReplyAction="http://tempuri.org/IConvertService/Get_Server_File_EdittimeResponse")]
        System.DateTime Get_Server_File_Edittime(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/GetFileLastAcessTime", ReplyAction="http://tempuri.org/IConvertService/GetFileLastAcessTimeResponse")]
        string GetFileLastAcessTime(string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/GetMac", ReplyAction="http://tempuri.org/IConvertService/GetMacResponse")]
        string GetMac();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/GetBackUpDirecory", ReplyAction="http://tempuri.org/IConvertService/GetBackUpDirecoryResponse")]
        string GetBackUpDirecory();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConvertService/GetLicenseGUID", ReplyAction="http://tempuri.org/IConvertService/GetLicenseGUIDResponse")]
        string GetLicenseGUID();
    }
}
