namespace RalnoVan.ConvertService {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ConvertServiceClient : System.ServiceModel.ClientBase<IConvertService>, IConvertService {
        
        /// <remarks/>
        public ConvertServiceClient() {
        }
        
        /// <remarks/>
        public ConvertServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public ConvertServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ConvertServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ConvertServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public string GetData(int value) {
            return base.Channel.GetData(value);
        }
        
        /// <remarks/>
        public string HelloWorld() {
            return base.Channel.HelloWorld();
        }
        
        /// <remarks/>
        public bool UploadFileData(out string sError, string FileName, long StartPosition, byte[] bData, string targetPath, string targetFileName) {
            return base.Channel.UploadFileData(out sError, FileName, StartPosition, bData, targetPath, targetFileName);
        }
        
        /// <remarks/>
        public bool CreateDirectory(string target) {
            return base.Channel.CreateDirectory(target);
        }
        
        /// <remarks/>
        public long WriteXmlFile(string FileName, byte[] bOutX, long l) {
            return base.Channel.WriteXmlFile(FileName, bOutX, l);
        }
        
        /// <remarks/>
        public byte[] ReadXmlFile(string filename) {
            return base.Channel.ReadXmlFile(filename);
        }
        
        /// <remarks/>
        public string[] GetFile(out string sError, string path, string filename) {
            return base.Channel.GetFile(out sError, path, filename);
        }
        
        /// <remarks/>
        public byte[] ReadFile(string strFileName, long StartPosition, int Length) {
            return base.Channel.ReadFile(strFileName, StartPosition, Length);
        }
        
        /// <remarks/>
        public bool CreateDir(string dirname, string target) {
            return base.Channel.CreateDir(dirname, target);
        }
        
        /// <remarks/>
        public string ReceiveString(string base64string, int num, string targetDir) {
            return base.Channel.ReceiveString(base64string, num, targetDir);
        }
        
        /// <remarks/>
        public string SendFile(string base64string, int data, long position, string filepath) {
            return base.Channel.SendFile(base64string, data, position, filepath);
        }
        
        /// <remarks/>
        public string SendFileBuf(byte[] buffer, string filepath, int data) {
            return base.Channel.SendFileBuf(buffer, filepath, data);
        }
        
        /// <remarks/>
        public string MergeBlockFile(string filepath, string fileGuid) {
            return base.Channel.MergeBlockFile(filepath, fileGuid);
        }
        
        /// <remarks/>
        public string downfile(string path, int length, int readnum, int perlength) {
            return base.Channel.downfile(path, length, readnum, perlength);
        }
        
        /// <remarks/>
        public string[] getDirAndFiles(string path) {
            return base.Channel.getDirAndFiles(path);
        }
        
        /// <remarks/>
        public bool DeleteDirs(string pathorfiles) {
            return base.Channel.DeleteDirs(pathorfiles);
        }
        
        /// <remarks/>
        public string[] getDrives() {
            return base.Channel.getDrives();
        }
        
        /// <remarks/>
        public bool isFile(string path) {
            return base.Channel.isFile(path);
        }
        
        /// <remarks/>
        public bool isDirectory(string path) {
            return base.Channel.isDirectory(path);
        }
        
        /// <remarks/>
        public bool isPathExist(string path) {
            return base.Channel.isPathExist(path);
        }
        
        /// <remarks/>
        public int filesie(string path) {
            return base.Channel.filesie(path);
        }
        
        /// <remarks/>
        public long GetFileLength(string path) {
            return base.Channel.GetFileLength(path);
        }
        
        /// <remarks/>
        public string GetMachineName() {
            return base.Channel.GetMachineName();
        }
        
        /// <remarks/>
        public bool IsHaveFileOrDir(string path) {
            return base.Channel.IsHaveFileOrDir(path);
        }
        
        /// <remarks/>
        public string[] GetDirs(string path) {
            return base.Channel.GetDirs(path);
        }
        
        /// <remarks/>
        public string[] GetFiles(string path) {
            return base.Channel.GetFiles(path);
        }
        
        /// <remarks/>
        public bool IsExist(string path) {
            return base.Channel.IsExist(path);
        }
        
        /// <remarks/>
        public void Copy(string list, string targetdir) {
            base.Channel.Copy(list, targetdir);
        }
        
        /// <remarks/>
        public void CheckDirIsExistAndCreate(string filepathandname) {
            base.Channel.CheckDirIsExistAndCreate(filepathandname);
        }
        
        /// <remarks/>
        public string GetSysTime() {
            return base.Channel.GetSysTime();
        }
        
        /// <remarks/>
        public string SetFileAtt(string path, int Att) {
            return base.Channel.SetFileAtt(path, Att);
        }
        
        /// <remarks/>
        public string[] GetFilesTIF(string path) {
            return base.Channel.GetFilesTIF(path);
        }
        
        /// <remarks/>
        public byte[] DownFileBytes(string fileName) {
            return base.Channel.DownFileBytes(fileName);
        }
        
        /// <remarks/>
        public void Set_Server_Dir_ReTime(string path, System.DateTime Createtime, System.DateTime Edittime) {
            base.Channel.Set_Server_Dir_ReTime(path, Createtime, Edittime);
        }
        
        /// <remarks/>
        public System.DateTime Get_Server_Dir_Createtime(string path) {
            return base.Channel.Get_Server_Dir_Createtime(path);
        }
        
        /// <remarks/>
        public System.DateTime Get_Server_Dir_EditTime(string path) {
            return base.Channel.Get_Server_Dir_EditTime(path);
        }
        
        /// <remarks/>
        public void Set_Server_File_ReTime(string path, System.DateTime Createtime, System.DateTime Edittime) {
            base.Channel.Set_Server_File_ReTime(path, Createtime, Edittime);
        }
        
        /// <remarks/>
        public System.DateTime Get_Server_File_Createtime(string path) {
            return base.Channel.Get_Server_File_Createtime(path);
        }
        
        /// <remarks/>
        public System.DateTime Get_Server_File_Edittime(string path) {
            return base.Channel.Get_Server_File_Edittime(path);
        }
        
        /// <remarks/>
        public string GetFileLastAcessTime(string filename) {
            return base.Channel.GetFileLastAcessTime(filename);
        }
        
        /// <remarks/>
        public string GetMac() {
            return base.Channel.GetMac();
        }
        
        /// <remarks/>
        public string GetBackUpDirecory() {
            return base.Channel.GetBackUpDirecory();
        }
        
        /// <remarks/>
        public string GetLicenseGUID() {
            return base.Channel.GetLicenseGUID();
        }
    }
}
