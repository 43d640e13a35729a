namespace RalnoVan.JTService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MessageHead", Namespace="http://schemas.datacontract.org/2004/07/JTService.JTMessage.Base")]
    public enum MessageHead : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CUSTOM = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NONE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RECEIVERNOTONLINE = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LOGIN = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LOGOUT = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MSG = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HEARD = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SENDFILE = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REQUESTCONTROL = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REQUESTCONTROLAGREE = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REQUESTCONTROLDISAGREE = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHAREIPENDPOINT = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GETFRIENDONLINESTATUS = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RETURNONLINESTATUS = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GROUPMSG = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADDFRIEND = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DELETEFRIEND = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADDGROUPMEMBER = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DELETEGROUPMEMBER = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        USERJOINGROUP = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        USEREXITGROUP = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        USERINFOCHANGE = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GROUPINFOCHANGE = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VIBRATION = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NOTONLINE = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REPEATLOGIN = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CANCELREQUESTCONTROL = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STOPREQUESTCONTROL = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STARTPROGRAM = 28,
    }
}
