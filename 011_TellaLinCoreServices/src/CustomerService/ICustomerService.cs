/*
 * Declares the WCF contract for customer records: creating, saving, importing, loading, deleting
 * and searching them. Every operation takes an out TpFault first, and every one except Sanity
 * requires a TpAuthentication.
 */
using System;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;

namespace TellaLin.Core.Services.CustomerService {
    [ServiceContract]
    public interface ICustomerService {
        #region Methods
        [OperationContract]
        CustomerDto CreateCustomer(
            out TpFault fault,
            TpAuthentication authentication);

        /// <summary>
        /// Saves and imports take CustomerDto arrays and return CustomerDto arrays, so customer
        /// data comes back from the same call.
        /// </summary>
        [OperationContract]
        CustomerDto[] SaveCustomers(
            out TpFault fault,
            TpAuthentication authentication,
            CustomerDto[] customers);

        [OperationContract]
        CustomerDto[] ImportCustomers(
             out TpFault fault,
            TpAuthentication authentication,
             CustomerDto[] customers);

        [OperationContract]
        CustomerDto[] LoadCustomers(
            out TpFault fault,
            TpAuthentication authentication,
            Guid[] customerIds);

        /// <summary>
        /// MarkCustomersAsDeleted and DeleteCustomers have identical signatures, so the compiler
        /// will not catch a call to the wrong one.
        /// </summary>
        [OperationContract]
        void MarkCustomersAsDeleted(
            out TpFault fault,
            TpAuthentication authentication,
            Guid[] customerIds);

        [OperationContract]
        void DeleteCustomers(
            out TpFault fault,
            TpAuthentication authentication,
            Guid[] customerIds);

        [OperationContract]
        CustomerDto[] SearchCustomers(
            out TpFault fault,
            TpAuthentication authentication,
            CustomerSearchDto templateCustomer);

        /// <summary>
        /// Takes the same CustomerSearchDto template as SearchCustomers; only the operation name
        /// tells the two searches apart.
        /// </summary>
        [OperationContract]
        CustomerDto[] SearchActiveCustomers(
            out TpFault fault,
            TpAuthentication authentication,
            CustomerSearchDto templateCustomer);

        [OperationContract]
        DateTime Sanity(out TpFault fault);

        #endregion
    }
}
