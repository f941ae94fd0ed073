// Stand-in for ModernWpf.Controls (ModernWpfUI; not served here): the controls 020 uses, each a
// plain WPF control with the members 020 calls.
using System;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

namespace ModernWpf.Controls
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);

    public enum ContentDialogResult
    {
        None,
        Primary,
        Secondary
    }

    public class ContentDialogClosedEventArgs : EventArgs
    {
        public ContentDialogClosedEventArgs(ContentDialogResult result)
        {
            Result = result;
        }

        public ContentDialogResult Result { get; }
    }

    /// <summary>
    /// A dialog shown over the window's content; Hide closes it and raises Closed.
    /// </summary>
    public class ContentDialog : ContentControl
    {
        public event TypedEventHandler<ContentDialog, ContentDialogClosedEventArgs> Closed;

        public void Hide()
        {
            Closed?.Invoke(this, new ContentDialogClosedEventArgs(ContentDialogResult.None));
        }
    }

    public class ListView : ListBox
    {
    }

    public class NavigationViewItemBase : ContentControl
    {
    }

    public class NavigationViewItem : NavigationViewItemBase
    {
        public IconElement Icon { get; set; }

        public Collection<object> MenuItems { get; } = new Collection<object>();
    }

    public class NavigationViewItemHeader : NavigationViewItemBase
    {
    }

    public class NavigationViewItemSeparator : NavigationViewItemBase
    {
    }

    /// <summary>
    /// Symbols of the Segoe MDL2 Assets font, by code point.
    /// </summary>
    public enum Symbol
    {
        Like = 0xE8E1,
        Help = 0xE897,
        Important = 0xE8C9,
        Accept = 0xE8FB,
        SolidStar = 0xE735
    }

    public abstract class IconElement : ContentControl
    {
    }

    public class BitmapIcon : IconElement
    {
        public Uri UriSource
        {
            get => (Content as Image)?.Source is BitmapImage image ? image.UriSource : null;
            set => Content = new Image { Source = new BitmapImage(value) };
        }
    }

    public class PathIcon : IconElement
    {
        public Geometry Data
        {
            get => (Content as Path)?.Data;
            // In this stub the path's fill is copied from Foreground only when Data is set, so a
            // later change of Foreground does not recolor it, unlike ModernWpf, where the icon
            // follows its Foreground.
            set => Content = new Path { Data = value, Fill = Foreground };
        }
    }

    public class FontIcon : IconElement
    {
        public string Glyph
        {
            get => Content as string;
            set => Content = value;
        }
    }

    public class SymbolIcon : IconElement
    {
        public SymbolIcon(Symbol symbol)
        {
            Symbol = symbol;
            FontFamily = new FontFamily("Segoe MDL2 Assets");
            Content = ((char)symbol).ToString();
        }

        public Symbol Symbol { get; }
    }
}
