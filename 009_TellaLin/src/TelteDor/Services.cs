using System.CodeDom.Compiler;
namespace TelteDor
{
    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BindingState", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Interfaces.Dev" +
        "ices")]
    public enum BindingState {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotRegistered = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Registered = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WaitingForConfirmation = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BoundToDevice = 3,
    }

    [GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BookingType", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Interfaces.Pro" +
        "jects")]
    public enum BookingType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Timed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Duration = 2,
    }

   

}
