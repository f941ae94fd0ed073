/*
 * Filters and styles the columns a WPF DataGrid generates automatically. On attach it resolves the
 * authentication object from the IoC kernel and subscribes to AutoGeneratingColumn. On detach it
 * unsubscribes. A generated column stays only if its property has a UIDescriptionAttribute that
 * allows grid usage and a permission the user holds. Kept columns get their header, cell style and
 * triggers from SetColumn. The CustomFields property is never shown itself; for a
 * PersistedDataGrid it becomes one text column per permitted custom field, read from the first
 * item and cached per grid name in customFieldsMap.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using Ninject;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomFieldService;
using TellaLin.Enums.Core;
using TellaLin.Enums.CustomFields;
using TellaLin.Wpf.Common.UI.Configuration;
using DataGrid = System.Windows.Controls.DataGrid;
using DataTrigger = System.Windows.DataTrigger;
using Setter = System.Windows.Setter;

namespace TellaLin.Wpf.Common.UI.Controls.DataGrid
{
    public class AutoGridBehavior : System.Windows.Interactivity.Behavior<System.Windows.Controls.DataGrid>
    {
        /// <summary>
        /// Keyed by the grid's Name and filled once per name with a CustomFieldsStub built from the
        /// first row item. Grids that share a name reuse that first field list.
        /// </summary>
        private Dictionary<string, ICustomFields> customFieldsMap = new Dictionary<string, ICustomFields>();

        /// <summary>
        /// Set in OnAttached before the handler is subscribed, so every permission check in
        /// OnAutoGeneratingColumn reads a resolved object.
        /// </summary>
        private TpAuthentication Authentication { get; set; }

        protected override void OnAttached()
        {
            // Resolving before subscribing ensures the handler never runs while Authentication is
            // still unset.
            Authentication = IoC.Kernel.Get<TpAuthentication>();
            base.OnAttached();
            AssociatedObject.AutoGeneratingColumn += OnAutoGeneratingColumn;
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            // Removing the handler stops the grid from calling into this behavior once it is
            // detached.
            AssociatedObject.AutoGeneratingColumn -= OnAutoGeneratingColumn;
        }

        /// <summary>
        /// Runs once per generated property column and reports its decision through e.Cancel.
        /// Custom fields are the exception: they are inserted into dataGrid.Columns directly while
        /// the triggering column is cancelled.
        /// </summary>
        private void OnAutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            // Every later check reads the descriptor's name or attributes, so a column with no
            // PropertyDescriptor is dropped at once.
            var propertyDescriptor = e.PropertyDescriptor as PropertyDescriptor;
            if (propertyDescriptor == null)
            {
                e.Cancel = true;
                return;
            }

            // The CustomFields collection property is cancelled as a column. Only a
            // PersistedDataGrid sender gets the expanded custom-field columns.
            if (propertyDescriptor.Name == nameof(ICustomFields.CustomFields))
            {
                e.Cancel = true;
                if (sender is not PersistedDataGrid dataGrid)
                {
                    return;
                }

                // On a cache hit the stored stub is used as is, and the items are not enumerated
                // again for this grid name.
                if (!customFieldsMap.TryGetValue(dataGrid.Name, out var customFields))
                {
                    // Only the first item is inspected. An empty ItemsSource caches nothing, so the
                    // lookup is tried again on the next generation. A null
                    // ItemsSource throws here.
                    var enumerator = dataGrid.ItemsSource.GetEnumerator();
                    if (enumerator.MoveNext())
                    {
                        // If the first item does not implement ICustomFields, nothing is cached
                        // and no custom columns are added.
                        customFields = enumerator.Current as ICustomFields;
                        if (customFields == null)
                        {
                            return;
                        }
                        // The cache stores the CustomFieldsStub built from the item, not the item
                        // itself.
                        customFields = new CustomFieldsStub(customFields);
                    }
                    else
                    {
                        return;
                    }
                    customFieldsMap.Add(dataGrid.Name, customFields);
                }

                if (customFields == null)
                {
                    return;
                }

                // Index i counts every field, including skipped ones. The insert position
                // therefore follows the field's place in the list, capped at the current column
                // count.
                for (int i = 0; i < customFields.CustomFields.Count; i++)
                {
                    var customField = customFields.CustomFields[i];
                    // A field is skipped unless the user's Permissions contain its
                    // AccessPermission.
                    if (!Authentication.Permissions.Contains(customField.AccessPermission))
                    {
                        continue;
                    }

                    // A field is skipped when a column already has its Description as header.
                    // Later generations therefore do not add a second column for the same field.
                    if (dataGrid.Columns.Any(c => c.Header?.ToString() == customField.Description))
                    {
                        continue;
                    }

                    // The binding is OneTime on the row item's property named like the field.
                    // Values are read when the cell binds, and later changes do not update the
                    // cell.
                    var column = new DataGridTextColumn
                    {
                        Header = customField.Description,
                        Binding = new Binding(customField.Name)
                        {
                            Mode = BindingMode.OneTime,
                        }
                    };
                    string name = null;
                    // Only Text fields pass their Name to the descriptor. Date, Time, DateTime and
                    // TimeSpan use the standard .NET specifiers "d", "t", both together, and "g".
                    // Any other type keeps no format here.
                    switch (customField.CustomFieldType)
                    {
                        case CustomFieldType.Text:
                            name = customField.Name;
                            break;

                        case CustomFieldType.Date:
                            column.Binding.StringFormat = "d";
                            break;

                        case CustomFieldType.Time:
                            column.Binding.StringFormat = "t";
                            break;

                        case CustomFieldType.DateTime:
                            column.Binding.StringFormat = "{0:d} {0:t}";
                            break;

                        case CustomFieldType.TimeSpan:
                            column.Binding.StringFormat = "g";
                            break;
                    }
                    // SetColumn reads the descriptor's first attribute as its
                    // UIDescriptionAttribute. It then replaces this header with that attribute's
                    // Description and, if the attribute has a StringFormat, replaces the format
                    // chosen above.
                    var description = new CustomFieldPropertyDescriptor(customField, name);
                    SetColumn(column, description.Attributes[0] as UIDescriptionAttribute, customField.Name);
                    // Example: the grid holds one column A and three fields are permitted. Field 0
                    // is inserted at Min(0,1)=0, field 1 at Min(1,2)=1 and field 2 at Min(2,3)=2,
                    // giving F0, F1, F2, A.
                    dataGrid.Columns.Insert(Math.Min(i, dataGrid.Columns.Count), column);
                }

                return;
            }

            // Only the first UIDescriptionAttribute counts. A property without one is hidden.
            var uiDescription = propertyDescriptor.Attributes.OfType<UIDescriptionAttribute>().FirstOrDefault();
            if (uiDescription == null)
            {
                e.Cancel = true;
                return;
            }

            // An empty AccessPermission means the column is not restricted by permission.
            if (!string.IsNullOrEmpty(uiDescription.AccessPermission))
            {
                if (!Authentication.Permissions.Contains(uiDescription.AccessPermission))
                {
                    e.Cancel = true;
                    return;
                }
            }

            // Usage is a flags value, and the column is kept only when the Grid flag is set.
            if (!uiDescription.Usage.HasFlag(UIAttributeUsage.Grid))
            {
                e.Cancel = true;
                return;
            }

            // The generated column's SortMemberPath becomes the path that the value triggers in
            // SetColumn bind to.
            SetColumn(e.Column, uiDescription, e.Column.SortMemberPath);
        }

        /// <summary>
        /// Builds a fresh cell style for the column from DefaultDataGridCellStyle and then adds
        /// setters and triggers. The path argument names the row-item property that the number and
        /// date triggers inspect.
        /// </summary>
        private static void SetColumn(DataGridColumn column, UIDescriptionAttribute uiDescription, string path)
        {
            column.Header = uiDescription.Description;
            AutomationProperties.SetIsColumnHeader(column, true);
            // Each call creates a new Style, so columns never share style objects. If the default
            // style resource is missing, the new style has no base.
            column.CellStyle = new Style(typeof(DataGridCell), DefaultDataGridCellStyle);

            // ReSharper disable once UseObjectOrCollectionInitializer
            Setter fgSetter = new Setter
            (
                Control.ForegroundProperty,
                new Binding("Foreground")
                {
                    Converter = foregroundResourceConverter,
                    Mode = BindingMode.OneTime,
                }
            );
            column.CellStyle.Setters.Add(fgSetter);

            // ReSharper disable once UseObjectOrCollectionInitializer
            Setter bgSetter = new Setter
            (
                Control.BackgroundProperty,
                new Binding("Background")
                {
                    Converter = backgroundResourceConverter,
                    Mode = BindingMode.OneTime,
                }
            );
            column.CellStyle.Setters.Add(bgSetter);

            // ReSharper disable once UseObjectOrCollectionInitializer
            DataTrigger selectTrigger = new DataTrigger
            {
                Binding = new Binding("IsSelected")
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(DataGridRow), 1)
                },
                Value = true,
                Setters =
                {
                    new Setter
                    {
                        Property = Control.BackgroundProperty,
                        Value = Application.Current.TryFindResource("DataGridRowSelectedBackground")
                    },
                    new Setter
                    {
                        Property = UIElement.OpacityProperty,
                        Value = Application.Current.TryFindResource("DataGridRowSelectedBackgroundOpacity")
                    },
                    new Setter
                    {
                        Property = DataGridTextColumn.ForegroundProperty,
                        Value = Application.Current.TryFindResource("DataGridRowSelectedForeground")
                    }
                }
            };
            column.CellStyle.Triggers.Add(selectTrigger);

            // Formatting applies only to text columns whose attribute has a StringFormat. It
            // overwrites any format already set on the binding.
            if (column is DataGridTextColumn textColumn &&
                !string.IsNullOrEmpty(uiDescription.StringFormat))
            {
                textColumn.Binding.StringFormat = uiDescription.StringFormat;
                // A value is never both negative and zero, so the red and gray triggers cannot
                // both match. EqualZeroToBooleanConverter matches only double values, so zeros of
                // other numeric types stay ungrayed.
                if (uiDescription.StringFormat == "N2" ||
                    uiDescription.StringFormat == "N1")
                {
                    // - отрицательные числа красим в красный

                    // ReSharper disable once UseObjectOrCollectionInitializer
                    Binding negativeNumberBinding = new Binding(path)
                    {
                        Converter = lessZeroToBooleanConverter,
                        Mode = BindingMode.OneTime,
                    };

                    // ReSharper disable once UseObjectOrCollectionInitializer
                    DataTrigger negativeNumberTrigger = new DataTrigger
                    {
                        Binding = negativeNumberBinding,
                        Value = true,
                        Setters =
                        {
                            // ReSharper disable once Xaml.RedundantStaticMemberQualifier
                            new Setter
                            {
                                Property = DataGridTextColumn.ForegroundProperty,
                                Value = RedBrush,
                            }
                        }
                    };
                    textColumn.CellStyle.Triggers.Add(negativeNumberTrigger);

                    // -0 Отображаем серым цветом

                    // ReSharper disable once UseObjectOrCollectionInitializer
                    Binding zeroBinding = new Binding(path)
                    {
                        Converter = equalZeroToBooleanConverter,
                        Mode = BindingMode.OneTime,
                    };

                    // ReSharper disable once UseObjectOrCollectionInitializer
                    DataTrigger zeroTrigger = new DataTrigger
                    {
                        Binding = zeroBinding,
                        Value = true,
                        Setters =
                        {
                            new Setter
                            {
                                Property = DataGridTextColumn.ForegroundProperty,
                                Value = GrayBrush,
                            }
                        }
                    };
                    textColumn.CellStyle.Triggers.Add(zeroTrigger);
                }

                // если дата = minvalue то серым
                if (uiDescription.StringFormat == "d" ||
                    uiDescription.StringFormat == "{0:d} {0:t}")
                {
                    // This binding is separate from the cell's display binding. The trigger sees
                    // the unformatted DateTime even though the cell shows formatted text.
                    Binding sinceTimeOfDayDate = new Binding(path)
                    {
                        Mode = BindingMode.OneTime
                    };
                    DataTrigger timeOfDayDateTrigger = new DataTrigger
                    {
                        Binding = sinceTimeOfDayDate,
                        Value = DateTime.MinValue,
                        Setters =
                        {
                            // ReSharper disable once Xaml.RedundantStaticMemberQualifier
                            new Setter
                            {
                                Property = DataGridTextColumn.ForegroundProperty,
                                Value = GrayBrush
                            }
                        }
                    };
                    textColumn.CellStyle.Triggers.Add(timeOfDayDateTrigger);
                }

                // Under the Alternative60 viewing system, N2 cells are converted to hours:minutes
                // text. The negative and zero triggers use their own bindings on path, so they
                // still see the raw number. The ?. treats a null registry as a non-match.
                if (uiDescription.StringFormat == "N2" &&
                    IoC.Kernel.Get<IClientRegistry>()?.ViewingSystem == Enums.Settings.ViewingSystem.Alternative60)
                {
                    ((Binding)textColumn.Binding).Converter = new GridTime60Converter();
                }
            }
            if (!string.IsNullOrEmpty(uiDescription.ToolTip))
            {
                // ToolTip is a property path on the row item. Its value is read once when the cell
                // binds.
                Binding toolTipBinding = new Binding(uiDescription.ToolTip)
                {
                    Mode = BindingMode.OneTime
                };
                Setter toolTipSetter = new Setter(ToolTipService.ToolTipProperty, toolTipBinding);
                column.CellStyle.Setters.Add(toolTipSetter);
            }

            if (column is DataGridComboBoxColumn comboBoxColumn)
            {
                // Combo box cells get an automation name from the value at the column's
                // SortMemberPath. This gives assistive tools readable text for the cell.
                Binding nameBinding = new Binding(comboBoxColumn.SortMemberPath)
                {
                    Mode = BindingMode.OneTime,
                };
                Setter toolTipSetter = new Setter(AutomationProperties.NameProperty, nameBinding);
                comboBoxColumn.CellStyle.Setters.Add(toolTipSetter);
            }

            // Cells in rows whose item has Locked equal to true are shown in italics.
            DataTrigger lockTrigger = new DataTrigger
            {
                Binding = new Binding("Locked")
                {
                    Mode = BindingMode.OneTime
                },
                Value = true,
                Setters =
                {
                    new Setter
                    {
                        Property = Control.FontStyleProperty,
                        Value = FontStyles.Italic
                    }
                }
            };
            column.CellStyle.Triggers.Add(lockTrigger);

            if (!string.IsNullOrEmpty(uiDescription.GroupDescription))
            {
                DataGridColumnHelper.SetGroup(column, uiDescription.GroupDescription);
            }
            // Columns not marked IsDefault record Collapsed as their default visibility. This
            // method only stores that value and does not hide the column.
            DataGridColumnHelper.SetDefaultVisibility(column, uiDescription.IsDefault ? Visibility.Visible : Visibility.Collapsed);
        }

        /// <summary>
        /// These static converter instances are shared by every column of every grid that uses this
        /// behavior.
        /// </summary>
        private static LessZeroToBooleanConverter lessZeroToBooleanConverter = new LessZeroToBooleanConverter();
        private static EqualZeroToBooleanConverter equalZeroToBooleanConverter = new EqualZeroToBooleanConverter();
        private static ResourceConverter foregroundResourceConverter = new ForegroundConverter();
        private static ResourceConverter backgroundResourceConverter = new BackgroundConverter();

        /// <summary>
        /// Each get looks the resource up again from the application. It returns null when the key
        /// is missing or the resource is not a Brush.
        /// </summary>
        public static Brush RedBrush
        {
            get
            {
                return Application.Current.TryFindResource("RedBrush") as Brush;
            }
        }

        public static Brush GrayBrush
        {
            get
            {
                return Application.Current.TryFindResource("TransparentBrush") as Brush;
            }
        }

        /// <summary>
        /// Returns null when the resource is absent, which leaves the new cell styles without a
        /// base style.
        /// </summary>
        public static Style DefaultDataGridCellStyle
        {
            get
            {
                return Application.Current.TryFindResource("DefaultDataGridCellStyle") as Style;
            }
        }
    }
}
