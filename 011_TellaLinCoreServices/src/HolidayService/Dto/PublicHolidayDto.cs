/*
 * Public holiday definition for a country and an optional region. It holds a year range, a
 * half-day flag, the holiday type, dates, weekday data, an optional referenced holiday and
 * validation text.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.PublicHolidays;

namespace TellaLin.Core.Services.HolidayService.Dto
{
  [DataContract]
  public class PublicHolidayDto : EntityDto
  {
    /// <summary>
    /// Country and region each travel twice, once as an Id and once as a name.
    /// </summary>
    [DataMember]
    public Guid CountryId { get; set; }

    [DataMember]
    public string Country { get; set; }

    [DataMember]
    public Guid? RegionId { get; set; }

    [DataMember]
    public string Region { get; set; }

    [DataMember]
    public string Name { get; set; }

    /// <summary>
    /// Null means no year was given, for both this and ValidUntilYear.
    /// </summary>
    [DataMember]
    public int? ValidSinceYear { get; set; }

    [DataMember]
    public int? ValidUntilYear { get; set; }

    [DataMember]
    public bool IsHalfDay { get; set; }

    [DataMember]
    public PublicHolidayType PublicHolidayType { get; set; }

    [DataMember]
    public DateTime Date { get; set; }

    [DataMember]
    public DateTime ManuelSetDate { get; set; }

    [DataMember]
    public bool Reverse { get; set; }

    [DataMember]
    public int Number { get; set; }

    [DataMember]
    public DayOfWeek Weekday { get; set; }

    /// <summary>
    /// Nests a whole PublicHolidayDto, so the referenced holiday is sent in full within this one.
    /// </summary>
    [DataMember]
    public PublicHolidayDto ReferencedHoliday { get; set; }

    [DataMember]
    public string ValidationInformation { get; set; }
  }
}
