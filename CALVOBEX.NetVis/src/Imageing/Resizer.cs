/*
 * Converts images to PNG bytes and back; the image read from bytes is copied into a new Bitmap so
 * it stays usable after its stream is disposed.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace CALVOBEX.Imageing
{
    public static class Resizer
    {
        /// <summary>
        /// The image as PNG bytes.
        /// </summary>
        public static byte[] BitmapToByteArray(Image image)
        {
            using (var ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        public static Image ByteArrayToImage(byte[] bytes)
        {
            using (var ms = new MemoryStream(bytes))
            using (var img = Image.FromStream(ms))
                return new Bitmap(img);
        }
    }
}
