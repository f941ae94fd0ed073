/*
 * Declares an entity whose only own member is the Locked timestamp.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
    public interface ISummaryLock : IEntity
    {
        DateTime Locked { get; set; }
    }
}
