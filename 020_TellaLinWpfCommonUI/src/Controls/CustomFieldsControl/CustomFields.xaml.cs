/*
 * Builds an editable form at run time from custom field templates: each template the user may read
 * becomes a label, an input control and an optional unit text in a three-column grid, under a
 * header row for each group. A change to the Authentication, FieldContent or FieldTemplates
 * property rebuilds the whole grid through Init and InitLayout. Every control binds to a named
 * field held by a CustomFieldsViewModel created per rebuild. Edits flow back through
 * HandleOnFieldChangedEvent, which writes each value as a string into the matching FieldContent
 * entry, adding a new entry when none exists. Multi-selection lists skip the binding and report
 * changes through UpdateMultiSelection instead.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using TellaLin.Wpf.Common.UI.Converter;
using TellaLin.Wpf.Common.UI.Entities;
using PrilaVia.Utils.IoC;
using Ninject;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomFieldService;
using TellaLin.Core.Services.CustomFieldService.Dto;
using TellaLin.Enums.CustomFields;
using Xceed.Wpf.Toolkit;
using TellaLin.Wpf.Common.UI.Controls.CustomFieldsControl;

namespace TellaLin.Wpf.Common.UI.Controls.CustomFieldsControl
{
    /// <summary>
    /// Interaction logic for CustomFields.xaml
    /// </summary>
    public partial class CustomFields : UserControl
    {


        /// <summary>
        /// These styles are looked up in the application resources once, when the control is
        /// constructed; TryFindResource yields null for a missing key, so the matching controls
        /// then get no style. InitLayout reads them on each rebuild, so a style set before the next
        /// rebuild applies to all controls it creates.
        /// </summary>
        public Style HeaderStyle { get; set; } = Application.Current.TryFindResource("WinHeaderText") as Style;
        public Style LabelStyle { get; set; } = Application.Current.TryFindResource("WinNormalLabel") as Style;
        public Style UnitStyle { get; set; } = Application.Current.TryFindResource("WinNormalText") as Style;
        public Style TextInputStyle { get; set; } = Application.Current.TryFindResource("WinInputNormal") as Style;
        public Style ComboBoxStyle { get; set; } = Application.Current.TryFindResource("WinComboBox") as Style;
        public Style ListBoxStyle { get; set; } = Application.Current.TryFindResource("WinListBox") as Style;
        public Style CheckBoxStyle { get; set; } = Application.Current.TryFindResource("WinCheckBox") as Style;
        /// <summary>
        /// The result is unboxed straight to Thickness, so a missing WinMargin resource makes the
        /// constructor throw instead of falling back to a default.
        /// </summary>
        public Thickness WinMargin { get; set; } = (Thickness)Application.Current.TryFindResource("WinMargin");
        public Brush BackgroundBrush { get; set; } = SystemColors.ControlLightBrush;


        public CustomFields()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults to null; any change runs Init, which then resolves a value from the IoC kernel
        /// if it is still null.
        /// </summary>
        public static readonly DependencyProperty AuthenticationProperty =
            DependencyProperty.Register("Authentication", typeof(TpAuthentication),
                typeof(CustomFields), new PropertyMetadata(null, Init));


        public TpAuthentication Authentication
        {
            get => (TpAuthentication)GetValue(AuthenticationProperty);
            set => SetValue(AuthenticationProperty, value);
        }


        /// <summary>
        /// Saved values of the fields; InitLayout reads them to fill the controls, and
        /// HandleOnFieldChangedEvent updates entries in place or appends new ones. Only replacing
        /// the collection runs Init; adding items does not trigger a rebuild.
        /// </summary>
        public static readonly DependencyProperty FieldContentProperty =
            DependencyProperty.Register("FieldContent",
                typeof(ObservableCollection<CustomFieldContentDto>), typeof(CustomFields),
                new PropertyMetadata(null, Init));

        public ObservableCollection<CustomFieldContentDto> FieldContent
        {
            get => (ObservableCollection<CustomFieldContentDto>)GetValue(FieldContentProperty);
            set => SetValue(FieldContentProperty, value);
        }

        /// <summary>
        /// Describes which fields exist, their type, group, unit, list values and the permissions
        /// needed to see or edit them. A null or empty collection leaves the grid as it is.
        /// </summary>
        public static readonly DependencyProperty FieldTemplatesProperty =
            DependencyProperty.Register("FieldTemplates",
                typeof(ObservableCollection<CustomFieldDto>), typeof(CustomFields),
                new PropertyMetadata(null, Init));

        public ObservableCollection<CustomFieldDto> FieldTemplates
        {
            get => (ObservableCollection<CustomFieldDto>)GetValue(FieldTemplatesProperty);
            set => SetValue(FieldTemplatesProperty, value);
        }

        /// <summary>
        /// Shared change callback of all three dependency properties, so setting them in any order
        /// eventually produces a layout once both collections are present.
        /// </summary>
        public static void Init(DependencyObject dependencyObject,
            DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            if (dependencyObject is CustomFields customFields)
            {
                // Assigning Authentication here goes through its dependency property and re-enters
                // this callback, which then runs InitLayout with the resolved value.
                if (customFields.Authentication == null)
                {
                    customFields.Authentication = IoC.Kernel.Get<TpAuthentication>();
                }

                customFields.InitLayout();
            }
        }

        /// <summary>
        /// Clears the grid and rebuilds one row per readable template, plus a header row each time
        /// the group changes, then wires all controls to a new view model.
        /// </summary>
        public void InitLayout()
        {
            // Nothing is built until both collections are set and at least one template exists;
            // the grid keeps its previous content in that case.
            if (FieldContent == null || FieldTemplates == null || !FieldTemplates.Any())
            {
                return;
            }

            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.InvokeAsync(InitLayout);
            }

            // Starting from an empty group means a first template whose Group is empty gets no
            // header row, while any other group name does.
            string fieldGroup = string.Empty;
            ContentGrid.Children.Clear();
            ContentGrid.RowDefinitions.Clear();
            // Grid row index shared by header and field rows; it also makes each field's binding
            // name unique.
            int row = 0;
            List<ICustomField> fields = new List<ICustomField>();

            var authentication = Authentication;
            foreach (var fieldTemplate in FieldTemplates)
            {
                // A template with no AccessPermission is hidden for every user, since an empty
                // permission never counts as granted.
                bool hasReadAccess = !string.IsNullOrEmpty(fieldTemplate.AccessPermission) &&
                                     authentication.Permissions.Contains(fieldTemplate.AccessPermission);

                // Without a ManagePermission, or without holding it, the field is shown but
                // read-only or disabled.
                bool hasWriteAccess = !string.IsNullOrEmpty(fieldTemplate.ManagePermission) &&
                                      authentication.Permissions.Contains(fieldTemplate.ManagePermission);

                if (!hasReadAccess)
                {
                    continue;
                }

                // Templates are taken in the given order, so a group that comes back after another
                // group gets a second header row.
                if (fieldGroup != fieldTemplate.Group)
                {
                    ContentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                    var groupLabel = new Label { Content = fieldTemplate.Group, Style = HeaderStyle };
                    Grid.SetRow(groupLabel, row);
                    Grid.SetColumn(groupLabel, 0);
                    Grid.SetColumnSpan(groupLabel, 3);
                    ContentGrid.Children.Add(groupLabel);
                    fieldGroup = fieldTemplate.Group;
                    row++;
                }

                // Every visible field takes one auto-height row: label in column 0, input in
                // column 1, unit in column 2.
                ContentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                var label = new Label { Content = fieldTemplate.Name, Style = LabelStyle };
                Grid.SetRow(label, row);
                Grid.SetColumn(label, 0);
                ContentGrid.Children.Add(label);

                CustomField field = null;
                FrameworkElement ui = null;
                // Null when no saved value exists for this template; GetFieldValue receives that
                // null.
                var customFieldContent =
                    FieldContent.FirstOrDefault(fc => fc.CustomFieldId == fieldTemplate.Id);
                string unitText = fieldTemplate.Unit;
                switch (fieldTemplate.FieldType)
                {
                    case CustomFieldType.Text:
                        // The name doubles as the binding path, e.g. a first field under a header
                        // sits in row 1 and is bound as "Field1".
                        field = new CustomField(fieldTemplate.Id, fieldTemplate.AccessPermission, hasWriteAccess,
                            fieldTemplate.Group, fieldTemplate.Name, $"Field{row}", typeof(string),
                            CustomFieldHelper.GetFieldValue(fieldTemplate, customFieldContent, null), fieldTemplate.FieldType);
                        ui = new TextBox { Style = TextInputStyle, IsReadOnly = !hasWriteAccess };
                        var bindingText = new Binding(field.Name)
                        {
                            ValidatesOnDataErrors = true,
                            Mode = BindingMode.TwoWay
                        };
                        ui.SetBinding(TextBox.TextProperty, bindingText);
                        break;
                    case CustomFieldType.MultiLine:
                        field = new CustomField(fieldTemplate.Id, fieldTemplate.AccessPermission, hasWriteAccess,
                            fieldTemplate.Group, fieldTemplate.Name, $"Field{row}", typeof(string),
                            CustomFieldHelper.GetFieldValue(fieldTemplate, customFieldContent, null),
                            fieldTemplate.FieldType);
                        // AcceptsReturn lets Enter insert line breaks, and MinHeight gives the box
                        // room for several lines.
                        ui = new TextBox
                        {
                            Style = TextInputStyle, IsReadOnly = !hasWriteAccess, AcceptsReturn = true, MinHeight = 100
                        };
                        var bindingTextA = new Binding(field.Name)
                        {
                            ValidatesOnDataErrors = true,
                            Mode = BindingMode.TwoWay
                        };
                        ui.SetBinding(TextBox.TextProperty, bindingTextA);
                        break;
                    case CustomFieldType.Integer:
                        field = new CustomField(fieldTemplate.Id, fieldTemplate.AccessPermission, hasWriteAccess,
                            fieldTemplate.Group, fieldTemplate.Name, $"Field{row}", typeof(int?),
                            CustomFieldHelper.GetFieldValue(fieldTemplate, customFieldContent, null),
                            fieldTemplate.FieldType);
                        ui = new TextBox { Style = TextInputStyle, IsReadOnly = !hasWriteAccess };
                        // TargetNullValue shows a null int? as an empty box, and an empty box is
                        // converted back to null.
                        var bindingI = new Binding(field.Name)
                        {
                            ValidatesOnDataErrors = true,
                            Mode = BindingMode.TwoWay,
                            TargetNullValue = string.Empty
                        };
                        ui.SetBinding(TextBox.TextProperty, bindingI);
                        break;
                    case CustomFieldType.Decimal:
                        field = new CustomField(fieldTemplate.Id, fieldTemplate.AccessPermission, hasWriteAccess,
                            fieldTemplate.Group,
                            fieldTemplate.Name, $"Field{row}", typeof(double?), CustomFieldHelper.GetFieldValue(fieldTemplate, customFieldContent, null),
                            fieldTemplate.FieldType);
                        ui = new TextBox { Style = TextInputStyle, IsReadOnly = !hasWriteAccess };
                        var bindingN = new Binding(field.Name)
                        {
                            ValidatesOnDataErrors = true,
                            Mode = BindingMode.TwoWay,
                            TargetNullValue = string.Empty
                        };
                        ui.SetBinding(TextBox.TextProperty, bindingN);
                        break;
                    case CustomFieldType.SingleSelection:
                        // One Resource per list entry, built from each pair's value and key; the
                        // combo box shows its Text property.
                        var list = new ObservableCollection<Resource<string>>(fieldTemplate.ListValues
                            .Select(kvp => new Resource<string>(kvp.Value, kvp.Key)));
                        // A blank first entry lets the user clear the choice and gives a null or
                        // empty value something to match.
                        list.Insert(0, new Resource<string>(string.Empty, string.Empty));
                        field = new CustomField(fieldTemplate.Id, fieldTemplate.AccessPermission, hasWriteAccess,
                            fieldTemplate.Group,
                            fieldTemplate.Name, $"Field{row}", typeof(Resource<string>),
                            CustomFieldHelper.GetFieldValue(fieldTemplate, customFieldContent, list),
                            fieldTemplate.FieldType);
                        // The same list instance is handed to GetFieldValue and used as
                        // ItemsSource; SelectedItem only shows a value that equals one of these
                        // items.
                        ui = new ComboBox
                        {
                            Style = ComboBoxStyle, DisplayMemberPath = "Text", ItemsSource = list,
                            IsEnabled = hasWriteAccess
                        };

                        var bindingL = new Binding(field.Name)
                        {
                            ValidatesOnDataErrors = true,
                            Mode = BindingMode.TwoWay
                        };
                        ui.SetBinding(Selector.SelectedItemProperty, bindingL);
                        break;
                    case CustomFieldType.MultiSelection:
                        // Each item reports its own selection changes to UpdateMultiSelection,
                        // since the ListBox below has no binding to the field.
                        var multiselectList =
                            new ObservableCollection<SelectedResource<string>>(fieldTemplate.ListValues
                                .Select(kvp =>
                                {
                                    var item = new SelectedResource<string>(kvp.Value, kvp.Key);
                                    item.OnSelectionChanged += UpdateMultiSelection;
                                    return item;
                                }));
                        field = new CustomField(fieldTemplate.Id, fieldTemplate.AccessPermission, hasWriteAccess,
                            fieldTemplate.Group, fieldTemplate.Name, $"Field{row}",
                            typeof(ObservableCollection<Resource<string>>),
                            CustomFieldHelper.GetFieldValue(fieldTemplate, customFieldContent, multiselectList),
                            fieldTemplate.FieldType);
                        // The field can only be created after the list exists, so the items learn
                        // their field afterwards through Tag.
                        foreach (var selectedResource in multiselectList)
                        {
                            selectedResource.Tag = field;
                        }

                        // Single selection mode and the IsSelected value path keep the ListBox's
                        // own selection apart from the items' IsSelected flags, which the item
                        // template from the control's resources shows.
                        ui = new ListBox
                        {
                            Style = ListBoxStyle, ItemsSource = multiselectList, SelectedValuePath = "IsSelected",
                            ItemTemplate = (DataTemplate)Resources["ListBoxItemTemplate"],
                            HorizontalAlignment = HorizontalAlignment.Stretch, SelectionMode = SelectionMode.Single,
                            IsEnabled = hasWriteAccess
                        };
                        break;
                    case CustomFieldType.Date:
                        field = new CustomField(fieldTemplate.Id, fieldTemplate.AccessPermission, hasWriteAccess,
                            fieldTemplate.Group,
                            fieldTemplate.Name, $"Field{row}", typeof(DateTime?),
                            CustomFieldHelper.GetFieldValue(fieldTemplate, customFieldContent, null),
                            fieldTemplate.FieldType);
                        // DatePicker carries no shared style, so it takes WinMargin to line up
                        // with the other inputs.
                        ui = new DatePicker() { Margin = WinMargin, IsEnabled = hasWriteAccess };
                        Binding bindingD = new Binding(field.Name)
                        {
                            ValidatesOnDataErrors = true,
                            Mode = BindingMode.TwoWay
                        };
                        ui.SetBinding(DatePicker.SelectedDateProperty, bindingD);

                        break;
                    case CustomFieldType.Time:
                        field = new CustomField(fieldTemplate.Id, fieldTemplate.AccessPermission, hasWriteAccess,
                            fieldTemplate.Group,
                            fieldTemplate.Name, $"Field{row}", typeof(DateTime?),
                            CustomFieldHelper.GetFieldValue(fieldTemplate, customFieldContent, null),
                            fieldTemplate.FieldType);
                        // Time is held as DateTime? and typed as text; ShortTimeConverter handles
                        // the conversion in both directions.
                        ui = new TextBox { Style = TextInputStyle, IsReadOnly = !hasWriteAccess };
                        var bindingTi = new Binding(field.Name)
                        {
                            ValidatesOnDataErrors = true,
                            Mode = BindingMode.TwoWay,
                            Converter = new ShortTimeConverter()
                        };
                        ui.SetBinding(TextBox.TextProperty, bindingTi);
                        break;
                    case CustomFieldType.DateTime:
                        field = new CustomField(fieldTemplate.Id, fieldTemplate.AccessPermission, hasWriteAccess,
                            fieldTemplate.Group,
                            fieldTemplate.Name, $"Field{row}", typeof(DateTime?),
                            CustomFieldHelper.GetFieldValue(fieldTemplate, customFieldContent, null),
                            fieldTemplate.FieldType);
                        // Both the date and time parts use a custom format, month/day/year
                        // followed by a 24-hour time, regardless of culture.
                        var dtp = new DateTimePicker()
                        {
                            Margin = WinMargin,
                            TextAlignment = TextAlignment.Left,
                            TimeFormat = DateTimeFormat.Custom,
                            TimeFormatString = "HH:mm",
                            Format = DateTimeFormat.Custom,
                            FormatString = "MM/dd/yyyy HH:mm",
                            IsReadOnly = !hasWriteAccess
                        };
                        ui = dtp;
                        var bindingDt = new Binding(field.Name)
                        {
                            ValidatesOnDataErrors = true,
                            Mode = BindingMode.TwoWay,
                        };
                        ui.SetBinding(DateTimePicker.ValueProperty, bindingDt);
                        break;
                    case CustomFieldType.AreaDifference:
                        field = new CustomField(fieldTemplate.Id, fieldTemplate.AccessPermission, hasWriteAccess,
                            fieldTemplate.Group,
                            fieldTemplate.Name, $"Field{row}", typeof(double?),
                            CustomFieldHelper.GetFieldValue(fieldTemplate, customFieldContent, null),
                            fieldTemplate.FieldType);
                        // Held as double? but edited as text through
                        // ShortTime100NullableConverter.
                        ui = new TextBox { Style = TextInputStyle, IsReadOnly = !hasWriteAccess };
                        var bindingAd = new Binding(field.Name)
                        {
                            ValidatesOnDataErrors = true,
                            Mode = BindingMode.TwoWay,
                            Converter = new ShortTime100NullableConverter()
                        };
                        ui.SetBinding(TextBox.TextProperty, bindingAd);
                        break;
                    case CustomFieldType.Boolean:
                        field = new CustomField(fieldTemplate.Id, fieldTemplate.AccessPermission, hasWriteAccess,
                            fieldTemplate.Group,
                            fieldTemplate.Name, $"Field{row}", typeof(bool?), CustomFieldHelper.GetFieldValue(fieldTemplate, customFieldContent, null),
                            fieldTemplate.FieldType);
                        // Three states let the checkbox show the null value of bool? as well as
                        // true and false.
                        ui = new CheckBox
                        {
                            Style = CheckBoxStyle,
                            Content = new TextBlock { Text = fieldTemplate.Unit, Style = UnitStyle },
                            IsEnabled = hasWriteAccess,
                            IsThreeState = true
                        };
                        var bindingC = new Binding(field.Name)
                        {
                            ValidatesOnDataErrors = true,
                            Mode = BindingMode.TwoWay
                        };
                        ui.SetBinding(ToggleButton.IsCheckedProperty, bindingC);
                        // The unit is already shown as the checkbox's own content. Clearing it
                        // keeps the unit column empty for this row. Only the local copy is
                        // cleared, so the template keeps its unit for later rebuilds.
                        unitText = null;
                        break;
                    default:
                        // A template type without a case stops the rebuild part way; rows added so
                        // far stay in the grid without a view model.
                        throw new ArgumentOutOfRangeException();
                }

                // Collected fields form the view model, in row order.
                if (field != null)
                {
                    fields.Add(field);
                }

                if (ui != null)
                {
                    Grid.SetRow(ui, row);
                    Grid.SetColumn(ui, 1);
                    ContentGrid.Children.Add(ui);
                }

                // Empty or null units add no element, leaving column 2 empty for that row.
                if (!string.IsNullOrEmpty(unitText))
                {
                    var unit = new TextBlock
                        { Text = unitText, Style = UnitStyle, VerticalAlignment = VerticalAlignment.Center };
                    Grid.SetRow(unit, row);
                    Grid.SetColumn(unit, 2);
                    ContentGrid.Children.Add(unit);
                }

                // Advances past the field row, so the next header or field starts on a fresh row.
                row++;
            }

            // A final star-height row takes the remaining space, keeping all auto rows at the top;
            // it is added even when no template was readable.
            ContentGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            // A new view model per rebuild; its field-changed event feeds edits back into
            // FieldContent.
            var viewModel = (new CustomFieldsViewModel(fields));
            viewModel.OnFieldChangedEvent += HandleOnFieldChangedEvent;
            // DataContext goes on each child, labels and headers included, so the bindings resolve
            // Field names against the view model while the DataContext of the control itself stays
            // as it is.
            foreach (FrameworkElement child in ContentGrid.Children)
            {
                child.DataContext = viewModel;
            }
            // Forces a layout pass so the new rows are measured right away.
            UpdateLayout();
        }

        /// <summary>
        /// Keeps the field's value collection in step with the checked items of a multi-selection
        /// list and then saves the field.
        /// </summary>
        private void UpdateMultiSelection(SelectedResource<string> resource)
        {
            // Items whose Tag is not yet a field are ignored, so selection changes raised before
            // InitLayout assigns the Tags have no effect.
            if (!(resource.Tag is ICustomField field))
            {
                return;
            }

            // The field value is expected to be a collection of SelectedResource items; the
            // toggled item is added when checked and removed when unchecked.
            var col = (ObservableCollection<SelectedResource<string>>)field.Value;
            if (resource.IsSelected)
            {
                col.Add(resource);
            }
            else
            {
                col.Remove(resource);
            }

            // Saves straight away, since no binding would report this change to the view model.
            HandleOnFieldChangedEvent(field);
        }

        /// <summary>
        /// Turns the field's typed value into a string and stores it in the FieldContent entry for
        /// that field, creating the entry if needed.
        /// </summary>
        private void HandleOnFieldChangedEvent(ICustomField field)
        {
            // A new entry starts with empty ids; its empty Id is what marks it for adding below.
            var content = FieldContent.FirstOrDefault(fc => fc.CustomFieldId == field.CustomFieldId) ??
                          new CustomFieldContentDto()
                          {
                              ParentId = Guid.Empty,
                              Id = Guid.Empty,
                              CustomFieldId = field.CustomFieldId
                          };

            // The type comes from the template with the same id; First throws
            // InvalidOperationException when no template has it.
            var fieldType = FieldTemplates.First(ft => ft.Id == field.CustomFieldId).FieldType;
            switch (fieldType)
            {
                case CustomFieldType.Text:
                case CustomFieldType.MultiLine:
                    // Text values are stored unchanged.
                    content.TechnicalValue = field.Value.ToString();
                    break;
                case CustomFieldType.Integer:
                    // Invariant culture keeps the stored form independent of the user's locale,
                    // e.g. 3.5 is stored as "3.5" and never "3,5"; a null number stores null.
                    content.TechnicalValue = ((int?)field.Value)?.ToString(CultureInfo.InvariantCulture);
                    break;
                case CustomFieldType.Decimal:
                case CustomFieldType.AreaDifference:
                    content.TechnicalValue = ((double?)field.Value)?.ToString(CultureInfo.InvariantCulture);
                    break;
                case CustomFieldType.SingleSelection:
                    // Stores the selected item's Value; the blank first entry yields its empty
                    // value, and no selection stores null.
                    content.TechnicalValue = ((Resource<string>)field.Value)?.Value;
                    break;
                case CustomFieldType.MultiSelection:
                    // Only items still flagged as selected are written, joined with a comma and
                    // space, e.g. values a and b give "a, b".
                    content.TechnicalValue = field.Value == null
                        ? null
                        : string.Join(", ",
                            ((ObservableCollection<SelectedResource<string>>)field.Value).Where(rs => rs.IsSelected)
                            .Select(rs => rs.Value));
                    break;
                case CustomFieldType.Date:
                case CustomFieldType.Time:
                case CustomFieldType.DateTime:
                    // Date, time and date-time share one invariant-culture string form, so the
                    // time part is kept even for pure dates.
                    content.TechnicalValue = ((DateTime?)field.Value)?.ToString(CultureInfo.InvariantCulture);
                    break;
                case CustomFieldType.Boolean:
                    // bool.ToString stores "True" or "False"; a null state stores null.
                    content.TechnicalValue = ((bool?)field.Value)?.ToString();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Only newly created entries get a fresh id and are appended; existing entries were
            // changed in place and are already in the collection.
            if (content.Id == Guid.Empty)
            {
                content.Id = Guid.NewGuid();
                FieldContent.Add(content);
            }
        }
    }
}
