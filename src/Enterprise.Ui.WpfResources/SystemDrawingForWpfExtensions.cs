/*
 * Converts System.Drawing images and icons to WPF ImageSource objects by encoding them as PNG in
 * memory and decoding the result with BitmapImage. An icon is first turned into a temporary
 * bitmap, which then goes through the image conversion.
 */
using System.Windows.Media;

namespace Enterprise.Ui.WpfResources
{
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Media.Imaging;

    using Enterprise.Common;

    public static class SystemDrawingForWpfExtensions
    {
        public static ImageSource ToImageSource(this Image image)
        {
            AdvancedGuard.CheckValuesNotNull(new { image });

            using (var memoryStream = new MemoryStream())
            {
                image.Save(memoryStream, ImageFormat.Png);
                // Rewinds so the decoder reads the PNG from its start.
                memoryStream.Position = 0;

                var imageSource = new BitmapImage();

                imageSource.BeginInit();
                // OnLoad decodes the whole stream during EndInit, so the image stays usable after
                // the using block disposes the stream.
                imageSource.CacheOption = BitmapCacheOption.OnLoad;
                imageSource.StreamSource = memoryStream;
                imageSource.EndInit();

                return imageSource;
            }
        }

        public static ImageSource ToImageSource(this Icon icon)
        {
            AdvancedGuard.CheckValuesNotNull(new { icon });

            // Disposing the bitmap afterwards is fine because its pixels were already copied into
            // the decoded image.
            using (var bitmap = icon.ToBitmap())
            {
                return bitmap.ToImageSource();
            }
        }
    }
}
