using System.Xml.Serialization;
namespace GallaVan.yy {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserInfo {
        
        private string idField;
        
        private string nameField;
        
        private string cnameField;
        
        private string sexField;
        
        private string departmentField;
        
        private string positionField;
        
        private string resposibilityField;
        
        private string phoneField;
        
        private string eMailField;
        
        private string userRoleField;
        
        private string signField;
        
        private string birthField;
        
        private string schoolField;
        
        private string sxField;
        
        private string docField;
        
        private string englishNameField;
        
        private bool isOnlineField;
        
        private string lyField;
        
        private string myMField;
        
        private bool isGirlField;
        
        private string startupPathField;

        private string userFunctionField;
        
        private string ipField;
        
        private string macField;
        
        private string mjField;
        
        private string themeNameField;
        
        private bool isNOField;

        private string sessionIDField;

        private string[] userRoleListField;
        
        private string[] userFunctionListField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Cname {
            get {
                return this.cnameField;
            }
            set {
                this.cnameField = value;
            }
        }
        
        public string Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
        
        public string department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        public string position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
        
        public string resposibility {
            get {
                return this.resposibilityField;
            }
            set {
                this.resposibilityField = value;
            }
        }
        
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string eMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        public string UserRole {
            get {
                return this.userRoleField;
            }
            set {
                this.userRoleField = value;
            }
        }
        
        public string Sign {
            get {
                return this.signField;
            }
            set {
                this.signField = value;
            }
        }
        
        public string Birth {
            get {
                return this.birthField;
            }
            set {
                this.birthField = value;
            }
        }
        
        public string School {
            get {
                return this.schoolField;
            }
            set {
                this.schoolField = value;
            }
        }
        
        public string SX {
            get {
                return this.sxField;
            }
            set {
                this.sxField = value;
            }
        }
        
        public string Doc {
            get {
                return this.docField;
            }
            set {
                this.docField = value;
            }
        }
        
        public string EnglishName {
            get {
                return this.englishNameField;
            }
            set {
                this.englishNameField = value;
            }
        }
        
        public bool isOnline {
            get {
                return this.isOnlineField;
            }
            set {
                this.isOnlineField = value;
            }
        }
        
        public string Ly {
            get {
                return this.lyField;
            }
            set {
                this.lyField = value;
            }
        }
        
        public string MyM {
            get {
                return this.myMField;
            }
            set {
                this.myMField = value;
            }
        }
        
        public bool isGirl {
            get {
                return this.isGirlField;
            }
            set {
                this.isGirlField = value;
            }
        }
        
        public string StartupPath {
            get {
                return this.startupPathField;
            }
            set {
                this.startupPathField = value;
            }
        }
        
        public string UserFunction {
            get {
                return this.userFunctionField;
            }
            set {
                this.userFunctionField = value;
            }
        }
        
        public string Ip {
            get {
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }
        
        public string Mac {
            get {
                return this.macField;
            }
            set {
                this.macField = value;
            }
        }
        
        public string Mj {
            get {
                return this.mjField;
            }
            set {
                this.mjField = value;
            }
        }
        
        public string ThemeName {
            get {
                return this.themeNameField;
            }
            set {
                this.themeNameField = value;
            }
        }
        
        public bool isNO {
            get {
                return this.isNOField;
            }
            set {
                this.isNOField = value;
            }
        }

        public string sessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
        
        public string[] UserRoleList {
            get {
                return this.userRoleListField;
            }
            set {
                this.userRoleListField = value;
            }
        }
        
        public string[] UserFunctionList {
            get {
                return this.userFunctionListField;
            }
            set {
                this.userFunctionListField = value;
            }
        }
    }
}
