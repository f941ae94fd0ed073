using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Organizations
{
    /// <summary>
    /// Core entity of organization units (departments etc.)
    /// </summary>
    public interface IOrganizationUnit : IAuditEntity, IAuditDisplay
    {
        /// <summary>
        /// Organization unit name
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Phone number of organization unit
        /// </summary>
        string PhoneNumber { get; set; }

        /// <summary>
        /// Fax number of organization unit
        /// </summary>
        string FaxNumber { get; set; }

        /// <summary>
        /// Mobile number of organization unit
        /// </summary>
        string MobileNumber { get; set; }

        /// <summary>
        /// Email address of organization unit
        /// </summary>
        string Email { get; set; }

        /// <summary>
        /// Postcode of organization unit
        /// </summary>
        string Postcode { get; set; }

        /// <summary>
        /// City of organization unit
        /// </summary>
        string City { get; set; }

        /// <summary>
        /// Country name of organization unit
        /// </summary>
        string Country { get; set; }

        /// <summary>
        /// Street name of organization unit
        /// </summary>
        string Street { get; set; }

        /// <summary>
        /// Street number of organization unit
        /// </summary>
        string StreetNumber { get; set; }

        /// <summary>
        /// Additional address information
        /// </summary>
        string AddressAddition { get; set; }

        /// <summary>
        /// Company number
        /// </summary>
        string CompanyNo { get; set; }

        /// <summary>
        /// Room number
        /// </summary>
        string RoomNo { get; set; }

        /// <summary>
        /// Full postal address
        /// </summary>
        string PostalAddress { get; set; }

        /// <summary>
        /// Tax consultant number from the department
        /// </summary>
        string TaxConsultantNo { get; set; }

        /// <summary>
        /// Tax client number from the department
        /// </summary>
        string TaxClientNo { get; set; }
    }
}
