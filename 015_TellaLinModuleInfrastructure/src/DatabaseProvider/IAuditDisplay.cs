/*
 * Contract for an object to give its own audit text; ICoreUser implements it.
 */
namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    public interface IAuditDisplay
    {
        string ToAuditString();
    }
}
