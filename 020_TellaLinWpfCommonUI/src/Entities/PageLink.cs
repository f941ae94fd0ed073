/*
 * Describes one navigation entry: display text, icon and font, the action that opens the page, a
 * permission name and nested child entries.
 */
using System;
using System.Collections.Generic;

namespace TellaLin.Wpf.Common.UI.Entities
{
    public class PageLink
    {
        public string Header { get; set; }

        public string Title { get; set; }

        public string Icon { get; set; }

        public Action GoToPage { get; set; }

        public string FontFamily { get; set; }

        public IEnumerable<PageLink> SubPages { get; set; }

        public string Permission { get; set; }
    }
}
