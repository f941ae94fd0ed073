/*
 * Immutable record pairing a user ID with a country ID and a district ID; equality compares all
 * three Guids by value.
 */
using System;

namespace TellaLin.Interfaces.SummaryService
    {
    public record UserCountryInformation
        {
        public UserCountryInformation(Guid UserId,Guid CountryId,Guid DistrictId)
            {
            this.UserId = UserId;
            this.CountryId = CountryId;
            this.DistrictId = DistrictId;
            }
        /// <summary>
        /// The init-only properties can be set only in the constructor, an object initializer or a
        /// with-expression copy.
        /// </summary>
        public Guid UserId
            {
            get; init;
            }
        public Guid CountryId
            {
            get; init;
            }
        public Guid DistrictId
            {
            get; init;
            }
        /// <summary>
        /// Enables `var (user, country, district) = info;`, in the same order as the constructor.
        /// </summary>
        public void Deconstruct(out Guid UserId,out Guid CountryId,out Guid DistrictId)
            {
            UserId = this.UserId;
            CountryId = this.CountryId;
            DistrictId = this.DistrictId;
            }
        }
    }
