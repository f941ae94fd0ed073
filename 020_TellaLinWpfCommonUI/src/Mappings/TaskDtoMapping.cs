/*
 * Registers mappings in both directions between TaskDto and TaskItem with the shared Mapper. It
 * also adds extension methods that convert through those maps, so they depend on Init having run.
 */
using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Mappings;
public static class TaskDtoMapping
{
    public static void Init()
    {
        // The registration key is this class's full name; when TryRegister returns false, Init
        // returns early and does not create the maps a second time.
        if (!Mapper.TryRegister(typeof(TaskDtoMapping).FullName!))
        {
            return;
        }

        // Description joins the name id and the description: for example, "T1" and "Build" give
        // "T1, Build", while a null or empty id leaves only TaskDescription.
        Mapper.CreateMap<TaskDto, TaskItem>()
            .ForMember(dto => dto.Description, opt => opt.MapFrom(src =>
                !string.IsNullOrEmpty(src.TaskNameId)
                    ? $"{src.TaskNameId}, {src.TaskDescription}"
                    : src.TaskDescription))
            .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
           .ForMember(dto => dto.TaskLifeCycle, opt => opt.MapFrom(src => src.TaskLifeCycle))
           .ForMember(dto => dto.Usage, opt => opt.MapFrom(src => src.Usage))
            .IgnoreUnmappedProperties()
            .AssertConfigurationIsValid();

        // The reverse map copies Description unchanged into TaskDescription, so any name id prefix
        // stays in the text.
        Mapper.CreateMap<TaskItem, TaskDto>()
            .ForMember(dto => dto.TaskDescription, opt => opt.MapFrom(src => src.Description))
            .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
            .ForMember(dto => dto.TaskLifeCycle, opt => opt.MapFrom(src => src.TaskLifeCycle))
            .ForMember(dto => dto.Usage, opt => opt.MapFrom(src => src.Usage))
            .IgnoreUnmappedProperties()
            .AssertConfigurationIsValid();
    }

    /// <summary>
    /// With a client registry, the dto is mapped into a new TaskItem built from that registry;
    /// without one, the mapper is given no target.
    /// </summary>
    public static TaskItem ToTaskItem(this TaskDto dto, IClientRegistry clientRegistry = null) =>
        clientRegistry is null ? Mapper.Map<TaskDto, TaskItem>(dto) : Mapper.Map<TaskDto, TaskItem>(dto, new TaskItem(clientRegistry));

    public static TaskDto ToTaskDto(this TaskItem item) =>
        Mapper.Map<TaskItem, TaskDto>(item);

}
