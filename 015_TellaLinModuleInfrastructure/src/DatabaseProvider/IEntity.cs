/*
 * Base contract giving each entity a Guid id and a new-record flag.
 */
using System;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    public interface IEntity
    {
        Guid Id { get; set; }

        bool IsNew { get; set; }
    }
}
