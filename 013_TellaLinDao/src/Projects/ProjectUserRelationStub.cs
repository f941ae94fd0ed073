/*
 * Serializable link between a user and a project, with audit fields. Most settings are nullable so
 * they can stay unset.
 */
using System;
using TellaLin.Enums.Projects;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Projects
{
    [Serializable]
    public class ProjectUserRelationStub : AuditEntityStub, IProjectUserRelation
    {
        public Guid ProjectId { get; set; }

        public Guid UserId { get; set; }

        /// <summary>
        /// A new relation is a plain member until MemberType is set.
        /// </summary>
        public ProjectMemberType MemberType { get; set; } = ProjectMemberType.Member;

        public bool? IsAllowedToUseProject { get; set; }

        public double? PricePerHour { get; set; }

        public double? MaxWorkingTime { get; set; }

        public Guid? CustomerId { get; set; }

        public double? ChargingJourneyTime { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
