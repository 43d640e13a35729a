/*
 * A hand-drawn month calendar built on ContainerView: a 6-by-7 grid of day nodes, a header with
 * year and month labels and arrows for the previous or next month and week, and a footer with the
 * chosen date, a today label and optional hour and minute labels. LoadDate rebuilds the 42 nodes
 * around CurrentTime and refreshes the label texts. Painting then lays out each cell and button
 * and records their rectangles, and the mouse handlers hit-test against those rectangles, so
 * clicks follow the last paint. Date changes go through the CurrentTime setter, which raises
 * DateValueChanged with the old value, and are usually followed by LoadDate. Busy days and
 * holidays are kept as yyyy-MM-dd strings and tint their cells.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Security.Permissions;
using CyreDor.Base;
using CyreDor.Core;

namespace CyreDor
{
    public class EvraroDateTimeView : ContainerView
    {
        public delegate void DateTimeViewEventHandler(object sender, SubInfoNode e);
        public delegate void DateTimeButtonEventHandler(object sender, PlusButton e);
        /// <summary>
        /// Receives the previous date; handlers read the new one from Value.
        /// </summary>
        public delegate void DateTimeChangeEventHandler(object sender, DateTime oldValue);

        /// <summary>
        /// Members follow DayOfWeek order, starting with Sunday, so DrawExtra can cast a DayOfWeek
        /// straight to its label.
        /// </summary>
        public enum WeekTitle
        {
            星期日,
            星期一,
            星期二,
            星期三,
            星期四,
            星期五,
            星期六
        }

        #region 事件
        /// <summary>
        /// Backing delegates for the events below, which expose them through custom add and remove
        /// accessors.
        /// </summary>
        DateTimeViewEventHandler DateTimeViewEvent;
        DateTimeButtonEventHandler DateTimeButtonEvent;
        DateTimeChangeEventHandler DateTimeChangeEvent;
        #endregion

        #region 变量定义
        
        //树框变量
        protected int indent = 19;
        /// <summary>
        /// Height of a grid cell. The weekday title strip takes the first such height of the grid
        /// area.
        /// </summary>
        protected int itemheight = 28;
        /// <summary>
        /// Recomputed on every paint as a seventh of the grid width. OnMouseMove also uses it as
        /// the drag distance that pages a week.
        /// </summary>
        protected int itemwidth = 20;
        /// <summary>
        /// Height of the footer band at the bottom; clicks there go to button hit-testing, not to
        /// cells.
        /// </summary>
        protected int bottomBuffer = 24;
        protected int sideBuffer = 10;
        /// <summary>
        /// Text brush for the selected and hovered cells, drawn over their fill colors.
        /// </summary>
        protected Brush rowSelectBrush = SystemBrushes.HighlightText;
        private Color rowBusyColor = Color.LightGreen;
        private Color rowHolidayColor = Color.LightGray;


        //属性变量
        private bool enableHourSet = true;
        /// <summary>
        /// While true, the mouse wheel over the hour or minute label has no effect.
        /// </summary>
        private bool readOnlyHourSet = true;

        //结点变量
        protected TreeListNodeCollection nodes;
        /// <summary>
        /// Root node whose Nodes collection holds the day nodes of the grid.
        /// </summary>
        private SubInfoNode virtualParent;
        /// <summary>
        /// Maps each cell rectangle of the last paint to its node; NodeInNodeRow searches it.
        /// </summary>
        protected ListDictionary nodeRowRects;
        private SubInfoNode selectedNode = null;
        /// <summary>
        /// Node under the pointer, reset on every mouse move.
        /// </summary>
        private SubInfoNode activeNode = null;

        //日期变量
        private DateTime currentTime = DateTime.Now;


        //日期按钮
        private PlusButton buttonPreMonth;
        private PlusButton buttonNextMonth;
        private PlusButton buttonPreWeek;
        private PlusButton buttonNextWeek;
        private PlusButton buttonToDay;
        private PlusButton buttonYear;
        private PlusButton buttonMonth;
        private PlusButton buttonHour;
        private PlusButton buttonMinute;
        private List<PlusButton> lstPlusButton;

        /// <summary>
        /// Set when a press lands in the grid band but on no cell; a later horizontal drag then
        /// pages by one week.
        /// </summary>
        private bool progressTimeMode = false;//time加工模式
        private int progressClickX = 0;

        /// <summary>
        /// Busy dates as yyyy-MM-dd strings, matched exactly, so the time of day plays no part.
        /// </summary>
        private List<string> lstBusyDate;
        private List<string> lstHoliday;
        #endregion
        public EvraroDateTimeView()
        {
            virtualParent = new SubInfoNode();
            nodes = virtualParent.Nodes;
            nodes.Owner = virtualParent;
            nodeRowRects = new ListDictionary();
            lstBusyDate = new List<string>();
            lstHoliday = new List<string>();
            // RenderPlusButton draws a button with empty Text as a circle with an arrow chosen by
            // Direction (0 left, 1 right); the string-argument buttons are drawn as text.
            buttonPreMonth = new PlusButton(0);
            buttonNextMonth = new PlusButton(1);
            buttonPreWeek = new PlusButton(0);
            buttonNextWeek = new PlusButton(1);
            buttonToDay = new PlusButton("今天");
            // Starting texts only; LoadDate rewrites them from CurrentTime.
            buttonYear = new PlusButton(CurrentTime.Year.ToString() + "年");
            buttonMonth = new PlusButton(CurrentTime.Month.ToString() + "月");
            buttonHour = new PlusButton(CurrentTime.Hour.ToString() + ":");
            buttonMinute = new PlusButton(CurrentTime.Minute.ToString());
            lstPlusButton = new List<PlusButton>();
            lstPlusButton.Add(buttonPreMonth);
            lstPlusButton.Add(buttonNextMonth);
            lstPlusButton.Add(buttonPreWeek);
            lstPlusButton.Add(buttonNextWeek);
            lstPlusButton.Add(buttonToDay);
            lstPlusButton.Add(buttonYear);
            lstPlusButton.Add(buttonMonth);
            lstPlusButton.Add(buttonHour);
            lstPlusButton.Add(buttonMinute);
            // Year and month get no MouseDown handler; they react only to the wheel while hovered.
            buttonPreMonth.MouseDown += new MouseEventHandler(buttonPreMonth_MouseDown);
            buttonNextMonth.MouseDown += new MouseEventHandler(buttonNextMonth_MouseDown);
            buttonPreWeek.MouseDown += new MouseEventHandler(buttonPreWeek_MouseDown);
            buttonNextWeek.MouseDown += new MouseEventHandler(buttonNextWeek_MouseDown);
            buttonToDay.MouseDown += new MouseEventHandler(buttonToDay_MouseDown);
            buttonHour.MouseDown += new MouseEventHandler(buttonHour_MouseDown);
            buttonMinute.MouseDown += new MouseEventHandler(buttonMinute_MouseDown);


            // Reserves a 30-pixel band for the header row of labels and arrows.
            headerBuffer = 30;
            RowTrackColor = Color.LightBlue;
            RowSelectColor = Color.DodgerBlue;

            Size = new Size(270, 260);
            // Goes through the Value setter so the grid is built once before the first paint.
            Value = DateTime.Now;
        }

        #region 初始变量

        
        
        /// <summary>
        /// Raised from OnMouseDown with the clicked day node, after CurrentTime has been updated.
        /// </summary>
        [Description("Occurs after the tree node is click")]
        public event DateTimeViewEventHandler NodeMouseClick
        {
            add { DateTimeViewEvent += value; }
            remove { DateTimeViewEvent -= value; }
        }




        //透出属性

        public DateTime Value 
        {
            // Drops seconds and smaller parts: 14:35:27.5 is returned as 14:35:00 on the same day.
            get 
            {
                int h = CurrentTime.Hour;
                int m = CurrentTime.Minute;
                DateTime dt = new DateTime(CurrentTime.Year, CurrentTime.Month, CurrentTime.Day, h, m, 0);
                return dt; 
            }
            set 
            {
                // Setting CurrentTime first raises DateValueChanged; only after that is the grid
                // rebuilt.
                CurrentTime = value;
                LoadDate(); 
            }
        }



        [Description("Occurs after the tree button is click")]
        public event DateTimeButtonEventHandler HourMinuteButtonMouseClick
        {
            add { DateTimeButtonEvent += value; }
            remove { DateTimeButtonEvent -= value; }
        }

        /// <summary>
        /// Write-only hooks that let subclasses change cell height and indent.
        /// </summary>
        protected int RowHeight { set { itemheight = value; } }
        protected int IndentSpacing { set { indent = value; } }

        /// <summary>
        /// 传出化日期变化
        /// </summary>
        [Description("Occurs after the tree node is click")]
        public event DateTimeChangeEventHandler DateValueChanged
        {
            add { DateTimeChangeEvent += value; }
            remove { DateTimeChangeEvent -= value; }
        }

        

       /// <summary>
       /// Raises DateValueChanged only when the value really changes, and only after the field
       /// holds the new value, so handlers see the new date through Value.
       /// </summary>
       protected DateTime CurrentTime
        {
            get { return currentTime; }
            set
            {
                DateTime oldValue = currentTime;
                if (oldValue != value)
                {
                    currentTime = value;
                    //传出时间
                    if (DateTimeChangeEvent != null)
                        DateTimeChangeEvent(this, oldValue);
                }
            }
        }

        /// <summary>
        /// Fill color of busy cells; selection and hover fills take precedence over it.
        /// </summary>
        [DefaultValue(typeof(Brush), "SystemBrushes.HighlightText"), Category("Appearance"), Description("Specifies the brush used for busy Day.")]
        public Color RowBusyColor
        {
            get { return rowBusyColor; }
            set { rowBusyColor = value; }
        }

        [DefaultValue(typeof(Brush), "SystemBrushes.HighlightText"), Category("Appearance"), Description("Specifies the brush used for holiday.")]
        public Color RowHolidayColor
        {
            get { return rowHolidayColor; }
            set { rowHolidayColor = value; }
        }

        /// <summary>
        /// Shows or hides the hour and minute labels in the footer and repaints the whole client
        /// area.
        /// </summary>
        public bool EnableHourSet
        {
            get { return enableHourSet; }
            set
            {
                enableHourSet = value;
                Invalidate(ClientRectangle);
            }
        }

        /// <summary>
        /// Requests no repaint; it only gates wheel editing in OnMouseWheel.
        /// </summary>
        public bool ReadOnlyHourSet
        {
            get { return readOnlyHourSet; }
            set
            {
                readOnlyHourSet = value;
            }
        }

        
        #endregion

        #region 内部方法
        /// <summary>
        /// 加载一个月时间段
        /// </summary>
        private void LoadDate()
        {
            nodes.Clear();
            // A default DateTime (year 1, January) is replaced with now; the field is set
            // directly, so no change event is raised here.
            DateTime dateNull = new DateTime(1, 1, 1);
            if(currentTime.Year == dateNull.Year && currentTime.Month == dateNull.Month)
                currentTime = DateTime.Now;
            //当月第一天
            DateTime dt = DateTime.Now;
            int curyear = currentTime.Year;
            int cursmonth = currentTime.Month;
            // Keeps the current time of day, so every day node carries it.
            DateTime curFristDay = new DateTime(curyear, cursmonth, 1,currentTime.Hour,currentTime.Minute,currentTime.Second);
            //第一天所在星期
            dt = curFristDay.AddDays(-Convert.ToInt32(curFristDay.DayOfWeek.ToString("d")));

            //显示7（一周）*6（6行）=42格
            int showDays = 42;
            for (int i = 0; i < showDays; i++)
            {
                DateTime dtt = dt.AddDays(i);
                SubInfoNode newdayNode = new SubInfoNode(dtt);
                if (dtt.Month != cursmonth)
                {
                    newdayNode.ForeColor = Color.Gray;
                }
                // Cell index 9 lands in row 1, column 2.
                newdayNode.Row = i / 7;
                newdayNode.Col = i % 7;
                nodes.Add(newdayNode);
                // The month check keeps the leading and trailing days of other months from
                // matching; CurrentTime is then set again from the node's Date, so the stored
                // value follows that node.
                if (dtt.Month == CurrentTime.Month && dtt.Day == currentTime.Day) 
                {
                    selectedNode = newdayNode;
                    CurrentTime = newdayNode.Date;
                }
            }
            buttonYear.Text = CurrentTime.Year + "年";
            buttonMonth.Text = CurrentTime.Month + "月";
            buttonHour.Text = CurrentTime.Hour + ":";
            // Minutes are padded to two digits (5 becomes "05"); the hour is not padded.
            buttonMinute.Text = string.Format("{0:d2}",CurrentTime.Minute);
            Invalidate();
        }

        private void buttonToDay_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentTime = DateTime.Now;
            LoadDate();
        }

        private void buttonNextWeek_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentTime = CurrentTime.AddDays(7);
            LoadDate();
        }

        private void buttonPreWeek_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentTime = CurrentTime.AddDays(-7);
            LoadDate();
        }

        private void buttonNextMonth_MouseDown(object sender, MouseEventArgs e)
        {
            // AddMonths clamps the day to the length of the target month, so January 31 becomes
            // the last day of February.
            CurrentTime = CurrentTime.AddMonths(1);
            LoadDate();
        }

        private void buttonPreMonth_MouseDown(object sender, MouseEventArgs e)
        {
            CurrentTime = CurrentTime.AddMonths(-1);
            LoadDate();
        }

        private void buttonClose_MouseDown(object sender, MouseEventArgs e)
        {
        }

        

        /// <summary>
        /// The hour and minute labels change nothing here; they only notify
        /// HourMinuteButtonMouseClick subscribers with the label pressed.
        /// </summary>
        private void buttonHour_MouseDown(object sender, MouseEventArgs e)
        {
            if (DateTimeButtonEvent != null)
            {
                DateTimeButtonEvent(this, buttonHour);
            }
        }

        private void buttonMinute_MouseDown(object sender, MouseEventArgs e)
        {
            if (DateTimeButtonEvent != null)
            {
                DateTimeButtonEvent(this, buttonMinute);
            }
        }

        /// <summary>
        /// The Down key repaints and is marked handled by returning true; any other key goes on to
        /// the base processing.
        /// </summary>
        public override bool PreProcessMessage(ref Message msg)
        {
            if (msg.Msg == WM_KEYDOWN)
            {
                Keys key = ((Keys)((int)msg.WParam) | ModifierKeys);

                switch ((Keys)(int)msg.WParam)
                {
                    case Keys.Left:
                        break;
                    case Keys.Right:
                        break;

                    case Keys.Up:
                        break;
                    case Keys.Down:
                        Invalidate();
                        return true;
                }
            }
            return base.PreProcessMessage(ref msg);
        }
        /// <summary>
        /// 变更树框大小
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                // The band between the header and footer includes the weekday title strip, which
                // has no cell rectangle, so a press there starts drag paging.
                if (e.Y > headerBuffer && e.Y < Height - bottomBuffer)
                {
                    // Clears the Focused and Selected flags on every node; the highlighted cell is
                    // tracked by selectedNode instead.
                    UnselectNodes(nodes);
                    selectedNode = null;
                    SubInfoNode ret = NodeInNodeRow(e);

                    if (ret != null)
                    {
                        selectedNode = ret;
                        // The grid is not rebuilt here, so picking a grayed day from a nearby
                        // month keeps the current layout and header texts until the next LoadDate.
                        CurrentTime = ret.Date;
                        if (DateTimeViewEvent != null)
                            DateTimeViewEvent(this, ret);
                    }
                    else 
                    {
                        Cursor.Current = Cursors.Hand;
                        progressTimeMode = true;
                        progressClickX = e.X;
                    }
                }
                else 
                {
                    // Each button's Clicked flag is reset, and ButtonClick is called on every
                    // button under the pointer, using the RectPlus stored by the last paint.
                    foreach (var btn in lstPlusButton)
                    {
                        btn.Clicked = false;
                        if (btn.MouseInArea(e))
                        {
                            btn.ButtonClick();
                        }
                    }
                }
                Invalidate();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            activeNode = null;
            if (e.Y > headerBuffer && e.Y < Height - bottomBuffer)
            {
                SubInfoNode ret = NodeInNodeRow(e);

                if (ret != null)
                {
                    activeNode = ret;
                }
                if (progressTimeMode)
                {
                    // At the default width of 270 the grid is 250 wide and itemwidth is 35. A drag
                    // of more than 35 pixels to the right goes back a week, and one to the left
                    // goes forward a week.
                    int moveX = e.X - progressClickX;
                    if (moveX > itemwidth)
                    {
                        Cursor.Current = Cursors.Hand;
                        CurrentTime = CurrentTime.AddDays(-7);
                        LoadDate();
                        // Only one page per press; the mode ends here.
                        progressTimeMode = false;
                        progressClickX = 0;
                    }
                    else if (moveX < -itemwidth)
                    {
                        Cursor.Current = Cursors.Hand;
                        CurrentTime = CurrentTime.AddDays(7);
                        LoadDate();
                        progressTimeMode = false;
                        progressClickX = 0;
                    }
                }
            }
            else
            {
                // Resets every button's Actived and Clicked flags; the last button under the
                // pointer becomes active, which is what OnMouseWheel checks.
                PlusButton PlusActiveButton = null;
                
                foreach (var btn in lstPlusButton)
                {
                    btn.Actived = false;
                    btn.Clicked = false;
                    if (btn.MouseInArea(e))
                    {
                        PlusActiveButton = btn;
                    }                   
                }
                if (PlusActiveButton != null)
                {
                    PlusActiveButton.Actived = true;
                }
            }
            // Repaints on every move so hover fills and button states follow the pointer.
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing without passing the threshold ends the drag with no change.
            if (progressTimeMode)
            {
                progressTimeMode = false;
                progressClickX = 0;
            }
        }

        /// <summary>
        /// The wheel edits the field whose label is active: year, month, hour or minute. Wheeling
        /// up goes back in time and wheeling down goes forward. Delta is divided by 100 with
        /// integer division: 120 gives one step, 240 gives two, and a delta under 100 in size gives
        /// zero and is ignored.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            int iwheel;
            if (e.Delta > 0)
            {
                //按年
                if (buttonYear.Actived)
                {
                    iwheel = 1;
                    // A negative step is clamped to zero; the next check returns on any step below
                    // one.
                    int wheel = iwheel * (e.Delta / 100) < 0 ? 0 : iwheel * (e.Delta / 100);
                    if (wheel < 1)
                        return;
                    else
                    {
                        CurrentTime = CurrentTime.AddYears(-wheel);
                        LoadDate();
                    }
                }
                //按月
                else if (buttonMonth.Actived)
                {
                    iwheel = 1;
                    int wheel = iwheel * (e.Delta / 100) < 0 ? 0 : iwheel * (e.Delta / 100);
                    if (wheel <=0)
                        return;
                    else
                    {
                        CurrentTime = CurrentTime.AddMonths(-wheel);
                        LoadDate();
                    }
                }
                //按小时
                else if(buttonHour.Actived)
                {
                    // Hour and minute editing is blocked while ReadOnlyHourSet is true.
                    if (readOnlyHourSet == true)
                        return;
                    iwheel = 1;
                    int wheel = iwheel * (e.Delta / 100) < 0 ? 0 : iwheel * (e.Delta / 100);
                    if (wheel <= 0)
                        return;
                    else
                    {
                        // AddHours can cross midnight; LoadDate then rebuilds the grid for the new
                        // day or month.
                        CurrentTime = CurrentTime.AddHours(-wheel);
                        LoadDate();
                    }
                }
                else if (buttonMinute.Actived)
                {
                    if (readOnlyHourSet == true)
                        return;
                    iwheel = 1;
                    int wheel = iwheel * (e.Delta / 100) < 0 ? 0 : iwheel * (e.Delta / 100);
                    if (wheel <= 0)
                        return;
                    else
                    {
                        CurrentTime = CurrentTime.AddMinutes(-wheel);
                        LoadDate();
                    }
                }

            }
            else if (e.Delta < 0)
            {
                if (buttonYear.Actived)
                {
                    iwheel = 1;
                    // Here Delta is negative, so wheel is negative and the date moves forward:
                    // -120 gives -1, and AddYears(1).
                    int wheel = iwheel * (e.Delta / 100) > 0 ? 0 : iwheel * (e.Delta / 100);
                    if (wheel >= 0)
                        return;
                    else
                    {
                        CurrentTime = CurrentTime.AddYears(-wheel);
                        LoadDate();
                    }
                }
                else if (buttonMonth.Actived)
                {
                    iwheel = 1;
                    int wheel = iwheel * (e.Delta / 100) > 0 ? 0 : iwheel * (e.Delta / 100);
                    if (wheel >= 0)
                        return;
                    else
                    {
                        CurrentTime = CurrentTime.AddMonths(-wheel);
                        LoadDate();
                    }
                }
                else if (buttonHour.Actived)
                {
                    if (readOnlyHourSet == true)
                        return;
                    iwheel = 1;
                    int wheel = iwheel * (e.Delta / 100) > 0 ? 0 : iwheel * (e.Delta / 100);
                    if (wheel >= 0)
                        return;
                    else
                    {
                        CurrentTime = CurrentTime.AddHours(-wheel);
                        LoadDate();
                    }
                }
                else if (buttonMinute.Actived)
                {
                    if (readOnlyHourSet == true)
                        return;
                    iwheel = 1;
                    int wheel = iwheel * (e.Delta / 100) > 0 ? 0 : iwheel * (e.Delta / 100);
                    if (wheel >= 0)
                        return;
                    else
                    {
                        CurrentTime = CurrentTime.AddMinutes(-wheel);
                        LoadDate();
                    }
                }
            }

        }



        /// <summary>
        /// Delete only repaints; F5 does nothing.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.KeyCode == Keys.F5)
            {
            }
            else if (e.KeyCode == Keys.Delete)
            {

                Invalidate();
            }
        }

        protected override void DrawHeaders(Graphics g, Rectangle r)
        {
             // The clip reaches 4 pixels past the header band.
             g.Clip = new Region(new Rectangle(r.Left, r.Top, r.Width, r.Top + headerBuffer + 4));
            //渲染工具栏
            //render title 
            Font curFont = new Font("微软雅黑", 10);
            string str = buttonYear.Text + buttonMonth.Text;
            SizeF ht = g.MeasureString(str, curFont);
            int strwidth = (int)ht.Width;
            int strheight = (int)ht.Height;
            // Centers the year and month text: at width 270 with text 80 wide, x is 95.
            int x = r.Width / 2 - strwidth / 2;
            int y = 8;
            // Width of the year text, so the month label starts right after it.
            int ypreYear = (int)g.MeasureString(buttonYear.Text, curFont).Width;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Rectangle rect = new Rectangle(x, y, strwidth, strheight);
            // RenderPlusButton stores each drawn rectangle in RectPlus, which mouse hit-testing
            // uses later.
            RenderPlusButton(g, rect.Left, rect.Top, buttonYear);

            RenderPlusButton(g, rect.Left+ypreYear, rect.Top, buttonMonth);
            // Month arrows sit 22 pixels left of the title and 8 pixels past its right edge; week
            // arrows are further out, at 40 and 30.
            RenderPlusButton(g, rect.Left - 22, rect.Top + 2, buttonPreMonth);   
            RenderPlusButton(g, rect.Right + 8, rect.Top + 2, buttonNextMonth);
            RenderPlusButton(g, rect.Left - 40, rect.Top + 2, buttonPreWeek);  
            RenderPlusButton(g, rect.Right + 30, rect.Top + 2, buttonNextWeek);

            g.SmoothingMode = SmoothingMode.Default;
        }

        protected override void DrawRows(Graphics g, Rectangle r)
        {
            // Grid area inset by sideBuffer on each side and kept out of the header and footer. At
            // 270 by 260 it is (10, 30, 250, 206).
            Rectangle rec = new Rectangle(r.Left + sideBuffer, r.Top + headerBuffer,
                r.Width - sideBuffer * 2, r.Height - headerBuffer - bottomBuffer);
            // Resets the clip to the whole client area, replacing the row clip set by UpdateView.
            g.Clip = new Region(r);
            g.FillRectangle(new SolidBrush(Color.White), rec);
   
            RenderWeekTitle(g, rec);

            // Rebuilt on every paint, so hit-testing always matches what is on screen.
            nodeRowRects.Clear();
            for (int i = 0; i < nodes.Count; i++)
            {
                RenderDateNode(nodes[i], g, rec, 0);
            }
        }

        protected override void DrawExtra(Graphics g, Rectangle r)
        {
            //底栏区
            Rectangle botRec = new Rectangle(r.Left + sideBuffer, r.Top + r.Height - bottomBuffer, r.Width - sideBuffer * 2, bottomBuffer);
            g.Clip = new Region(botRec);
            Font curFont = new Font("微软雅黑", 10);
            // The footer text is the date in yyyy年MM月dd日 form followed by the weekday name from
            // the WeekTitle cast.
            string str = CurrentTime.ToString("yyyy年MM月dd日") + " " + ((WeekTitle)CurrentTime.DayOfWeek).ToString();
            SizeF ht = g.MeasureString(str, curFont);
            
            int strwidth = (int)ht.Width;
            int strheight = (int)ht.Height;
            int x = botRec.Left+ botRec.Width / 2 - strwidth / 2;
            int y = botRec.Top+4;
            g.DrawString(str, curFont, new SolidBrush(Color.DimGray), x, y);
            // The today label sits at the footer's left edge; the clock labels are aligned to its
            // right edge.
            RenderPlusButton(g, botRec.Left, botRec.Top + 4, buttonToDay);
            //底栏时分
            if (enableHourSet == true)
            {
                string strHms = buttonHour.Text + buttonMinute.Text;
                int clockwidth = (int)g.MeasureString(strHms, curFont).Width;
                int clockwidthHour = (int)g.MeasureString(buttonHour.Text, curFont).Width;

                RenderPlusButton(g, botRec.Right - clockwidth - 2, botRec.Top + 4, buttonHour);
                // The minute label starts after the hour text's width, pulled 4 pixels left so the
                // two read as one time.
                RenderPlusButton(g, botRec.Right - clockwidth + clockwidthHour - 4, botRec.Top + 4, buttonMinute);
            }
        }

        protected override void DrawBackground(Graphics g, Rectangle r)
        {
            base.DrawBackground(g, r);
            // Paints BackColor over the white fill from the base.
            g.FillRectangle(new SolidBrush(BackColor), r); 
        }
        /// <summary>
        /// 渲染星期
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r"></param>
        private void RenderWeekTitle(Graphics g, Rectangle r)
        {
            // draw column body
            int iLen = 0;
            int iColumn = 7;
            string[] arrWeek = {"日","一","二","三","四","五","六"};
            // Each column gets an equal share, and the last takes the rest minus one: at 250 wide,
            // six columns of 35 and a last of 39.
            int avgWidth = r.Width/iColumn;
            for (int i = 0; i < iColumn; i++)
            {
                if(i == iColumn - 1)
                {
                    avgWidth = r.Width-iLen-1;
                }
                
                string weekTitle = arrWeek[i];
                Font curFont = new Font("微软雅黑", 9);
                SizeF sz = g.MeasureString(weekTitle, curFont);
                int widStr = (int)sz.Width;
                // Titles are centered in their columns on the first strip of the grid; day rows
                // are drawn below it.
                g.DrawString(weekTitle, curFont, Brushes.DimGray, r.Left + iLen + avgWidth / 2 - widStr / 2, r.Top + 4);
                iLen += avgWidth;
            }
        }

        /// <summary>
        /// 渲染日期
        /// </summary>
        /// <param name="node"></param>
        /// <param name="g"></param>
        /// <param name="r"></param>
        /// <param name="level"></param>
        private void RenderDateNode(SubInfoNode node, Graphics g, Rectangle r, int level)
        {
            int rowNumber = node.Row;
            int colNumber = node.Col;
            int sumcol = 7;

            int indentspacing = 0;
            
            int ypos = itemheight;
            // Cell width is recomputed from the grid width on every paint.
            itemwidth = r.Width / 7;
            // ypos skips the weekday strip. Row 2, column 3 in a (10, 30, 250, ...) grid gives
            // (115, 114, 35, 28).
            Rectangle dateRect = new Rectangle(r.Left + itemwidth * colNumber + indentspacing,
                r.Top + itemheight * rowNumber + ypos, itemwidth, itemheight);

            // The last column is widened to the grid's right edge: 10 + 35 × 7 = 255 against 260,
            // so its width becomes 40.
            if (colNumber == sumcol - 1 && dateRect.Right < r.Right)
            {
                dateRect = new Rectangle(dateRect.Left, dateRect.Top, dateRect.Width + r.Right - dateRect.Right, dateRect.Height);
            }
            // Keys stay unique within one paint because each node has its own row and column.
            nodeRowRects.Add(dateRect, node);


            g.Clip = new Region(dateRect);

            Font curFont = new Font("微软雅黑", 9);
            string str = node.Day.ToString();
            // Today is drawn bold and underlined, busy days underlined; today's style wins over
            // busy.
            if(node.IsToday)
                curFont = new Font("微软雅黑", 9,FontStyle.Bold|FontStyle.Underline);
            else if(IsBusyDay(node.Date))
                curFont = new Font("微软雅黑", 9, FontStyle.Underline);
            int strlen = (int)g.MeasureString(str, curFont).Width;
            // Fill order is selected, then hovered, then busy, then holiday. The fill is a fixed
            // 22 pixels high, inset 2 from the top left.
            if (node == selectedNode)
                g.FillRectangle(new SolidBrush(rowSelectColor), dateRect.Left + 2, dateRect.Top + 2, dateRect.Width - 2, 28-6);
            else if (node == activeNode)
                g.FillRectangle(new SolidBrush(rowTrackColor), dateRect.Left + 2, dateRect.Top + 2, dateRect.Width - 2, 28 - 6);
            else if (IsBusyDay(node.Date))
                g.FillRectangle(new SolidBrush(RowBusyColor), dateRect.Left + 2, dateRect.Top + 2, dateRect.Width - 2, 28 - 6);
            else if (IsHoliday(node.Date))
                g.FillRectangle(new SolidBrush(RowHolidayColor), dateRect.Left + 2, dateRect.Top + 2, dateRect.Width - 2, 28 - 6);
            if (node == selectedNode || node == activeNode)
                g.DrawString(str, curFont, rowSelectBrush, dateRect.Left + itemwidth / 2 - strlen / 2 - 1, dateRect.Top + 4 - vscrollBar.Value);
            else 
                g.DrawString(str, curFont, new SolidBrush(node.ForeColor), dateRect.Left + itemwidth / 2 - strlen / 2 - 1, dateRect.Top + 4 - vscrollBar.Value);
        }

        /// <summary>
        /// The active style overrides the clicked style. A text button gets a hit rectangle the
        /// size of its measured text. A button with empty text is a 12-by-12 filled circle with a
        /// chevron, left for Direction 0 and right for 1, or a cross for 2. Buttons not drawn keep
        /// their last RectPlus.
        /// </summary>
        private void RenderPlusButton(Graphics g, int x, int y, PlusButton plusButton)
        {
            Color useColor = plusButton.BackColor;
            Color usePlusColor = plusButton.ForeColor;
            Font curFont = new Font("微软雅黑", 10);
            if (plusButton.Actived)
            {
                useColor = plusButton.ActiveBackColor;
                usePlusColor = plusButton.ClickForeColor;
                curFont = new Font("微软雅黑", 10,FontStyle.Bold);
            }
            else if(plusButton.Clicked)
            {
                useColor = plusButton.ClickBackColor;
                usePlusColor = plusButton.ClickForeColor;
                curFont = new Font("微软雅黑", 10, FontStyle.Bold);
            }
            if (plusButton.Text != "")
            {
                string str = plusButton.Text;
                SizeF ht = g.MeasureString(str, curFont);
                int strwidth = (int)ht.Width;
                int strheight = (int)ht.Height;
                Rectangle rectPlus = new Rectangle(x, y, strwidth, strheight);
                plusButton.RectPlus = rectPlus;
                g.DrawString(str, curFont, new SolidBrush(usePlusColor), rectPlus.Left, rectPlus.Top);
            }
            else
            {
                Rectangle rectPlus = new Rectangle(x, y, 12, 12);
                plusButton.RectPlus = rectPlus;
                g.FillEllipse(new SolidBrush(useColor), rectPlus);
                Pen pen = new Pen(new SolidBrush(usePlusColor), 2);
                if (plusButton.Direction == 0)
                {
                    g.DrawLine(pen, rectPlus.Left + 2, rectPlus.Top + rectPlus.Height / 2, rectPlus.Left + rectPlus.Width / 2 + 2, rectPlus.Top + 2);
                    g.DrawLine(pen, rectPlus.Left + 2, rectPlus.Top + rectPlus.Height / 2, rectPlus.Left + rectPlus.Width / 2 + 2, rectPlus.Bottom - 2);
                }
                else if (plusButton.Direction == 1)
                {
                    g.DrawLine(pen, rectPlus.Right - 2, rectPlus.Top + rectPlus.Height / 2, rectPlus.Right - rectPlus.Width / 2 - 2, rectPlus.Top + 2);
                    g.DrawLine(pen, rectPlus.Right - 2, rectPlus.Top + rectPlus.Height / 2, rectPlus.Right - rectPlus.Width / 2 - 2, rectPlus.Bottom - 2);
                }
                else if (plusButton.Direction == 2)
                {
                    g.DrawLine(pen, rectPlus.Left + 2, rectPlus.Top + 2, rectPlus.Right - 2, rectPlus.Bottom - 2);
                    g.DrawLine(pen, rectPlus.Left + 2, rectPlus.Bottom - 2, rectPlus.Right - 2, rectPlus.Top + 2);
                }
            }
        }
        #endregion

        #region 私有方法
        private int GetWeekOfYear(DateTime date)
        {
            // Number of days in January's first partial week, counted from Sunday. If January 1 is
            // a Wednesday (3), days is 4.
            int days = 7 - Convert.ToInt32(DateTime.Parse(date.Year + "-1-1").DayOfWeek);
            int dayOfYear = date.DayOfYear;
            // With days 4, January 10 gives ceil(6/7) + 1 = 2, and January 1 gives ceil(-3/7) + 1
            // = 1.
            return Convert.ToInt32(Math.Ceiling((double)(dayOfYear - days) / 7)) + 1;
        }
        /// <summary>
        /// Visits nested collections depth-first before clearing each node's flags.
        /// </summary>
        private void UnselectNodes(TreeListNodeCollection nodecol)
        {
            for (int i = 0; i < nodecol.Count; i++)
            {
                UnselectNodes(nodecol[i].Nodes);
                nodecol[i].Focused = false;
                nodecol[i].Selected = false;
            }
        }
        private SubInfoNode NodeInNodeRow(MouseEventArgs e)
        {
            // Keys and values of a ListDictionary come out in the same insertion order, so the two
            // enumerators stay paired.
            IEnumerator i = nodeRowRects.Keys.GetEnumerator();
            IEnumerator i2 = nodeRowRects.Values.GetEnumerator();
            while (i.MoveNext() && i2.MoveNext())
            {
                Rectangle row = (Rectangle)i.Current;
                // Edges are inclusive, so a point on a shared border matches the cell painted
                // first. Before any paint the map is empty and null is returned.
                if (row.Left <= e.X && row.Left + row.Width >= e.X && row.Top <= e.Y && row.Top + row.Height >= e.Y)
                {
                    return (SubInfoNode)i2.Current;
                }
            }
            return null;
        }

        private bool IsBusyDay(DateTime date)
        {
            // Compared as a date-only string, so any time of day matches.
            string strDt = date.ToString("yyyy-MM-dd");
            bool bbusy = lstBusyDate.Contains(strDt);
            return bbusy;
        }

        private bool IsHoliday(DateTime date)
        {
            string strDt = date.ToString("yyyy-MM-dd");
            bool bbusy = lstHoliday.Contains(strDt);
            return bbusy;
        }
        /// <summary>
        /// No repaint is requested; new entries appear on the next paint. Duplicates are skipped.
        /// </summary>
        public void AddBusyDay(DateTime date) 
        {
            string strDt = date.ToString("yyyy-MM-dd");
            if (!lstBusyDate.Contains(strDt))
            {
                lstBusyDate.Add(strDt);
            }
        }

        public void AddHolidDay(DateTime date)
        {
            string strDt = date.ToString("yyyy-MM-dd");
            if (!lstHoliday.Contains(strDt))
            {
                lstHoliday.Add(strDt);
            }
        }

        /// <summary>
        /// Stored as given; only strings in yyyy-MM-dd form can ever match a lookup.
        /// </summary>
        public void AddBusyDay(string strDt)
        {
            if (!lstBusyDate.Contains(strDt))
            {
                lstBusyDate.Add(strDt);
            }
        }

        public void AddHolidDay(string strDt)
        {
            if (!lstHoliday.Contains(strDt))
            {
                lstHoliday.Add(strDt);
            }
        }

        public void AddBusyDayRange(List<DateTime> lstDt) 
        {
            foreach (var dt in lstDt)
            {
                AddBusyDay(dt);
            }
        }

        public void AddHolidayRange(List<DateTime> lstDt)
        {
            foreach (var dt in lstDt)
            {
                AddHolidDay(dt);
            }
        }

        public void AddBusyDayRange(List<string> lstDt)
        {
            foreach (var dt in lstDt)
            {
                AddBusyDay(dt);
            }
        }

        public void AddHolidayRange(List<string> lstDt)
        {
            foreach (var dt in lstDt)
            {
                AddHolidDay(dt);
            }
        }
        /// <summary>
        /// Clears the list without a repaint.
        /// </summary>
        public void ClearBusyDay() 
        {
            lstBusyDate.Clear();
        }
        public void ClearHoliday() 
        {
            lstHoliday.Clear();
        }
        #endregion

    }


}
