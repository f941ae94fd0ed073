namespace TelteDor {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BindingRequestDto", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Role.Dto")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(BindingResponseDto))]
    public partial class BindingRequestDto {
        
        private System.Nullable<System.Guid> ClientConnectionUidField;
        
        private System.Nullable<System.Guid> DeviceConnectionUidField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ClientConnectionUid {
            get {
                return this.ClientConnectionUidField;
            }
            set {
                this.ClientConnectionUidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> DeviceConnectionUid {
            get {
                return this.DeviceConnectionUidField;
            }
            set {
                this.DeviceConnectionUidField = value;
            }
        }
    }
}
