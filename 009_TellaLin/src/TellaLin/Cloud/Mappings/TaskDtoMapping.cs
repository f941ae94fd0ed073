/*
 * Converts tasks between the app's TaskDto and the TelteDor wire TaskDto. Reading fills fields in
 * ApiVersion tiers, while writing always stamps version 3 and sends every field, so a written task
 * reads back with both tiers applied.
 */
using System;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;
using Dto = TelteDor;

namespace TellaLin.Cloud.Mappings
{
    public static class TaskDtoMapping
    {
        public static void Init()
        {
        }

        public static TaskDto ToTaskDto(this Dto.TaskDto task)
        {
            var taskDto = new TaskDto();

            if (task.ApiVersion >= 0)
            {
                taskDto.Id = task.Id;
                taskDto.TaskDescription = task.TaskName;
                // When the wire life cycle is Unset, the IsDeleted flag decides between Deleted
                // and Active. Otherwise the name is matched, and an unknown name gives Active.
                taskDto.TaskLifeCycle = task.TaskLifeCycle == Dto.TaskLifeCycle.Unset ?
                    (task.IsDeleted ? TaskLifeCycle.Deleted : TaskLifeCycle.Active) : (Enum.TryParse<TaskLifeCycle>(task.TaskLifeCycle.ToString(), out var taskLifeCycle) ? taskLifeCycle : TaskLifeCycle.Active);
            }

            // These are version 2 fields; a version 0 or 1 task keeps the default for each.
            if (task.ApiVersion > 1)
            {
                taskDto.TaskNameId = task.TaskNameId;
                taskDto.TaskCode = task.TaskCode;
                taskDto.Usage = Enum.TryParse<TimeEntryType>(task.Usage.ToString(), out var timeEntryType) ? timeEntryType : TimeEntryType.WorkTime;
                taskDto.CostFactor = task.CostFactor;
                // The worktime factor is kept only for on-call service tasks, and any other usage
                // forces it to 1. For example, a WorkTime task sent with 1.5 reads back as 1.
                taskDto.WorktimeFactor = task.Usage == Dto.TimeEntryType.OnCallService ? task.WorktimeFactor : 1d;
                taskDto.WorkTypeNo = task.WorkTypeNo;
                taskDto.OtherTypeNo = task.OtherTypeNo;
                taskDto.WorkTimeRestriction = Enum.TryParse<TimeRestriction>(task.WorkTimeRestriction.ToString(), out var timeRestriction) ? timeRestriction : TimeRestriction.Daily;
                taskDto.MaxTaskWorkingTimePerDay = task.MaxTaskWorkingTimePerDay;
            }

            return taskDto;
        }

        /// <summary>
        /// IsDeleted is derived from the life cycle so that both wire fields agree, and an
        /// unmatched life cycle name goes out as Valid.
        /// </summary>
        public static Dto.TaskDto ToTaskDto(this TaskDto task)
        {
            return new Dto.TaskDto
            {
                ApiVersion = 3,
                Id = task.Id,
                TaskName = task.TaskDescription,
                IsDeleted = task.TaskLifeCycle == TaskLifeCycle.Deleted,
                TaskNameId = task.TaskNameId,
                TaskCode = task.TaskCode,
                Usage = Enum.TryParse<Dto.TimeEntryType>(task.Usage.ToString(), out var timeEntryType) ? timeEntryType : Dto.TimeEntryType.WorkTime,
                CostFactor = task.CostFactor,
                WorktimeFactor = task.WorktimeFactor,
                WorkTypeNo = task.WorkTypeNo,
                OtherTypeNo = task.OtherTypeNo,
                WorkTimeRestriction = Enum.TryParse<Dto.TimeRestriction>(task.WorkTimeRestriction.ToString(), out var timeRestriction) ? timeRestriction : Dto.TimeRestriction.Daily,
                MaxTaskWorkingTimePerDay = task.MaxTaskWorkingTimePerDay,
                TaskLifeCycle = Enum.TryParse<Dto.TaskLifeCycle>(task.TaskLifeCycle.ToString(), out var taskLifeCycle) ? taskLifeCycle : Dto.TaskLifeCycle.Valid,
            };
        }

    }
}
