/*
 * Formats a DateTime as a Chinese date with unpadded month and day, followed by a zero-padded
 * 24-hour time.
 */
using System;

namespace TelraTec
{
    public static class ChineseDate
    {
        /// <summary>
        /// 中文格式的日期时间, 如 2026年12月14日 18:30:00
        /// </summary>
        public static string GetChineseDateTime(DateTime dt)
        {
            return dt.ToString("yyyy年M月d日 HH:mm:ss");
        }
    }
}
