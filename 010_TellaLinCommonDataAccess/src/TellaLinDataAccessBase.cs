using TellaLin.Common.DataAccess;

namespace TellaLin.Business.DataAccess
{
    /// <summary>
    /// Data access without a module key, for work on the common tables such as emptying TP_JOINED.
    /// </summary>
    public class TellaLinDataAccessBase : DataAccessBase
    {
    }
}
