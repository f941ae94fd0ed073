using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Enums.Projects;

namespace TellaLin.Dao.Projects
{
    /// <summary>
    /// Assignment entity interface for projects and users
    /// </summary>
    public interface IProjectUserRelation : IAuditEntity
    {
        /// <summary>
        ///  Transaction part > ProjectId
        /// </summary>
        Guid ProjectId { get; set; }
        
        /// <summary>
        ///  Transaction part > UserId
        /// </summary>
        Guid UserId { get; set; }
        
        /// <summary>
        /// Is the user allowed to start this project?, by default the value is set to null meaning the user can use, cannot use, can edit
        /// the project by default (based on the projects settings)
        /// 
        /// an exlusion777 flag:
        /// if set to NULL the project can be used based on the project settings
        /// if set to FALSE the project is excluded from use, no matter what flags the baseProject has been set (or if the value has been set from TRUE to FALSE)
        /// if set to TRUE the project can be used, but does not overwrite the exlusion, e.g a project is set specifid to no for a user, this cannot be reverted by a nice flag,  => exluded keeps exluded
        /// </summary>
        bool? IsAllowedToUseProject { get; set; }
        
        /// <summary>
        /// User overwrite for the standard projects price per hour
        /// </summary>
        double? PricePerHour { get; set; }
        
        /// <summary>
        /// User overwrite for the standard projects maximum work time until the project work should be stopped
        /// </summary>
        double? MaxWorkingTime { get; set; }
        
        /// <summary>
        /// User overwrite for the standard client id in the frontend as key
        /// </summary>
        Guid? CustomerId { get; set; }
        
        /// <summary>
        /// User overwrite of the standard journeytime in hours
        /// </summary>
        double? ChargingJourneyTime { get; set; }
        
        /// <summary>
        /// user role for the given project
        /// </summary>
        ProjectMemberType MemberType { get; set; }
        
        /// <summary>
        /// a user role  can have a individual timeframe to use the project. The validation is 
        /// not done automatically by default, however the flag validation result should be added
        /// by a user to reflect this change to the given role
        /// </summary>
        DateTime? StartDate { get; set; }
        
        /// <summary>
        /// a user role  can have a individual timeframe to use the project. The validation is 
        /// not done automatically by default, however the flag validation result should be added
        /// by a user to reflect this change to the given role
        /// </summary>
        DateTime? EndDate { get; set; }
    }
}
