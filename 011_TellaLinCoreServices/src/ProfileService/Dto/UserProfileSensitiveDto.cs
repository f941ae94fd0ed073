/*
 * Carries personal data for a user on top of the base profile contract: birth and nationality
 * data, employment dates, bank details, wage, home address and health insurance. Members without
 * Order are written first in alphabetical order. FurtherUserInformation follows at Order 350. The
 * Order 520 group comes last, sorted alphabetically, so FurtherUserInformation precedes the
 * address block even though it is declared after it.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    [Serializable]
    [DataContract]
    public class UserProfileSensitiveDto : UserProfileDto
    {
        [DataMember]
        public string BirthName { get; set; }

        [DataMember]
        public string PrivatePostalAddress { get; set; }

        /// <summary>
        /// Birthday and the joining and leaving dates are nullable, so an unknown date serializes
        /// as null instead of DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? Birthday { get; set; }

        [DataMember]
        public string Birthplace { get; set; }

        [DataMember]
        public string Nationality { get; set; }

        [DataMember]
        public DateTime? DateOfJoining { get; set; }

        [DataMember]
        public DateTime? DateOfLeaving { get; set; }

        [DataMember]
        public string InsurancePolicyNumber { get; set; }

        [DataMember]
        public bool IsMainJob { get; set; }

        [DataMember]
        public bool HasOtherJobs { get; set; }

        [DataMember]
        public string JobDescription { get; set; }

        [DataMember]
        public string BankingInstitut { get; set; }

        [DataMember]
        public string InternationalBankAccountNumber { get; set; }

        [DataMember]
        public string BankIdentifierCode { get; set; }

        /// <summary>
        /// HourlyWage and Salary are plain doubles that stay 0 when unset; nothing here ties one to
        /// the other.
        /// </summary>
        [DataMember]
        public double HourlyWage { get; set; }

        [DataMember]
        public double Salary { get; set; }

        [DataMember(Order = 520)]
        public Gender Gender { get; set; }

        [DataMember(Order = 520)]
        public string Postcode { get; set; }

        [DataMember(Order = 520)]
        public string City { get; set; }

        /// <summary>
        /// Plain text here, while UserProfileDetailsDto holds Country as a CountryDto object; the
        /// two members share a name but not a type.
        /// </summary>
        [DataMember(Order = 520)]
        public string Country { get; set; }

        [DataMember(Order = 520)]
        public string Street { get; set; }

        [DataMember(Order = 520)]
        public string StreetNumber { get; set; }

        [DataMember(Order = 520)]
        public string AddressAddition { get; set; }

        [DataMember(Order = 520)]
        public HealthInsuranceType HealthInsuranceType { get; set; }

        [DataMember(Order = 520)]
        public string HealthInsuranceId { get; set; }

        [DataMember(Order = 520)]
        public string HealthInsuranceName { get; set; }

        [DataMember(Order = 520)]
        public string HealthInsurancePolicyNumber { get; set; }

        [DataMember(Order = 520)]
        public string RegisteredInCountry { get; set; }

        /// <summary>
        /// Order 350 places this before the Order 520 address and insurance members, though it is
        /// declared after them.
        /// </summary>
        [DataMember(Order = 350)]
        public string FurtherUserInformation { get; set; }
    }
}
