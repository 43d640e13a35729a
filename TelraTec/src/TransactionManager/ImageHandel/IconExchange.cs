/*
 * Converts an Icon to a Bitmap and back using the standard System.Drawing calls.
 */
using System.Drawing;
namespace TelraTec.TransactionManager.ImageHandel
{
    public class IconExchange
    {
        public static Bitmap IconToBitmap(Icon icon)
        {
           return icon.ToBitmap();
        }

        public static Icon BitmapToIcon(Bitmap bitmap)
        {
            return Icon.FromHandle(bitmap.GetHicon());
        }
    }
}
