/*
 * Extends the shared time-entry edit view model for the watcher. After base page setup, it copies
 * two logon-screen flags from IRegWatcherSettings, resolved through the IoC kernel. It keeps the
 * task list sorted by description and supplies a case-insensitive substring filter for the list
 * picker. After either save path, it publishes UpdateProjectAssignment when retroactive project
 * accounting is on. Both constructors pass false to the base constructor.
 */
using PrilaVia.Utils.IoC;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using PrilaVia.Utils;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Metro.Wpf.Controls.Picker;
using TellaLin.MVVM.EventAggregation;
using TellaLin.Watcher.Entities;
using TellaLin.Watcher.Events;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.ViewModels;
using PrilaVia.Utils.Logging;

namespace TellaLin.Watcher.ViewModels
{
    public class WatcherEditTimeEntryViewModel : EditTimeEntryViewModel
    {
        /// <summary>
        /// Each instance exposes the same static FilterStatic method through the picker delegate
        /// type, so the filter holds no per-instance state.
        /// </summary>
        public ListPickerFilterDelegate FilterDelegate { get; } = FilterStatic;

        public WatcherEditTimeEntryViewModel(IClientRegistry clientRegistry) : base(clientRegistry, false)
        {
        }

        protected internal WatcherEditTimeEntryViewModel(IClientRegistry clientRegistry, ITechLogService techLogService, IEventAggregator eventAggregator) : base(clientRegistry, techLogService, eventAggregator, false)
        {
        }

        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);
            // The settings are resolved on every InitializePage call rather than cached, and the
            // flags are copied only after base initialization has run.
            var settings = IoC.Kernel.Get<IRegWatcherSettings>();
            IsCustomerAvailableAtLogonScreen = settings.IsCustomerAvailableAtLogonScreen;
            IsDescriptionAvailableAtLogonScreen = settings.IsDescriptionAvailableAtLogonScreen;
        }

        public override ObservableCollection<TaskItem> Tasks
        {
            get { return base.Tasks; }
            // Assigning a list stores a new collection sorted ascending by Description, not the
            // passed instance, and null stays null. For example, "Meeting","Admin" is stored as
            // "Admin","Meeting".
            set { base.Tasks = value?.OrderBy(t => t.Description).ToObservableCollection(); }
        }

        private static bool FilterStatic(string text, string filter)
        {
            // A null or empty filter matches every text. Otherwise both strings are lowercased
            // with the current UI culture and compared as a substring. For example, "Project
            // Alpha" with filter "ALP" gives "project alpha" containing "alp", so it returns true.
            return string.IsNullOrEmpty(filter) || text.ToLower(System.Globalization.CultureInfo.CurrentUICulture).Contains(filter.ToLower(System.Globalization.CultureInfo.CurrentUICulture));
        }

        public bool IsDescriptionAvailableAtLogonScreen
        {
            // The value lives in the base class property store, accessed through GetPropertyValue
            // and SetPropertyValue, and starts at its default until InitializePage sets it.
            get { return GetPropertyValue(() => IsDescriptionAvailableAtLogonScreen); }
            set { SetPropertyValue(() => IsDescriptionAvailableAtLogonScreen, value); }
        }

        public bool IsCustomerAvailableAtLogonScreen
        {
            get { return GetPropertyValue(() => IsCustomerAvailableAtLogonScreen); }
            set { SetPropertyValue(() => IsCustomerAvailableAtLogonScreen, value); }
        }

        protected override void SaveTimeEntry(ICommand callingCommand, Action onOkAction)
        {
            base.SaveTimeEntry(callingCommand, onOkAction);

            // On retroactive accounting refresh also the project assignments
            if (IsRetroactiveProjectAccounting)
            {
                // This is published only after base.SaveTimeEntry has returned, and the message is
                // built with no constructor arguments.
                EventAggregator.PublishMessage(new UpdateProjectAssignment());
            }
        }

        protected override void SaveActiveTimeEntry(ICommand callingCommand, Action onOkAction)
        {
            base.SaveActiveTimeEntry(callingCommand, onOkAction);

            // On retroactive accounting refresh also the project assignments
            if (IsRetroactiveProjectAccounting)
            {
                // This mirrors SaveTimeEntry, so saving the active entry triggers the same
                // project-assignment refresh.
                EventAggregator.PublishMessage(new UpdateProjectAssignment());
            }
        }
    }
}
