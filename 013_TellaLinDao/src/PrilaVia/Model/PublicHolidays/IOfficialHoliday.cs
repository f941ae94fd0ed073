using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// Base of all holiday kinds: a name, an optional range of valid years and a date rule.
    /// </summary>
    public interface IOfficialHoliday : IEntity
    {
        string Name { get; set; }

        int? ValidSinceYear { get; set; }

        int? ValidUntilYear { get; set; }

        bool IsHalfDay { get; set; }

        DateTime GetDate(int year);
    }
}
