/*
 * Shows a one-week calendar strip with navigation buttons in a header, a row of seven day cells
 * and an optional footer with the full date, a "today" button and hour and minute labels. All date
 * state lives in CurrentTime; the navigation handlers, mouse wheel and drag gestures change it and
 * then call LoadDate to rebuild the seven day nodes for the week containing it. Painting runs
 * DrawHeaders, DrawRows and DrawExtra, which record each day cell's rectangle in nodeRowRects and
 * each button's rectangle on the button. Mouse handlers hit-test against those recorded
 * rectangles, so hit-testing reflects the most recent paint. Busy and holiday dates are kept as
 * "yyyy-MM-dd" strings and only change how a day cell is drawn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Reflection;

namespace GarsaRia
{
    /// <summary>
    /// The day nodes, cell rectangles, button list and busy/holiday lists are created once in the
    /// constructor and reused; later code clears and refills them rather than replacing them.
    /// </summary>
    public class DatePickerView : ContainerListView
    {
        #region 变量
        /// <summary>
        /// 树控件点击事件
        /// </summary>
        private TreeListViewEventHandler nodeMouseClick;
        /// <summary>
        /// 日期更改事件
        /// </summary>
        private DateTimeChangeEventHandler dateValueChanged;
        /// <summary>
        /// 日期选择器状态更改事件
        /// </summary>
        private EventHandler dateSelectActiveChanged;
        #endregion

        #region 事件
        /// <summary>
        /// 树控件点击事件
        /// </summary>
        [Description("Occurs after the tree node is click")]
        public event TreeListViewEventHandler NodeMouseClick
        {
            // Lock-free subscribe: read the current delegate, build a combined one, and swap it in
            // only if the field still holds what was read; if another thread changed it meanwhile,
            // CompareExchange returns that newer value and the loop retries with it.
            add
            {
                TreeListViewEventHandler handler2;
                TreeListViewEventHandler current = this.nodeMouseClick;
                do
                {
                    handler2 = current;
                    TreeListViewEventHandler handler3 = (TreeListViewEventHandler)System.Delegate.Combine(handler2, value);
                    current = System.Threading.Interlocked.CompareExchange<TreeListViewEventHandler>(ref this.nodeMouseClick, handler3, handler2);
                }
                while (current != handler2);
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that was never
            // added leaves the list as it was.
            remove
            {
                TreeListViewEventHandler handler2;
                TreeListViewEventHandler current = this.nodeMouseClick;
                do
                {
                    handler2 = current;
                    TreeListViewEventHandler handler3 = (TreeListViewEventHandler)System.Delegate.Remove(handler2, value);
                    current = System.Threading.Interlocked.CompareExchange<TreeListViewEventHandler>(ref this.nodeMouseClick, handler3, handler2);
                }
                while (current != handler2);
            }
        }

        /// <summary>
        /// 日期更改事件
        /// </summary>
        [Description("Occurs after the tree node is click")]
        public event DateTimeChangeEventHandler DateValueChanged
        {
            // Same compare-exchange retry as NodeMouseClick; subscribers are called from the
            // CurrentTime setter with the value before the change, truncated to the minute.
            add
            {
                DateTimeChangeEventHandler handler2;
                DateTimeChangeEventHandler current = this.dateValueChanged;
                do
                {
                    handler2 = current;
                    DateTimeChangeEventHandler handler3 = (DateTimeChangeEventHandler)System.Delegate.Combine(handler2, value);
                    current = System.Threading.Interlocked.CompareExchange<DateTimeChangeEventHandler>(ref this.dateValueChanged, handler3, handler2);
                }
                while (current != handler2);
            }
            remove
            {
                DateTimeChangeEventHandler handler2;
                DateTimeChangeEventHandler current = this.dateValueChanged;
                do
                {
                    handler2 = current;
                    DateTimeChangeEventHandler handler3 = (DateTimeChangeEventHandler)System.Delegate.Remove(handler2, value);
                    current = System.Threading.Interlocked.CompareExchange<DateTimeChangeEventHandler>(ref this.dateValueChanged, handler3, handler2);
                }
                while (current != handler2);
            }
        }

        /// <summary>
        /// 日期选择器状态更改事件
        /// </summary>
        [Description("Occurs after the tree node is click")]
        public event EventHandler DateSelectActiveChanged
        {
            // Same compare-exchange retry; handlers run only when ActiveDateSelect actually flips.
            add
            {
                EventHandler handler2;
                EventHandler current = this.dateSelectActiveChanged;
                do
                {
                    handler2 = current;
                    EventHandler handler3 = (EventHandler)System.Delegate.Combine(handler2, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.dateSelectActiveChanged, handler3, handler2);
                }
                while (current != handler2);
            }
            remove
            {
                EventHandler handler2;
                EventHandler current = this.dateSelectActiveChanged;
                do
                {
                    handler2 = current;
                    EventHandler handler3 = (EventHandler)System.Delegate.Remove(handler2, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.dateSelectActiveChanged, handler3, handler2);
                }
                while (current != handler2);
            }
        }
        #endregion

        #region 类
        /// <summary>
        /// 日期更改事件委托
        /// </summary>
        public delegate void DateTimeChangeEventHandler(object sender, DateTime oldValue);

        /// <summary>
        /// 树控件点击事件委托
        /// </summary>
        public delegate void TreeListViewEventHandler(object sender, TreeListNode e);

        /// <summary>
        /// 星期标题
        /// </summary>
        public enum WeekTitle
        {
            /// <summary>
            /// Values match System.DayOfWeek (Sunday = 0 through Saturday = 6), which lets
            /// DrawExtra cast CurrentTime.DayOfWeek straight to this enum and print the Chinese
            /// weekday name.
            /// </summary>
            星期日 = 0,
            星期一 = 1,
            星期二 = 2,
            星期三 = 3,
            星期四 = 4,
            星期五 = 5,
            星期六 = 6
        }
        #endregion
 

        #region 属性
        /// <summary>
        /// 当前数据集
        /// </summary>
        protected TreeListNodeCollection nodes = null;
        /// <summary>
        /// 树顶级节点
        /// </summary>
        private TreeListNode virtualParent = null;
        /// <summary>
        /// 矩形字典数据集
        /// </summary>
        protected ListDictionary nodeRowRects = null;

        /// <summary>
        /// 选择节点
        /// </summary>
        private TreeListNode selectedNode = null;
        /// <summary>
        /// Hidden from the designer's property grid; the setter keeps exactly one node flagged as
        /// focused and selected.
        /// </summary>
        [Browsable(false)]
        public TreeListNode SelectedNode
        {
            get
            {
                return this.selectedNode;
            }

            // Does nothing when the same node is assigned again; otherwise clears the flags on the
            // old node, flags the new one, raises SelectedIndexChanged and repaints.
            set
            {
                if (this.selectedNode == value) return;

                if (this.selectedNode != null)
                {
                    this.selectedNode.Focused = false;
                    this.selectedNode.Selected = false;
                }

                this.selectedNode = value;

                this.selectedNode.Focused = true;
                this.selectedNode.Selected = true;

                this.OnSelectedIndexChanged(new EventArgs());

                this.Invalidate();
            }
        }

        /// <summary>
        /// 左箭头
        /// </summary>
        private PlusButton buttonPreMonth = null;

        /// <summary>
        /// 右箭头
        /// </summary>
        private PlusButton buttonNextMonth = null;

        /// <summary>
        /// 左箭头
        /// </summary>
        private PlusButton buttonPreWeek = null;

        /// <summary>
        /// 右箭头
        /// </summary>
        private PlusButton buttonNextWeek = null;

        /// <summary>
        /// 今天
        /// </summary>
        private PlusButton buttonToDay = null;

        /// <summary>
        /// 年份
        /// </summary>
        private PlusButton buttonYear = null;

        /// <summary>
        /// 月份
        /// </summary>
        private PlusButton buttonMonth = null;

        /// <summary>
        /// 时
        /// </summary>
        private PlusButton buttonHour = null;

        /// <summary>
        /// 分
        /// </summary>
        private PlusButton buttonMinute = null;

        /// <summary>
        /// 关闭
        /// </summary>
        private PlusButton buttonClose = null;

        /// <summary>
        /// 所有按钮
        /// </summary>
        private List<PlusButton> lstPlusButton = null;

        /// <summary>
        /// 进度条拖动模式
        /// </summary>
        private bool progressTimeMode = false;

        /// <summary>
        /// 树水平高度
        /// </summary>
        protected int indent = 19;

        /// <summary>
        /// 树数据行高度
        /// </summary>
        protected int itemheight = 22;

        /// <summary>
        /// 树数据行列高度
        /// </summary>
        protected int itemwidth = 20;

        /// <summary>
        /// 当前日期
        /// </summary>
        private DateTime currentTime = DateTime.Now;

        /// <summary>
        /// 进度条按下位置
        /// </summary>
        private int progressClickX = 0;

        /// <summary>
        /// 活动状态增加
        /// </summary>
        private bool activeDateSelect = false;

        /// <summary>
        /// 繁忙日期集合
        /// </summary>
        private List<string> lstBusyDate = null;

        /// <summary>
        /// 节假日日期集合
        /// </summary>
        private List<string> lstHoliday = null;

        private int vsize;

        private int hsize;

        /// <summary>
        /// 显示底部
        /// </summary>
        private bool showBottomView = true;

        /// <summary>
        /// 显示周边框
        /// </summary>
        private bool showWeekBorder = true;

        /// <summary>
        /// 允许日期选择器被激活
        /// </summary>
        private bool enableDateActiveChange = true;

        /// <summary>
        /// 激活节点
        /// </summary>
        private TreeListNode activeNode = null;

        /// <summary>
        /// 时间当前选择值
        /// </summary>
        public DateTime Value
        {
            // Rebuilds the date from its parts so seconds and fractions are dropped; for example
            // 14:35:42.5 comes back as 14:35:00.
            get
            {
                int hour = this.CurrentTime.Hour;
                int minute = this.CurrentTime.Minute;
                DateTime date = new DateTime(this.CurrentTime.Year, this.CurrentTime.Month, this.CurrentTime.Day, hour, minute, 0);
                return date;
            }

            // Goes through CurrentTime so DateValueChanged fires, then LoadDate rebuilds the week
            // and refreshes the year, month, hour and minute labels.
            set
            {
                this.CurrentTime = value;
                this.LoadDate();
            }
        }

        /// <summary>
        /// 当前时间
        /// </summary>
        protected DateTime CurrentTime
        {
            get
            {
                return this.currentTime;
            }
            // The old value is taken through Value, so it is minute-truncated. The event fires on
            // every assignment, even with an unchanged date, and nothing is rebuilt or repainted
            // here; callers that need the week refreshed call LoadDate themselves.
            set
            {
                DateTime oldValue = this.Value;
                this.currentTime = value;

                if (this.dateValueChanged != null)
                {
                    this.dateValueChanged(this, oldValue);
                }
            }
        }
        #endregion

        #region 属性
        /// <summary>
        /// 活动状态
        /// </summary>
        public bool ActiveDateSelect
        {
            get
            {
                return this.activeDateSelect;
            }
            // Assigning the current value again raises no event.
            set
            {
                if (this.activeDateSelect != value)
                {
                    this.activeDateSelect = value;

                    if (this.dateSelectActiveChanged != null)
                    {
                        this.dateSelectActiveChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// 显示底部
        /// </summary>
        public bool ShowBottomView
        {
            get
            {
                return showBottomView;
            }
            // The footer strip height drives both drawing and hit areas: DrawExtra draws the
            // footer only when bottomBuffer exceeds 10, and the mouse handlers treat anything
            // below Height - bottomBuffer as the button zone. No repaint is requested here.
            set
            {
                showBottomView = value;
                if (showBottomView)
                {
                    this.bottomBuffer = 24;
                }
                else
                {
                    this.bottomBuffer = 6;
                }
            }
        }

        /// <summary>
        /// 显示周边框
        /// </summary>
        public bool ShowWeekBorder
        {
            get
            {
                return showWeekBorder;
            }
            // Only read by DrawRows when it draws the frame around the day area; takes effect on
            // the next paint.
            set
            {
                showWeekBorder = value;
            }
        }

        

        /// <summary>
        /// 允许日期选择器被激活
        /// </summary>
        public bool EnableDateActiveChange
        {
            get
            {
                return enableDateActiveChange;
            }
            // Governs whether the close button is drawn and whether the inactive view is greyed
            // out in DrawExtra; it does not stop mouse clicks from setting ActiveDateSelect.
            set
            {
                enableDateActiveChange = value;
            }
        }
        

        #endregion

        #region 字段
        Regex regNumber = new Regex("^[-]?\\d+[.]?\\d*$");
        #endregion

        #region 构造函数
        public DatePickerView()
        {
            // The root node is never drawn; its child collection serves as the flat list of seven
            // day nodes that LoadDate fills and DrawRows walks.
            this.virtualParent = new TreeListNode();

            this.nodes = this.virtualParent.Nodes;
            this.nodes.Owner = this.virtualParent;

            // Maps each drawn cell rectangle to its node; it starts empty and is refilled on every
            // DrawRows call.
            this.nodeRowRects = new ListDictionary();
            this.lstBusyDate = new List<string>();
            this.lstHoliday = new List<string>();

            //按钮
            this.buttonPreMonth = new PlusButton(0);
            // Buttons built from a number are drawn as small round glyph buttons chosen by their
            // Direction, while buttons built from text are drawn as plain text labels in
            // RenderPlusButton.
            this.buttonNextMonth = new PlusButton(1);
            this.buttonPreWeek = new PlusButton(0);
            this.buttonNextWeek = new PlusButton(1);
            // Labels are seeded from the field's initial DateTime.Now; LoadDate rewrites them
            // whenever the date changes.
            this.buttonToDay = new PlusButton("今天");
            this.buttonYear = new PlusButton(this.CurrentTime.Year + "年");
            this.buttonMonth = new PlusButton(this.CurrentTime.Month + "月");
            this.buttonHour = new PlusButton(this.CurrentTime.Hour + ":");
            this.buttonMinute = new PlusButton(this.CurrentTime.Minute + "");
            this.buttonClose = new PlusButton(2);

            //按钮大集合
            this.lstPlusButton = new List<PlusButton>();
            // This list is the iteration order for hit-testing in OnMouseDown and OnMouseMove;
            // when rectangles overlap, OnMouseMove marks the last match as active.
            this.lstPlusButton.Add(this.buttonPreMonth);
            this.lstPlusButton.Add(this.buttonNextMonth);
            this.lstPlusButton.Add(this.buttonPreWeek);
            this.lstPlusButton.Add(this.buttonNextWeek);
            this.lstPlusButton.Add(this.buttonToDay);
            this.lstPlusButton.Add(this.buttonYear);
            this.lstPlusButton.Add(this.buttonMonth);
            this.lstPlusButton.Add(this.buttonHour);
            this.lstPlusButton.Add(this.buttonMinute);
            this.lstPlusButton.Add(this.buttonClose);

            // Only the arrow, today and close buttons get click handlers; year, month, hour and
            // minute labels are changed by the mouse wheel while hovered.
            this.buttonPreMonth.MouseDown += new MouseEventHandler(buttonPreMonth_MouseDown);
            this.buttonNextMonth.MouseDown += new MouseEventHandler(buttonNextMonth_MouseDown);
            this.buttonPreWeek.MouseDown += new MouseEventHandler(buttonPreWeek_MouseDown);
            this.buttonNextWeek.MouseDown += new MouseEventHandler(buttonNextWeek_MouseDown);
            this.buttonToDay.MouseDown += new MouseEventHandler(buttonToDay_MouseDown);
            this.buttonClose.MouseDown += new MouseEventHandler(buttonClose_MouseDown);

            this.Size = new Size(300, 100);
            // Assigning Value runs LoadDate, so the day nodes exist before the first paint.
            this.Value = DateTime.Now;
            Assembly curAsb = Assembly.GetAssembly(Type.GetType("GarsaRia.DatePickerView"));
            ComponentResourceManager ResManager = new ComponentResourceManager(typeof(DatePickerView));

        }
        #endregion

        #region 方法

        /// <summary>
        /// 今天动作
        /// </summary>
        private void buttonToDay_MouseDown(object sender, MouseEventArgs e)
        {
            // Jumps to the current moment and rebuilds the week containing it.
            this.CurrentTime = DateTime.Now;
            this.LoadDate();
        }

        /// <summary>
        /// 下一周
        /// </summary>
        private void buttonNextWeek_MouseDown(object sender, MouseEventArgs e)
        {
            // Moves seven days ahead and rebuilds; the time of day is kept.
            this.CurrentTime = this.CurrentTime.AddDays(7);
            this.LoadDate();
        }

        /// <summary>
        /// 上一周
        /// </summary>
        private void buttonPreWeek_MouseDown(object sender, MouseEventArgs e)
        {
            this.CurrentTime = this.CurrentTime.AddDays(-7);
            this.LoadDate();
        }

        /// <summary>
        /// 下个月
        /// </summary>
        private void buttonNextMonth_MouseDown(object sender, MouseEventArgs e)
        {
            // AddMonths clamps the day to the target month's length, so moving from the 31st into
            // a 30-day month lands on the 30th, and the week shown follows that clamped date.
            this.CurrentTime = this.CurrentTime.AddMonths(1);
            this.LoadDate();
        }

        /// <summary>
        /// 前一个月
        /// </summary>
        private void buttonPreMonth_MouseDown(object sender, MouseEventArgs e)
        {
            this.CurrentTime = this.CurrentTime.AddMonths(-1);
            this.LoadDate();
        }

        /// <summary>
        /// 关闭更改日期
        /// </summary>
        private void buttonClose_MouseDown(object sender, MouseEventArgs e)
        {
            // Only deactivates; the date is left unchanged and the grey overlay appears on the
            // next paint when EnableDateActiveChange is on.
            this.ActiveDateSelect = false;
        }

        /// <summary>
        /// 加载星期数据
        /// </summary>
        private void LoadDate()
        {
            // The week starts on Sunday: the numeric weekday is subtracted from CurrentTime. For a
            // Wednesday (3) the start is three days earlier; the time of day is kept, so every
            // generated date carries CurrentTime's clock.
            DateTime start = DateTime.Now;
            start = this.CurrentTime.AddDays(-Convert.ToInt32(this.CurrentTime.DayOfWeek.ToString("d")));

            // Seven cells in a single row; Row stays 0 and Col 0 to 6 positions each node in
            // RenderDateNode.
            int term = 7;
            // Old nodes are dropped, so any reference to a previously selected node no longer
            // points into the displayed week.
            nodes.Clear();
            for (int i = 0; i < term; i++)
            {
                {
                    DateTime dt = start.AddDays(i);
                    
                    TreeListNode node = new TreeListNode(dt);

                    node.BackColor = Color.LightYellow;
                    node.Row = 0;
                    node.Col = i;
                    nodes.Add(node);
                    // Exact DateTime equality works because each dt is derived from CurrentTime
                    // with whole days added; the node at index DayOfWeek equals CurrentTime and
                    // becomes the selection.
                    if (dt == this.CurrentTime)
                    {
                        this.SelectedNode = node;
                    }
                }
            }
            // Labels are refreshed after the rebuild so the header and footer match the new date
            // on the next paint.
            this.buttonYear.Text = this.CurrentTime.Year + "年";
            this.buttonMonth.Text = this.CurrentTime.Month + "月";
            this.buttonHour.Text = this.CurrentTime.Hour + ":";
            this.buttonMinute.Text = this.CurrentTime.Minute + "";

        }

        //重写按键
        public override bool PreProcessMessage(ref Message msg)
        {
            //按键盘按键时
            if ((msg.Msg == WM_KEYDOWN))
            {
                // Only the plain key code is used below; the down arrow is swallowed by returning
                // true, which just repaints instead of passing the key on.
                Keys keycode = (System.Windows.Forms.Keys)(int)msg.WParam | System.Windows.Forms.Control.ModifierKeys;
                Keys keyCode = (System.Windows.Forms.Keys)(int)msg.WParam;

                if (keyCode == Keys.Down)
                {
                    this.Invalidate();
                    return true;
                }
            }
            return base.PreProcessMessage(ref msg);
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);


        }


        //鼠标按下
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Left clicks are split by vertical zone: between the header and footer strips is the
            // day area, and anything above or below is handled as a button click.
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                if (e.Y > headerBuffer && e.Y < this.Height - bottomBuffer)
                {
                    // A click in the day area activates the view and clears every selection flag
                    // before hit-testing, so clicking empty space leaves no day selected.
                    this.ActiveDateSelect = true;
                    UnselectNodes(nodes);
                    this.selectedNode = null;
                    TreeListNode nnode = this.NodeInNodeRow(e);
                    if (nnode != null)
                    {
                        // Selection is set before CurrentTime, then NodeMouseClick fires. LoadDate
                        // is not called, so the same seven nodes and the existing header labels
                        // remain.
                        this.SelectedNode = nnode;
                        this.CurrentTime = nnode.Date;
                        if (nodeMouseClick != null)
                        {
                            nodeMouseClick(this, nnode);
                        }
                    }
                    else
                    {
                        // A press in the day area that misses every cell starts a drag gesture;
                        // OnMouseMove compares later X positions against this starting X.
                        Cursor.Current = Cursors.Hand;
                        this.progressTimeMode = true;
                        this.progressClickX = e.X;
                    }
                }
                else
                {
                    // Every button's Clicked flag is reset first, so only buttons under the
                    // pointer get ButtonClick; a press in the header or footer that hits no button
                    // still activates the view.
                    bool bTag = false;
                    foreach (PlusButton plusButton in this.lstPlusButton)
                    {
                        plusButton.Clicked = false;
                        if (plusButton.MouseInArea(e))
                        {
                            plusButton.ButtonClick();
                            bTag = true;
                        }
                    }

                    if (!bTag)
                    {
                        this.ActiveDateSelect = true;
                    }
                }
                

                // Repaints after any left click so selection, activation and button states show at
                // once.
                this.Invalidate();
            }
        }

        //鼠标滑过
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Hover is recomputed on every move, so leaving the day area clears the highlighted
            // cell.
            this.activeNode = null;
            if (e.Y > headerBuffer && e.Y < this.Height - bottomBuffer)
            {
                TreeListNode nnode = this.NodeInNodeRow(e);
                if (nnode != null)
                {
                    this.activeNode = nnode;
                }

                //进度条拖动中
                if (this.progressTimeMode)
                {
                    // itemwidth is the cell width from the last paint. With 41-pixel cells,
                    // dragging more than 41 pixels right moves one week back and more than 41 left
                    // moves one week ahead. Drag mode then ends, so one press changes the week at
                    // most once.
                    int dis = e.X - this.progressClickX;
                    if (dis > this.itemwidth)
                    {
                        Cursor.Current = Cursors.Hand;
                        this.CurrentTime = this.CurrentTime.AddDays(-7);
                        this.LoadDate();
                        this.progressTimeMode = false;
                        this.progressClickX = 0;
                    }
                    else if (dis < -this.itemwidth)
                    {
                        Cursor.Current = Cursors.Hand;
                        this.CurrentTime = this.CurrentTime.AddDays(7);
                        this.LoadDate();
                        this.progressTimeMode = false;
                        this.progressClickX = 0;
                    }
                }
            }
            else
            {
                // Outside the day area, all buttons lose their hover and click flags; then only
                // the last button under the pointer is marked active, which the wheel handler uses
                // to pick the field to change.
                PlusButton activeplusButton = null;
                foreach (PlusButton plusButton in this.lstPlusButton)
                {
                    plusButton.Actived = false;
                    plusButton.Clicked = false;
                    if (plusButton.MouseInArea(e))
                    {
                        activeplusButton = plusButton;
                    }
                }

                if (activeplusButton!=null)
                {
                    activeplusButton.Actived = true;
                }
            }
            // Repaints on every move to keep hover highlighting current.
            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);


            // Releasing the button ends a drag that never crossed the threshold, leaving the date
            // unchanged.
            if (this.progressTimeMode)
            {
                this.progressTimeMode = false;
                this.progressClickX = 0;
                
            }
        }

        //鼠标滑轮滚动
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

            // The wheel adjusts whichever of year, month, hour or minute is hovered; if none is
            // active, nothing changes. Delta is divided by 100 with integer division, so a delta
            // of 120 gives 1 step and a delta of 50 gives 0 steps.
            if (e.Delta > 0)
            {
                if (this.buttonYear.Actived)
                {
                    int anum = 1;
                    // Scrolling up (positive delta) subtracts: a delta of 120 gives add = 1 and
                    // moves one year back.
                    int add = anum * (e.Delta / 100) < 0 ? 0 : anum * (e.Delta / 100);
                    if (add >= 1)
                    {
                        this.CurrentTime = this.CurrentTime.AddYears(-add);
                        this.LoadDate();
                    }
                }
                else if (this.buttonMonth.Actived)
                {
                    int anum = 1;
                    int add = anum * (e.Delta / 100) < 0 ? 0 : anum * (e.Delta / 100);
                    if (add > 0)
                    {
                        this.CurrentTime = this.CurrentTime.AddMonths(-add);
                        this.LoadDate();
                    }
                }
                else if (this.buttonHour.Actived)
                {
                    int anum = 1;
                    int add = anum * (e.Delta / 100) < 0 ? 0 : anum * (e.Delta / 100);
                    if (add > 0)
                    {
                        this.CurrentTime = this.CurrentTime.AddHours(-add);
                        this.LoadDate();
                    }
                }
                else if (this.buttonMinute.Actived)
                {
                    int anum = 1;
                    int add = anum * (e.Delta / 100) < 0 ? 0 : anum * (e.Delta / 100);
                    if (add > 0)
                    {
                        this.CurrentTime = this.CurrentTime.AddMinutes(-add);
                        this.LoadDate();
                    }
                }
            }
            else if (e.Delta < 0)
            {
                if (this.buttonYear.Actived)
                {
                    int anum = 1;
                    // Scrolling down gives a negative step, which is negated: a delta of -120
                    // gives add = -1, so AddYears(1) moves one year ahead.
                    int add = anum * (e.Delta / 100) > 0 ? 0 : anum * (e.Delta / 100);
                    if (add < 0)
                    {
                        this.CurrentTime = this.CurrentTime.AddYears(-add);
                        this.LoadDate();
                    }
                }
                else if (this.buttonMonth.Actived)
                {
                    int anum = 1;
                    int add = anum * (e.Delta / 100) > 0 ? 0 : anum * (e.Delta / 100);
                    if (add < 0)
                    {
                        this.CurrentTime = this.CurrentTime.AddMonths(-add);
                        this.LoadDate();
                    }
                }
                else if (this.buttonHour.Actived)
                {
                    int anum = 1;
                    int add = anum * (e.Delta / 100) > 0 ? 0 : anum * (e.Delta / 100);
                    if (add < 0)
                    {
                        // Hours and minutes roll over into neighbouring days, so the displayed
                        // week can change as well.
                        this.CurrentTime = this.CurrentTime.AddHours(-add);
                        this.LoadDate();
                    }
                }
                else if (this.buttonMinute.Actived)
                {
                    int anum = 1;
                    int add = anum * (e.Delta / 100) > 0 ? 0 : anum * (e.Delta / 100);
                    if (add < 0)
                    {
                        this.CurrentTime = this.CurrentTime.AddMinutes(-add);
                        this.LoadDate();
                    }
                }
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // F5 is checked but does nothing; Delete deactivates the view and repaints so the grey
            // overlay shows.
            if (e.KeyCode == Keys.F5)
            {

            }
            else if (e.KeyCode == Keys.Delete)
            {
                this.ActiveDateSelect = false;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 绘制头部
        /// </summary>
        protected override void DrawHeaders(Graphics g, Rectangle r)
        {
            // The clip height is r.Top + headerBuffer + 4, so the header strip grows with the
            // rectangle's top offset.
            g.Clip = new Region(new Rectangle(r.Left, r.Top, r.Width, r.Top + headerBuffer + 4));
            Font dtlfont = new Font("微软雅黑", 10);
            string dtlString = this.buttonYear.Text + this.buttonMonth.Text;
            SizeF dtlSize = g.MeasureString(dtlString, dtlfont);
            int dtlWidth = (int)dtlSize.Width;
            int dtlHeight = (int)dtlSize.Height;
            // The year and month text are centred as one string, with the month label placed right
            // after the year's measured width so the two read as one title.
            int dtlX = r.Width / 2 - dtlWidth / 2;
            int dtlY = 8;
            int dtl1Width = (int)g.MeasureString(this.buttonYear.Text, dtlfont).Width;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            

            Rectangle dtlRect = new Rectangle(dtlX, dtlY, dtlWidth, dtlHeight);

            RenderPlusButton(g, dtlRect.Left, dtlRect.Top, this.buttonYear);
            RenderPlusButton(g, dtlRect.Left + dtl1Width, dtlRect.Top, this.buttonMonth);

            // Arrow glyphs are placed relative to the centred title: month arrows 20 pixels left
            // and 8 right, week arrows 40 pixels left and 28 right, keeping week arrows outside
            // month arrows.
            RenderPlusButton(g, dtlRect.Left-20, dtlRect.Top+2, this.buttonPreMonth);
            RenderPlusButton(g, dtlRect.Right + 8, dtlRect.Top+2, this.buttonNextMonth);

            RenderPlusButton(g, dtlRect.Left-40, dtlRect.Top + 2, this.buttonPreWeek);
            RenderPlusButton(g, dtlRect.Right + 28, dtlRect.Top + 2, this.buttonNextWeek);

            // The close button is drawn only when activation changes are allowed; its rectangle is
            // recorded only when it is drawn.
            if (this.EnableDateActiveChange)
            {
                RenderPlusButton(g, r.Right-20, r.Top + 10, this.buttonClose);
            }

            g.SmoothingMode = SmoothingMode.Default;
        }

        /// <summary>
        /// 绘制正文
        /// </summary>
        protected override void DrawRows(Graphics g, Rectangle r)
        {
            
            // The day area is inset by sideBuffer on both sides and sits between the header and
            // footer strips; the week titles and cells are all laid out inside it.
            Rectangle treeRect = new Rectangle(r.Left + sideBuffer, r.Top + headerBuffer, r.Width - sideBuffer * 2, r.Height - headerBuffer - bottomBuffer);
            g.Clip = new Region(r);
            g.FillRectangle(new SolidBrush(Color.White), treeRect);

            if (this.showWeekBorder)
            {
                g.DrawRectangle(Pens.DarkGray, treeRect.Left - 2, treeRect.Top, treeRect.Width + 2, treeRect.Height);
            }
            //绘制星期头
            RenderWeekTitle(g,treeRect);

            // Cell rectangles are cleared before drawing, because RenderDateNode adds one entry
            // per node and a rectangle already present as a key would make ListDictionary.Add
            // throw.
            nodeRowRects.Clear();

            //绘制节点
            for (int i = 0; i < nodes.Count; i++)
            {
                RenderDateNode(nodes[i], g, treeRect, 0);
            }
        }

        /// <summary>
        ///绘制额外的内容
        /// </summary>
        protected override void DrawExtra(Graphics g, Rectangle r)
        {
            // True only when ShowBottomView set bottomBuffer to 24; with 6 the footer is skipped.
            if (this.bottomBuffer > 10)
            {
                Rectangle bottomArea = new Rectangle(r.Left + sideBuffer, r.Top + r.Height - bottomBuffer, r.Width - sideBuffer * 2, bottomBuffer);
                g.Clip = new Region(bottomArea);

                Font bottomfont = new Font("微软雅黑", 10);
                // Shows the full date followed by the Chinese weekday name taken from WeekTitle.
                string bottomdtlString = this.CurrentTime.ToString("yyyy年MM月dd日") + " " + ((WeekTitle)this.CurrentTime.DayOfWeek).ToString();
                SizeF bottomdtlSize = g.MeasureString(bottomdtlString, bottomfont);
                int bottomdtlWidth = (int)bottomdtlSize.Width;
                int bottomdtlHeight = (int)bottomdtlSize.Height;
                int bottomdtlX = bottomArea.Left + bottomArea.Width / 2 - bottomdtlWidth / 2;
                int bottomdtlY = bottomArea.Top + 4;


                g.DrawString(bottomdtlString, bottomfont, new SolidBrush(Color.Black), bottomdtlX, bottomdtlY);

                bottomdtlSize = g.MeasureString(this.buttonToDay.Text, bottomfont);
                bottomdtlWidth = (int)bottomdtlSize.Width;

                // The today button sits at the footer's left edge; the hour and minute labels are
                // right-aligned below.
                RenderPlusButton(g, bottomArea.Left, bottomArea.Top + 4, this.buttonToDay);


                string bottom1dtlString = this.buttonHour.Text + this.buttonMinute.Text;
                int bottom1dtlWidth = (int)g.MeasureString(bottom1dtlString, bottomfont).Width;
                int bottom1dtlWidth1 = (int)g.MeasureString(this.buttonHour.Text, bottomfont).Width;

                RenderPlusButton(g, bottomArea.Right - bottom1dtlWidth, bottomArea.Top + 4, this.buttonHour);
                // The minute label starts 2 pixels inside the hour label's measured width, closing
                // the gap that text measurement leaves after the colon.
                RenderPlusButton(g, bottomArea.Right - bottom1dtlWidth + bottom1dtlWidth1 - 2, bottomArea.Top + 4, this.buttonMinute);


            }

            // With activation changes enabled, an inactive view is covered by a half-transparent
            // grey (alpha 125) layer over the whole control.
            if (this.enableDateActiveChange && !this.activeDateSelect)
            {
                g.Clip = new Region(r);
                g.FillRectangle(new SolidBrush(Color.FromArgb(125, Color.LightGray)), r);
            }
        }

        /// <summary>
        /// 绘制背景
        /// </summary>
        protected override void DrawBackground(Graphics g, Rectangle r)
        {
            // Fills with the control's BackColor after the base background is drawn, so this
            // colour is what remains visible.
            base.DrawBackground(g, r);
            g.FillRectangle(new SolidBrush(this.BackColor), r);
        }


        /// <summary>
        /// 绘制星期标题
        /// </summary>
        private void RenderWeekTitle(Graphics g, Rectangle r)
        {
            int x = 0;
            // Each title column is one seventh of the width; the last one takes the remainder
            // minus one pixel. At 290 pixels each column is 41, six columns use 246, and the last
            // gets 43.
            int width = r.Width / 7;
            string[] weekTitles = new string[]{
                "日","一","二","三","四","五","六"
            };

            for (int i = 0; i < 7; i++)
            {
                if (i == 6)
                {
                    width = r.Width - x-1;
                }
                string str = weekTitles[i];
                Font bottomfont = new Font("微软雅黑", 10);
                int strWidth = (int)g.MeasureString(str, bottomfont).Width;

                g.DrawString(str, bottomfont, SystemBrushes.ControlText, r.Left + x + (width)/2 - strWidth / 2, r.Top + 4);
                x += width;
            }

        }

        /// <summary>
        /// 绘画节点
        /// </summary>
        private void RenderDateNode(TreeListNode node, Graphics g, Rectangle r, int level)
        {
            int row = node.Row;
            int col = node.Col;
            int fcol = 7;

            int indent = 0;
            int fnodeHeight = 20;

            // Stores the cell width in the shared field, which OnMouseMove also uses as the drag
            // threshold. Cells start 20 pixels down to leave room for the week titles.
            itemwidth = r.Width / fcol;
            Rectangle rect = new Rectangle(r.Left + (itemwidth * col + indent), r.Top + (itemheight * row + fnodeHeight), itemwidth, itemheight);
            // The last column is widened to the right edge to absorb the division remainder: at
            // 290 pixels, column 6 spans 246 to 287 and grows by 3 to 44 pixels.
            if (col == fcol - 1 && rect.Right < r.Right)
            {
                rect = new Rectangle(rect.Left, rect.Top, rect.Width + (r.Right - rect.Right), rect.Height);
            }




            // Recording the rectangle here is what makes NodeInNodeRow able to find this node on
            // the next click or hover.
            nodeRowRects.Add(rect, node);
            g.Clip = new Region(rect);

            Font dtlfont = new Font("微软雅黑", 10);
            string dtlString = node.Day.ToString();

            // Today's number is bold and underlined; otherwise busy days are underlined.
            if (node.IsToday)
            {
                dtlfont = new Font("微软雅黑", 10, FontStyle.Bold | FontStyle.Underline);
            }
            else if (IsBusyDay(node.Date))
            {
                dtlfont = new Font("微软雅黑", 10, FontStyle.Underline);
            }


            int dtlWidth = (int)g.MeasureString(dtlString, dtlfont).Width;


            // Background priority is selected, then hovered, then busy, then holiday; a day that
            // is both busy and a holiday gets the busy colour.
            if (node.Selected)
            {
                g.FillRectangle(new SolidBrush(rowSelectColor), rect.Left + 2, rect.Top + 2, rect.Width - 2, 22);
            }
            else if (node == this.activeNode)
            {
                g.FillRectangle(new SolidBrush(rowTrackColor), rect.Left + 2, rect.Top + 2, rect.Width - 2, 22);
            }
            else
            {
                if (IsBusyDay(node.Date))
                {
                    g.FillRectangle(new SolidBrush(RowBusyColor), rect.Left + 2, rect.Top + 2, rect.Width - 2, 22);
                }
                else if (IsHoliday(node.Date))
                {
                    g.FillRectangle(new SolidBrush(RowHolidayColor), rect.Left + 2, rect.Top + 2, rect.Width - 2, 22);
                }
            }

            // Selected and hovered cells share the selection text brush; other cells use the
            // node's own ForeColor. The vertical scrollbar value shifts the text.
            if (node.Selected || node == this.activeNode)
            {
                g.DrawString(dtlString, dtlfont, this.rowSelectBrush, rect.Left + itemwidth / 2 - dtlWidth / 2 - 1, rect.Top + 4 - vscrollBar.Value);
            }
            else
            {
                g.DrawString(dtlString, dtlfont, new SolidBrush(node.ForeColor), rect.Left + itemwidth / 2 - dtlWidth / 2 - 1, rect.Top + 4 - vscrollBar.Value);
            }
            
        }

        /// <summary>
        /// 绘制按钮
        /// </summary>
        private void RenderPlusButton(Graphics g, int x, int y, PlusButton plusButton)
        {
            //默认背景色
            Color backcolor = plusButton.BackColor;
            Color forecolor = plusButton.ForeColor;
            Font dtlfont = new Font("微软雅黑", 10);
            // The hover state takes precedence over the clicked state, and both use ClickForeColor
            // with a bold font.
            if (plusButton.Actived)
            {
                backcolor = plusButton.ActiveBackColor;
                forecolor = plusButton.ClickForeColor;
                dtlfont = new Font("微软雅黑", 10, FontStyle.Bold);
            }
            else if (plusButton.Clicked)
            {
                backcolor = plusButton.ClickBackColor;
                forecolor = plusButton.ClickForeColor;
                dtlfont = new Font("微软雅黑", 10, FontStyle.Bold);
            }

            // Text buttons get a hit rectangle exactly the size of their measured text at the
            // current font, so the bold hover font widens the clickable area.
            if (plusButton.Text != "")
            {
                string dtltext = plusButton.Text;
                SizeF dtlSize = g.MeasureString(dtltext, dtlfont);

                int dtlsizeWidth = (int)dtlSize.Width;
                int dtlsizeHeight = (int)dtlSize.Height;

                Rectangle dtlRects = new Rectangle(x, y, dtlsizeWidth, dtlsizeHeight);
                plusButton.RectPlus = dtlRects;
                g.DrawString(dtltext, dtlfont, new SolidBrush(forecolor), dtlRects.Left, dtlRects.Top);

            }
            else
            {
                // Glyph buttons are a 12x12 filled circle with a 2-pixel line drawing inside, and
                // that circle's square is their hit area.
                Rectangle plusRect = new Rectangle(x, y, 12, 12);
                plusButton.RectPlus = plusRect;
                g.FillEllipse(new SolidBrush(backcolor), plusRect);

                Pen pen = new Pen(new SolidBrush(forecolor), 2);


                if (plusButton.Direction == GarsaRia.PlusButton.DirectionType.Left)
                {
                    // Left arrow: two strokes from the middle of the left edge to the top and
                    // bottom, ending 2 pixels past the centre line.
                    g.DrawLine(pen, new Point(plusRect.Left + 2, plusRect.Top + plusRect.Height / 2), new Point(plusRect.Left + plusRect.Width / 2 + 2, plusRect.Top + 2));
                    g.DrawLine(pen, new Point(plusRect.Left + 2, plusRect.Top + plusRect.Height / 2), new Point(plusRect.Left + plusRect.Width / 2 + 2, plusRect.Bottom - 2));
                }
                else if (plusButton.Direction == GarsaRia.PlusButton.DirectionType.Right)
                {
                    // Right arrow mirrors the left one from the right edge.
                    g.DrawLine(pen, new Point(plusRect.Right - 2, plusRect.Top + plusRect.Height / 2), new Point(plusRect.Right - plusRect.Width / 2 - 2, plusRect.Top + 2));
                    g.DrawLine(pen, new Point(plusRect.Right - 2, plusRect.Top + plusRect.Height / 2), new Point(plusRect.Right - plusRect.Width / 2 - 2, plusRect.Bottom - 2));
                }
                else if (plusButton.Direction == GarsaRia.PlusButton.DirectionType.Quit)
                {
                    // Close glyph: two diagonals inset by 2 pixels forming an X.
                    g.DrawLine(pen, new Point(plusRect.Left + 2, plusRect.Top + 2), new Point(plusRect.Right - 2, plusRect.Bottom - 2));
                    g.DrawLine(pen, new Point(plusRect.Left + 2, plusRect.Bottom - 2), new Point(plusRect.Right - 2, plusRect.Top + 2));
                }


            }
        }


        /// <summary>
        /// Left empty so this view does no scrollbar sizing of its own.
        /// </summary>
        public override void AdjustScrollbars()
        {
        }

        /// <summary>
        /// 获取某一日期是该年中的第几周
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private int GetWeekOfYear(DateTime date)
        {
            //date.DayOfWeek返回的是枚举类型，enum DayOfWeek{Sunday=0,Monday=1,Tuesday=2...}
            int dayOfWeekNum = 7 - Convert.ToInt32(DateTime.Parse(date.Year + "-1-1").DayOfWeek);
            // dayOfWeekNum counts the days in the first Sunday-based week, 7 minus Jan 1's
            // weekday. With Jan 1 on a Wednesday it is 4; day 10 gives ceil(6/7) + 1 = 2, and day
            // 3 gives ceil(-1/7) + 1 = 1.
            int dayOfYear = date.DayOfYear;
            return Convert.ToInt32(Math.Ceiling((dayOfYear - dayOfWeekNum) / 7.0)) + 1;
        }

        /// <summary>
        /// Depth-first over all descendants, clearing both flags on every node; SelectedNode's
        /// backing field is not touched here.
        /// </summary>
        private void UnselectNodes(TreeListNodeCollection nodecol)
        {
            for (int j = 0; j < nodecol.Count; j++)
            {
                UnselectNodes(nodecol[j].Nodes);
                nodecol[j].Focused = false;
                nodecol[j].Selected = false;
            }
        }

        private TreeListNode NodeInNodeRow(MouseEventArgs e)
        {
            // The key and value enumerators walk the dictionary in the same order, so advancing
            // them together keeps each rectangle paired with its node.
            System.Collections.IEnumerator noderow = nodeRowRects.Keys.GetEnumerator();
            System.Collections.IEnumerator node = nodeRowRects.Values.GetEnumerator();

            while (noderow.MoveNext() && node.MoveNext())
            {
                Rectangle rect = (Rectangle)noderow.Current;
                // Both edges are inclusive, so a pixel on a shared border matches the earlier cell
                // in the dictionary. The first match is returned, and null means the point is in
                // no drawn cell.
                if ((rect.Left <= e.X && rect.Left + rect.Width >= e.X) && (rect.Top <= e.Y && rect.Top + rect.Height >= e.Y))
                {
                    return (TreeListNode)node.Current;
                }
            }

            return null;
        }

        /// <summary>
        /// 是否繁忙
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private bool IsBusyDay(DateTime date)
        {
            // Matching is by the formatted day only, so the time of day is ignored.
            string newDate = date.ToString("yyyy-MM-dd");
            bool exist = this.lstBusyDate.Contains(newDate);
            return exist;
        }

        /// <summary>
        /// 是否节假日
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private bool IsHoliday(DateTime date)
        {
            string newDate = date.ToString("yyyy-MM-dd");
            bool exist = this.lstHoliday.Contains(newDate);
            return exist;
        }

        /// <summary>
        /// 增加繁忙日期
        /// </summary>
        /// <param name="date"></param>
        public void AddBusyDay(DateTime date)
        {
            // Dates are stored in the same "yyyy-MM-dd" form IsBusyDay looks up; repeats are
            // ignored. No repaint is requested, so the marking appears on the next paint.
            string newDate = date.ToString("yyyy-MM-dd");
            if (!this.lstBusyDate.Contains(newDate))
            {
                this.lstBusyDate.Add(newDate);
            }
        }

        /// <summary>
        /// 增加节假日
        /// </summary>
        /// <param name="date"></param>
        public void AddHolidDay(DateTime date)
        {
            string newDate = date.ToString("yyyy-MM-dd");
            if (!this.lstHoliday.Contains(newDate))
            {
                this.lstHoliday.Add(newDate);
            }
        }

        /// <summary>
        /// 增加繁忙日期
        /// </summary>
        /// <param name="strDt"></param>
        public void AddBusyDay(string strDt)
        {
            // The string is stored as given, so it matches only if written exactly in the
            // zero-padded "yyyy-MM-dd" form that IsBusyDay produces.
            if (!this.lstBusyDate.Contains(strDt))
            {
                this.lstBusyDate.Add(strDt);
            }
        }

        /// <summary>
        /// 增加节假日
        /// </summary>
        /// <param name="strDt"></param>
        public void AddHolidDay(string strDt)
        {
            // Stored verbatim; an unpadded month or day never equals the lookup string in
            // IsHoliday.
            if (!this.lstHoliday.Contains(strDt))
            {
                this.lstHoliday.Add(strDt);
            }
        }

        /// <summary>
        /// 增加繁忙日期
        /// </summary>
        /// <param name="lstDt"></param>
        public void AddBusyDayRange(List<DateTime> lstDt)
        {
            // Adds each date through the single-date overload, so duplicates within the list or
            // already stored are skipped.
            foreach (DateTime d in lstDt)
            {
                this.AddBusyDay(d);
            }
        }

        /// <summary>
        /// 增加节假日
        /// </summary>
        /// <param name="lstDt"></param>
        public void AddHolidayRange(List<DateTime> lstDt)
        {
            foreach (DateTime d in lstDt)
            {
                this.AddHolidDay(d);
            }
        }

        /// <summary>
        /// 增加繁忙日期
        /// </summary>
        /// <param name="lstDt"></param>
        public void AddBusyDayRange(List<string> lstDt)
        {
            foreach (string str in lstDt)
            {
                this.AddBusyDay(str);
            }
        }

        /// <summary>
        /// 增加节假日
        /// </summary>
        /// <param name="lstDt"></param>
        public void AddHolidayRange(List<string> lstDt)
        {
            foreach (string str in lstDt)
            {
                this.AddHolidDay(str);
            }
        }
        
        /// <summary>
        /// 清空所有繁忙日期
        /// </summary>
        public void ClearBusyDay()
        {
            // Busy highlighting disappears on the next paint; no repaint is requested here.
            this.lstBusyDate.Clear();
        }

        /// <summary>
        /// Empties the holiday list; cells lose their holiday background on the next paint.
        /// </summary>
        public void ClearHoliday()
        {
            this.lstHoliday.Clear();
        }
        #endregion
    }

   
}
