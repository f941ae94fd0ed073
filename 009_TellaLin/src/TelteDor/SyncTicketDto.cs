namespace TelteDor {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SyncTicketDto", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Role.Dto")]
    public partial class SyncTicketDto {
        
        private string AccessCodeField;
        
        private System.DateTime ExpirationDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccessCode {
            get {
                return this.AccessCodeField;
            }
            set {
                this.AccessCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime ExpirationDate {
            get {
                return this.ExpirationDateField;
            }
            set {
                this.ExpirationDateField = value;
            }
        }
    }
}
