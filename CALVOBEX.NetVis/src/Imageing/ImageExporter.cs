/*
 * Turns an ImageFormat into a file extension and writes bitmaps to disk. JPEG is written through
 * the JPEG encoder with a quality picked by index, and other formats through the plain Save.
 * SaveImage lets no exception out: it reports success through its return value and any failure
 * message through error.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace CALVOBEX.Imageing
{
    public static class ImageExporter
    {
        /// <summary>
        /// The JPEG qualities offered, best first; a compression index picks one.
        /// </summary>
        public static readonly int[] QualityLevels = { 100, 90, 80, 70, 60, 50, 40, 30, 20, 10 };

        /// <summary>
        /// Formats are matched by Guid, so an ImageFormat read from an image's RawFormat matches
        /// too; null and any unlisted format give .bmp.
        /// </summary>
        public static string GetExtensionFromImageFormat(ImageFormat format)
        {
            if (format == null) return ".bmp";
            if (format.Guid == ImageFormat.Jpeg.Guid) return ".jpg";
            if (format.Guid == ImageFormat.Png.Guid) return ".png";
            if (format.Guid == ImageFormat.Gif.Guid) return ".gif";
            if (format.Guid == ImageFormat.Tiff.Guid) return ".tif";
            if (format.Guid == ImageFormat.Wmf.Guid) return ".wmf";
            if (format.Guid == ImageFormat.Emf.Guid) return ".emf";
            if (format.Guid == ImageFormat.Icon.Guid) return ".ico";
            return ".bmp";
        }

        /// <summary>
        /// Saves the bitmap; a JPEG takes the quality that compressionIndex picks from QualityLevels.
        /// Returns false with the message in error on failure.
        /// </summary>
        public static bool SaveImage(Bitmap bitmap, string path, ImageFormat format, int compressionIndex, ref string error)
        {
            try
            {
                if (format.Guid == ImageFormat.Jpeg.Guid)
                {
                    // First throws when no JPEG encoder is installed, and the catch turns that
                    // into false.
                    var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                    using (var parameters = new EncoderParameters(1))
                    {
                        // The index is clamped into the table: 1 gives 90, -3 gives 100 and 15
                        // gives 10.
                        int quality = QualityLevels[Math.Max(0, Math.Min(QualityLevels.Length - 1, compressionIndex))];
                        parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                        bitmap.Save(path, codec, parameters);
                    }
                }
                else
                {
                    bitmap.Save(path, format);
                }

                // Cleared on success, so a message from an earlier failed call is not left behind.
                error = "";
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }
    }
}
