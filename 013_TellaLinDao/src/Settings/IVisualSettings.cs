/*
 * Declares display defaults for time entry checkboxes, accounting details and mandatory
 * descriptions.
 */
using TellaLin.Enums.Settings;

namespace TellaLin.Dao.Settings
{
    public interface IVisualSettings
    {
        TimeEntryCheckbox TimeEntryCheckboxes { get; set; }

        bool DefaultShowAccountingDetails { get; set; }

        bool DefaultIsDescriptionMandatory { get; set; }
    }
}
