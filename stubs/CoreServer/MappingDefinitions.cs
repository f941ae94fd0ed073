// Stand-in for the product's core server (not in these files): the mappings between the
// contracts' DTOs, the business layer's objects and the stored records.
namespace TellaLin.Core.Services
{
    using System.Linq;
    using PrilaVia.Utils.Mapping;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ProfileService.Dto;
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

            Mapper.CreateMap<UserRecord, UserStub>()
                  .MapUnmappedProperties()
                  .IgnoreUnmappedProperties();

            Mapper.CreateMap<UserRecord, UserProfileDto>()
                  .MapUnmappedProperties();

            Mapper.CreateMap<UserRecord, UserLogonDto>()
                  .MapUnmappedProperties()
                  .IgnoreUnmappedProperties()
                  .ForMember(dest => dest.FirstEntry, opt => opt.MapFrom(src => src.DateOfJoining))
                  .ForMember(dest => dest.LastEntry, opt => opt.MapFrom(src => src.DateOfLeaving))
                  .ForMember(dest => dest.IsUserProfileInactive, opt => opt.MapFrom(src => !src.IsActiveOn(PrilaVia.Utils.TimeHelper.Today)));

            Mapper.CreateMap<UserRecord, UserProfileDefaultsDto>()
                  .MapUnmappedProperties()
                  .IgnoreUnmappedProperties();

            Mapper.CreateMap<UserRecord, UserProfileRightsDto>()
                  .MapUnmappedProperties()
                  .IgnoreUnmappedProperties()
                  .ForMember(dest => dest.UserRights, opt => opt.MapFrom(src => src.Rights));

            Mapper.CreateMap<UserRecord, UserProfileSensitiveDto>()
                  .MapUnmappedProperties()
                  .IgnoreUnmappedProperties();

            Mapper.CreateMap<UserStub, UserProfileDto>()
                  .MapUnmappedProperties();
        }

        public static UserSearchStub ToUserSearchStub(this UserSearchDto search) => Mapper.Map(search ?? new UserSearchDto(), new UserSearchStub());

        public static TDto ToDto<TDto>(this UserRecord record) where TDto : class, new() => Mapper.Map(record, new TDto());
    }
}
