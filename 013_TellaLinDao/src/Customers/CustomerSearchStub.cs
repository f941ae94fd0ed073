/*
 * Customer search request that carries the full set of customer fields, paging from
 * PagingContextStub, a generic search string, an id list and audit fields, so it can also be
 * handled as an ICustomer. The deleted flag is a nullable bool here, so a search can leave it
 * unset, while the ICustomer view of it stays a plain bool.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;
using TellaLin.Enums.Customers;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Customers
{
    public class CustomerSearchStub : PagingContextStub, ICustomerSearch
    {
        /// <summary>
        /// Unlike in CustomerStub, CustomerId is a separate property here and does not map onto Id.
        /// </summary>
        public Guid CustomerId { get; set; }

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

        public ColumnFlagsForTimeSheetExport ColumnFlags { get; set; }

        public string ExportTimeSheetMailTemplate { get; set; }

        public SyncTimeSheetFlags SyncSheetFlags { get; set; }

        /// <summary>
        /// Through ICustomer, a null value reads as false, and a write through the interface always
        /// stores a non-null value.
        /// </summary>
        bool ICustomer.IsCustomerDeleted
        {
            get => IsCustomerDeleted.HasValue ? IsCustomerDeleted.Value : false;
            set => IsCustomerDeleted = value;
        }

        public string CustomerCode { get; set; }

        public bool? IsCustomerDeleted { get; set; }

        public string GenericSearch { get; set; }

        public List<Guid> CustomerIds { get; set; }

        public string ToAuditString()
        {
            return $"{CustomerRefNr}, {CustomerName}";
        }

        public Guid CreatedBy { get; set; }

        public DateTime Created { get; set; }

        public Guid LastUpdateBy { get; set; }

        public DateTime LastUpdate { get; set; }

        public ICoreUser CreatedByUser { get; set; }

        public ICoreUser LastUpdateByUser { get; set; }
    }
}
