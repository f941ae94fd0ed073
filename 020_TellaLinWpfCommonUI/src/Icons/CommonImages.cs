/*
 * Supplies WPF BitmapSource icons from resources embedded in this assembly, with light or dark
 * variants for some chosen by ModernWpf's current actual theme. Each property read decodes the
 * resource through GDI+ again, converts it and returns a new BitmapSource. Nothing is cached, so
 * the theme is checked on every read.
 */
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using PrilaVia.Utils.Bitmaps;
using ModernWpf;

namespace TellaLin.Wpf.Common.UI.Icons
{
    public static class CommonImages
    {
        /// <summary>
        /// Only Light is tested for, so every other actual theme gets the dark icon.
        /// </summary>
        public static BitmapSource User => GetBitmapSource(
                                                           ThemeManager.Current.ActualApplicationTheme == ApplicationTheme.Light
                                                               ? "TellaLin.Wpf.Common.UI.Icons.user.light.png"
                                                               : "TellaLin.Wpf.Common.UI.Icons.user.dark.png"
                                                          );

        public static BitmapSource Comment => GetBitmapSource(
                                                              ThemeManager.Current.ActualApplicationTheme == ApplicationTheme.Light
                                                                  ? "TellaLin.Wpf.Common.UI.Icons.comment.light.png"
                                                                  : "TellaLin.Wpf.Common.UI.Icons.comment.dark.png"
                                                             );

        public static BitmapSource FastForward => GetBitmapSource(
                                                                  ThemeManager.Current.ActualApplicationTheme == ApplicationTheme.Light
                                                                      ? "TellaLin.Wpf.Common.UI.Icons.ff.light.png"
                                                                      : "TellaLin.Wpf.Common.UI.Icons.ff.dark.png"
                                                                 );

        public static BitmapSource TellaLin => GetBitmapSource("TellaLin.Wpf.Common.UI.Icons.TellaLin.png");

        public static BitmapSource Cart => GetBitmapSource("TellaLin.Wpf.Common.UI.Icons.cart.png");

        private static BitmapSource GetBitmapSource(string resource)
        {
            // Resource names are case-sensitive full manifest names. A missing one makes
            // GetManifestResourceStream return null, and the image load then throws.
            using (var image = Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(resource)))
            {
                // Both the converted bitmap and the loaded image are disposed when the using
                // blocks exit, after ToBitmapSource has returned.
                using (var userImage = BitmapConverter.ToBitmap(image))
                {
                    return ToBitmapSource(userImage);
                }
            }
        }

        /// <summary>
        /// Copies the bitmap's pixels through a GDI handle, which is deleted again afterwards.
        /// </summary>
        internal static BitmapSource ToBitmapSource(Bitmap bitmap)
        {
            // GetHbitmap creates a GDI bitmap that the runtime does not free; without DeleteObject
            // in the finally block, each icon read would leak a GDI handle.
            var hBitmap = bitmap.GetHbitmap();
            try
            {
                // With no palette handle and Int32Rect.Empty, the whole image is taken, and the
                // size options keep the bitmap's own width and height.
                return Imaging.CreateBitmapSourceFromHBitmap(
                                                             hBitmap,
                                                             System.IntPtr.Zero,
                                                             Int32Rect.Empty,
                                                             BitmapSizeOptions.FromWidthAndHeight(bitmap.Width, bitmap.Height)
                                                            );
            }
            finally
            {
                DeleteObject(hBitmap);
            }
        }

        /// <summary>
        /// Win32 BOOL is marshalled as bool; the callers here don't read it.
        /// </summary>
        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool DeleteObject(System.IntPtr hObject);
    }
}
