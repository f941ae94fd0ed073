/*
 * Maps custom field types to nullable CLR types and turns a field's stored technical string into a
 * typed value for binding, parsing numbers and dates with the invariant culture. GetFieldValue
 * reads the content's TechnicalValue, or the field's DefaultValue when there is no content.
 * Selection fields are resolved against a caller-supplied item collection when one is given,
 * otherwise against the field's ListValues. If converting the stored value throws, the exception
 * is logged and the default value is converted instead.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using TellaLin.Core.Services.CustomFieldService.Dto;
using TellaLin.Enums.CustomFields;
using TellaLin.Wpf.Common.UI.Entities;
using PrilaVia.Utils.IoC;

namespace TellaLin.Wpf.Common.UI.Controls.CustomFieldsControl;

public static class CustomFieldHelper
{
    /// <summary>
    /// Numeric, date and boolean kinds map to nullable types so that an empty value can be held as
    /// null; both selection kinds map to string. An unlisted type throws.
    /// </summary>
    public static Type ConvertCustomFieldType(CustomFieldType fieldType)
    {
        switch (fieldType)
        {
            case CustomFieldType.Text:
            case CustomFieldType.MultiLine:
                return typeof(string);
            case CustomFieldType.Integer:
                return typeof(int?);
            case CustomFieldType.Decimal:
            case CustomFieldType.Float10:
                return typeof(double?);
            case CustomFieldType.SingleSelection:
                return typeof(string);
            case CustomFieldType.MultiSelection:
                return typeof(string);
            case CustomFieldType.Date:
            case CustomFieldType.DateTime:
            case CustomFieldType.Time:
                return typeof(DateTime?);
            case CustomFieldType.Boolean:
                return typeof(bool?);
            default:
                throw new ArgumentOutOfRangeException(nameof(fieldType), fieldType, null);
        }
    }

    public static object GetFieldValue(CustomFieldDto field, CustomFieldContentDto fieldContent, object source = null)
    {
        // The local function captures field and source, so the catch block below can reuse it for
        // the default value.
        object ConvertValue(string value)
        {
            switch (field.FieldType)
            {
                case CustomFieldType.Text:
                case CustomFieldType.MultiLine:
                    return value;
                case CustomFieldType.Integer:
                    // Null or empty gives null; "42" gives 42. The invariant culture means "1.5"
                    // is read the same whatever the UI culture is.
                    return string.IsNullOrEmpty(value) ? null : (int?)int.Parse(value, CultureInfo.InvariantCulture);
                case CustomFieldType.Decimal:
                case CustomFieldType.Float10:
                    return string.IsNullOrEmpty(value) ? null : (double?)double.Parse(value, CultureInfo.InvariantCulture);
                case CustomFieldType.SingleSelection:
                    if (source != null)
                    {
                        // Here source must be an ObservableCollection<Resource<string>>. The item
                        // whose Value equals the technical value is returned, or null if none
                        // matches.
                        var listSource = (ObservableCollection<Resource<string>>)source;
                        return listSource.FirstOrDefault(s => s.Value == value);
                    }

                    // With no source, the value is used as a key into ListValues. A null value or
                    // a missing key gives null.
                    return value != null && field.ListValues.TryGetValue(value, out var translation) ? translation : null;
                case CustomFieldType.MultiSelection:
                    // The stored value is a comma-separated list of keys, trimmed, so "a, b"
                    // becomes ["a", "b"].
                    var values = value.Split(',').Select(v => v.Trim()).ToList();
                    if (source != null)
                    {
                        var listSource = (ObservableCollection<SelectedResource<string>>)source;
                        var filteredSource = new ObservableCollection<SelectedResource<string>>();
                        // Matched source items are marked IsSelected on the shared objects
                        // themselves and returned in a new collection. Unmatched items keep their
                        // current IsSelected.
                        foreach (var s in listSource.Join(values, s => s.Value, k => k, (s, k) => s))
                        {
                            s.IsSelected = true;
                            filteredSource.Add(s);
                        }

                        return filteredSource;
                    }

                    // Gives the translations of the matched keys in ListValues order, joined by ",
                    // ".
                    return string.Join(", ", field.ListValues.Join(values, l => l.Key, dk => dk, (l, dk) => l.Value));
                case CustomFieldType.DateTime:
                case CustomFieldType.Date:
                case CustomFieldType.Time:
                    return string.IsNullOrEmpty(value) ? null : (DateTime?)DateTime.Parse(value, CultureInfo.InvariantCulture);
                case CustomFieldType.Boolean:
                    return string.IsNullOrEmpty(value) ? null : (bool?)bool.Parse(value);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        try
        {
            return ConvertValue(fieldContent != null ? fieldContent.TechnicalValue : field.DefaultValue);
        }
        catch (Exception ex)
        {
            // Any parse or cast failure is logged, then the default value is converted. A failure
            // during that second conversion goes to the caller.
            IoC.TechLogService.LogException(typeof(CustomFields), ex);
            return ConvertValue(field.DefaultValue);
        }
    }
}
