/*
 * Order categories numbered 0 to 6, shown by UITypeConverter through the matching OrderTypeRes
 * key. The attribute throws ArgumentException if the assembly holding OrderTypeRes has neither its
 * base-name nor its full-name resources.
 */
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Projects
{
    [TypeConverter(typeof(UITypeConverter))]
    public enum OrderType
    {
        [UIDescription(typeof(OrderTypeRes), "Undefined")]
        Undefined = 0,
        [UIDescription(typeof(OrderTypeRes), "PrivateSector")]
        PrivateSector = 1,
        [UIDescription(typeof(OrderTypeRes), "PublicService")]
        PublicService = 2,
        [UIDescription(typeof(OrderTypeRes), "SupplyOfTemporaryWorkers")]
        SupplyOfTemporaryWorkers = 3,
        [UIDescription(typeof(OrderTypeRes), "ServiceContract")]
        ServiceContract = 4,
        [UIDescription(typeof(OrderTypeRes), "ContractToProduceAWork")]
        ContractToProduceAWork = 5,
        [UIDescription(typeof(OrderTypeRes), "Internal")]
        Internal = 6
    }
}
