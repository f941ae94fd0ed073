// Stand-in for the product's core server (not in these files): profile pictures in the sizes the
// image formats name, as PNG.
namespace TellaLin.Business.Services
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Text.RegularExpressions;
    using TellaLin.Enums.Users;

    public static class ProfileImages
    {
        /// <summary>Size of the original format's default picture.</summary>
        private static readonly Size OriginalSize = new Size(300, 400);

        /// <summary>Pixel size a format names ("Thumbnail60x80", "Portrait300X400", "Thumbnail64"); null for Original.</summary>
        public static Size? SizeOf(ImageFormat format)
        {
            var match = Regex.Match(format.ToString(), @"(\d+)(?:[xX](\d+))?$");
            if (!match.Success)
            {
                return null;
            }

            var width = int.Parse(match.Groups[1].Value);
            return new Size(width, match.Groups[2].Success ? int.Parse(match.Groups[2].Value) : width);
        }

        /// <summary>A stored picture scaled to the format's size.</summary>
        public static byte[] ToFormat(byte[] picture, ImageFormat format)
        {
            var size = SizeOf(format);
            if (size == null)
            {
                return picture;
            }

            using (var source = Image.FromStream(new MemoryStream(picture)))
            {
                return Draw(size.Value, g => g.DrawImage(source, new Rectangle(Point.Empty, size.Value)));
            }
        }

        /// <summary>The picture shown for users without one: a grey silhouette on a light background.</summary>
        public static byte[] Default(ImageFormat format)
        {
            var size = SizeOf(format) ?? OriginalSize;
            return Draw(size, g =>
            {
                g.Clear(Color.Gainsboro);
                using (var brush = new SolidBrush(Color.DarkGray))
                {
                    var head = size.Width * 2 / 5;
                    g.FillEllipse(brush, (size.Width - head) / 2, size.Height / 6, head, head);
                    g.FillEllipse(brush, size.Width / 8, size.Height / 6 + head, size.Width * 3 / 4, size.Height);
                }
            });
        }

        private static byte[] Draw(Size size, System.Action<Graphics> paint)
        {
            using (var bitmap = new Bitmap(size.Width, size.Height))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    paint(graphics);
                }

                using (var stream = new MemoryStream())
                {
                    bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    return stream.ToArray();
                }
            }
        }
    }
}
