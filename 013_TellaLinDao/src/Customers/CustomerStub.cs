/*
 * Serializable customer record with audit fields from AuditEntityStub, where CustomerId is another
 * name for the entity Id.
 */
using System;
using TellaLin.Enums.Customers;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Customers
{
    [Serializable]
    public class CustomerStub : AuditEntityStub, ICustomer
    {
        /// <summary>
        /// Reading or writing CustomerId reads or writes Id, so the two never differ.
        /// </summary>
        public Guid CustomerId
        {
            get => Id;
            set => Id = value;
        }

        public string CustomerName { get; set; }

        public string CustomerRefNr { get; set; }

        public string Website { get; set; }

        public string ContactPerson { get; set; }

        public string ContactPersonJobPosition { get; set; }

        public string EMailAddress { get; set; }

        public string PostalAddress { get; set; }

        public string PhoneNumber { get; set; }

        public string FaxNumber { get; set; }

        public string MobileNumber { get; set; }

        public string Notes { get; set; }

        public string VatRegNo { get; set; }

        public bool IsCustomerDeleted { get; set; }

        public string CustomerCode { get; set; }

        /// <summary>
        /// Produces the reference number, a comma and a space, then the name: CustomerRefNr "K-7"
        /// and CustomerName "Nord" give "K-7, Nord". A null value becomes empty text.
        /// </summary>
        public string ToAuditString()
        {
            return $"{CustomerRefNr}, {CustomerName}";
        }
    }
}
