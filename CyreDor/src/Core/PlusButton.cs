/*
 * Keeps the state of one scrollbar button: its colours, text or arrow direction, hit rectangle and
 * hover and click flags. It does not draw itself or listen to the mouse. The host sets RectPlus
 * and tests mouse events with MouseInArea. It sets Actived and Clicked itself, because nothing
 * here changes them, and calls ButtonClick to pass a click on to the MouseDown subscribers. The
 * two constructors pick between an arrow button, chosen by a direction code, and a text button
 * that gets blue foreground colours.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace CyreDor.Core
{
    /// <summary>
    /// scrollbar加号/减号按钮类
    /// </summary>
    public class PlusButton
    {
        /// <summary>
        /// Arrow form: Text stays empty and every colour keeps its field default, for example a
        /// DarkGray foreground.
        /// </summary>
        public PlusButton(int direction)
        {
            this.direction = direction;
        }
        /// <summary>
        /// Text form: only the two foreground colours are changed. Direction stays 0, which is none
        /// of the documented codes 1 to 4.
        /// </summary>
        public PlusButton(string text)
        {
            this.text = text;
            ForeColor = Color.SteelBlue;
            ClickForeColor = Color.DodgerBlue;
        }

        /// <summary>
        /// 点击鼠标触发
        /// </summary>
        private MouseEventHandler mouseDownEvent;
        /// <summary>
        /// Subscriptions are made without a lock, so two threads adding handlers at the same time
        /// do not drop either handler.
        /// </summary>
        public event MouseEventHandler MouseDown
        {
            add
            {
                MouseEventHandler handler;
                MouseEventHandler oldValue;
                // Reads the current delegate and builds the combined one. CompareExchange stores
                // it only if the field still holds the value that was read; otherwise the loop
                // retries from the newer value.
                do
                {
                    oldValue = this.mouseDownEvent;
                    handler = (MouseEventHandler)Delegate.Combine(oldValue, value);
                }
                while (System.Threading.Interlocked.CompareExchange<MouseEventHandler>(ref this.mouseDownEvent, handler, oldValue) != oldValue);
            }
            // Same retry loop as add. Removing a handler that was never added leaves the list as
            // it was.
            remove
            {
                MouseEventHandler handler;
                MouseEventHandler oldValue;
                do
                {
                    oldValue = this.mouseDownEvent;
                    handler = (MouseEventHandler)Delegate.Remove(oldValue, value);
                }
                while (System.Threading.Interlocked.CompareExchange<MouseEventHandler>(ref this.mouseDownEvent, handler, oldValue) != oldValue);
            }
        }

        /// <summary>
        /// 执行鼠标单击时的事件
        /// </summary>
        public void ButtonClick()
        {
            // Does nothing when no one has subscribed.
            if (mouseDownEvent != null)
            {
                // The event arguments are always null, so handlers must not read button, position
                // or click count from them.
                mouseDownEvent(this, null);
            }
        }

        /*背景颜色*/
        /// <summary>
        /// 默认的背景颜色
        /// </summary>
        private Color backColor = Color.White;
        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }
        /// <summary>
        /// 默认的前景颜色
        /// </summary>
        private Color foreColor = Color.DarkGray;
        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }
        /// <summary>
        /// 当光标悬浮在按钮上时的背景颜色
        /// </summary>
        private Color activeBackColor = Color.Gray;
        public Color ActiveBackColor
        {
            get { return activeBackColor; }
            set { activeBackColor = value; }
        }

        /// <summary>
        /// 点击按钮时的背景颜色
        /// </summary>
        private Color clickBackColor = Color.Gray;
        public Color ClickBackColor
        {
            get { return clickBackColor; }
            set { clickBackColor = value; }
        }

        /// <summary>
        /// 点击按钮时的前景颜色
        /// </summary>
        private Color clickForeColor = Color.White;
        public Color ClickForeColor
        {
            get { return clickForeColor; }
            set { clickForeColor = value; }
        }

        /// <summary>
        /// 按钮上的文字
        /// </summary>
        private string text = "";
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// 按钮的方向
        /// 向上按钮direction=1
        /// 向下按钮direction=2
        /// 向左按钮direction=3
        /// 向右按钮direction=4
        /// </summary>
        private int direction = 0;
        /// <summary>
        /// Kept as a plain int. Values outside 1 to 4 are stored without any check.
        /// </summary>
        public int Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        /// <summary>
        /// 鼠标悬浮时显示的提示文字
        /// </summary>
        private string tip = "按钮";
        public string Tip
        {
            get { return tip; }
            set { tip = value; }
        }

        /// <summary>
        /// 加号按钮的区域
        /// </summary>
        private Rectangle rectPlus;
        /// <summary>
        /// Until the host assigns it, this is the empty rectangle at 0,0, so MouseInArea matches
        /// only the point (0,0).
        /// </summary>
        public Rectangle RectPlus
        {
            get { return rectPlus; }
            set { rectPlus = value; }
        }

        /// <summary>
        /// 区域是否被激活
        /// </summary>
        private bool actived = false;
        /// <summary>
        /// Plain flag with no logic behind it. The host sets and clears it, for example on mouse
        /// enter and leave.
        /// </summary>
        public bool Actived
        {
            get { return actived; }
            set { actived = value; }
        }

        /// <summary>
        /// 按钮是否被点击
        /// </summary>
        private bool clicked = false;
        public bool Clicked
        {
            get { return clicked; }
            set { clicked = value; }
        }

        /// <summary>
        /// 检验鼠标位置是否在指定区域内
        /// </summary>
        /// <param name="e">鼠标事件</param>
        public bool MouseInArea(MouseEventArgs e)
        {
            Rectangle rect = rectPlus;
            // Both edges count as inside. For Left 10 and Width 20, X values 10 through 30 match,
            // which is one pixel more on each far edge than Rectangle.Contains accepts.
            if (rect.Left <= e.X && rect.Left + rect.Width >= e.X && rect.Top <= e.Y && rect.Top + rect.Height >= e.Y)
            {
                return true;
            }
            else
                return false;
        }

    }
}
