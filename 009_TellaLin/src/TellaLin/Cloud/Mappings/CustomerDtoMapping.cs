/*
 * Converts customer records between the app's CustomerDto and the TelteDor wire CustomerDto as
 * extension methods named ToCustomerDto, with the overload picked by the source type. Every field
 * is copied one to one in both directions, and only the outgoing direction stamps a version.
 */
using TellaLin.Core.Services.CustomerService.Dto;
using Dto = TelteDor;

namespace TellaLin.Cloud.Mappings
{
    public static class CustomerDtoMapping
    {
        /// <summary>
        /// Builds the wire record from a local customer and writes an ApiVersion of 3 on every
        /// outgoing customer, whatever the source holds.
        /// </summary>
        public static Dto.CustomerDto ToCustomerDto(this CustomerDto customer)
        {
            return new Dto.CustomerDto
            {
                ApiVersion = 3,
                ContactPerson = customer.ContactPerson,
                ContactPersonJobPosition = customer.ContactPersonJobPosition,
                CustomerCode = customer.CustomerCode,
                CustomerName = customer.CustomerName,
                CustomerRefNr = customer.CustomerRefNr,
                EMailAddress = customer.EMailAddress,
                FaxNumber = customer.FaxNumber,
                Id = customer.Id,
                IsCustomerDeleted = customer.IsCustomerDeleted,
                MobileNumber = customer.MobileNumber,
                Notes = customer.Notes,
                PhoneNumber = customer.PhoneNumber,
                PostalAddress = customer.PostalAddress,
                VatRegNo = customer.VatRegNo,
                Website = customer.Website
            };

        }


        /// <summary>
        /// Reads a wire customer back field by field. Unlike the project, task and time entry
        /// readers, it ignores ApiVersion, so every field is taken even from a record stamped with
        /// a lower version.
        /// </summary>
        public static CustomerDto ToCustomerDto(this Dto.CustomerDto customer)
        {
            return new CustomerDto()
            {
                ContactPerson = customer.ContactPerson,
                ContactPersonJobPosition = customer.ContactPersonJobPosition,
                CustomerCode = customer.CustomerCode,
                CustomerName = customer.CustomerName,
                CustomerRefNr = customer.CustomerRefNr,
                EMailAddress = customer.EMailAddress,
                FaxNumber = customer.FaxNumber,
                Id = customer.Id,
                IsCustomerDeleted = customer.IsCustomerDeleted,
                MobileNumber = customer.MobileNumber,
                Notes = customer.Notes,
                PhoneNumber = customer.PhoneNumber,
                PostalAddress = customer.PostalAddress,
                VatRegNo = customer.VatRegNo,
                Website = customer.Website,
            };
        }
    }


}
