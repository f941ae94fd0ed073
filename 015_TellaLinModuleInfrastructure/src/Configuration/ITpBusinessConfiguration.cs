/*
 * Exposes the module path and the default SQL command timeout.
 */
namespace TellaLin.Module.Infrastructure.Configuration
{
    public interface ITpBusinessConfiguration
    {
        string ModulePath { get; set; }

        int DefaultSqlTimeout { get; }
    }
}
