/*
 * Registers a one-time map from CustomerDto to CustomerItem and offers an extension method that
 * converts one customer with it. ToCustomerItem relies on the map that Init creates, so Init
 * should run first.
 */
using PrilaVia.Utils.Mapping;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Mappings
{
    public static class CustomerDtoMapping
    {
        public static void Init()
        {
            // Init returns without building the map whenever TryRegister, keyed by this class's
            // full name, returns false.
            if (!Mapper.TryRegister(typeof(CustomerDtoMapping).FullName!))
                return;

            // IsDeleted is filled from IsCustomerDeleted, and Customer keeps the whole source DTO
            // as a backing reference.
            Mapper.CreateMap<CustomerDto, CustomerItem>()
                  .ForMember(dto => dto.Id, opt => opt.MapFrom(src => src.Id))
                  .ForMember(dto => dto.CustomerName, opt => opt.MapFrom(src => src.CustomerName))
                  .ForMember(dto => dto.CustomerRefNr, opt => opt.MapFrom(src => src.CustomerRefNr))
                  .ForMember(dto => dto.IsDeleted, opt => opt.MapFrom(src => src.IsCustomerDeleted))

                  // Backing
                  .ForMember(dto => dto.Customer, opt => opt.MapFrom(src => src))
                  .IgnoreUnmappedProperties()
                  .AssertConfigurationIsValid()
                  ;
        }


        public static CustomerItem ToCustomerItem(this CustomerDto project) => Mapper.Map<CustomerDto, CustomerItem>(project);
    }
}
