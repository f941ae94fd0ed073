using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Customers
{
    /// <summary>
    /// Client Entity
    /// </summary>
    public interface ICustomer : IAuditEntity, IAuditDisplay
    {
        /// <summary>
        /// Client identifier
        /// </summary>
        Guid CustomerId { get; set; }

        /// <summary>
        /// Client name
        /// </summary>
        string CustomerName { get; set; }

        /// <summary>
        /// Client reference number (errp/crm reference)
        /// </summary>
        string CustomerRefNr { get; set; }

        /// <summary>
        /// Client code
        /// </summary>
        string CustomerCode { get; set; }

        /// <summary>
        /// Client website
        /// </summary>
        string Website { get; set; }

        /// <summary>
        /// Contact person
        /// </summary>
        string ContactPerson { get; set; }

        /// <summary>
        /// Contact person job position
        /// </summary>
        string ContactPersonJobPosition { get; set; }

        /// <summary>
        /// Client email
        /// </summary>
        string EMailAddress { get; set; }

        /// <summary>
        /// Client postal address
        /// </summary>
        string PostalAddress { get; set; }
        
        /// <summary>
        /// Client phone number
        /// </summary>
        string PhoneNumber { get; set; }
        
        /// <summary>
        /// Client fax number
        /// </summary>
        string FaxNumber { get; set; }
        
        /// <summary>
        /// Client mobile number
        /// </summary>
        string MobileNumber { get; set; }
        
        /// <summary>
        /// When the customer is deleted
        /// </summary>
        bool IsCustomerDeleted { get; set; }
        
        /// <summary>
        /// Notes about the customer
        /// </summary>
        string Notes { get; set; }
        
        /// <summary>
        /// Vat number
        /// </summary>
        string VatRegNo { get; set; }
    }
}
