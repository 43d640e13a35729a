namespace RalnoVan.JTService
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageAddGroupMember", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive.Group")]
    public class JTMessageAddGroupMember : RalnoVan.JTService.JTMessageBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime AddTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ArrNewGroupMemberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ArrReceiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GroupIDField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime AddTime {
            get {
                return this.AddTimeField;
            }
            set {
                if ((this.AddTimeField.Equals(value) != true)) {
                    this.AddTimeField = value;
                    this.RaisePropertyChanged("AddTime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ArrNewGroupMember {
            get {
                return this.ArrNewGroupMemberField;
            }
            set {
                if ((object.ReferenceEquals(this.ArrNewGroupMemberField, value) != true)) {
                    this.ArrNewGroupMemberField = value;
                    this.RaisePropertyChanged("ArrNewGroupMember");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ArrReceive {
            get {
                return this.ArrReceiveField;
            }
            set {
                if ((object.ReferenceEquals(this.ArrReceiveField, value) != true)) {
                    this.ArrReceiveField = value;
                    this.RaisePropertyChanged("ArrReceive");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupID {
            get {
                return this.GroupIDField;
            }
            set {
                if ((this.GroupIDField.Equals(value) != true)) {
                    this.GroupIDField = value;
                    this.RaisePropertyChanged("GroupID");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMeaasgeUserJoinGroup", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive.Group")]
    public class JTMeaasgeUserJoinGroup : RalnoVan.JTService.JTMessageBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime AddTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] ArrReceiveField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GroupIDField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime AddTime {
            get {
                return this.AddTimeField;
            }
            set {
                if ((this.AddTimeField.Equals(value) != true)) {
                    this.AddTimeField = value;
                    this.RaisePropertyChanged("AddTime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ArrReceive {
            get {
                return this.ArrReceiveField;
            }
            set {
                if ((object.ReferenceEquals(this.ArrReceiveField, value) != true)) {
                    this.ArrReceiveField = value;
                    this.RaisePropertyChanged("ArrReceive");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupID {
            get {
                return this.GroupIDField;
            }
            set {
                if ((this.GroupIDField.Equals(value) != true)) {
                    this.GroupIDField = value;
                    this.RaisePropertyChanged("GroupID");
                }
            }
        }
    }
}
