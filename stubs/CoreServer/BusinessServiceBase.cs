// Stand-in for the product's core server (not in these files): the base of its business services.
namespace TellaLin.Business
{
    using TellaLin.Interfaces.Core;

    public abstract class BusinessServiceBase : ITellaLinService
    {
        public ConnectionFailed OnConnectionFailed { get; set; }
    }
}
