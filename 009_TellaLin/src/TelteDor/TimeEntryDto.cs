namespace TelteDor {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeEntryDto", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Role.Dto")]
    public partial class TimeEntryDto : EntityDto {
        
        private double BreakTimeField;
        
        private string DescriptionField;
        
        private bool HasBeenPaidField;
        
        private System.DateTime LogoffTimeField;
        
        private string LogonNameField;
        
        private System.DateTime LogonTimeField;
        
        private System.Guid ProjectIdField;
        
        private System.Guid TaskIdField;
        
        private TimeEntryType UsageField;
        
        private double CutTimeField;
        
        private double DurationField;
        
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
        
        private bool IsDeletedField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime LogoffTime {
            get {
                return this.LogoffTimeField;
            }
            set {
                this.LogoffTimeField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public double CutTime {
            get {
                return this.CutTimeField;
            }
            set {
                this.CutTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public double Duration {
            get {
                return this.DurationField;
            }
            set {
                this.DurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public bool IsImportant {
            get {
                return this.IsImportantField;
            }
            set {
                this.IsImportantField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public bool IsNotInvoiced {
            get {
                return this.IsNotInvoicedField;
            }
            set {
                this.IsNotInvoicedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public bool IsOnSite {
            get {
                return this.IsOnSiteField;
            }
            set {
                this.IsOnSiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<double> LogoffGeoAccuracy {
            get {
                return this.LogoffGeoAccuracyField;
            }
            set {
                this.LogoffGeoAccuracyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string LogoffGeoAddress {
            get {
                return this.LogoffGeoAddressField;
            }
            set {
                this.LogoffGeoAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.Nullable<double> LogoffLatitude {
            get {
                return this.LogoffLatitudeField;
            }
            set {
                this.LogoffLatitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.Nullable<double> LogoffLongitude {
            get {
                return this.LogoffLongitudeField;
            }
            set {
                this.LogoffLongitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Nullable<double> LogonGeoAccuracy {
            get {
                return this.LogonGeoAccuracyField;
            }
            set {
                this.LogonGeoAccuracyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string LogonGeoAddress {
            get {
                return this.LogonGeoAddressField;
            }
            set {
                this.LogonGeoAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public System.Nullable<double> LogonLatitude {
            get {
                return this.LogonLatitudeField;
            }
            set {
                this.LogonLatitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public System.Nullable<double> LogonLongitude {
            get {
                return this.LogonLongitudeField;
            }
            set {
                this.LogonLongitudeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public System.Guid CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                this.CustomerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                this.IsDeletedField = value;
            }
        }
    }
}

namespace TelteDor {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityDto", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Role.Dto")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ProjectDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TaskDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CustomerDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ActiveTimeEntryDto))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TimeEntryDto))]
    public partial class EntityDto {
        
        private System.Guid IdField;
        
        private int ApiVersionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int ApiVersion {
            get {
                return this.ApiVersionField;
            }
            set {
                this.ApiVersionField = value;
            }
        }
    }
}

namespace TelteDor {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectDto", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Role.Dto")]
    public partial class ProjectDto : EntityDto {
        
        private long BackgroundColorField;
        
        private string CurrencyField;
        
        private System.DateTime EndDateField;
        
        private bool IsPaidField;
        
        private bool IsProjectDeletedField;
        
        private bool IsProjectTimeLimitedField;
        
        private double MaxWorkingTimeField;
        
        private double PricePerHourField;
        
        private string ProjectDescriptionField;
        
        private string ProjectNameField;
        
        private System.DateTime StartDateField;
        
        private TaskDto[] TaskListField;
        
        private long TextColorField;
        
        private double VatField;
        
        private bool WorkingTimeRestrictionField;
        
        private string AccountField;
        
        private BookingType BookingTypeField;
        
        private System.Nullable<double> ChargingJourneyTimeField;
        
        private string ContractIdField;
        
        private string CostCenterField;
        
        private bool DontInheritCommonTasksField;
        
        private string FurtherAccountingDetailsField;
        
        private bool IsMaxWorkingTimeExceedableField;
        
        private bool IsOrderBasedField;
        
        private ProjectState ManualProjectStateField;
        
        private OrderType OrderTypeField;
        
        private string PlaceOfServiceProvisionField;
        
        private string ProjectCodeField;
        
        private ProjectLifeCycle ProjectLifeCycleField;
        
        private string ProjectStateDescriptionField;
        
        private double RedTrafficLightField;
        
        private int RoundPrecisionInMinutesField;
        
        private Rounding RoundingField;
        
        private double YellowTrafficLightField;
        
        private System.Guid CustomerIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long BackgroundColor {
            get {
                return this.BackgroundColorField;
            }
            set {
                this.BackgroundColorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency {
            get {
                return this.CurrencyField;
            }
            set {
                this.CurrencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsPaid {
            get {
                return this.IsPaidField;
            }
            set {
                this.IsPaidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsProjectDeleted {
            get {
                return this.IsProjectDeletedField;
            }
            set {
                this.IsProjectDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsProjectTimeLimited {
            get {
                return this.IsProjectTimeLimitedField;
            }
            set {
                this.IsProjectTimeLimitedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MaxWorkingTime {
            get {
                return this.MaxWorkingTimeField;
            }
            set {
                this.MaxWorkingTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PricePerHour {
            get {
                return this.PricePerHourField;
            }
            set {
                this.PricePerHourField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectDescription {
            get {
                return this.ProjectDescriptionField;
            }
            set {
                this.ProjectDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectName {
            get {
                return this.ProjectNameField;
            }
            set {
                this.ProjectNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TaskDto[] TaskList {
            get {
                return this.TaskListField;
            }
            set {
                this.TaskListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long TextColor {
            get {
                return this.TextColorField;
            }
            set {
                this.TextColorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Vat {
            get {
                return this.VatField;
            }
            set {
                this.VatField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool WorkingTimeRestriction {
            get {
                return this.WorkingTimeRestrictionField;
            }
            set {
                this.WorkingTimeRestrictionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string Account {
            get {
                return this.AccountField;
            }
            set {
                this.AccountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public BookingType BookingType {
            get {
                return this.BookingTypeField;
            }
            set {
                this.BookingTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.Nullable<double> ChargingJourneyTime {
            get {
                return this.ChargingJourneyTimeField;
            }
            set {
                this.ChargingJourneyTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string ContractId {
            get {
                return this.ContractIdField;
            }
            set {
                this.ContractIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string CostCenter {
            get {
                return this.CostCenterField;
            }
            set {
                this.CostCenterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public bool DontInheritCommonTasks {
            get {
                return this.DontInheritCommonTasksField;
            }
            set {
                this.DontInheritCommonTasksField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string FurtherAccountingDetails {
            get {
                return this.FurtherAccountingDetailsField;
            }
            set {
                this.FurtherAccountingDetailsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public bool IsMaxWorkingTimeExceedable {
            get {
                return this.IsMaxWorkingTimeExceedableField;
            }
            set {
                this.IsMaxWorkingTimeExceedableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public bool IsOrderBased {
            get {
                return this.IsOrderBasedField;
            }
            set {
                this.IsOrderBasedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public ProjectState ManualProjectState {
            get {
                return this.ManualProjectStateField;
            }
            set {
                this.ManualProjectStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public OrderType OrderType {
            get {
                return this.OrderTypeField;
            }
            set {
                this.OrderTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string PlaceOfServiceProvision {
            get {
                return this.PlaceOfServiceProvisionField;
            }
            set {
                this.PlaceOfServiceProvisionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string ProjectCode {
            get {
                return this.ProjectCodeField;
            }
            set {
                this.ProjectCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public ProjectLifeCycle ProjectLifeCycle {
            get {
                return this.ProjectLifeCycleField;
            }
            set {
                this.ProjectLifeCycleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string ProjectStateDescription {
            get {
                return this.ProjectStateDescriptionField;
            }
            set {
                this.ProjectStateDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public double RedTrafficLight {
            get {
                return this.RedTrafficLightField;
            }
            set {
                this.RedTrafficLightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public int RoundPrecisionInMinutes {
            get {
                return this.RoundPrecisionInMinutesField;
            }
            set {
                this.RoundPrecisionInMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public Rounding Rounding {
            get {
                return this.RoundingField;
            }
            set {
                this.RoundingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public double YellowTrafficLight {
            get {
                return this.YellowTrafficLightField;
            }
            set {
                this.YellowTrafficLightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public System.Guid CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                this.CustomerIdField = value;
            }
        }
    }
}

namespace TelteDor {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskDto", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Role.Dto")]
    public partial class TaskDto : EntityDto {
        
        private bool IsDeletedField;
        
        private string TaskNameField;
        
        private double CostFactorField;
        
        private System.Nullable<double> MaxTaskWorkingTimePerDayField;
        
        private string OtherTypeNoField;
        
        private string TaskCodeField;
        
        private string TaskNameIdField;
        
        private TimeEntryType UsageField;
        
        private TimeRestriction WorkTimeRestrictionField;
        
        private string WorkTypeNoField;
        
        private double WorktimeFactorField;
        
        private TaskLifeCycle TaskLifeCycleField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                this.IsDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskName {
            get {
                return this.TaskNameField;
            }
            set {
                this.TaskNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public double CostFactor {
            get {
                return this.CostFactorField;
            }
            set {
                this.CostFactorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<double> MaxTaskWorkingTimePerDay {
            get {
                return this.MaxTaskWorkingTimePerDayField;
            }
            set {
                this.MaxTaskWorkingTimePerDayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string OtherTypeNo {
            get {
                return this.OtherTypeNoField;
            }
            set {
                this.OtherTypeNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public string TaskCode {
            get {
                return this.TaskCodeField;
            }
            set {
                this.TaskCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string TaskNameId {
            get {
                return this.TaskNameIdField;
            }
            set {
                this.TaskNameIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public TimeEntryType Usage {
            get {
                return this.UsageField;
            }
            set {
                this.UsageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public TimeRestriction WorkTimeRestriction {
            get {
                return this.WorkTimeRestrictionField;
            }
            set {
                this.WorkTimeRestrictionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string WorkTypeNo {
            get {
                return this.WorkTypeNoField;
            }
            set {
                this.WorkTypeNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public double WorktimeFactor {
            get {
                return this.WorktimeFactorField;
            }
            set {
                this.WorktimeFactorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public TaskLifeCycle TaskLifeCycle {
            get {
                return this.TaskLifeCycleField;
            }
            set {
                this.TaskLifeCycleField = value;
            }
        }
    }
}

namespace TelteDor {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomerDto", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Role.Dto")]
    public partial class CustomerDto : EntityDto {
        
        private string ContactPersonField;
        
        private string ContactPersonJobPositionField;
        
        private string CustomerNameField;
        
        private string CustomerRefNrField;
        
        private string EMailAddressField;
        
        private string FaxNumberField;
        
        private bool IsCustomerDeletedField;
        
        private string MobileNumberField;
        
        private string NotesField;
        
        private string PhoneNumberField;
        
        private string PostalAddressField;
        
        private string WebsiteField;
        
        private string VatRegNoField;
        
        private string CustomerCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactPerson {
            get {
                return this.ContactPersonField;
            }
            set {
                this.ContactPersonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactPersonJobPosition {
            get {
                return this.ContactPersonJobPositionField;
            }
            set {
                this.ContactPersonJobPositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CustomerName {
            get {
                return this.CustomerNameField;
            }
            set {
                this.CustomerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CustomerRefNr {
            get {
                return this.CustomerRefNrField;
            }
            set {
                this.CustomerRefNrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMailAddress {
            get {
                return this.EMailAddressField;
            }
            set {
                this.EMailAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaxNumber {
            get {
                return this.FaxNumberField;
            }
            set {
                this.FaxNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsCustomerDeleted {
            get {
                return this.IsCustomerDeletedField;
            }
            set {
                this.IsCustomerDeletedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileNumber {
            get {
                return this.MobileNumberField;
            }
            set {
                this.MobileNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                this.NotesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PhoneNumber {
            get {
                return this.PhoneNumberField;
            }
            set {
                this.PhoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostalAddress {
            get {
                return this.PostalAddressField;
            }
            set {
                this.PostalAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Website {
            get {
                return this.WebsiteField;
            }
            set {
                this.WebsiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string VatRegNo {
            get {
                return this.VatRegNoField;
            }
            set {
                this.VatRegNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string CustomerCode {
            get {
                return this.CustomerCodeField;
            }
            set {
                this.CustomerCodeField = value;
            }
        }
    }
}
