/*
 * Produces new GDI+ bitmaps from an Image by cropping it to an aspect ratio, shrinking it to a
 * maximum size, or redrawing it unchanged. FitToBounds chains the first two: ChangeAspectRatio
 * crops to the target shape, then AdjustMaxSize scales that crop down. Every method draws through
 * a Graphics onto a freshly allocated Bitmap and returns it. The source image is never disposed
 * here, and the caller owns each returned bitmap.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace PrilaVia.Utils.Bitmaps
{
    public static class BitmapConverter
    {
        /// <summary>
        /// Passes width and height as the ratio, so the crop already has the bounds' shape before
        /// shrinking. Example: a 1000x500 image fitted to 200x200 is cropped to 500x500 at x=250,
        /// then scaled to 200x200. The intermediate crop is disposed by the using block.
        /// </summary>
        public static Bitmap FitToBounds(
            this Image image,
            int width, int height,
            ContentAlignment alignment = ContentAlignment.MiddleCenter)
        {
            using (Bitmap cropped = ChangeAspectRatio(image, width, height, alignment)) {
                return cropped.AdjustMaxSize(width, height);
            }
        }

        /// <summary>
        /// Only the cropped region is copied, pixel for pixel. The result keeps as much of the
        /// image as the requested ratio allows and is never larger than the source.
        /// </summary>
        public static Bitmap ChangeAspectRatio(
            this Image bitmap,
            double xRatio, double yRatio,
            ContentAlignment alignment = ContentAlignment.MiddleCenter)
        {
            Size origSize = new Size(bitmap.Width, bitmap.Height);
            double oAspect = (double)origSize.Width / origSize.Height;
            double tAspect = xRatio / yRatio;
            int newWidth = origSize.Width, newHeight = origSize.Height;
            int origWidth = origSize.Width, origHeight = origSize.Height;
            // For landscape or square sources the height is kept and the width derived; for
            // portrait sources the width is kept and the height derived. Example: 400x300 at ratio
            // 1:1 gives newWidth 300, newHeight 300.
            if (oAspect >= 1) {
                newWidth = (int)(origSize.Height * tAspect);
            } else {
                newHeight = (int)(origSize.Width / tAspect);
            }
            // When the derived width exceeds the source, both sides shrink by the same factor so
            // the ratio survives. Casts truncate, so sizes round down.
            if (newWidth > origWidth) {
                double ratio = (double)origWidth / newWidth;
                newWidth = origWidth;
                newHeight = (int)(newHeight * ratio);
            }
            // The same clamp for height, so the crop rectangle always lies inside the source.
            if (newHeight > origHeight) {
                double ratio = (double)origHeight / newHeight;
                newHeight = origHeight;
                newWidth = (int)(newWidth * ratio);
            }
            int cropX = 0, cropY = 0;
            // Places the crop window inside the source: left, top or zero offset for near edges,
            // the full leftover for far edges, and half the leftover, truncated, for centers. Any
            // other enum value throws.
            switch (alignment) {
                case ContentAlignment.TopLeft:
                    cropX = 0;
                    cropY = 0;
                    break;
                case ContentAlignment.TopCenter:
                    cropX = (int)((origSize.Width - newWidth) / 2.0);
                    cropY = 0;
                    break;
                case ContentAlignment.TopRight:
                    cropX = origSize.Width - newWidth;
                    cropY = 0;
                    break;
                case ContentAlignment.MiddleLeft:
                    cropX = 0;
                    cropY = (int)((origSize.Height - newHeight) / 2.0);
                    break;
                case ContentAlignment.MiddleCenter:
                    cropX = (int)((origSize.Width - newWidth) / 2.0);
                    cropY = (int)((origSize.Height - newHeight) / 2.0);
                    break;
                case ContentAlignment.MiddleRight:
                    cropX = origSize.Width - newWidth;
                    cropY = (int)((origSize.Height - newHeight) / 2.0);
                    break;
                case ContentAlignment.BottomLeft:
                    cropX = 0;
                    cropY = origSize.Height - newHeight;
                    break;
                case ContentAlignment.BottomCenter:
                    cropX = (int)((origSize.Width - newWidth) / 2.0);
                    cropY = origSize.Height - newHeight;
                    break;
                case ContentAlignment.BottomRight:
                    cropX = origSize.Width - newWidth;
                    cropY = origSize.Height - newHeight;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(alignment));
            }
            Rectangle sourceRectangle = new Rectangle(
                cropX,
                cropY,
                newWidth,
                newHeight);
            // The destination rectangle matches the source rectangle in size, so the crop is
            // copied without scaling.
            Bitmap newBitmap = new Bitmap(newWidth, newHeight);
            using (Graphics graphics = Graphics.FromImage(newBitmap)) {
                graphics.DrawImage(
                    bitmap,
                    new Rectangle(0, 0, newWidth, newHeight),
                    sourceRectangle, GraphicsUnit.Pixel);
            }
            return newBitmap;
        }

        /// <summary>
        /// Redraws the whole image at its own pixel size onto a new Bitmap, giving an independent
        /// copy in that Bitmap's default pixel format.
        /// </summary>
        public static Bitmap ToBitmap(this Image image)
        {
            Bitmap bitmap = new Bitmap(image.Width, image.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap)) {
                graphics.DrawImage(
                    image,
                    new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                    new Rectangle(0, 0, image.Width, image.Height),
                    GraphicsUnit.Pixel);
            }
            return bitmap;
        }

        /// <summary>
        /// Only ever shrinks, never enlarges, keeping the aspect ratio. Example: 800x600 with max
        /// 400x400 becomes 400x300.
        /// </summary>
        public static Bitmap AdjustMaxSize(this Image bitmap, int maxWidth, int maxHeight)
        {
            Size origSize = new Size(bitmap.Width, bitmap.Height);
            int origWidth = origSize.Width, origHeight = origSize.Height;
            int newWidth = origWidth, newHeight = origHeight;
            // Width is fitted first, and height is then computed from the already reduced size.
            if (origWidth > maxWidth) {
                double ratio = (double)maxWidth / origWidth;
                newWidth = maxWidth;
                newHeight = (int)(origHeight * ratio);
            }
            // A second pass is needed because a width-fitted image can still be too tall, so the
            // width shrinks again with it.
            if (newHeight > maxHeight) {
                double ratio = (double)maxHeight / newHeight;
                newHeight = maxHeight;
                newWidth = (int)(newWidth * ratio);
            }
            // The whole source is drawn into the smaller destination rectangle, which does the
            // scaling.
            Rectangle sourceRectangle = new Rectangle(
                new Point(0, 0),
                origSize);
            Bitmap newBitmap = new Bitmap(newWidth, newHeight);
            using (Graphics graphics = Graphics.FromImage(newBitmap)) {
                graphics.DrawImage(
                    bitmap,
                    new Rectangle(0, 0, newWidth, newHeight),
                    sourceRectangle, GraphicsUnit.Pixel);
            }
            return newBitmap;
        }
    }
}
