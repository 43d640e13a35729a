/*
 * Draws onto an existing bitmap in place, using a Graphics that each call creates and disposes:
 * another image, a small boxed plus sign, or a filled title bar with a coloured dot and text.
 */
using System.Drawing;
namespace TelraTec.TransactionManager.ImageHandel
{
    public static class ImageDrawTrans
    {
        public static void ImageDrawImage(Bitmap map, Image image, Point Position)
        {
            using (Graphics g = Graphics.FromImage(map))
            {
                g.DrawImage(image, Position);
            }
        }

        public static void ImageDrawRectAndPlus(Bitmap map)
        {
            // Every coordinate comes from the height: for Height 16 the square is (4,4,8,8), and
            // both plus strokes run from 6 to 10 through its centre at 8.
            Rectangle Rect = new Rectangle(map.Height / 4, map.Height / 4, map.Height / 2, map.Height / 2);
            using (Graphics g = Graphics.FromImage(map))
            {
                Pen p = new Pen(new SolidBrush(Color.Black), 1);
                g.DrawRectangle(p, Rect);
                g.DrawLine(p, map.Height / 4 + Rect.Size.Width / 2, map.Height / 4 + 2, map.Height / 4 + Rect.Size.Width / 2, map.Height / 4 + Rect.Size.Height-2);
                g.DrawLine(p, map.Height / 4 + 2, map.Height / 4 + Rect.Size.Width / 2, map.Height / 4 - 2 + Rect.Size.Width, map.Height / 4 + Rect.Size.Height / 2);
            }
        }

        public static void ImageDrawRect(Bitmap map, Font font, Color color, string title)
        {
            Rectangle Rect = new Rectangle(0, 0, map.Width, map.Height);
            using (Graphics g = Graphics.FromImage(map))
            {
                // Anti-aliasing is on only while these shapes are drawn and is switched off again
                // before the Graphics is disposed.
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.FillRectangle(Brushes.WhiteSmoke, Rect);
                g.DrawRectangle(Pens.Gray, Rect.X+1, Rect.Y+1, Rect.Width-2, Rect.Height-2);
                // The dot's diameter is Height-4, and the title starts at x = Height+2, just to
                // its right.
                g.FillEllipse(new SolidBrush(color), 4, 2, map.Height - 4, map.Height - 4);

                Brush brush = new SolidBrush(Color.Black);
                g.DrawString(title, font, brush, map.Height + 2, 2);
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            }
        }

        public static void ImageDrawImage(Bitmap map, Image image)
        {
            using (Graphics g = Graphics.FromImage(map))
            {
                g.DrawImage(image, 0, 0);
            }
        }
    }
}
