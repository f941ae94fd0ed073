/*
 * Navigation request for choosing grid columns, carrying a name and the list of persisted columns.
 * The list reference is stored as given, so changes the handler makes to its items are seen by the
 * sender.
 */
using System.Collections.Generic;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToGridColumnSelection
        : TpNavigationEvent
    {
        public NavigateToGridColumnSelection(TpAuthentication authentication, string name, List<PersistedColumn> persistedColumns)
            : base(authentication)
        {
            Name = name;
            PersistedColumns = persistedColumns;
        }

        public string Name { get; }

        public List<PersistedColumn> PersistedColumns { get; }
    }
}
