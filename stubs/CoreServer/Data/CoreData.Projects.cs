// Stand-in for the product's core server (not in these files): the projects, their user
// relations, the common tasks and the customers it keeps in CoreServer.json.
namespace TellaLin.Business.StandIn
{
    using System.Collections.Generic;
    using TellaLin.Core.Services.CustomerService.Dto;
    using TellaLin.Core.Services.ProjectService.Dto;

    public partial class CoreData
    {
        /// <summary>Projects with their own tasks (ProjectDto.TaskList).</summary>
        public List<ProjectDto> Projects { get; set; } = new List<ProjectDto>();

        /// <summary>Which users may book on which project.</summary>
        public List<ProjectUserRelationSaveDto> ProjectUserRelations { get; set; } = new List<ProjectUserRelationSaveDto>();

        /// <summary>Tasks that every project offers.</summary>
        public List<TaskDto> CommonTasks { get; set; } = new List<TaskDto>();

        public List<CustomerDto> Customers { get; set; } = new List<CustomerDto>();
    }
}
