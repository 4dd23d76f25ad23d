using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Solredex.CC.DigitalHelper
{
    public static class ImageConvert
    {
        /// <summary>
        /// Sets the window's icon from an icon stream, rewound first since Icon.Save leaves it at
        /// its end.
        /// </summary>
        public static void SetWindowIcon(Window window, Stream iconStream)
        {
            iconStream.Position = 0;
            window.Icon = BitmapFrame.Create(iconStream);
        }

        public static ImageBrush ByteToImageBrush(byte[] image)
        {
            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.StreamSource = new MemoryStream(image);
            bitmap.EndInit();
            return new ImageBrush(bitmap);
        }

        /// <summary>
        /// Reads an image file; a missing file gives an empty array.
        /// </summary>
        public static byte[] BindImageByte(string path)
        {
            if (!File.Exists(path))
            {
                return new byte[0];
            }
            return File.ReadAllBytes(path);
        }
    }
}
