// Stand-in for the product's core server (not in these files): the customer service behind
// /Api/TpCustomers.svc. Only its Sanity operation is called by a job of this project (the API
// sanity page); the others throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.CustomerService;
    using TellaLin.Core.Services.CustomerService.Dto;

    public class CustomerServiceImpl : ICustomerService
    {
        public DateTime Sanity(out TpFault fault) => TimeRecording.Sanity(out fault);

        #region Not called by any job of this project

        public CustomerDto CreateCustomer(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();
        public CustomerDto[] SaveCustomers(out TpFault fault, TpAuthentication authentication, CustomerDto[] customers) => throw new NotSupportedException();
        public CustomerDto[] ImportCustomers(out TpFault fault, TpAuthentication authentication, CustomerDto[] customers) => throw new NotSupportedException();
        public CustomerDto[] LoadCustomers(out TpFault fault, TpAuthentication authentication, Guid[] customerIds) => throw new NotSupportedException();
        public void MarkCustomersAsDeleted(out TpFault fault, TpAuthentication authentication, Guid[] customerIds) => throw new NotSupportedException();
        public void DeleteCustomers(out TpFault fault, TpAuthentication authentication, Guid[] customerIds) => throw new NotSupportedException();
        public CustomerDto[] SearchCustomers(out TpFault fault, TpAuthentication authentication, CustomerSearchDto templateCustomer) => throw new NotSupportedException();
        public CustomerDto[] SearchActiveCustomers(out TpFault fault, TpAuthentication authentication, CustomerSearchDto templateCustomer) => throw new NotSupportedException();

        #endregion
    }
}
