/*
 * Flag set for where a UI attribute applies; Both is 3, Grid plus Audit, and excludes Create.
 */
using System;

namespace TellaLin.Enums.Core
{
    [Flags]
    public enum UIAttributeUsage
    {
        None = 0,
        Grid = 1,
        Audit = 2,
        Both = Grid | Audit,
        Create = 4
    }
}
