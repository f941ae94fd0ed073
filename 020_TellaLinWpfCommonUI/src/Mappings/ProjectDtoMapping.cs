/*
 * Builds the ProjectDto-to-ProjectItem map once and offers an extension method that converts one
 * project with it. Each task in the project is converted through ToTaskItem as part of the same
 * mapping. ToProjectItem relies on the map that Init creates, so Init should run first.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.Mapping;
using System.Linq;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Mappings
{
    public static class ProjectDtoMapping
    {
        public static void Init()
        {
            // Init returns without creating the map whenever TryRegister, keyed by this class's
            // full name, returns false.
            if (!Mapper.TryRegister(typeof(ProjectDtoMapping).FullName!))
                return;

            // Tasks becomes a new observable collection built from TaskList by ToTaskItem, and
            // ProjectBacking holds the source DTO itself. A null ProjectOwner yields a null owner
            // name instead of reading SaveAsName.
            Mapper.CreateMap<ProjectDto, ProjectItem>()
                  .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                  .ForMember(dto => dto.Name, opt => opt.MapFrom(src => src.ProjectName))
                  .ForMember(dto => dto.Description, opt => opt.MapFrom(src => src.ProjectDescription))
                  .ForMember(dto => dto.Tasks, opt => opt.MapFrom(src => src.TaskList.Select(task=>task.ToTaskItem()).ToObservableCollection()))

                  // Backing
                  .ForMember(dto => dto.ProjectBacking, opt => opt.MapFrom(src => src))
                  .ForMember(dto => dto.DontInheritCommonTasks, opt => opt.MapFrom(src => src.DontInheritCommonTasks))
                  .ForMember(dto => dto.BackgroundColor, opt => opt.MapFrom(src => src.BackgroundColor))
                  .ForMember(dto => dto.TextColor, opt => opt.MapFrom(src => src.TextColor))
                  .ForMember(dto => dto.LifeCycle, opt => opt.MapFrom(src => src.ProjectLifeCycle))
                  .ForMember(dto => dto.StartDate, opt => opt.MapFrom(src => src.StartDate))
                  .ForMember(dto => dto.EndDate, opt => opt.MapFrom(src => src.EndDate))
                  .ForMember(dto => dto.CostCenter, opt => opt.MapFrom(src => src.CostCenter))
                  .ForMember(dto => dto.ProjectOwner, opt => opt.MapFrom(src => src.ProjectOwner?.SaveAsName))
                  .ForMember(dto => dto.ProjectCode, opt => opt.MapFrom(src => src.ProjectCode))
                  .ForMember(dto => dto.BookingType, opt => opt.MapFrom(src => src.BookingType))
                  .IgnoreUnmappedProperties()
                  .AssertConfigurationIsValid()
                  ;
        }


        /// <summary>
        /// Lets callers convert with project.ToProjectItem(), in the same way that TaskList entries
        /// are converted with ToTaskItem.
        /// </summary>
        public static ProjectItem ToProjectItem(this ProjectDto project) => Mapper.Map<ProjectDto, ProjectItem>(project);
    }
}
