namespace RalnoVan.JTService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="JTService.IJTService", CallbackContract=typeof(IJTServiceCallback))]
    public interface IJTService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJTService/GetData", ReplyAction="http://tempuri.org/IJTService/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IJTService/SendCommmonMessage")]
        void SendCommmonMessage(string Msg);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IJTService/SendSerializedMessage")]
        void SendSerializedMessage(JTMessageBase JTMsg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJTService/GetClientIPAddress", ReplyAction="http://tempuri.org/IJTService/GetClientIPAddressResponse")]
        string GetClientIPAddress();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IJTService/GetOnlineUser", ReplyAction="http://tempuri.org/IJTService/GetOnlineUserResponse")]
        EndClientInfo[] GetOnlineUser();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IJTServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IJTService/ReceiveCommmonMessage")]
        void ReceiveCommmonMessage(string Msg);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IJTService/ReceiveSerializedMessage")]
        void ReceiveSerializedMessage(JTMessageBase JTMsg);
    }
}
