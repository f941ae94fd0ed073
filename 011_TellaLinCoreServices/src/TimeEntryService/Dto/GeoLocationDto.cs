/*
 * Holds a geographic position with its accuracy and an address text. No member is required, so a
 * missing coordinate deserializes as 0 and a missing address as null.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    [Serializable]
    [DataContract]
    public class GeoLocationDto
    {
        #region Public Properties

        [DataMember]
        public double Latitude { get; set; }

        [DataMember]
        public double Longitude { get; set; }

        [DataMember]
        public double GeoAccuracy { get; set; }

        [DataMember]
        public string GeoAddress { get; set; }
        #endregion
    }
}
