/*
 * Flags selecting the project parts to import; no member is 0, so an empty selection has no name.
 */
using System;

namespace TellaLin.Enums.Projects
{
    [Flags]
    public enum ImportProjectPart
    {
        ImportProjectCore = 1,
        ImportProjectTasks = 2,
        ImportProjectUsers = 4
    }
}
