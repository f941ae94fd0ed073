/*
 * Custom field data types; the values are not consecutive, and Float10 (11) and AreaDifference
 * (12) fall between Decimal (10) and SingleSelection (15).
 */
using System;

namespace TellaLin.Enums.CustomFields
{
    public enum CustomFieldType
    {
        Text = 0,
        MultiLine = 2,
        Integer = 5,
        Decimal = 10,
        SingleSelection = 15,
        MultiSelection = 20,
        Date = 25,
        Time = 30,
        DateTime = 35,
        TimeSpan = 40,
        Boolean = 45,
        Float10 = 11,
        AreaDifference = 12
    }
}
