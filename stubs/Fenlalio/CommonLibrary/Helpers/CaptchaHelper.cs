// Stand-in for the maker's framework: the captcha a page shows: GetImage draws a new random text of the length asked as a PNG
// image of the size asked; CaptchaText is the text of the last image drawn (the page keeps it to check what the user types).
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Security.Cryptography;

    public static class CaptchaHelper
    {
        private const string Characters = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

        [ThreadStatic]
        private static string captchaText;

        public static string CaptchaText => captchaText;

        public static byte[] GetImage(int width, int height, int length)
        {
            var chars = new char[length];
            var bytes = new byte[length];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            for (int i = 0; i < length; i++)
                chars[i] = Characters[bytes[i] % Characters.Length];
            captchaText = new string(chars);

            using (var bitmap = new Bitmap(width, height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, height / 2f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var stream = new MemoryStream())
            {
                graphics.Clear(Color.White);
                graphics.DrawString(captchaText, font, Brushes.Black, 4, height / 5f);
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
