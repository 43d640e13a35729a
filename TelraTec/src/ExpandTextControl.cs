/*
 * Moves the list level of a TX Text Control selection up or down, keeping it between levels 1 and
 * 10.
 */
using TXTextControl;

namespace TelraTec
{
    /// <summary>
    /// 列表级别
    /// </summary>
    public static class ExpandTextControl
    {
        /// <summary>
        /// 减少缩进量: 上移一级
        /// </summary>
        public static void InCreaseLevel(TextControl textControl)
        {
            // Lowers the level number by one and stops at 1, so a level-1 selection is left
            // unchanged.
            if (textControl.Selection.ListFormat.Level > 1)
                textControl.Selection.ListFormat.Level--;
        }

        /// <summary>
        /// 增加缩进量: 列表段落下移一级, 最多10级
        /// </summary>
        public static void DeCreaseLevel(TextControl textControl)
        {
            // Raises the level only inside a list and only below 10, so 9 becomes 10 and 10 stays
            // 10.
            if (textControl.Selection.ListFormat.Type != ListType.NoList && textControl.Selection.ListFormat.Level < 10)
                textControl.Selection.ListFormat.Level++;
        }
    }
}
