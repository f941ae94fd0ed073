/*
 * Wraps a time-entry DTO as a checkable list item, copying its times, project and task names, and
 * packed colors into bindable properties. The constructor picks one of two initializers by the
 * DTO's runtime type. Closed entries take Duration and WorkTime from the DTO, while active entries
 * have no logoff time and compute them through UpdateWorkingTime. ActiveLogoffTime treats
 * DateTime.MinValue as an open end and substitutes the current minute. MoveEntry and
 * AddNotAccountedSlice act only when the wrapped entity is a TimeEntryDto.
 */
namespace TellaLin.Wpf.Common.UI.Entities
{
    #region Using Directives

    using System;
    using System.Linq.Expressions;
    using System.Windows;
    using System.Windows.Media;

    using TellaLin.Core.Services.Core.Dto;
    using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
    using TellaLin.Core.Services.TimeEntryService;
    using TellaLin.Core.Services.TimeEntryService.Dto;
    using TellaLin.Wpf.Common.UI.CheckedList;

	using PrilaVia.Utils;

    using Color = System.Windows.Media.Color;

    #endregion

    public class TimeEntry : CheckableListItem<AuditEntityDto>
    {
        public TimeEntry(AuditEntityDto entry) : base(entry)
        {
            // The TimeEntryDto check runs first, so a DTO matching both types takes the
            // closed-entry path; any other AuditEntityDto is rejected.
            if(entry is TimeEntryDto)
            {
                InitializeWithTimeEntryDto((TimeEntryDto)entry);
            }
            else if(entry is ActiveTimeEntryDto)
            {
                InitializeWithActiveTimeEntryDto((ActiveTimeEntryDto)entry);
            }
            else
            {
                throw new ArgumentException("Unexpected entry type", nameof(entry));
            }
        }

        private void InitializeWithTimeEntryDto(TimeEntryDto entry)
        {
            LogonTitleVisibility = Visibility.Collapsed;
            ContentVisibility = Visibility.Visible;
            LogonTime = entry.LogonTime;
            LogoffTime = entry.LogoffTime;
            Duration = entry.Duration;
            ProjectName = entry.ProjectName;
            ProjectId = entry.ProjectId;
            TaskName = entry.TaskName;
            Description = entry.Description;
            TaskId = entry.TaskId;
            WorkingTime = entry.WorkTime;
            BreakTime = entry.BreakTime;
            // The break line is shown only for a positive break.
            BreakTimeVisibility = BreakTime > 0 ? Visibility.Visible : Visibility.Collapsed;
            Id = entry.Id;
            // The color packs red, green and blue into the low three bytes; for 0x336699 the
            // shifts give R 0x33, G 0x66, B 0x99, and bits above the third byte are dropped.
            Background = new SolidColorBrush(Color.FromRgb((byte)((entry.BackgroundColor & 0xff0000) >> 16),
                                                           (byte)((entry.BackgroundColor & 0xff00) >> 8),
                                                           (byte)(entry.BackgroundColor & 0xff)));
            TextBrush = new SolidColorBrush(Color.FromRgb((byte)((entry.TextColor & 0xff0000) >> 16),
                                                          (byte)((entry.TextColor & 0xff00) >> 8),
                                                          (byte)(entry.TextColor & 0xff)));
            IsTimeFrameEntry = TimeEntryDtoHelper.IsTimeFrameEntry(entry);
            IsDurationEntry = TimeEntryDtoHelper.IsDurationEntry(entry);
        }

        private void InitializeWithActiveTimeEntryDto(ActiveTimeEntryDto entry)
        {
            LogonTitleVisibility = Visibility.Collapsed;
            ContentVisibility = Visibility.Visible;
            LogonTime = entry.LogonTime;
            // MinValue marks the entry as still open, which ActiveLogoffTime replaces with the
            // current minute.
            LogoffTime = DateTime.MinValue;
            ProjectName = entry.ProjectName;
            ProjectId = entry.ProjectId;
            TaskName = entry.TaskName;
            Description = entry.Description;
            TaskId = entry.TaskId;
            BreakTime = entry.BreakTime;
            BreakTimeVisibility = BreakTime > 0 ? Visibility.Visible : Visibility.Collapsed;
            Id = entry.Id;
            Background = new SolidColorBrush(Color.FromRgb((byte)((entry.BackgroundColor & 0xff0000) >> 16),
                                                           (byte)((entry.BackgroundColor & 0xff00) >> 8),
                                                           (byte)(entry.BackgroundColor & 0xff)));
            TextBrush = new SolidColorBrush(Color.FromRgb((byte)((entry.TextColor & 0xff0000) >> 16),
                                                          (byte)((entry.TextColor & 0xff00) >> 8),
                                                          (byte)(entry.TextColor & 0xff)));
            // Active entries are always time-frame entries; IsDurationEntry keeps its default
            // false.
            IsTimeFrameEntry = true;
            // The active DTO supplies no duration or work time here, so both are computed from
            // LogonTime to the current minute, minus BreakTime.
            UpdateWorkingTime();
        }
        #region Properties

        public Guid Id { get; set; }
        
        public bool IsRetroactiveProjectAccounting { get; set; }

        public double Duration { get; set; }
        public DateTime LogonTime { get; set; }
        public DateTime LogoffTime { get; set; }
        /// <summary>
        /// Unlike the auto-properties, BreakTime and WorkingTime go through the base class's
        /// property store, so updates from UpdateWorkingTime and AddNotAccountedSlice pass through
        /// SetPropertyValue.
        /// </summary>
        public double BreakTime { get { return GetPropertyValue(() => BreakTime); } set { SetPropertyValue(() => BreakTime, value); } }

        public Visibility LogonTitleVisibility { get; set; }

        public Visibility ContentVisibility { get; set; }

        public Visibility BreakTimeVisibility { get; set; }

        public string ProjectName { get; set; }

        public string TaskName { get; set; }

        public string Description { get; set; }

        public double WorkingTime { get { return GetPropertyValue(() => WorkingTime); } set { SetPropertyValue(() => WorkingTime, value); } }

        public Guid TaskId { get; set; }

        public Guid ProjectId { get; set; }

        public Brush Background { get; set; }

        public Brush TextBrush { get; set; }

        public bool IsTimeFrameEntry { get; set; }
        public bool IsDurationEntry { get; set; }
        public override Visibility TipVisibility
        {
            get
            {
                // Tips are hidden for any entry whose content is hidden, whatever the base rule
                // says.
                if (ContentVisibility == Visibility.Collapsed)
                {
                    return Visibility.Collapsed;
                }
                return base.TipVisibility;
            }
        }

        public DateTime ActiveLogoffTime
        {
            get
            {
                // Example: LogonTime 09:00 and a clock reading 10:42:37 give 10:42:00; a clock
                // earlier than LogonTime yields LogonTime, so the span is never negative.
                if (LogoffTime == DateTime.MinValue)
                {
                    DateTime now = TimeHelper.Now();
                    DateTime currentMinuteRounded = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
                    return currentMinuteRounded < LogonTime ? LogonTime : currentMinuteRounded;
                }
                return LogoffTime;
            }
        }

        #endregion

        #region Methods
        public void UpdateWorkingTime()
        {
            Duration = (ActiveLogoffTime - LogonTime).TotalHoursRounded();
            WorkingTime = Duration - BreakTime;
        }

        /// <summary>
        /// Shifts the entry to start at logon while keeping its length. Duration is re-derived from
        /// the DTO's duration, then both the wrapper and the DTO get the rounded start, and start
        /// plus duration as the end. Entries not backed by a TimeEntryDto are left unchanged.
        /// </summary>
        public void MoveEntry(DateTime logon)
        {
            var entry = Entity as TimeEntryDto;
            if (entry != null)
            {
                double duration = entry.Duration.ToTimeSpan().TotalHoursRounded();
                Duration = duration;
                LogonTime = entry.LogonTime = logon.Round(1);
                LogoffTime = entry.LogoffTime = logon.AddHours(duration).Round(1);
            }
        }

        /// <summary>
        /// Extends a closed entry by the given slice. Duration grows by the slice in hours,
        /// WorkingTime becomes the whole Duration without subtracting BreakTime, and LogoffTime is
        /// recomputed from the DTO's logon; the DTO's own LogoffTime is not written. Example:
        /// Duration 2.0 and a slice that rounds to 30 minutes give 2.5, and a DTO logon of 08:00
        /// gives LogoffTime 10:30.
        /// </summary>
        public void AddNotAccountedSlice(TimeSpan notAccountedSlice)
        {
            var entry = Entity as TimeEntryDto;
            if (entry != null)
            {
                Duration += notAccountedSlice.RoundDown(1).TotalHours;
                WorkingTime = Duration;
                LogoffTime = entry.LogonTime.AddHours(Duration);
            }
        }
        #endregion
    }
}
