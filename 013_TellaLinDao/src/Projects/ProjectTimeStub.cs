/*
 * Time figures for one user on one project, on an optional date: scheduled, worked, available,
 * approved and to-approve hours, plus a pool type and member type.
 */
using System;
using Newtonsoft.Json;
using TellaLin.Enums.Projects;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Projects
{
    public class ProjectTimeStub : EntityStub, IProjectTime
    {
        /// <summary>
        /// Date is nullable, so a row may carry no date.
        /// </summary>
        public DateTime? Date { get; set; }

        public Guid UserId { get; set; }

        public Guid ProjectId { get; set; }

        public double ScheduledWork { get; set; }

        public double HoursWorked { get; set; }

        public double AvailableWork { get; set; }

        public double ApprovedHours { get; set; }

        public double HoursToApprove { get; set; }

        public string PoolType { get; set; }

        public ProjectMemberType MemberType { get; set; }
    }
}
