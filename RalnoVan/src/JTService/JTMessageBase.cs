namespace RalnoVan.JTService {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageBase", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Base")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageGetFriendOnLineStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageRequestControl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageRepeatLogin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageCustom))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageRequestControlDisAgree))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageRequestControlAgree))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageStopRequestControl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageCancelRequestControl))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageReturnOnlineStatus))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageVibration))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageGroupMsg))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMeaasgeUserJoinGroup))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageAddGroupMember))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageDeleteGroupMember))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageMsg))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageSendFile))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageLogin))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageLogout))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageAddFriend))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageDeleteFriend))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMeaasgeChangeUserInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMeaasgeChangeGroupInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageReceiverNotOnLine))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageShareIPEndPoint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageHeard))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(JTMessageStartProgram))]
    public class JTMessageBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RalnoVan.JTService.MessageHead HeadField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MsgIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReceiverField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime SendTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RalnoVan.JTService.MessageHead Head {
            get {
                return this.HeadField;
            }
            set {
                if ((((object)this.HeadField).Equals(value) != true)) {
                    this.HeadField = value;
                    this.RaisePropertyChanged("Head");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MsgID {
            get {
                return this.MsgIDField;
            }
            set {
                if ((this.MsgIDField.Equals(value) != true)) {
                    this.MsgIDField = value;
                    this.RaisePropertyChanged("MsgID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Receiver {
            get {
                return this.ReceiverField;
            }
            set {
                if ((object.ReferenceEquals(this.ReceiverField, value) != true)) {
                    this.ReceiverField = value;
                    this.RaisePropertyChanged("Receiver");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime SendTime {
            get {
                return this.SendTimeField;
            }
            set {
                if ((this.SendTimeField.Equals(value) != true)) {
                    this.SendTimeField = value;
                    this.RaisePropertyChanged("SendTime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sender {
            get {
                return this.SenderField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderField, value) != true)) {
                    this.SenderField = value;
                    this.RaisePropertyChanged("Sender");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler2;
                do {
                    propertyChangedHandler2 = propertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler tmpHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChangedHandler2, value)));
                    propertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, tmpHandler, propertyChangedHandler2);
                } while ((propertyChangedHandler != propertyChangedHandler2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler2;
                do {
                    propertyChangedHandler2 = propertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler tmpHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChangedHandler2, value)));
                    propertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, tmpHandler, propertyChangedHandler2);
                } while ((propertyChangedHandler != propertyChangedHandler2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
