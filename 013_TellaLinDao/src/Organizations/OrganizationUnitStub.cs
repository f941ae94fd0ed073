/*
 * Serializable organisation unit entity that keeps contact, address and tax fields as settable
 * strings and reports itself to the audit trail by name alone.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Organizations
{
    /// <summary>
    /// An organisation unit (department etc.) with its address and tax numbers.
    /// </summary>
    [Serializable]
    public class OrganizationUnitStub : AuditEntityStub, IOrganizationUnit
    {
        /// <summary>
        /// Name is the only virtual member, so derived classes can override it, and it is what
        /// ToAuditString reports.
        /// </summary>
        public virtual string Name { get; set; }

        public string PhoneNumber { get; set; }

        public string FaxNumber { get; set; }

        public string MobileNumber { get; set; }

        public string Email { get; set; }

        public string Postcode { get; set; }

        public string City { get; set; }

        public string Country { get; set; }

        public string Street { get; set; }

        public string StreetNumber { get; set; }

        public string AddressAddition { get; set; }

        public string CompanyNo { get; set; }

        public string RoomNo { get; set; }

        public string PostalAddress { get; set; }

        public string TaxConsultantNo { get; set; }

        public string TaxClientNo { get; set; }

        /// <summary>
        /// Returns Name unchanged, so a null or empty name gives a null or empty audit string, and
        /// no address or tax field appears in it.
        /// </summary>
        public string ToAuditString()
        {
            return Name;
        }
    }
}
