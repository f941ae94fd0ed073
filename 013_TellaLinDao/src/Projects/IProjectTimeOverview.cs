using System;

namespace TellaLin.Dao.Projects
{
    /// <summary>
    /// projection as result for hours
    /// </summary>
    public interface IProjectTimeOverview
    {
        /// <summary>
        /// link to project
        /// </summary>
        Guid ProjectId { get; set; }

        /// <summary>
        /// hours in shared pool that are available
        /// </summary>
        double SharedPool { get; set; }

        /// <summary>
        /// hours in private pool that are available
        /// </summary>
        double PrivatePool { get; set; }
        
        /// <summary>
        /// hours assigned
        /// </summary>
        double ScheduledWork { get; set; }

        /// <summary>
        /// hours booked
        /// </summary>
        double HoursWorked { get; set; }
        
        /// <summary>
        /// hours available
        /// </summary>
        double AvailableWork { get; set; }
    }
}
