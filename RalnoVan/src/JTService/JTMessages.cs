namespace RalnoVan.JTService
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageLogin", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageLogin : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageLogout", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageLogout : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageRepeatLogin", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageRepeatLogin : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageMsg", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageMsg : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageGroupMsg", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageGroupMsg : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageHeard", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageHeard : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageSendFile", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageSendFile : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageRequestControl", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageRequestControl : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageRequestControlAgree", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageRequestControlAgree : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageRequestControlDisAgree", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageRequestControlDisAgree : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageCancelRequestControl", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageCancelRequestControl : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageStopRequestControl", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageStopRequestControl : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageShareIPEndPoint", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageShareIPEndPoint : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageGetFriendOnLineStatus", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageGetFriendOnLineStatus : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageReturnOnlineStatus", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageReturnOnlineStatus : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageAddFriend", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageAddFriend : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageDeleteFriend", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageDeleteFriend : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageDeleteGroupMember", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageDeleteGroupMember : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMeaasgeChangeUserInfo", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMeaasgeChangeUserInfo : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMeaasgeChangeGroupInfo", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMeaasgeChangeGroupInfo : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageVibration", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageVibration : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageReceiverNotOnLine", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageReceiverNotOnLine : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageStartProgram", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageStartProgram : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="JTMessageCustom", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Derive")]
    public class JTMessageCustom : RalnoVan.JTService.JTMessageBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EndClientInfo", Namespace="http://schemas.datacontract.org/2004/07/JTService")]
    public class EndClientInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class JTServiceClient : System.ServiceModel.DuplexClientBase<IJTService>, IJTService {
        
        public JTServiceClient(InstanceContext callbackInstance, Binding binding, EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public string GetData(int value) {
            return base.Channel.GetData(value);
        }
        
        public void SendCommmonMessage(string Msg) {
            base.Channel.SendCommmonMessage(Msg);
        }
        
        public void SendSerializedMessage(JTMessageBase JTMsg) {
            base.Channel.SendSerializedMessage(JTMsg);
        }
        
        public string GetClientIPAddress() {
            return base.Channel.GetClientIPAddress();
        }
        
        public EndClientInfo[] GetOnlineUser() {
            return base.Channel.GetOnlineUser();
        }
    }
}
