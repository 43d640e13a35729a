/*
 * Static drawing helpers for owner-drawn controls: they cut button frames from horizontal sprite
 * strips, stretch skin images around fixed-size borders so that corners keep their pixels, place a
 * size inside a rectangle by ContentAlignment, and shift colour channels with clamping.
 * DrawSysButton and DrawRect take the frame width from the image width divided by a frame count.
 * DrawImageWithNineRect uses a fixed 10×10 square at the image centre as its stretch area, while
 * DrawRect reads its border widths from the four edges of SourceRect. HAlignWithin and
 * VAlignWithin test the alignment against the Any* masks and are used separately for each axis.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using SharpUI.Share;
using SharpUI.Share.Enums;

namespace SharpUI.Share
{
    public class RenderHelper
    {
        /// <summary>
        /// ContentAlignment members are separate bit flags, so OR-ing the three right-hand values
        /// gives a mask that any right alignment matches with a bitwise AND; the other masks below
        /// work in the same way.
        /// </summary>
        public static System.Drawing.ContentAlignment AnyRight = ContentAlignment.BottomRight | ContentAlignment.MiddleRight | ContentAlignment.TopRight;

        public static System.Drawing.ContentAlignment AnyTop = ContentAlignment.TopCenter | ContentAlignment.TopLeft | ContentAlignment.TopRight;

        public static System.Drawing.ContentAlignment AnyBottom = ContentAlignment.BottomCenter | ContentAlignment.BottomLeft | ContentAlignment.BottomRight;

        public static System.Drawing.ContentAlignment AnyCenter = ContentAlignment.BottomCenter | ContentAlignment.MiddleCenter | ContentAlignment.TopCenter;

        public static System.Drawing.ContentAlignment AnyMiddle = ContentAlignment.MiddleCenter | ContentAlignment.MiddleLeft | ContentAlignment.MiddleRight;

        /// <summary>
        /// The image is a strip of three frames, each the size of rect: frame 0 for Normal and
        /// Leave, frame 1 for Move and Up, frame 2 for Down. A frame is copied at its own size, and
        /// any other MouseState leaves the source rectangle empty.
        /// </summary>
        public static void DrawSysButton(Graphics g, Rectangle rect, Image image, MouseState state)
        {
            Rectangle imgRect = Rectangle.Empty;
            switch (state)
            {
                case MouseState.Normal:
                case MouseState.Leave:
                    imgRect = new Rectangle(0, 0, rect.Width, rect.Height);
                    break;
                case MouseState.Move:
                case MouseState.Up:
                    imgRect = new Rectangle(rect.Width, 0, rect.Width, rect.Height);
                    break;
                case MouseState.Down:
                    imgRect = new Rectangle(rect.Width * 2, 0, rect.Width, rect.Height);
                    break;
            }

            g.DrawImage(image, rect, imgRect, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Cuts one frame out of a five-frame horizontal strip (Normal, Highlight, Down, Focus,
        /// Disabled) and returns it as a new Bitmap, which the caller then owns and must dispose.
        /// </summary>
        public static Image DrawSysButton(Image image, ControlState state)
        {
            
            // Integer division sets the frame width, so a 103-pixel strip gives 20-pixel frames
            // and the last 3 columns are never used.
            Bitmap LbtnImg = new Bitmap(image.Width / 5, image.Height);
            using (Graphics g = Graphics.FromImage(LbtnImg))
            {
                Rectangle imgRect = Rectangle.Empty;
                switch (state)
                {
                    case ControlState.Normal:
                        imgRect = new Rectangle(0, 0, image.Width / 5, image.Height);
                        break;
                    case ControlState.Highlight:
                        imgRect = new Rectangle(image.Width / 5, 0, image.Width / 5, image.Height);
                        break;
                    case ControlState.Down:
                        imgRect = new Rectangle(image.Width / 5 * 2, 0, image.Width / 5, image.Height);
                        break;
                    case ControlState.Focus:
                        imgRect = new Rectangle(image.Width / 5 * 3, 0, image.Width / 5, image.Height);
                        break;
                    case ControlState.Disabled:
                        imgRect = new Rectangle(image.Width / 5 * 4, 0, image.Width / 5, image.Height);
                        break;
                }

                g.DrawImage(image, new Rectangle(0, 0, image.Width / 5, image.Height), imgRect, GraphicsUnit.Pixel);
                 return LbtnImg;
            }
            
        }

        /// <summary>
        /// Nine-slice drawing: the corners are copied at their own size, the edges are stretched
        /// along one axis and the middle along both, so that target borders keep the pixel widths
        /// they have in srcRect.
        /// </summary>
        public static void DrawImageWithNineRect(Graphics g, Image img, Rectangle targetRect, Rectangle srcRect)
        {
            int Centersize = 5;
            // The stretch area is a 10×10 square around the centre of the whole image, not of
            // srcRect; for a 40×30 image it is (15,10,10,10), and srcRect must enclose it or the
            // border sizes come out negative.
            Rectangle Rectcenter = new Rectangle(img.Width / 2 - Centersize, img.Height / 2 - Centersize, 2 * Centersize, 2 * Centersize);

            int tagx = 0;
            int tagy = 0;
            int sizex = 0;
            int sizey = 0;

            int srcx = 0;
            int srcy = 0;

            int tagcentersizex;
            int tagcentersizey;


            int basex = targetRect.Width;
            int basey = targetRect.Height;

            tagx = targetRect.Left;
            tagy = targetRect.Top;
            // With srcRect (0,0,40,30) and targetRect (100,50,200,80), the top-left corner is
            // 15×10, copied from (0,0) to (100,50).
            sizex = Rectcenter.Left - srcRect.Left;
            sizey = Rectcenter.Top - srcRect.Top;
            srcx = srcRect.Left;
            srcy = srcRect.Top;
            //左上
            g.DrawImage(img, new Rectangle(tagx, tagy, sizex, sizey), srcx, srcy, sizex, sizey, GraphicsUnit.Pixel);

            //中上
            tagx = targetRect.Left + Rectcenter.Left - srcRect.Left;
            // This reads sizex while it still holds the left border width, so the left piece of
            // each row must be computed first; in the example 200 - 15 - 15 = 170, and the
            // 10-pixel-wide centre strip is stretched across it.
            sizex = basex - sizex - (srcRect.Right - Rectcenter.Right);
            srcx = Rectcenter.Left;
            tagcentersizex = Rectcenter.Right - Rectcenter.Left;
            tagcentersizey = Rectcenter.Top - srcRect.Top;
            g.DrawImage(img, new Rectangle(tagx, tagy, sizex, sizey), srcx, srcy, tagcentersizex, tagcentersizey, GraphicsUnit.Pixel);

            //右上
            tagx = targetRect.Right - (srcRect.Right - Rectcenter.Right);
            sizex = srcRect.Right - Rectcenter.Right;
            srcx = Rectcenter.Right;
            g.DrawImage(img, new Rectangle(tagx, tagy, sizex, sizey), srcx, srcy, sizex, sizey, GraphicsUnit.Pixel);


            //左中
            tagx = targetRect.Left;
            // The middle row starts below the top border, at 60 in the example, and is 130 - 60 -
            // 10 = 60 high, while its source is only the 10-pixel height of the centre square.
            tagy = targetRect.Top + Rectcenter.Top - srcRect.Top;
            sizex = Rectcenter.Left - srcRect.Left;
            sizey = targetRect.Bottom - tagy - (srcRect.Bottom - Rectcenter.Bottom);

            srcx = srcRect.Left;
            srcy = Rectcenter.Top;

            tagcentersizex = Rectcenter.Left - srcRect.Left;
            tagcentersizey = Rectcenter.Bottom - Rectcenter.Top;

            g.DrawImage(img, new Rectangle(tagx, tagy, sizex, sizey), srcx, srcy, tagcentersizex, tagcentersizey, GraphicsUnit.Pixel);


            //中中
            tagx = targetRect.Left + Rectcenter.Left - srcRect.Left;
            // sizex again holds the left width here, set for the left-middle piece, giving the
            // same 170-pixel centre width as the top row.
            sizex = basex - sizex - (srcRect.Right - Rectcenter.Right);
            srcx = Rectcenter.Left;
            tagcentersizex = Rectcenter.Right - Rectcenter.Left;

            g.DrawImage(img, new Rectangle(tagx, tagy, sizex, sizey), srcx, srcy , tagcentersizex, tagcentersizey, GraphicsUnit.Pixel);


            //右中
            tagx = targetRect.Right - (srcRect.Right - Rectcenter.Right);
            // srcy and tagcentersizey are carried over from the middle row, so the right edge
            // samples the same 10-pixel-high band.
            sizex = srcRect.Right - Rectcenter.Right;

            srcx = Rectcenter.Right;
            tagcentersizex = srcRect.Right - Rectcenter.Right;

            g.DrawImage(img, new Rectangle(tagx, tagy, sizex, sizey), srcx, srcy, tagcentersizex, tagcentersizey, GraphicsUnit.Pixel);


            //左下
            tagx = targetRect.Left;
            // The bottom border keeps its source height: 30 - 20 = 10 pixels, drawn at y = 130 -
            // 10 = 120 in the example.
            tagy = targetRect.Bottom - (srcRect.Bottom - Rectcenter.Bottom);
            sizex = Rectcenter.Left - srcRect.Left;
            sizey = srcRect.Bottom - Rectcenter.Bottom;

            srcx = srcRect.Left;
            srcy = Rectcenter.Bottom;
            g.DrawImage(img, new Rectangle(tagx, tagy, sizex, sizey), srcx, srcy, sizex, sizey, GraphicsUnit.Pixel);


            //中下
            tagx = targetRect.Left + Rectcenter.Left - srcRect.Left;
            sizex = basex - sizex - (srcRect.Right - Rectcenter.Right);

            srcx = Rectcenter.Left;
            tagcentersizex = Rectcenter.Right - Rectcenter.Left;
            tagcentersizey = srcRect.Bottom - Rectcenter.Bottom;

            g.DrawImage(img, new Rectangle(tagx, tagy, sizex, sizey), srcx, srcy, tagcentersizex, tagcentersizey, GraphicsUnit.Pixel);

            //右下
            tagx = targetRect.Right - (srcRect.Right - Rectcenter.Right);
            sizex = srcRect.Right - Rectcenter.Right;

            srcx = Rectcenter.Right;
            g.DrawImage(img, new Rectangle(tagx, tagy, sizex, sizey), srcx, srcy, sizex, sizey, GraphicsUnit.Pixel);
        }
        /// <summary>
        /// Draws frame index (counting from 1) of a strip with totalindex equal frames. SourceRect
        /// holds border widths, not an area: Left and Top are X and Y, while Right and Bottom are
        /// X+Width and Y+Height, so new Rectangle(4, 3, 0, 0) means 4 pixels left and right and 3
        /// pixels top and bottom.
        /// </summary>
        public static void DrawRect(Graphics g,Bitmap img,Rectangle TargetRect,Rectangle SourceRect, int index, int totalindex)
        {
            if(img==null)
                return;
            // Multiplication comes before division, so for a 300-pixel strip with 3 frames, index
            // 2 starts at (1*300)/3 = 100; a totalindex of zero throws.
            int srcX=(index-1)*img.Width/totalindex;
            int srcY=0;
            int targetX=TargetRect.Left;
            int targetY=TargetRect.Top;
            // A target taller than the image but no wider than a frame is split into three
            // horizontal bands: the top and bottom borders keep their heights, the middle band is
            // stretched vertically, and the full frame width is scaled to the target width.
            if(TargetRect.Height>img.Height&&TargetRect.Width<=img.Width/totalindex)
            {
                //第一段
                Rectangle ImageSrcRect= new Rectangle(srcX,srcY,img.Width/totalindex,SourceRect.Top);
                Rectangle ImageDestRect = new Rectangle(targetX,targetY,TargetRect.Width,SourceRect.Top);
                g.DrawImage(img, ImageDestRect , ImageSrcRect, GraphicsUnit.Pixel);
                //第二段
                ImageSrcRect.Y=srcY+SourceRect.Top;
                ImageSrcRect.Height=img.Height-SourceRect.Top-SourceRect.Bottom;
                ImageDestRect.Y=targetY+SourceRect.Top;
                ImageDestRect.Height=TargetRect.Height-SourceRect.Top-SourceRect.Bottom;
                // With no top or bottom border, the middle band covers the whole frame, and its
                // source is shortened by one row.
                if(SourceRect.Top+SourceRect.Bottom==0)
                {
                    ImageSrcRect.Height=ImageSrcRect.Height-1;
                }
                g.DrawImage(img, ImageDestRect , ImageSrcRect, GraphicsUnit.Pixel);
                //第三段
                ImageSrcRect.Y=srcY+img.Height-SourceRect.Bottom;
                ImageSrcRect.Height=SourceRect.Bottom;
                ImageDestRect.Y=targetY+TargetRect.Height-SourceRect.Bottom;
                ImageDestRect.Height=SourceRect.Bottom;
                g.DrawImage(img, ImageDestRect , ImageSrcRect, GraphicsUnit.Pixel); 
            }
            else if(TargetRect.Height<=img.Height&&TargetRect.Width>img.Width/totalindex)
            {
                //第一段
                Rectangle ImageSrcRect= new Rectangle(srcX,srcY,SourceRect.Left,img.Height);
                // A target no taller than the image but wider than a frame is split into left,
                // middle and right bands; only the middle one is stretched horizontally, and the
                // full image height is scaled to the target height.
                Rectangle ImageDestRect = new Rectangle(targetX,targetY,SourceRect.Left,TargetRect.Height);
                g.DrawImage(img, ImageDestRect , ImageSrcRect, GraphicsUnit.Pixel);
                //第二段
                ImageSrcRect.X=srcX+SourceRect.Left;
                ImageSrcRect.Width=img.Width/totalindex-SourceRect.Left-SourceRect.Right;
                ImageDestRect.X=targetX +SourceRect.Left;
                ImageDestRect.Width= TargetRect.Width-SourceRect.Left-SourceRect.Right;
                g.DrawImage(img, ImageDestRect , ImageSrcRect, GraphicsUnit.Pixel); 
                //第三段
                ImageSrcRect.X=srcX+img.Width/totalindex -SourceRect.Right;
                ImageSrcRect.Width=SourceRect.Right;
                ImageDestRect.X=targetX+TargetRect.Width-SourceRect.Right;
                ImageDestRect.Width=SourceRect.Right;
                g.DrawImage(img, ImageDestRect , ImageSrcRect, GraphicsUnit.Pixel); 
            }
            else if(TargetRect.Height<=img.Height&&TargetRect.Width<=img.Width/totalindex)
            {
                // When the target fits within one frame both ways, the whole frame is scaled into
                // it, with its source one row short of the full image height.
                Rectangle ImageSrcRect= new Rectangle((index - 1) * img.Width / totalindex,0,img.Width/totalindex,img.Height-1);
                Rectangle ImageDestRect = new Rectangle(targetX,targetY,TargetRect.Width,TargetRect.Height);
                g.DrawImage(img, ImageDestRect , ImageSrcRect, GraphicsUnit.Pixel);
            }
            else//当目标高和宽都大于图片的高宽时
            {
                //第一段
                Rectangle ImageSrcRect= new Rectangle(srcX,srcY,SourceRect.Left,SourceRect.Top);
                // When the target is larger both ways, nine pieces are drawn: corners at their own
                // size, edges stretched along one axis, centre along both. For example, with a
                // 60×20 image, 3 frames, index 3, margins 4 and a 100×50 target: srcX = 40, and
                // the centre maps from (44,4,12,12) to (4,4,92,42).
                Rectangle ImageDestRect = new Rectangle(targetX,targetY,SourceRect.Left,SourceRect.Top);
                g.DrawImage(img, ImageDestRect , ImageSrcRect, GraphicsUnit.Pixel);
                //第二段
                ImageSrcRect.X=srcX;
                ImageSrcRect.Y=srcY+img.Height-SourceRect.Bottom;
                ImageSrcRect.Width=SourceRect.Left;
                ImageSrcRect.Height=SourceRect.Bottom;
                ImageDestRect.X=targetX;
                ImageDestRect.Y=targetY+TargetRect.Height- SourceRect.Bottom;
                ImageDestRect.Width= SourceRect.Left;
                ImageDestRect.Height=SourceRect.Bottom;
                g.DrawImage(img, ImageDestRect , ImageSrcRect, GraphicsUnit.Pixel); 
                //第三段
                ImageSrcRect.X=srcX;
                ImageSrcRect.Y=srcY+SourceRect.Top;
                ImageSrcRect.Width=SourceRect.Left;
                ImageSrcRect.Height=img.Height-SourceRect.Top-SourceRect.Bottom;
                ImageDestRect.X=targetX;
                ImageDestRect.Y=targetY+SourceRect.Top;
                ImageDestRect.Width= SourceRect.Left;
                ImageDestRect.Height=TargetRect.Height-SourceRect.Top-SourceRect.Bottom;
                g.DrawImage(img, ImageDestRect , ImageSrcRect, GraphicsUnit.Pixel); 
                //第四段
                ImageSrcRect.X=srcX+SourceRect.Left;
                ImageSrcRect.Y=srcY;
                ImageSrcRect.Width=img.Width/totalindex-SourceRect.Left-SourceRect.Right;
                ImageSrcRect.Height=SourceRect.Top;
                ImageDestRect.X=targetX+SourceRect.Left;
                ImageDestRect.Y=targetY;
                ImageDestRect.Width= TargetRect.Width-SourceRect.Left-SourceRect.Right;
                ImageDestRect.Height=SourceRect.Top;
                g.DrawImage(img, ImageDestRect, ImageSrcRect, GraphicsUnit.Pixel);
                //第五段
                ImageSrcRect.X=srcX+img.Width/totalindex -SourceRect.Right;
                ImageSrcRect.Y=srcY;
                ImageSrcRect.Width=SourceRect.Right;
                ImageSrcRect.Height=SourceRect.Top;
                ImageDestRect.X=targetX+TargetRect.Width-SourceRect.Right;
                ImageDestRect.Y=targetY;
                ImageDestRect.Width=SourceRect.Right;
                ImageDestRect.Height=SourceRect.Top;
                g.DrawImage(img, ImageDestRect, ImageSrcRect, GraphicsUnit.Pixel);
                //第六段
                ImageSrcRect.X=srcX+img.Width/totalindex -SourceRect.Right;
                ImageSrcRect.Y=srcY+SourceRect.Top;
                ImageSrcRect.Width=SourceRect.Right;
                ImageSrcRect.Height=img.Height-SourceRect.Top-SourceRect.Bottom;
                ImageDestRect.X=targetX+TargetRect.Width-SourceRect.Right;
                ImageDestRect.Y=targetY+SourceRect.Top;
                ImageDestRect.Width=SourceRect.Right;
                ImageDestRect.Height=TargetRect.Height-SourceRect.Top-SourceRect.Bottom;
                g.DrawImage(img, ImageDestRect, ImageSrcRect, GraphicsUnit.Pixel);
                //第七段
                ImageSrcRect.X=srcX +img.Width/totalindex-SourceRect.Right;
                ImageSrcRect.Y=srcY+img.Height-SourceRect.Bottom;
                ImageSrcRect.Width=SourceRect.Right;
                ImageSrcRect.Height=SourceRect.Bottom;
                ImageDestRect.X=targetX+TargetRect.Width-SourceRect.Right;
                ImageDestRect.Y=targetY+ TargetRect.Height-SourceRect.Bottom;
                ImageDestRect.Width=SourceRect.Right;
                ImageDestRect.Height=SourceRect.Bottom;
                g.DrawImage(img, ImageDestRect, ImageSrcRect, GraphicsUnit.Pixel);
                //第八段
                ImageSrcRect.X=srcX+SourceRect.Left;
                ImageSrcRect.Y=srcY+img.Height-SourceRect.Bottom;
                ImageSrcRect.Width=img.Width/totalindex-SourceRect.Left-SourceRect.Right;
                ImageSrcRect.Height=SourceRect.Bottom;
                ImageDestRect.X=targetX +SourceRect.Left;
                ImageDestRect.Y=targetY+ TargetRect.Height - SourceRect.Bottom;
                ImageDestRect.Width= TargetRect.Width-SourceRect.Left-SourceRect.Right;
                ImageDestRect.Height=SourceRect.Bottom;
                g.DrawImage(img, ImageDestRect, ImageSrcRect, GraphicsUnit.Pixel);
                //第九段
                ImageSrcRect.X=srcX+SourceRect.Left;
                ImageSrcRect.Y=srcY+SourceRect.Top;
                ImageSrcRect.Width=img.Width/totalindex-SourceRect.Left-SourceRect.Right;
                ImageSrcRect.Height=img.Height-SourceRect.Top-SourceRect.Bottom;
                ImageDestRect.X=targetX+SourceRect.Left;
                ImageDestRect.Y=targetY+SourceRect.Top;
                ImageDestRect.Width=TargetRect.Width-SourceRect.Left-SourceRect.Right;
                ImageDestRect.Height=TargetRect.Height-SourceRect.Top-SourceRect.Bottom;
                g.DrawImage(img, ImageDestRect, ImageSrcRect, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Returns a copy of withinThis, narrowed to the width of alignThis and shifted
        /// horizontally by align; Rectangle is a struct, so the caller's rectangle is unchanged,
        /// and Y and Height stay as they are.
        /// </summary>
        public static System.Drawing.Rectangle HAlignWithin(System.Drawing.Size alignThis, System.Drawing.Rectangle withinThis, System.Drawing.ContentAlignment align)
        {
            if ((align & RenderHelper.AnyRight) != 0)
            {
                // Right alignment is tested before centre, so a value that combines flags from
                // both masks is treated as right; left alignment leaves X where it is.
                withinThis.X += (withinThis.Width - alignThis.Width);
            }
            else if ((align & RenderHelper.AnyCenter) != 0)
            {
                // The +1 rounds the centring offset up: fitting 4 pixels into 11 gives (11-4+1)/2
                // = 4, and into 10 gives 7/2 = 3.
                withinThis.X += (withinThis.Width - alignThis.Width + 1) / 2;
            }

            // When alignThis is wider than withinThis, the offsets above are negative and the
            // result extends past the container.
            withinThis.Width = alignThis.Width;
            return withinThis;
        }

        public static System.Drawing.Rectangle VAlignWithin(System.Drawing.Size alignThis, System.Drawing.Rectangle withinThis, System.Drawing.ContentAlignment align)
        {
            // Vertical counterpart of HAlignWithin: bottom is checked before middle, and top
            // alignment leaves Y unchanged.
            if ((align & RenderHelper.AnyBottom) != 0)
            {
                withinThis.Y += (withinThis.Height - alignThis.Height);
            }
            else if ((align & RenderHelper.AnyMiddle) != 0)
            {
                // Rounds up in the same way, so fitting 4 pixels into a height of 11 moves Y down
                // by 4.
                withinThis.Y += (withinThis.Height - alignThis.Height + 1) / 2;
            }

            withinThis.Height = alignThis.Height;
            return withinThis;
        }

        /// <summary>
        /// Adds signed offsets to each ARGB channel of colorBase and clamps every result to 0–255,
        /// so Color.FromArgb always gets values within its range.
        /// </summary>
        public static Color GetColor(Color colorBase, int a, int r, int g, int b)
        {
            int tara = colorBase.A;
            int tarr = colorBase.R;
            int targ = colorBase.G;
            int tarb = colorBase.B;

            // For a base of (255,200,10,0) with offsets (0,80,-20,5), the result is A 255, R 280
            // clamped to 255, G -10 clamped to 0 and B 5.
            a = (a + tara) > 255 ? 255 : Math.Max(a + tara, 0);
            r = ((r + tarr) > 255) ? 255 : Math.Max(r + tarr, 0);
            g = ((g + targ) > 255) ? 255 : Math.Max(g + targ, 0);
            b = ((b + tarb) > 255) ? 255 : Math.Max(b + tarb, 0);

            return Color.FromArgb(a, r, g, b);
        }
    }
}
