/*
 * Supplies the point sizes and installed font family names that fill the font dialog's lists.
 */
using System.Collections.Generic;
using System.Drawing.Text;
using System.Linq;

namespace TelraTec
{
    /// <summary>
    /// 字体列表与字号(磅)
    /// </summary>
    public static class FontHelper
    {
        public static int[] ArrayFontSize = { 8, 9, 10, 11, 12, 14, 16, 18, 20, 22, 24, 26, 28, 36, 48, 72 };

        /// <summary>
        /// 已安装字体的名称
        /// </summary>
        public static IEnumerable<string> GetFontList()
        {
            // The names are copied into a list before the collection is disposed, so the result
            // stays usable after the using block.
            using (var fonts = new InstalledFontCollection())
            {
                return fonts.Families.Select(f => f.Name).ToList();
            }
        }
    }
}
