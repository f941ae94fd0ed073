/*
 * Builds a ModernWpf navigation menu from a list of page links. Convert passes an enumerable of
 * PageLink to a recursive builder, which filters links by the current authentication's
 * permissions. Before a link that has a Header, the builder inserts a separator or a header item,
 * then creates one NavigationViewItem per link with an icon chosen from its Icon text. Sub-pages
 * become nested menu items through the same recursion. Any other input converts to null, and
 * converting back yields null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using PrilaVia.Utils.IoC;
using ModernWpf.Controls;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.Converter;

public class PageLinkConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if (value is IEnumerable<PageLink> pages)
        {
            return GetNavigationViewItems(pages);
        }

        return null;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;

    private IEnumerable<NavigationViewItemBase> GetNavigationViewItems(IEnumerable<PageLink> pages)
    {
        var res = new List<NavigationViewItemBase>();

        // A link with no Permission is always kept; otherwise the registered TpAuthentication must
        // list that permission. A filtered-out parent also drops its sub-pages, because they are
        // built only inside its item.
        foreach (var link in pages.Where(p => string.IsNullOrEmpty(p.Permission) ||
                                              IoC.Kernel.Get<TpAuthentication>().Permissions.Contains(p.Permission)))
        {
            NavigationViewItem navItem;

            if (!string.IsNullOrEmpty(link.Header))
            {
                // A Header of "-" adds a separator, and any other non-empty text adds a header
                // item. Both go before the link's own item.
                if (link.Header == "-")
                {
                    var sep = new NavigationViewItemSeparator();
                    res.Add(sep);
                }
                else
                {
                    var header = new NavigationViewItemHeader { Content = link.Header };
                    res.Add(header);
                }
            }

            // The PageLink itself is stored in Tag so selection handling can read it back from the
            // item.
            navItem = new NavigationViewItem
                      {
                          Content = link.Title,
                          ToolTip = link.Title,
                          Tag = link
                      };

            if (link.Icon != null)
            {
                // Icon text is tested in order. Text containing "://" becomes a bitmap URI, text
                // starting with "m " becomes path geometry, and a link with a FontFamily gets a
                // glyph from that font resource or from SymbolThemeFontFamily. Anything else must
                // be a Symbol name such as "Home", or Enum.Parse throws.
                if (link.Icon.Contains("://"))
                {
                    navItem.Icon = new BitmapIcon { UriSource = new Uri(link.Icon) };
                }
                else if (link.Icon.StartsWith("m ", StringComparison.InvariantCultureIgnoreCase))
                {
                    navItem.Icon = new PathIcon { Data = Geometry.Parse(link.Icon) };
                }
                else if (link.FontFamily != null)
                {
                    var fontFamily = (FontFamily)Application.Current.TryFindResource(link.FontFamily) ?? (FontFamily)Application.Current.TryFindResource("SymbolThemeFontFamily");
                    // When neither font resource is found, the item is left without an icon.
                    if (fontFamily != null)
                    {
                        navItem.Icon = new FontIcon { FontFamily = fontFamily, Glyph = link.Icon };
                    }
                }
                else
                {
                    navItem.Icon = new SymbolIcon((Symbol)Enum.Parse(typeof(Symbol), link.Icon));
                }
            }

            if (link.SubPages != null)
            {
                foreach (var t in GetNavigationViewItems(link.SubPages))
                {
                    navItem.MenuItems.Add(t);
                }
            }

            res.Add(navItem);
        }

        return res;
    }
}
