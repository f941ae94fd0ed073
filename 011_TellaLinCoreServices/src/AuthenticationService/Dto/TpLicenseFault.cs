/*
 * A TpFault that also carries a LicensingState. The KnownType attribute on TpFault lets it be sent
 * where a TpFault is declared.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Module.Infrastructure.LicensingService;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    [Serializable]
    [DataContract]
    public class TpLicenseFault : TpFault
    {
        [DataMember]
        public LicensingState LicensingState { get; set; }
    }
}
