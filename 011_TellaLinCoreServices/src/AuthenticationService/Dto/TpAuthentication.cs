/*
 * Carries the culture, customer token, user name, hashed password and origin over the data
 * contract. An empty constructor exists for serialization, a copy constructor duplicates an
 * instance, and a five-value constructor sets the basic sign-in fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    /// <summary>
    /// Sign-in data sent with every call. Identity is the profile acted for when it differs from
    /// TpUser. Permissions are kept on the client only and do not travel.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ValidatedAuthenticationDto))]
    public class TpAuthentication
    {
        public TpAuthentication()
        {
        }

        /// <summary>
        /// Copies every field. Permissions gets a new HashSet of its own, so adding to or removing
        /// from the copy's set leaves the source's set unchanged. A null set stays null.
        /// </summary>
        public TpAuthentication(TpAuthentication copy)
        {
            Culture = copy.Culture;
            CustomerToken = copy.CustomerToken;
            TpUser = copy.TpUser;
            TpHashedPwd = copy.TpHashedPwd;
            Origin = copy.Origin;
            Identity = copy.Identity;
            Permissions = copy.Permissions == null ? null : new HashSet<string>(copy.Permissions);
        }

        /// <summary>
        /// Sets only the five basic values. Identity and Permissions stay null until they are
        /// assigned.
        /// </summary>
        public TpAuthentication(string culture, string customerToken, string tpUser, string tpHashedPwd, string origin)
        {
            Culture = culture;
            CustomerToken = customerToken;
            TpUser = tpUser;
            TpHashedPwd = tpHashedPwd;
            Origin = origin;
        }

        [DataMember]
        public string Culture { get; set; }

        [DataMember]
        public string CustomerToken { get; set; }

        [DataMember]
        public string TpUser { get; set; }

        [DataMember]
        public string TpHashedPwd { get; set; }

        [DataMember]
        public string Origin { get; set; }

        [DataMember]
        public string Identity { get; set; }

        /// <summary>
        /// This is the only property without DataMember, so the data contract serializer leaves it
        /// out.
        /// </summary>
        public HashSet<string> Permissions { get; set; }
    }
}
