namespace TelteDor {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ActiveTimeEntryDto", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Role.Dto")]
    public partial class ActiveTimeEntryDto : EntityDto {
        
        private double BreakTimeField;
        
        private string DescriptionField;
        
        private bool HasBeenPaidField;
        
        private string LogonNameField;
        
        private System.DateTime LogonTimeField;
        
        private System.Guid ProjectIdField;
        
        private System.Guid TaskIdField;
        
        private TimeEntryType UsageField;
        
        private double CutTimeField;
        
        private bool IsImportantField;
        
        private bool IsNotInvoicedField;
        
        private bool IsOnSiteField;
        
        private System.Nullable<double> LogoffGeoAccuracyField;
        
        private string LogoffGeoAddressField;
        
        private System.Nullable<double> LogoffLatitudeField;
        
        private System.Nullable<double> LogoffLongitudeField;
        
        private System.Nullable<double> LogonGeoAccuracyField;
        
        private string LogonGeoAddressField;
        
        private System.Nullable<double> LogonLatitudeField;
        
        private System.Nullable<double> LogonLongitudeField;
        
        private System.Guid CustomerIdField;
        
        private string TimeZoneField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double BreakTime {
            get {
                return this.BreakTimeField;
            }
            set {
                this.BreakTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasBeenPaid {
            get {
                return this.HasBeenPaidField;
            }
            set {
                this.HasBeenPaidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LogonName {
            get {
                return this.LogonNameField;
            }
            set {
                this.LogonNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime LogonTime {
            get {
                return this.LogonTimeField;
            }
            set {
                this.LogonTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Guid ProjectId {
            get {
                return this.ProjectIdField;
            }
            set {
                this.ProjectIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid TaskId {
            get {
                return this.TaskIdField;
            }
            set {
                this.TaskIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public TimeEntryType Usage {
            get {
                return this.UsageField;
            }
            set {
                this.UsageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public double CutTime {
            get {
                return this.CutTimeField;
            }
            set {
                this.CutTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool IsImportant {
            get {
                return this.IsImportantField;
            }
            set {
                this.IsImportantField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool IsNotInvoiced {
            get {
                return this.IsNotInvoicedField;
            }
            set {
                this.IsNotInvoicedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public bool IsOnSite {
            get {
                return this.IsOnSiteField;
            }
            set {
                this.IsOnSiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<double> LogoffGeoAccuracy {
            get {
                return this.LogoffGeoAccuracyField;
            }
            set {
                this.LogoffGeoAccuracyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string LogoffGeoAddress {
            get {
                return this.LogoffGeoAddressField;
            }
            set {
                this.LogoffGeoAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<double> LogoffLatitude {
            get {
                return this.LogoffLatitudeField;
            }
            set {
                this.LogoffLatitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public System.Nullable<double> LogoffLongitude {
            get {
                return this.LogoffLongitudeField;
            }
            set {
                this.LogoffLongitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.Nullable<double> LogonGeoAccuracy {
            get {
                return this.LogonGeoAccuracyField;
            }
            set {
                this.LogonGeoAccuracyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string LogonGeoAddress {
            get {
                return this.LogonGeoAddressField;
            }
            set {
                this.LogonGeoAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Nullable<double> LogonLatitude {
            get {
                return this.LogonLatitudeField;
            }
            set {
                this.LogonLatitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public System.Nullable<double> LogonLongitude {
            get {
                return this.LogonLongitudeField;
            }
            set {
                this.LogonLongitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.Guid CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                this.CustomerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string TimeZone {
            get {
                return this.TimeZoneField;
            }
            set {
                this.TimeZoneField = value;
            }
        }
    }
}
