/*
 * Lets a user move profiles between an available list and an assigned list and filter each list by
 * SaveAsName. InitializeProfiles fills both collections, leaving out of the available list each
 * profile whose Id already appears among the selected ones. It then marks the instance
 * initialized, which enables the command that moves everything to the assigned side. Picking an
 * item through CurrentAvailableProfile or CurrentAssignedProfile moves it to the other list at
 * once. Each collection is wrapped in its default collection view, and the two filter texts set
 * filters on those views.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using PrilaVia.Utils;
using System.Windows.Data;
using System.Windows.Input;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    public class UserSelectionViewModel : TpViewModelBase
    {
        #region Construction and Destruction

        /// <summary>
        /// Creates a new instance of the 
        /// <see cref="UserSelectionViewModel"/> class.
        /// </summary>
        public UserSelectionViewModel()
            : base()
        {
            // Empty collections give bindings something to show before InitializeProfiles runs.
            AvailableUserProfiles = new ObservableCollection<UserProfileDto>();
            AssignedUserProfiles = new ObservableCollection<UserProfileDto>();
        }

        #endregion

        #region Properties

        public static UserSelectionViewModel CreateVm
        {
            get
            {
                var vm = new UserSelectionViewModel();

                if (!IsDesignMode)
                    vm.Initialize();

                return vm;
            }
        }

        #endregion

        #region Operations

        public override void Initialize()
        {
            base.Initialize();

            // CanExecute returns false until InitializeProfiles sets IsInitialized.
            EnableAllUserProfilesCommand = RegisterCommand(ExecuteEnableAllUserProfilesCommand,
                CanExecuteEnableAllUserProfilesCommand, true);
        }

        private bool firstEnabledChange;
        private bool firstAvailableChange;

        public void InitializeProfiles(IEnumerable<UserProfileDto> availableProfiles, IEnumerable<UserProfileDto> selectedProfiles)
        {
            // Matching is by Id only. Example: available A(Id 1), B(2), C(3) with selected B(2)
            // gives available A, C and assigned B.
            AvailableUserProfiles = availableProfiles.Where(ap => selectedProfiles.All(sp => sp.Id != ap.Id))
                .ToObservableCollection();
                
            // New collections replace the old ones, so the setters fetch fresh default views for
            // them.
            AssignedUserProfiles = selectedProfiles.ToObservableCollection();

            IsInitialized = true;
        }

        #endregion

        #region Properties

        public ObservableCollection<UserProfileDto> AvailableUserProfiles
        {
            get => GetPropertyValue(() => AvailableUserProfiles);

            set
            {
                // The default view is fetched again through Dispatch, so AvailableUserProfilesView
                // wraps the newly stored collection.
                if (SetPropertyValue(() => AvailableUserProfiles, value))
                    Dispatch(() => AvailableUserProfilesView = CollectionViewSource.GetDefaultView(AvailableUserProfiles));
            }
        }

        public UserProfileDto CurrentAvailableProfile
        {
            get => GetPropertyValue(() => CurrentAvailableProfile);

            set
            {
                SetPropertyValue(() => CurrentAvailableProfile, value);

                if (firstAvailableChange)
                {
                    firstAvailableChange = false;
                    return;
                }

                if (value != null)
                {
                    // Resetting to null first clears the selection; that nested set only stores
                    // null, because the null check skips the move. Example: picking B from
                    // available [A, B] leaves [A] and appends B to assigned.
                    CurrentAvailableProfile = null;
                    AssignedUserProfiles.Add(value);
                    AvailableUserProfiles.Remove(value);

                    OnPropertyChanged(() => AssignedUserProfiles, true);
                    OnPropertyChanged(() => AvailableUserProfiles, true);
                }
            }
        }

        public ObservableCollection<UserProfileDto> AssignedUserProfiles
        {
            get => GetPropertyValue(() => AssignedUserProfiles);

            set
            {
                if (SetPropertyValue(() => AssignedUserProfiles, value))
                    Dispatch(() => AssignedUserProfilesView = CollectionViewSource.GetDefaultView(AssignedUserProfiles));
            }
        }

        public UserProfileDto CurrentAssignedProfile
        {
            get => GetPropertyValue(() => CurrentAssignedProfile);

            set
            {
                SetPropertyValue(() => CurrentAssignedProfile, value);

                if (firstEnabledChange)
                {
                    firstEnabledChange = false;
                    return;
                }

                if (value != null)
                {
                    // Same move in reverse: the picked item is appended to the available list and
                    // removed from the assigned one.
                    CurrentAssignedProfile = null;
                    AvailableUserProfiles.Add(value);
                    AssignedUserProfiles.Remove(value);

                    OnPropertyChanged(() => AssignedUserProfiles, true);
                    OnPropertyChanged(() => AvailableUserProfiles, true);
                }
            }
        }

        public bool IsInitialized
        {
            get => GetPropertyValue(() => IsInitialized);

            set => SetPropertyValue(() => IsInitialized, value);
        }

        public ICommand EnableAllUserProfilesCommand
        {
            get => GetPropertyValue(() => EnableAllUserProfilesCommand);

            set => SetPropertyValue(() => EnableAllUserProfilesCommand, value);
        }

        public void CanExecuteEnableAllUserProfilesCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = IsInitialized;
        }

        public void ExecuteEnableAllUserProfilesCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Items are copied first and the source is cleared afterwards, because removing from
            // AvailableUserProfiles inside this foreach would break the enumeration. The copied
            // items keep their order at the end of the assigned list.
            foreach (var userProfile in AvailableUserProfiles)
                AssignedUserProfiles.Add(userProfile);

            AvailableUserProfiles.Clear();

            OnPropertyChanged(() => AssignedUserProfiles, true);
            OnPropertyChanged(() => AvailableUserProfiles, true);
        }

        public string FilterAvailableMembersText
        {
            get => GetPropertyValue(() => FilterAvailableMembersText);

            set
            {
                if (SetPropertyValue(() => FilterAvailableMembersText, value))
                {
                    // The filter reads FilterAvailableMembersText each time an item is checked.
                    // Once it is set, profiles without a SaveAsName are hidden. An empty text
                    // matches every other profile, since IndexOf of an empty string returns 0.
                    // Example: "ann" matches "Joanna", ignoring case.
                    AvailableUserProfilesView.Filter = item =>
                    {
                        if (!(item is UserProfileDto userProfile) || userProfile.SaveAsName == null)
                            return false; 

                        return userProfile.SaveAsName.IndexOf(FilterAvailableMembersText, StringComparison.InvariantCultureIgnoreCase) >= 0;
                    };
                }
            }
        }

        public string FilterAssignedMembersText
        {
            get => GetPropertyValue(() => FilterAssignedMembersText);

            set
            {
                if (SetPropertyValue(() => FilterAssignedMembersText, value))
                {
                    // Same rule for the assigned list, read from FilterAssignedMembersText.
                    AssignedUserProfilesView.Filter = item =>
                    {
                        if (!(item is UserProfileDto userProfile) || userProfile.SaveAsName == null)
                            return false;

                        return userProfile.SaveAsName.IndexOf(FilterAssignedMembersText, StringComparison.InvariantCultureIgnoreCase) >= 0;
                    };
                }
            }
        }

        public ICollectionView AvailableUserProfilesView
        {
            get => GetPropertyValue(() => AvailableUserProfilesView);

            set => SetPropertyValue(() => AvailableUserProfilesView, value);
        }

        public ICollectionView AssignedUserProfilesView
        {
            get => GetPropertyValue(() => AssignedUserProfilesView);

            set => SetPropertyValue(() => AssignedUserProfilesView, value);
        }

        #endregion
    }
}
