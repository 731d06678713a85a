// Stand-in for the FreeType font renderer: text is rendered with System.Drawing in the font's
// pixel height and drawn at a window position with glDrawPixels.
using System.Drawing;
using System.Drawing.Imaging;
using OpenGLForm;

namespace freetype
{
    public struct font_data
    {
        public float h;

        public void init(float height) => h = height;

        /// <summary>Draws text with its lower-left corner at window position (x, y).</summary>
        public unsafe void print(float x, float y, string text)
        {
            if (string.IsNullOrEmpty(text)) return;
            using (var font = new Font(FontFamily.GenericSansSerif, h, GraphicsUnit.Pixel))
            {
                Size size = TextRenderer.measure(text, font);
                using (var bmp = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb))
                {
                    using (Graphics g = Graphics.FromImage(bmp)) g.DrawString(text, font, Brushes.Black, 0, 0);
                    BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                    // GL takes the rows bottom-up.
                    byte[] rows = new byte[bmp.Width * 4 * bmp.Height];
                    for (int row = 0; row < bmp.Height; row++)
                        System.Runtime.InteropServices.Marshal.Copy(data.Scan0 + row * data.Stride, rows, (bmp.Height - 1 - row) * bmp.Width * 4, bmp.Width * 4);
                    bmp.UnlockBits(data);
                    Module1.glWindowPos2i((int)x, (int)y);
                    fixed (byte* p = rows) Module1.glDrawPixels(bmp.Width, bmp.Height, 0x80E1 /* GL_BGRA */, 0x1401, p);
                }
            }
        }
    }

    internal static class TextRenderer
    {
        internal static Size measure(string text, Font font)
        {
            using (var bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
                return Size.Ceiling(g.MeasureString(text, font));
        }
    }
}
