/*
 * Carries two attendance switches between service and client; neither member is required, so a
 * message that leaves one out yields false.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.Core;
using TellaLin.Enums.Settings;

namespace TellaLin.Core.Services.ConfigurationService.Dto
{
  [Serializable]
  [DataContract]
  public class AttendanceSettingsDto
  {
    [DataMember]
    public bool ShowStaffOnlyInCoverage { get; set; }

    [DataMember]
    public bool FinishWorkByManuallyBooking { get; set; }
  }
}
