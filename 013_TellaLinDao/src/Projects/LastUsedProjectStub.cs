using System;

using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.Projects
{
    /// <summary>
    /// Minimal implementation of <see cref="ILastUsedProject"/> for project selection in quick access.
    /// Warning: this does not support IAuditEntity and will not write info into tech log!!!
    /// </summary>
    [Serializable]
    public class LastUsedProjectStub : ILastUsedProject
    {
        public Guid ProjectId { get; set; }

        public string ProjectName { get; set; }

        public DateTime StartDate { get; set; }

		public DateTime EndDate { get; set; }

        /// <summary>
        /// TaskId and CustomerId are non-nullable Guids, so a missing task or customer reads as
        /// Guid.Empty, never null.
        /// </summary>
        public Guid TaskId { get; set; }

        public TimeEntryType Usage { get; set; }
        public string TaskNameId { get; set; }
        public string TaskDescription { get; set; }
        public string Description { get; set; }

        public DateTime LastUsed { get; set; }
        public Guid CustomerId { get; set; }
    }
}
