/*
 * Carries one user's figures for one date as a data contract: clock times, a description, a usage
 * type and numeric totals for each kind of time, several of them paired with an AsDays
 * counterpart. It has no logic, so every value comes from whoever builds it. User and Date are
 * required, so DataContractSerializer rejects a payload that lacks either.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Users;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.SummaryService.Dto
{
    [DataContract]
    [Serializable]
    public class DailySummaryDto : EntityDto
    {
        [DataMember(IsRequired = true)]
        public UserProfileDto User { get; set; }

        [DataMember(IsRequired = true)]
        public DateTime Date { get; set; }

        /// <summary>
        /// LogonTime and LogoffTime are nullable, so they can be absent, unlike Date, which is
        /// required and non-nullable.
        /// </summary>
        [DataMember]
        public DateTime? LogonTime { get; set; }
        [DataMember]
        public DateTime? LogoffTime { get; set; }
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public double EstimatedWorktime { get; set; }
        [DataMember]
        public double EstimatedPaidtime { get; set; }

        [DataMember]
        public double Worktime { get; set; }
        [DataMember]
        public double Overtime { get; set; }

        [DataMember]
        public double Sick { get; set; }
        [DataMember]
        public double SickAsDays { get; set; }

        [DataMember]
        public double TakenOvertime { get; set; }
        [DataMember]
        public double TakenOvertimeAsDays { get; set; }

        [DataMember]
        public double PaidLeave { get; set; }
        [DataMember]
        public double Leave { get; set; }
        [DataMember]
        public double LeaveAsDays { get; set; }

        [DataMember]
        public double Breaktime { get; set; }
        
        [DataMember]
        public double  BankHoliday { get; set; }
        
        [DataMember]
        public double  BankHolidayAsDays { get; set; }
        
        [DataMember]
        public double  SpecialLeave { get; set; }
        
        [DataMember]
        public double  SpecialLeaveAsDays { get; set; }

        [DataMember]
        public TimeEntryType Usage { get; set; }
        
        /// <summary>
        /// Members with an Order are written after all unordered ones, in ascending Order, and
        /// members that share an Order, such as PaidSick and PaidBankHoliday at 350, are written
        /// alphabetically. Changing these numbers changes the wire layout that other parties read.
        /// </summary>
        [DataMember(Order = 350)]
        public double PaidSick { get; set; }

        [DataMember(Order = 350)]
        public double PaidBankHoliday { get; set; }

        [DataMember(Order = 390)]
        public double ShortTimeWork { get; set; }

        /// <summary>
        /// The four members at Order 540 are written alphabetically among themselves, after
        /// ShortTimeWork at 390 and before ProjectName and TaskName at 550.
        /// </summary>
        [DataMember(Order = 540)]
        public double RemoteWork { get; set; }
        
        [DataMember(Order = 540)]
        public double RemoteWorkAsDays { get; set; }

        [DataMember(Order = 540)]
        public double EveningSurchargeTime { get; set; }
        
        [DataMember(Order = 540)]
        public double MorningSurchargeTime { get; set; }

        [DataMember(Order = 550)]
        public string ProjectName { get; set; }
        
        [DataMember(Order = 550)]
        public string TaskName { get; set; }

        [DataMember(Order = 570)]
        public double WorktimeAsDays { get; set; }
        
        [DataMember(Order = 570)]
        public double DurationAsDays { get; set; }

        [DataMember(Order = 570)]
        public double DrivingTime { get; set; }
    }
}
