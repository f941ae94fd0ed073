/*
 * Backs a dialog that lets the user choose which grid columns are visible. InitializePage takes a
 * NavigateToGridColumnSelection, shows its named columns grouped by their Group property and
 * preselects the visible ones. GenericSearch narrows the grouped view by name while keeping the
 * selection. The OK command writes the selection back to the same column objects as IsVisible
 * before the base command runs. InitializePage must receive that data first, since the navigation
 * data is only stored there.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;

using PrilaVia.Utils;

using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.NavigationEvents;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    public class GridColumnSelectionViewModel : TpViewModelBase
    {
        /// <summary>
        /// Null until InitializePage receives navigation data; until then the OK command only runs
        /// the base command.
        /// </summary>
        private NavigateToGridColumnSelection gridSelection;

        public GridColumnSelectionViewModel()
            : base(null, null, null)
        {
        }

        public static GridColumnSelectionViewModel CreateVm
        {
            get
            {
                var result = new GridColumnSelectionViewModel();
                if (IsDesignMode)
                {
                    return result;
                }
                result.Initialize();
                return result;
            }
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);

            if (extraData is NavigateToGridColumnSelection gridData)
            {
                Title = gridData.Name;
                // Columns without a name are left out here and are also skipped when visibility is
                // written back, so this dialog never changes their IsVisible.
                Columns = gridData.PersistedColumns.Where((PersistedColumn pc) => !string.IsNullOrEmpty(pc.Name)).ToList();
                GroupedColumns = (CollectionView)CollectionViewSource.GetDefaultView(Columns);

                var groupColumns = new PropertyGroupDescription("Group");
                GroupedColumns.GroupDescriptions.Add(groupColumns);
                // The initial selection is the columns that are already visible.
                SelectedColumns = Columns.Where((PersistedColumn c) => c.IsVisible).ToObservableCollection();
                gridSelection = gridData;
            }
        }

        public string GenericSearch
        {
            get => GetPropertyValue(() => GenericSearch);
            set
            {
                var setPropertyValue = SetPropertyValue(() => GenericSearch, value);
                if (setPropertyValue)
                {
                    // The selection is copied before the view is replaced and set again as a new
                    // collection afterwards, so the same columns stay selected after the search
                    // text changes.
                    var selectedColumns = SelectedColumns.ToList();
                    // A new view is built over a fresh filtered sequence each time, using a
                    // case-insensitive substring match in the current culture: searching "dat"
                    // keeps "Date" and "Update", and a null or empty search keeps every column.
                    GroupedColumns = (CollectionView)CollectionViewSource.GetDefaultView(
                            Columns.Where((PersistedColumn c) =>
                                                  string.IsNullOrEmpty(GenericSearch) ||
                                                  c.Name.IndexOf(GenericSearch,
                                                                 StringComparison.CurrentCultureIgnoreCase) >=
                                                  0));
                    // The grouping has to be added again because the new view starts without it.
                    var groupColumns = new PropertyGroupDescription("Group");
                    GroupedColumns.GroupDescriptions.Add(groupColumns);
                    SelectedColumns = selectedColumns.ToObservableCollection();
                }
            }
        }

        public string Title
        {
            get => GetPropertyValue(() => Title);
            set => SetPropertyValue(() => Title, value);
        }

        public List<PersistedColumn> Columns
        {
            get => GetPropertyValue(() => Columns);
            set => SetPropertyValue(() => Columns, value);
        }
        public CollectionView GroupedColumns
        {
            get => GetPropertyValue(() => GroupedColumns);
            set => SetPropertyValue(() => GroupedColumns, value);
        }
        public ObservableCollection<PersistedColumn> SelectedColumns
        {
            get => GetPropertyValue(() => SelectedColumns);
            set => SetPropertyValue(() => SelectedColumns, value);
        }

        public override void ExecuteOkDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            if (gridSelection != null)
            {
                // Columns holds the same objects as gridSelection.PersistedColumns, so each named
                // column becomes visible exactly when it is in SelectedColumns, while unnamed
                // columns keep their value.
                foreach (PersistedColumn column in gridSelection.PersistedColumns
                                                               .Where((PersistedColumn p) => !string.IsNullOrEmpty(p.Name)))
                {
                    column.IsVisible = this.SelectedColumns.Contains(column);
                }
            }

            base.ExecuteOkDialogCommand(sender, eventArgs);
        }
    }
}
