/*
 * Converts between the time-entry DTO shapes used by the WPF layer by registering maps on the
 * shared Mapper and exposing extension methods that run them. Init must run before any extension
 * method here, because each method only calls Mapper.Map on a pair that Init creates. Init
 * registers five maps: GeoLocationDto onto itself, ActiveTimeEntryDto to TimeEntryDto,
 * ActiveTimeEntryDto and TimeEntryDto to TimeEntryRestrictedSaveDto, and IReportTimeEntry to
 * TimeEntrySaveDto. In every map, each destination member is either mapped or explicitly ignored
 * before the chain ends in AssertConfigurationIsValid. A property added to a destination DTO
 * therefore needs its own ForMember line in the matching map.
 */
using System;
using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.ReportingService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;

namespace TellaLin.Wpf.Common.UI.Mappings {
    /// <summary>
    ///   Defines a TimeEntryDto mapping.
    /// </summary>
    public static class TimeEntryDtoMapping {
        #region Methods

        /// <summary>
        ///   Initializes the mappings for the TimeEntryDto.
        /// </summary>
        public static void Init() {

            // Registration is keyed by this class's full name. When TryRegister returns false,
            // Init returns before any CreateMap call below, so none of the maps are created again.
            if (!Mapper.TryRegister(typeof (TimeEntryDtoMapping).FullName))
                return;

            // This map copies GeoAccuracy, GeoAddress, Latitude and Longitude, and
            // CopyGeoLocationDto runs it. The ActiveTimeEntryDto to TimeEntryDto map below calls
            // CopyGeoLocationDto for both locations. Converting an entry through that map
            // therefore needs this map to exist as well, which Init provides by creating it first.
            Mapper.CreateMap<GeoLocationDto, GeoLocationDto>()
                .ForMember(dto => dto.GeoAccuracy, opt => opt.MapFrom(src => src.GeoAccuracy))
                .ForMember(dto => dto.GeoAddress, opt => opt.MapFrom(src => src.GeoAddress))
                .ForMember(dto => dto.Latitude, opt => opt.MapFrom(src => src.Latitude))
                .ForMember(dto => dto.Longitude, opt => opt.MapFrom(src => src.Longitude))
                .AssertConfigurationIsValid();

            // Only the details of an active entry carry over: texts, project, task and customer
            // ids and names, flags, BreakTime, LogonTime and Created. Both locations go through
            // CopyGeoLocationDto, and the origins are copied as they are. Id, LastUpdate,
            // LogoffTime, UserId, the duration and worktime figures, the approval fields and the
            // display colours are ignored. They are never taken from the source, so a caller
            // needing them must set them after ToTimeEntryDto returns.
            Mapper.CreateMap<ActiveTimeEntryDto, TimeEntryDto>()
                .ForMember(dto => dto.BreakTime, opt => opt.MapFrom(src => src.BreakTime))
                .ForMember(dto => dto.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dto => dto.LogonTime, opt => opt.MapFrom(src => src.LogonTime))
                .ForMember(dto => dto.ProjectId, opt => opt.MapFrom(src => src.ProjectId))
                .ForMember(dto => dto.ProjectName, opt => opt.MapFrom(src => src.ProjectName))
                .ForMember(dto => dto.TaskId, opt => opt.MapFrom(src => src.TaskId))
                .ForMember(dto => dto.TaskName, opt => opt.MapFrom(src => src.TaskName))
                .ForMember(dto => dto.CustomerId, opt => opt.MapFrom(src => src.CustomerId))
                .ForMember(dto => dto.IsImportant, opt => opt.MapFrom(src => src.IsImportant))
                .ForMember(dto => dto.IsOnSite, opt => opt.MapFrom(src => src.IsOnSite))
                .ForMember(dest => dest.IsNotInvoiced, opt => opt.MapFrom(src => src.IsNotInvoiced))
                .ForMember(dest => dest.ProjectDescription, opt => opt.MapFrom(src => src.ProjectDescription))
                .ForMember(dest => dest.TaskNameId, opt => opt.MapFrom(src => src.TaskNameId))
                .ForMember(dest => dest.TaskDescription, opt => opt.MapFrom(src => src.TaskDescription))
                .ForMember(dest => dest.Created, opt => opt.MapFrom(src => src.Created))

                .ForMember(dest => dest.CreatedBy, opt => opt.Ignore())
                .ForMember(dest => dest.LastUpdatedBy, opt => opt.Ignore())
                .ForMember(dest => dest.CutTime, opt => opt.Ignore())
                .ForMember(dest => dest.LogonLocation, opt => opt.MapFrom(src => CopyGeoLocationDto(src.LogonLocation)))
                .ForMember(dest => dest.LogoffLocation, opt => opt.MapFrom(src => CopyGeoLocationDto(src.LogoffLocation)))
                .ForMember(dest => dest.LogonOrigin, opt => opt.MapFrom(src => src.LogonOrigin))
                .ForMember(dest => dest.LogoffOrigin, opt => opt.MapFrom(src => src.LogoffOrigin))
                .ForMember(dest => dest.WorkTime, opt => opt.Ignore())
                .ForMember(dest => dest.Duration, opt => opt.Ignore())
                .ForMember(dest => dest.DurationAsDay, opt => opt.Ignore())
                .ForMember(dest => dest.Leave, opt => opt.Ignore())
                .ForMember(dest => dest.Sick, opt => opt.Ignore())
                .ForMember(dest => dest.DrivingTime, opt => opt.Ignore())
                .ForMember(dest => dest.OnCallServiceTime, opt => opt.Ignore())
                .ForMember(dest => dest.TakenOvertime, opt => opt.Ignore())
                .ForMember(dest => dest.BackgroundColor, opt => opt.Ignore())
                .ForMember(dest => dest.TextColor, opt => opt.Ignore())
                .ForMember(dest => dest.UserId, opt => opt.Ignore())
                .ForMember(dest => dest.CustomerName, opt => opt.Ignore())
                .ForMember(dest => dest.CustomerRefNr, opt => opt.Ignore())
                .ForMember(dest => dest.LogonName, opt => opt.Ignore())
                .ForMember(dest => dest.LogoffTime, opt => opt.Ignore())
                .ForMember(dest => dest.HasBeenPaid, opt => opt.Ignore())
                .ForMember(dest => dest.Usage, opt => opt.Ignore())
                .ForMember(dest => dest.LastUpdate, opt => opt.Ignore())
                .ForMember(dest => dest.Id, opt => opt.Ignore())
                .ForMember(dest => dest.IsVirtual, opt => opt.Ignore())
                .ForMember(dest => dest.SiblingId, opt => opt.Ignore())
                .ForMember(dest => dest.TechnicalTags, opt => opt.Ignore())
                .ForMember(dest => dest.IsDeleted, opt => opt.Ignore())
                .ForMember(dest => dest.BookingDate, opt => opt.Ignore())
                .ForMember(dest => dest.WorktimeFactor, opt => opt.Ignore())
                .ForMember(dest => dest.BudgetWorktime, opt => opt.Ignore())
                .ForMember(dest => dest.UnfactoredWorktime, opt => opt.Ignore())
                .ForMember(dest => dest.ProjectTimesApproval, opt => opt.Ignore())
                .ForMember(dest => dest.AttendanceTimesApproval, opt => opt.Ignore())
                .ForMember(dest => dest.BudgetFactor, opt => opt.Ignore())
                .ForMember(dest => dest.HasChangeRequest, opt => opt.Ignore())
                .AssertConfigurationIsValid();

            // This map produces the reduced save shape from an active entry. It copies Id and
            // LastUpdate along with description, project, task, customer and the three flags. Both
            // Created and SiblingId are ignored, unlike the TimeEntryDto variant below, which
            // copies SiblingId.
            Mapper.CreateMap<ActiveTimeEntryDto, TimeEntryRestrictedSaveDto>()
                .ForMember(dto => dto.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.ProjectId, opt => opt.MapFrom(src => src.ProjectId))
                .ForMember(dto => dto.TaskId, opt => opt.MapFrom(src => src.TaskId))
                .ForMember(dto => dto.LastUpdate, opt => opt.MapFrom(src => src.LastUpdate))
                .ForMember(dto => dto.CustomerId, opt => opt.MapFrom(src => src.CustomerId))
                .ForMember(dto => dto.IsImportant, opt => opt.MapFrom(src => src.IsImportant))
                .ForMember(dto => dto.IsOnSite, opt => opt.MapFrom(src => src.IsOnSite))
                .ForMember(dest => dest.IsNotInvoiced, opt => opt.MapFrom(src => src.IsNotInvoiced))
                .ForMember(dest => dest.Created, opt => opt.Ignore())
                .ForMember(dest => dest.SiblingId, opt => opt.Ignore())
                .AssertConfigurationIsValid();

            // This map matches the one above in its mapped members, except that SiblingId is
            // copied from the source here. Created is the one destination member ignored, so it is
            // never taken from the TimeEntryDto.
            Mapper.CreateMap<TimeEntryDto, TimeEntryRestrictedSaveDto>()
                .ForMember(dto => dto.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dto => dto.ProjectId, opt => opt.MapFrom(src => src.ProjectId))
                .ForMember(dto => dto.TaskId, opt => opt.MapFrom(src => src.TaskId))
                .ForMember(dto => dto.LastUpdate, opt => opt.MapFrom(src => src.LastUpdate))
                .ForMember(dto => dto.CustomerId, opt => opt.MapFrom(src => src.CustomerId))
                .ForMember(dto => dto.IsImportant, opt => opt.MapFrom(src => src.IsImportant))
                .ForMember(dto => dto.IsOnSite, opt => opt.MapFrom(src => src.IsOnSite))
                .ForMember(dest => dest.IsNotInvoiced, opt => opt.MapFrom(src => src.IsNotInvoiced))
                .ForMember(dest => dest.SiblingId, opt => opt.MapFrom(src => src.SiblingId))
                .ForMember(dto => dto.Created, opt => opt.Ignore())
                .AssertConfigurationIsValid();


            // Several member names differ between the two sides. Id comes from TimeEntryId,
            // HasBeenPaid from IsPaid, and the project and task ids are read through the nested
            // Project and Task objects. BreakTime, Duration and CutTime take BreakTime100,
            // Duration100 and CutTime100 unchanged, because no conversion is applied in this map.
            // A null LogoffTime becomes DateTime.MinValue; otherwise GetValueOrDefault yields the
            // stored value. For example, an entry still open with LogoffTime null is saved with
            // DateTime.MinValue. Locations, SiblingId, TechnicalTags, IsDeleted, LastUpdate and
            // Created are ignored.
            Mapper.CreateMap<IReportTimeEntry, TimeEntrySaveDto>()
                .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.TimeEntryId))
                .ForMember(dto => dto.ProjectId, opt => opt.MapFrom(src => src.Project.ProjectId))
                .ForMember(dto => dto.TaskId, opt => opt.MapFrom(src => src.Task.TaskId))
                .ForMember(dto => dto.LogonName, opt => opt.MapFrom(src => src.LogonName))
                .ForMember(dto => dto.LogonTime, opt => opt.MapFrom(src => src.LogonTime))
                .ForMember(dto => dto.LogoffTime, opt => opt.MapFrom(src => src.LogoffTime == null ? DateTime.MinValue : src.LogoffTime.GetValueOrDefault()))
                .ForMember(dto => dto.HasBeenPaid, opt => opt.MapFrom(src => src.IsPaid))
                .ForMember(dto => dto.Usage, opt => opt.MapFrom(src => src.Usage))
                .ForMember(dto => dto.BreakTime, opt => opt.MapFrom(src => src.BreakTime100))
                .ForMember(dto => dto.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dto => dto.CustomerId, opt => opt.MapFrom(src => src.CustomerId))
                .ForMember(dto => dto.IsImportant, opt => opt.MapFrom(src => src.IsImportant))
                .ForMember(dto => dto.IsOnSite, opt => opt.MapFrom(src => src.IsOnSite))
                .ForMember(dest => dest.IsNotInvoiced, opt => opt.MapFrom(src => src.IsNotInvoiced))
                .ForMember(dto => dto.Duration, opt => opt.MapFrom(src => src.Duration100))
                .ForMember(dto => dto.CutTime, opt => opt.MapFrom(src => src.CutTime100))
                .ForMember(dto => dto.LogonLocation, opt => opt.Ignore())
                .ForMember(dto => dto.LogoffLocation, opt => opt.Ignore())
                .ForMember(dest => dest.SiblingId, opt => opt.Ignore())
                .ForMember(dto => dto.TechnicalTags, opt => opt.Ignore())
                .ForMember(dto => dto.IsDeleted, opt => opt.Ignore())
                .ForMember(dto => dto.LastUpdate, opt => opt.Ignore())
                .ForMember(dto => dto.Created, opt => opt.Ignore())
                .AssertConfigurationIsValid();
        }

        /// <summary>
        /// Converts the report time entry to a TimeEntrySaveDto.
        /// </summary>
        public static TimeEntrySaveDto ToTimeEntrySaveDto(this IReportTimeEntry rte) {
            // This relies on the IReportTimeEntry to TimeEntrySaveDto map from Init. Only the
            // members listed there are filled, so locations, LastUpdate and Created come back
            // unset by the map.
            return Mapper.Map<IReportTimeEntry, TimeEntrySaveDto>(rte);
        }

        /// <summary>
        /// Clone GeoLocationDto for sharing some properties with GeoLocationDto, to eliminate same GeoLocationDto based foreign keys during serializing.
        /// </summary>
        public static GeoLocationDto CopyGeoLocationDto(this GeoLocationDto self) {
            // The GeoLocationDto map from Init is applied to self here. That map carries
            // GeoAccuracy, GeoAddress, Latitude and Longitude and nothing else. The
            // ActiveTimeEntryDto to TimeEntryDto map calls this method for LogonLocation and
            // LogoffLocation.
            return Mapper.Map<GeoLocationDto, GeoLocationDto>(self);
        }

        /// <summary>
        /// Converts ActiveTimeEntryDto to TimeEntryDto.
        /// </summary>
        /// <param name="self">The self.</param>
        /// <returns>TimeEntryDto.</returns>
        public static TimeEntryDto ToTimeEntryDto(this ActiveTimeEntryDto self) {
            // The result leaves Id, LastUpdate, LogoffTime and every ignored figure untouched.
            // Those values therefore do not identify or complete the entry until the caller fills
            // them in.
            return Mapper.Map<ActiveTimeEntryDto, TimeEntryDto>(self);
        }

        /// <summary>
        /// Converts TimeEntryDto to TimeEntryRestrictedSaveDto.
        /// </summary>
        /// <param name="self">The self.</param>
        /// <returns>TimeEntryRestrictedSaveDto.</returns>
        public static TimeEntryRestrictedSaveDto ToRestrictedTimeEntryDto(this TimeEntryDto self) {
            // The TimeEntryDto overload is used here, which copies SiblingId. Created is always
            // left to the destination, whichever overload is chosen.
            return Mapper.Map<TimeEntryDto, TimeEntryRestrictedSaveDto>(self);
        }

        /// <summary>
        /// Converts ActiveTimeEntryDto to TimeEntryRestrictedSaveDto.
        /// </summary>
        /// <param name="self">The self.</param>
        /// <returns>TimeEntryRestrictedSaveDto.</returns>
        public static TimeEntryRestrictedSaveDto ToRestrictedTimeEntryDto(this ActiveTimeEntryDto self) {
            // The ActiveTimeEntryDto overload is used here, so both SiblingId and Created are left
            // unset by the map. Id and LastUpdate are copied from the active entry.
            return Mapper.Map<ActiveTimeEntryDto, TimeEntryRestrictedSaveDto>(self);
        }

        #endregion
    }
}
