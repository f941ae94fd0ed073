/*
 * Carries display defaults over the data contract: which time entry checkboxes appear, and whether
 * accounting details show and descriptions are mandatory by default.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.Settings;

namespace TellaLin.Core.Services.ConfigurationService.Dto
{
    [Serializable]
    [DataContract]
    public class VisualSettingsDto
    {
        [DataMember]
        public TimeEntryCheckbox TimeEntryCheckboxes { get; set; }

        [DataMember]
        public bool DefaultShowAccountingDetails { get; set; }

        [DataMember]
        public bool DefaultIsDescriptionMandatory { get; set; }
    }
}
