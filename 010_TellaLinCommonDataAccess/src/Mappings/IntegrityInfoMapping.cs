/*
 * Registers the mapping from IntegrityInfo to IIntegrityInfo and provides an extension method that
 * applies it. Init must run before ToIntegrityInfo, because Init creates the map and checks the
 * configuration against an IntegrityInfoStub. Each conversion maps onto a fresh stub instance.
 */
using PrilaVia.Utils.Mapping;

using System.Linq;

using TellaLin.Module.Infrastructure.DatabaseProvider;

using PrilaVia.Data.Repository;

namespace TellaLin.Common.DataAccess.Mappings
{
    public static class IntegrityInfoMapping
    {
        public static void Init()
        {
            Mapper.CreateMap<IntegrityInfo, IIntegrityInfo>()
                .ForMember<IntegrityState>(dest => dest.State, opt =>
                {
                    return opt.MapFrom(src =>
                    {
                        // Valid wins outright; an invalid result is reported as MissingTable only
                        // when the table is missing, otherwise as MismatchedFields.
                        return src.IsValid ? IntegrityState.Ok : (src.TableExists ? IntegrityState.MismatchedFields : IntegrityState.MissingTable);
                    });
                })
                .ForMember<string[]>(dest => dest.MismatchedFields, opt =>
                {
                    // Each mismatched field object is reduced to its name, so callers receive
                    // plain strings.
                    return opt.MapFrom(src =>
                            src.MismatchedFields
                            .Select(f => f.Name)
                            .ToArray());
                })
                .ForMember<string>(dest => dest.TableName, opt => 
                {
                    return opt.MapFrom(src => src.TableName);
                })
                .AssertConfigurationIsValid(new IntegrityInfoStub());
        }

        /// <summary>
        /// This relies on the map that Init registered, and it fills a new IntegrityInfoStub on
        /// each call.
        /// </summary>
        public static IIntegrityInfo ToIntegrityInfo(this IntegrityInfo info)
        {
            return Mapper.Map<IntegrityInfo, IIntegrityInfo>(info, new IntegrityInfoStub());
        }
    }
}
