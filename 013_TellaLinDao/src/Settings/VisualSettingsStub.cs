/*
 * Visual defaults: which time entry checkboxes appear, and the default accounting detail and
 * mandatory description flags.
 */
namespace TellaLin.Dao.Settings
{
    using TellaLin.Enums.Settings;

    public class VisualSettingsStub : IVisualSettings
    {
        public TimeEntryCheckbox TimeEntryCheckboxes { get; set; }

        public bool DefaultShowAccountingDetails { get; set; }

        public bool DefaultIsDescriptionMandatory { get; set; }
    }
}
