/*
 * Converts projects between the app's ProjectDto and the TelteDor wire ProjectDto, and converts
 * their tasks through the TaskDtoMapping extensions. Reading a wire project fills fields in tiers
 * gated by its ApiVersion, so an older sender's record sets only the fields its version carried,
 * and the rest keep the new object's defaults. Writing always stamps version 3 and sends every
 * field. Enums cross by member name with a fixed fallback per type, and nullable dates travel as
 * DateTime.MinValue.
 */
using System;
using System.Linq;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;
using Dto = TelteDor;

namespace TellaLin.Cloud.Mappings
{
    public static class ProjectDtoMapping
    {
        public static void Init()
        {
        }

        /// <summary>
        /// Reads a wire project into a new local ProjectDto. For example, ApiVersion 2 passes the
        /// first two tiers but not the third, so Customer is left as the constructor leaves it.
        /// </summary>
        public static ProjectDto ToProjectDto(this Dto.ProjectDto project)
        {
            var projectDto = new ProjectDto();
            // A negative ApiVersion skips every tier and yields a ProjectDto with only its default
            // values.
            if (project.ApiVersion >= 0)
            {
                projectDto.Id = project.Id;
                projectDto.IsPaid = project.IsPaid;
                projectDto.PricePerHour = project.PricePerHour;
                projectDto.Vat = project.Vat;
                projectDto.Currency = project.Currency;
                projectDto.TextColor = project.TextColor;
                projectDto.BackgroundColor = project.BackgroundColor;
                projectDto.ProjectName = project.ProjectName;
                projectDto.ProjectDescription = project.ProjectDescription;
                projectDto.IsProjectTimeLimited = project.IsProjectTimeLimited;
                // MinValue on the wire stands for no date, so it becomes null here; the writer
                // turns null back into MinValue, so an unset date survives a round trip.
                projectDto.StartDate = project.StartDate == DateTime.MinValue ? (DateTime?)null : project.StartDate;
                projectDto.EndDate = project.EndDate == DateTime.MinValue ? (DateTime?)null : project.EndDate;
                projectDto.IsWorkingTimeRestricted = project.WorkingTimeRestriction;
                projectDto.MaxWorkingTime = project.MaxWorkingTime;
                // For version 0 and 1 senders, the life cycle comes only from the deleted flag;
                // from version 2 on, the tier below overwrites it with the sent ProjectLifeCycle.
                // The writer never sets IsProjectDeleted.
                projectDto.ProjectLifeCycle = project.IsProjectDeleted ? ProjectLifeCycle.Deleted : ProjectLifeCycle.Active;
                // Each task goes through the wire-to-local ToTaskDto, which applies the task's own
                // ApiVersion, not the project's.
                projectDto.TaskList = project.TaskList.Select(task => { return task.ToTaskDto(); }).ToList();
            }

            // These fields came with version 2; a version 1 record leaves all of them at their
            // defaults.
            if (project.ApiVersion > 1)
            {
                projectDto.IsMaxWorkingTimeExceedable = project.IsMaxWorkingTimeExceedable;
                projectDto.ChargingJourneyTime = project.ChargingJourneyTime;
                // The enums are matched by member name, not by number. For example, a
                // ManualProjectState name missing here becomes Calculated.
                projectDto.ManualProjectState = Enum.TryParse<ProjectState>(project.ManualProjectState.ToString(), out var manualProjectState) ? manualProjectState : ProjectState.Calculated;
                projectDto.ProjectStateDescription = project.ProjectStateDescription;
                projectDto.DontInheritCommonTasks = project.DontInheritCommonTasks;
                projectDto.IsOrderBased = project.IsOrderBased;
                projectDto.Account = project.Account;
                projectDto.CostCenter = project.CostCenter;
                projectDto.OrderType = Enum.TryParse<OrderType>(project.OrderType.ToString(), out var orderType) ? orderType : OrderType.Internal;
                projectDto.ContractId = project.ContractId;
                projectDto.PlaceOfServiceProvision = project.PlaceOfServiceProvision;
                projectDto.RoundPrecisionInMinutes = project.RoundPrecisionInMinutes;
                projectDto.Rounding = Enum.TryParse<Rounding>(project.Rounding.ToString(), out var rounding) ? rounding : Rounding.NotRounded;
                projectDto.YellowTrafficLight = project.YellowTrafficLight;
                projectDto.RedTrafficLight = project.RedTrafficLight;
                // For example, a wire ProjectLifeCycle whose name has no match here falls back to
                // Active and overrides the value taken from the deleted flag above.
                projectDto.ProjectLifeCycle = Enum.TryParse<ProjectLifeCycle>(project.ProjectLifeCycle.ToString(), out var lifeCycle) ? lifeCycle : ProjectLifeCycle.Active;
                projectDto.FurtherAccountingDetails = project.FurtherAccountingDetails;
                projectDto.ProjectCode = project.ProjectCode;
                projectDto.BookingType = Enum.TryParse<BookingType>(project.BookingType.ToString(), out var bookingType) ? bookingType : BookingType.Undefined;
            }

            // Only version 3 and above carry the customer link, and only its Id crosses; the other
            // CustomerDto fields stay empty.
            if (project.ApiVersion > 2)
            {
                projectDto.Customer = new CustomerDto()
                {
                    Id = project.CustomerId
                };
            }

            return projectDto;
        }

        /// <summary>
        /// Writes every local field to a wire project stamped ApiVersion 3, so the reader above
        /// applies all three tiers when the record is read back.
        /// </summary>
        public static Dto.ProjectDto ToProjectDto(this ProjectDto project)
        {
            // The fallbacks differ from the reader's: an unmatched ManualProjectState becomes
            // Unset rather than Calculated, Rounding becomes NoneDefault, and ProjectLifeCycle
            // becomes Valid. A null Customer sends Guid.Empty as CustomerId.
            return new Dto.ProjectDto()
            {
                ApiVersion = 3,
                Id = project.Id,
                IsPaid = project.IsPaid,
                PricePerHour = project.PricePerHour,
                Vat = project.Vat,
                Currency = project.Currency,
                TextColor = project.TextColor,
                BackgroundColor = project.BackgroundColor,
                ProjectName = project.ProjectName,
                ProjectDescription = project.ProjectDescription,
                IsProjectTimeLimited = project.IsProjectTimeLimited,
                StartDate = project.StartDate ?? DateTime.MinValue,
                EndDate = project.EndDate ?? DateTime.MinValue,
                WorkingTimeRestriction = project.IsWorkingTimeRestricted,
                MaxWorkingTime = project.MaxWorkingTime,
                TaskList = project.TaskList.Select(task => { return task.ToTaskDto(); }).ToArray(),
                IsMaxWorkingTimeExceedable = project.IsMaxWorkingTimeExceedable,
                ChargingJourneyTime = project.ChargingJourneyTime,
                ManualProjectState = Enum.TryParse<Dto.ProjectState>(project.ManualProjectState.ToString(), out var manualProjectState) ? manualProjectState : Dto.ProjectState.Unset,
                ProjectStateDescription = project.ProjectStateDescription,
                DontInheritCommonTasks = project.DontInheritCommonTasks,
                IsOrderBased = project.IsOrderBased,
                Account = project.Account,
                CostCenter = project.CostCenter,
                OrderType = Enum.TryParse<Dto.OrderType>(project.OrderType.ToString(), out var orderType) ? orderType : Dto.OrderType.Internal,
                ContractId = project.ContractId,
                PlaceOfServiceProvision = project.PlaceOfServiceProvision,
                RoundPrecisionInMinutes = project.RoundPrecisionInMinutes,
                Rounding = Enum.TryParse<Dto.Rounding>(project.Rounding.ToString(), out var rounding) ? rounding : Dto.Rounding.NoneDefault,
                YellowTrafficLight = project.YellowTrafficLight,
                RedTrafficLight = project.RedTrafficLight,
                ProjectLifeCycle = Enum.TryParse<Dto.ProjectLifeCycle>(project.ProjectLifeCycle.ToString(), out var lifeCycle) ? lifeCycle : Dto.ProjectLifeCycle.Valid,
                FurtherAccountingDetails = project.FurtherAccountingDetails,
                ProjectCode = project.ProjectCode,
                BookingType = Enum.TryParse<Dto.BookingType>(project.BookingType.ToString(), out var bookingType) ? bookingType : Dto.BookingType.Undefined,
                CustomerId = project.Customer?.Id ?? Guid.Empty,
            };
        }


    }
}
