/*
 * Paged, serializable project search with name, code and generic search text, user, project,
 * parent and task filters, enrich switches and options for parent inclusion and sorting.
 */
using System;
using System.Collections.Generic;
using TellaLin.Enums.Projects;

namespace TellaLin.Dao.Projects
{
    [Serializable]
    public class ProjectSearchStub : Core.PagingContextStub, IProjectSearch
    {
        /// <summary>
        /// The default combines the Active and Planning flags, so a new search includes both until
        /// ProjectLifeCycle is reassigned.
        /// </summary>
        public ProjectSearchStub()
        {
            ProjectLifeCycle = ProjectLifeCycle.Active | ProjectLifeCycle.Planning;
        }

        public string ProjectName { get; set; }

        public string GenericSearch { get; set; }

        public Guid UserId { get; set; }

        public bool InTimeFrame { get; set; }

        public bool EnrichWithTasks { get; set; }

        public bool EnrichWithUserRelations { get; set; }

        public List<Guid> ProjectIds { get; set; }

        public ProjectLifeCycle ProjectLifeCycle { get; set; }

        public Guid? ParentProjectId { get; set; }

        public bool EnrichWithUserDefinedCustomer { get; set; }

        public List<Guid> TaskIds { get; set; }

        public string ProjectCode { get; set; }

        public bool IncludeParentProjects { get; set; }

        public bool SortByUsingFrequency { get; set; }
    }
}
