// Stand-in for the product's core server (not in these files): the mappings between the
// contracts' DTOs, the business layer's objects and the stored records.
namespace TellaLin.Core.Services
{
    using PrilaVia.Utils;
    using PrilaVia.Utils.Mapping;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ConfigurationService.Dto;
    using TellaLin.Core.Services.ProfileService.Dto;
    using TellaLin.Core.Services.UserGroupService.Dto;
    using TellaLin.Dao.Settings;
    using TellaLin.Dao.Users;

    public static class MappingDefinitions
    {
        /// <summary>Creates the maps once; later calls do nothing.</summary>
        public static void Init()
        {
            if (!Mapper.TryRegister(typeof(MappingDefinitions).FullName))
            {
                return;
            }

            Mapper.CreateMap<UserSearchDto, UserSearchStub>()
                  .MapUnmappedProperties()
                  .IgnoreUnmappedProperties()
                  .ForMember(dest => dest.FilteredUserIds, opt => opt.MapFrom(src => src.UserIds))
                  .ForMember(dest => dest.FirstRow, opt => opt.MapFrom(src => src.UsePaging ? src.Page * src.PageSize : 0))
                  .ForMember(dest => dest.LastRow, opt => opt.MapFrom(src => src.UsePaging ? (src.Page + 1) * src.PageSize - 1 : 0));

            // Stored profiles to the business layer's user and to the DTOs; members of the same
            // name are copied, the rest keep their defaults.
            ByName<UserRecord, UserStub>();
            ByName<UserRecord, UserProfileDto>();
            ByName<UserRecord, UserProfileDefaultsDto>();
            ByName<UserRecord, UserProfileSensitiveDto>();
            ByName<UserRecord, UserProfileImageDto>();
            ByName<UserRecord, LeadingUserDto>();
            ByName<UserStub, UserProfileDto>();
            ByName<UserRecord, UserProfileRightsDto>()
                  .ForMember(dest => dest.UserRights, opt => opt.MapFrom(src => src.Rights));
            ByName<UserRecord, UserLogonDto>()
                  .ForMember(dest => dest.FirstEntry, opt => opt.MapFrom(src => src.DateOfJoining))
                  .ForMember(dest => dest.LastEntry, opt => opt.MapFrom(src => src.DateOfLeaving))
                  .ForMember(dest => dest.IsUserProfileInactive, opt => opt.MapFrom(src => !src.IsActiveOn(TimeHelper.Today)));

            // Stored settings to and from the DTOs.
            ByName<AutoregistrationStub, AutoregistrationDto>();
            ByName<AutoregistrationDto, AutoregistrationStub>();
            ByName<AutomatedMailsStub, AutomatedMailsDto>();
            ByName<CalculationInternalsStub, CalculationInternalsDto>();
            ByName<VisualSettingsStub, VisualSettingsDto>();
            ByName<RetroactiveProjectAssignmentStub, RetroactiveProjectAssignmentDto>();
        }

        public static UserSearchStub ToUserSearchStub(this UserSearchDto search) => Mapper.Map(search ?? new UserSearchDto(), new UserSearchStub());

        public static TDto ToDto<TDto>(this UserRecord record) where TDto : class, new() => Mapper.Map(record, new TDto());

        private static MemberInjection<TSource, TTarget> ByName<TSource, TTarget>() where TTarget : class
        {
            return Mapper.CreateMap<TSource, TTarget>().MapUnmappedProperties().IgnoreUnmappedProperties();
        }
    }
}
