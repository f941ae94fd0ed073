/*
 * Change-kind flags; a combination like New | Modified (3) has no field, so UITypeConverter shows
 * the raw "New, Modified" instead of localized text.
 */
using System;
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Core
{
    [TypeConverter(typeof(UITypeConverter))]
    [Flags]
    public enum Modification
    {
        [UIDescription(typeof(ModificationRes), "New")]
        New = 1,
        [UIDescription(typeof(ModificationRes), "Modified")]
        Modified = 2,
        [UIDescription(typeof(ModificationRes), "Deleted")]
        Deleted = 4,
    }
}
