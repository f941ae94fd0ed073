using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Enums.Projects;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Projects
{
    /// <summary>
    /// project searching DAO
    /// </summary>
    public interface IProjectSearch : IPagingContext, IEntity
    {
        /// <summary>
        /// projjectname 
        /// </summary>
        string ProjectName { get; set; }
        
        /// <summary>
        /// free text for a generic match of the projectName and the description of the project
        /// </summary>
        string GenericSearch { get; set; }

        /// <summary>
        /// for which user to return the project
        /// </summary>
        Guid UserId { get; set; }
        
        /// <summary>
        /// searches for all project within the given time frame
        /// </summary>
        bool InTimeFrame { get ; set; }

        /// <summary>
        /// to not return the projects as flat list, fils this attribute with the task list as well
        /// </summary>
        bool EnrichWithTasks { get; set; }

        /// <summary>
        /// to not return the projects as flat list and fil the relation of the users as well
        /// </summary>
        bool EnrichWithUserRelations { get; set; }

        /// <summary>
        /// filter for IDs of the projects
        /// </summary>
        List<Guid> ProjectIds { get; set; }

        /// <summary>
        /// Filter search result on specific project lifecycle. When null or Undefined is set, 
        /// no filter is applied
        /// </summary>
        ProjectLifeCycle ProjectLifeCycle { get; set; }

        /// <summary>
        /// Option to search for child only projects
        /// </summary>
        Guid? ParentProjectId { get; set; }

        /// <summary>
        /// Option to override the default customer of the project, instead the 
        /// users selected default customer is applied. In case there is no entry available
        /// the project default value is used instead
        /// </summary>
        bool EnrichWithUserDefinedCustomer { get; set; }

        /// <summary>
        /// filter for use default task id
        /// </summary>
        List<Guid> TaskIds { get; set; }

        /// <summary>
        /// Unique identifier for project
        /// </summary>
        string ProjectCode { get; set; }

        /// <summary>
        /// Should all projects below projects specified by their Parent-Ids be found?
        /// </summary>
        bool IncludeParentProjects { get; set; }

        /// <summary>
        /// Should the Most recently used by this user come on top?
        /// </summary>
        bool SortByUsingFrequency { get; set; }
    }
}
