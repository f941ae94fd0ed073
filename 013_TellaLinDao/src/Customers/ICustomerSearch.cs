using System;
using System.Collections.Generic;
using TellaLin.Dao.Core;

namespace TellaLin.Dao.Customers
{
    /// <summary>
    /// searching client DAO
    /// </summary>
    public interface ICustomerSearch : ICustomer, IPagingContext
    {
        /// <summary>
        /// Generic search
        /// </summary>
        string GenericSearch { get; set; }

        /// <summary>
        /// Client IDs
        /// </summary>
        List<Guid> CustomerIds { get; set; }

        /// <summary>
        /// is deleted
        /// </summary>
        bool? IsCustomerDeleted { get; set; }
    }
}
