/*
 * Per-project figures as doubles: shared and private pools, scheduled work, hours worked and
 * available work.
 */
using System;

namespace TellaLin.Dao.Projects
{
    public class ProjectTimeOverviewStub : IProjectTimeOverview
    {
        public Guid ProjectId { get; set; }

        public double SharedPool { get; set; }

        public double PrivatePool { get; set; }

        public double ScheduledWork { get; set; }

        public double HoursWorked { get; set; }

        public double AvailableWork { get; set; }
    }
}
