/*
 * Pairs a name with a list of PersistedColumn items. The list reference is stored as given, so
 * later changes to that list show through.
 */
using System.Collections.Generic;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Events
{
    public class UpdateGridColumnSelection
    {
        public UpdateGridColumnSelection(string name, List<PersistedColumn> persistedColumns)
        {
            Name = name;
            PersistedColumns = persistedColumns;
        }

        public string Name { get; }

        public List<PersistedColumn> PersistedColumns { get; }
    }
}
