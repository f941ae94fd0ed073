/*
 * Serializable project task with audit fields: factors, type numbers, time limits, life cycle,
 * color and code. TaskNameId and Description are normalised on every write.
 */
using System;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Projects
{
    [Serializable]
    public class TaskStub : AuditEntityStub, ITask
    {
        private string description;
        private string taskNameId;

        /// <summary>
        /// The three factors start at 1.0 instead of the double default of 0.
        /// </summary>
        public TaskStub()
        {
            CostFactor = 1.0;
            WorktimeFactor = 1.0;
            BudgetFactor = 1.0;
        }

        /// <summary>
        /// Null or empty input becomes string.Empty, and anything else is trimmed, so "  Dev " is
        /// stored as "Dev". The field stays null until it is first set. Description follows the
        /// same rule.
        /// </summary>
        public string TaskNameId
        {
            get => taskNameId;
            set => taskNameId = string.IsNullOrEmpty(value) ? string.Empty : value.Trim();
        }

        public string Description
        {
            get => description;
            set => description = string.IsNullOrEmpty(value) ? string.Empty : value.Trim();
        }

        public string Project { get; set; }

        public Guid ProjectId { get; set; }

        public TimeEntryType Usage { get; set; }

        public double CostFactor { get; set; }

        public double WorktimeFactor { get; set; }

        public double BudgetFactor { get; set; }

        public string WorkTypeNo { get; set; }

        public string OtherTypeNo { get; set; }

        public TimeRestriction WorkTimeRestriction { get; set; }

        public double? MaxTaskWorkingTimePerDay { get; set; }

        public TaskLifeCycle TaskLifeCycle { get; set; }

        public long TaskBackgroundColor { get; set; }

        public string TaskCode { get; set; }

        /// <summary>
        /// Audit text is the trimmed Description, or null if Description was never set.
        /// </summary>
        public string ToAuditString()
        {
            return Description;
        }
    }
}
