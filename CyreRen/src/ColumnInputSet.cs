/*
 * Holds one data column's rules and the layout of its label and input control. The rules are name,
 * type, value, length, and whether empty, repeated or edited values are allowed. The layout covers
 * label text, font, color, position and size; the input's font, colors, position and size; a path;
 * and a hide flag. Each property only reads or writes its backing field, with no checks. The two
 * Get methods flatten a position and size into one 'X,Y,Width,Height' string.
 */
using System.Drawing;

namespace CyreRen
{
    /// <summary>
    /// 列、输入法设置
    /// </summary>
    public class ColumnInputSet
    {
        #region  属性定义
        /// <summary>
        /// By default the column allows empty, repeated and edited values, and its text fields are
        /// empty strings.
        /// </summary>
        private string columnName = "";
        private string columntype = "";
        private string columnValue = "";
        /// <summary>
        /// Backing field for ColumnLength; it stays 0 until set.
        /// </summary>
        private int columnLengh = 0;
        private bool allowNull = true;
        private bool allowRepeat = true;
        private bool allowEdit = true;

        private string columnText = "";

        private string textBoxtype = "";
        /// <summary>
        /// Font size defaults to 9 for both the label and the input control.
        /// </summary>
        private float textFontHeight = 9;
        /// <summary>
        /// Colors are stored as the text of a signed ARGB integer rather than as a Color, so
        /// readers must parse them back. Black gives '-16777216' and white gives '-1'.
        /// </summary>
        private string textFontColor = Color.Black.ToArgb().ToString();
        /// <summary>
        /// Default font family for the label; the input control's default is the same.
        /// </summary>
        private string textFontFamily = "宋体";
        private Point textLocation = new Point(0, 0);
        /// <summary>
        /// The label and the input control both default to 120 by 29 at the origin.
        /// </summary>
        private Size textSize = new Size(120, 29);

        private float inputFontHeight = 9;
        private string inputFontColor = Color.Black.ToArgb().ToString();
        private string inputBackColor = Color.White.ToArgb().ToString();
        private string inputFontFamily = "宋体";
        private Point inputLocation = new Point(0, 0);
        private Size inputSize = new Size(120, 29);

        private string path = "";
        private bool hideInput = false;

        /// <summary>
        /// 构建函数
        /// </summary>
        public ColumnInputSet()
        {
        }
        /// <summary>
        /// 得到标签位置信息
        /// </summary>
        /// <returns></returns>
        public string GetTextLocation()
        {
            // With the defaults this gives '0,0,120,29'; a label at (10, 40) sized 80 by 20 gives
            // '10,40,80,20'.
            string r = textLocation.X + ","
                     + textLocation.Y + ","
                     + textSize.Width + ","
                     + textSize.Height;

            return r;
        }
        /// <summary>
        /// 得到输入控件位置信息
        /// </summary>
        /// <returns></returns>
        public string GetInputLocation()
        {
            // Uses the same format for the input control, taken from its own location and size.
            string r = inputLocation.X + ","
                     + inputLocation.Y + ","
                     + inputSize.Width + ","
                     + inputSize.Height;

            return r;
        }
        /// <summary>
        /// 数据库列名称
        /// </summary>
        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }
        /// <summary>
        /// 字段类型
        /// </summary>
        public string Columntype
        {
            get { return columntype; }
            set { columntype = value; }
        }
        /// <summary>
        /// 字段值
        /// </summary>
        public string ColumnValue
        {
            get { return columnValue; }
            set { columnValue = value; }
        }
        /// <summary>
        /// 字段长度
        /// </summary>
        public int ColumnLength
        {
            get { return columnLengh; }
            set { columnLengh = value; }
        }
        /// <summary>
        /// 允许为空
        /// </summary>
        public bool AllowNull
        {
            get { return allowNull; }
            set { allowNull = value; }
        }
        /// <summary>
        /// 允许重复值
        /// </summary>
        public bool AllowRepeat
        {
            get { return allowRepeat; }
            set { allowRepeat = value; }
        }
        /// <summary>
        /// 允许编辑
        /// </summary>
        public bool AllowEdit
        {
            get { return allowEdit; }
            set { allowEdit = value; }
        }


        /// <summary>
        /// 标签文本内容
        /// </summary>
        public string ColumnText
        {
            get { return columnText; }
            set { columnText = value; }
        }
        /// <summary>
        /// 输入框类型
        /// </summary>
        public string TextBoxType
        {
            get { return textBoxtype; }
            set { textBoxtype = value; }
        }
        /// <summary>
        /// 文本字体大小
        /// </summary>
        public float TextFontHeight
        {
            get { return textFontHeight; }
            set { textFontHeight = value; }
        }
        /// <summary>
        /// 文本字体颜色
        /// </summary>
        public string TextFontColor
        {
            // Holds the ARGB integer as text, the form set up by the field default.
            get { return textFontColor; }
            set { textFontColor = value; }
        }
        /// <summary>
        /// 文本字体
        /// </summary>
        public string TextFontFamily
        {
            get { return textFontFamily; }
            set { textFontFamily = value; }
        }
        /// <summary>
        /// 文本位置
        /// </summary>
        public Point TextLocation
        {
            get { return textLocation; }
            set { textLocation = value; }
        }
        /// <summary>
        /// 文本大小
        /// </summary>
        public Size TextSize
        {
            get { return textSize; }
            set { textSize = value; }
        }

        /// <summary>
        /// 输入控件的字体大小
        /// </summary>
        public float InputFontHeight
        {
            get { return inputFontHeight; }
            set { inputFontHeight = value; }
        }
        /// <summary>
        /// 输入控件的字体颜色
        /// </summary>
        public string InputFontColor
        {
            get { return inputFontColor; }
            set { inputFontColor = value; }
        }
        /// <summary>
        /// 输入控件的背景颜色
        /// </summary>
        public string InputBackColor
        {
            // The default '-1' is white's ARGB value.
            get { return inputBackColor; }
            set { inputBackColor = value; }
        }
        /// <summary>
        /// 输入控件字体
        /// </summary>
        public string InputFontFamily
        {
            get { return inputFontFamily; }
            set { inputFontFamily = value; }
        }
        /// <summary>
        /// 输入控件的位置
        /// </summary>
        public Point InputLocation
        {
            get { return inputLocation; }
            set { inputLocation = value; }
        }
        /// <summary>
        /// 输入控件的大小
        /// </summary>
        public Size InputSize
        {
            get { return inputSize; }
            set { inputSize = value; }
        }
        /// <summary>
        /// 选择时的路径
        /// </summary>
        public string Path
        {
            // Empty by default.
            get { return path; }
            set { path = value; }
        }
        /// <summary>
        /// 是否隐藏输入控件
        /// </summary>
        public bool HideInput
        {
            // False by default.
            get { return hideInput; }
            set { hideInput = value; }
        }
        #endregion
    }
}
