/*
 * Extends an authentication with the results of validating it: permission names, an OpenID
 * provider and a user id. The copy constructor seeds it from an existing TpAuthentication through
 * the base constructor.
 */
namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class ValidatedAuthenticationDto : TpAuthentication
    {
        public ValidatedAuthenticationDto(TpAuthentication copy) : base(copy)
        { }
        public ValidatedAuthenticationDto()
        { }

        [DataMember(IsRequired = false, Order = 380)]
        public List<string> ValidatedPermissions { get; set; }

        [DataMember(IsRequired = false, Order = 530)]
        public String OpenIdProvider { get; set; }

        /// <summary>
        /// Shares Order 530 with OpenIdProvider; data contract serialization orders such ties
        /// alphabetically, so OpenIdProvider comes first.
        /// </summary>
        [DataMember(IsRequired = false, Order = 530)]
        public Guid UserId { get; set; }
    }
}
