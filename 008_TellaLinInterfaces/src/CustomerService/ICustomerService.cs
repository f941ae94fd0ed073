using System;
using System.Collections.Generic;
using TellaLin.Dao.Customers;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.CustomerService
{
  /// <summary>
  /// An interface for the CustomerService.
  /// </summary>
  public interface ICustomerService : ITellaLinService
  {
    /// <summary>Creates a new customer.</summary>
    /// <param name="connection">Access to database.</param>
    /// <returns>The created customer.</returns>
    ICustomer CreateCustomer(ITellaLinConnection connection);

    /// <summary>Save customers to database.</summary>
    /// <param name="connection">Access to database.</param>
    /// <param name="customers">List of customers to save.</param>
    /// <returns>List with all saved and updated customers.</returns>
    List<ICustomer> SaveCustomers(ITellaLinConnection connection, IEnumerable<ICustomer> customers);

    /// <summary>Import customers to database.</summary>
    /// <param name="connection">Access to database.</param>
    /// <param name="customers">List of customers to import.</param>
    /// <returns>List with all imported and updated customers.</returns>
    List<ICustomer> ImportCustomers(ITellaLinConnection connection, IEnumerable<ICustomer> customers);

    /// <summary>Load customers from database.</summary>
    /// <param name="connection">Access to database.</param>
    /// <param name="customerIds">List of customer ids that should be loaded.</param>
    /// <returns>List of the loaded customer.</returns>
    List<ICustomer> LoadCustomers(ITellaLinConnection connection, IEnumerable<Guid> customerIds);

    /// <summary>Delete customers from database.</summary>
    /// <param name="connection">Access to database.</param>
    /// <param name="customerIds">List with the customer ids, that should be deleted.</param>
    void DeleteCustomers(ITellaLinConnection connection, IEnumerable<Guid> customerIds);

    /// <summary>
    /// Marks the specified customers as deleted.
    /// </summary>
    /// <param name="connection">The connection.</param>
    /// <param name="customerIds">The customer ids.</param>
    void MarkCustomersAsDeleted(ITellaLinConnection connection, IEnumerable<Guid> customerIds);

    /// <summary>Searches for customers with specified criteria.</summary>
    /// <param name="connection">Access to database.</param>
    /// <param name="templateCustomer">A customer-object as template for search criteria.</param>
    /// <returns>Customers matching the specified criteria.</returns>
    List<ICustomer> SearchCustomers(ITellaLinConnection connection, ICustomerSearch templateCustomer);
  }
}
