/*
 * Holds a working-time model for reports: its display name, the date it applies from, weekly day
 * and hour totals, and for each weekday whether work is required and the estimated work time. All
 * members are plain serialized values; nothing here computes or checks the weekday entries against
 * WorkdaysPerWeek or HoursPerWeek. The Order 390 members follow the unnumbered ones.
 */
using System;
using System.Runtime.Serialization;

using TellaLin.Core.Services.CustomFieldService;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    /// <inheritdoc cref="IReportWorkModel"/>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportWorkModelDto : ReportEntityDto, IReportWorkModel
    {
        /// <summary>
        /// The explicit base() call runs only on normal construction; DataContractSerializer
        /// creates instances without calling any constructor, so setup done there is absent on
        /// deserialized objects.
        /// </summary>
        public ReportWorkModelDto() : base() { }

        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public DateTime ValidSince { get; set; }
        [DataMember]
        public double WorkdaysPerWeek { get; set; }
        [DataMember]
        public double HoursPerWeek { get; set; }

        [DataMember]
        public bool SundayHasToWork { get; set; }
        [DataMember]
        public double SundayEstimatedWorkTime { get; set; }

        [DataMember]
        public bool MondayHasToWork { get; set; }
        [DataMember]
        public double MondayEstimatedWorkTime { get; set; }

        [DataMember]
        public bool TuesdayHasToWork { get; set; }
        [DataMember]
        public double TuesdayEstimatedWorkTime { get; set; }

        [DataMember]
        public bool WednesdayHasToWork { get; set; }
        [DataMember]
        public double WednesdayEstimatedWorkTime { get; set; }

        [DataMember]
        public bool ThursdayHasToWork { get; set; }
        [DataMember]
        public double ThursdayEstimatedWorkTime { get; set; }

        [DataMember]
        public bool FridayHasToWork { get; set; }
        [DataMember]
        public double FridayEstimatedWorkTime { get; set; }

        [DataMember]
        public bool SaturdayHasToWork { get; set; }
        [DataMember]
        public double SaturdayEstimatedWorkTime { get; set; }

        /// <summary>
        /// Order 390 puts the short-time-work flag and the Regular weekly totals after all
        /// unnumbered members, alphabetically: HoursPerWeekRegular, IsShortTimeWork,
        /// WorkdaysPerWeekRegular.
        /// </summary>
        [DataMember(Order = 390)]
        public bool IsShortTimeWork { get; set; }
        [DataMember(Order = 390)]
        public double WorkdaysPerWeekRegular { get; set; }
        [DataMember(Order = 390)]
        public double HoursPerWeekRegular { get; set; }
    }
}
