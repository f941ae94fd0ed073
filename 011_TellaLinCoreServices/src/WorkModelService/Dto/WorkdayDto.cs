using System;
using TellaLin.Core.Services.Core.Dto;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.WorkModelService.Dto
{
    /// <summary>
    /// Members marked IsRequired must be present when deserializing; members with a higher Order
    /// follow the unordered ones on the wire.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WorkdayDto : EntityDto
    {
        #region Public Properties

        [DataMember(IsRequired = true)]
        public DateTime Date { get; set; } //Day

        [DataMember(IsRequired = true)]
        public bool HasToWork { get; set; } //Yes/no

        [DataMember(IsRequired = true)]
        public DateTime BeginOfWork { get; set; } //Time of beginning, default time

        [DataMember(IsRequired = true)]
        public double WorkingTime { get; set; }

        [DataMember(IsRequired = true)]
        public double FractionOfDay { get; set; } //Working time in dimension of day

        [DataMember(IsRequired = true)]
        public double EstimatedWorkingTime { get; set; }

        [DataMember(IsRequired = true)]
        public double EstimatedDurationAsDay { get; set; }

        /// <summary>
        /// Members with a higher Order are written after lower-ordered ones, so later members
        /// extend the contract without reordering existing ones.
        /// </summary>
        [DataMember(Order=2)]
        public bool EstimatedHasToWork { get; set; } //Estimated Yes/No

        [DataMember(Order=2)]
        public bool IsPublicHoliday { get; set; }  //True, if it´s a public holiday at this weekday

        [DataMember(Order=390)]
        public bool IsShortTimeWorkToday { get; set; }  //True, if it´s a short time work day at this weekday

        /// <summary>
        /// Nests another WorkdayDto of the same type, so this graph can recurse.
        /// </summary>
        [DataMember(Order=390)]
        public WorkdayDto RegularWorkday { get; set; }  //The workday which will change to short time work

        [DataMember(Order =430)]
        public double WorktimeOffset { get; set; } //Amount of worktime offset.

        [DataMember(Order = 430)]
        public bool DynamicWorktime { get; set; } //Worktime is dynamic, no core time is required.

        /// <summary>
        /// Both core time bounds are nullable, so a workday may have no core time at all.
        /// </summary>
        [DataMember(Order =460)]
        public DateTime? BeginOfCoreTime { get; set; } //Optional: Begin of core time

        [DataMember(Order =460)]
        public DateTime? EndOfCoreTime { get; set; } //Optional: End of core time

        #endregion
    }
}
