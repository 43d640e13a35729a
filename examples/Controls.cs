/*
 * Demo panels that each build one custom control, hook its events to write lines to a shared log
 * text box, and return the control for display. Each class supplies a title and a Create method,
 * and every handler reports through Log. The data is built inline: dates relative to today, drawn
 * bitmaps, fixed list items and a small nested tree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CyreDor;
using GarsaRia;
using RalneTro;
using RalneTro.ExtendedTreeList.Core;

namespace ShareDevelopExamples
{
    public class WeekDatePickerExample : Example
    {
        protected override string Title { get { return "周日期选择"; } }

        protected override Control Create(TextBox log)
        {
            // Marks tomorrow and the day after as busy and yesterday as a holiday, all relative to
            // today, so the marks move with the current date.
            DatePickerView picker = new DatePickerView { EnableDateActiveChange = true };
            picker.AddBusyDay(DateTime.Today.AddDays(1));
            picker.AddBusyDay(DateTime.Today.AddDays(2));
            picker.AddHolidDay(DateTime.Today.AddDays(-1));
            // The handler logs the new Value and ignores the old value it is passed.
            picker.DateValueChanged += (s, old) => Log(log, "日期：" + picker.Value);
            picker.DateSelectActiveChanged += (s, e) => Log(log, "激活：" + picker.ActiveDateSelect);
            return picker;
        }
    }

    public class MonthDateTimeViewExample : Example
    {
        protected override string Title { get { return "月日期时间"; } }

        protected override Control Create(TextBox log)
        {
            EvraroDateTimeView view = new EvraroDateTimeView();
            view.AddBusyDay(DateTime.Today.AddDays(3));
            view.DateValueChanged += (s, old) => Log(log, "日期：" + view.Value);
            // The log shows the text of the hour or minute button that was clicked.
            view.HourMinuteButtonMouseClick += (s, button) => Log(log, "时间按钮：" + button.Text);
            return view;
        }
    }

    public class ImageGroupsExample : Example
    {
        protected override string Title { get { return "图片按钮组"; } }

        protected override Control Create(TextBox log)
        {
            // Builds two expanded groups, each with five buttons, one per colour.
            CollapseImageGroup groups = new CollapseImageGroup { Size = new Size(300, 220) };
            Color[] colors = { Color.Red, Color.Green, Color.Blue, Color.Orange, Color.Purple };
            foreach (string name in new[] { "常用", "图形" })
            {
                ImageGroup group = new ImageGroup(name) { Expand = true };
                foreach (Color color in colors)
                {
                    // Each button image is a 24x24 bitmap with a 20-pixel filled circle inset by 2
                    // pixels.
                    Bitmap image = new Bitmap(24, 24);
                    using (Graphics g = Graphics.FromImage(image))
                        g.FillEllipse(new SolidBrush(color), 2, 2, 20, 20);
                    // The colour name and group name are passed to each button, and the click log
                    // below prints the button's Tag and Tip.
                    group.ImageButtons.Add(new ImageButton(image, color.Name, name));
                }
                groups.ImageGruops.Add(group);
            }
            // Preselects the button in group 常用 named Red, which matches Color.Red.Name.
            groups.AddSelectImageButton("常用", "Red");
            groups.ButtonClick += (s, e) => Log(log, "按钮：" + ((ImageButton)s).Tag + " " + ((ImageButton)s).Tip);
            return groups;
        }
    }

    public class DropDownListExample : Example
    {
        protected override string Title { get { return "下拉列表"; } }

        protected override Control Create(TextBox log)
        {
            DropDownListView list = new DropDownListView { Size = new Size(200, 36) };
            Bitmap icon = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(icon))
                g.FillRectangle(Brushes.SteelBlue, 2, 2, 12, 12);
            // Each item pairs a display text with a value code, and the change log prints both.
            list.Items.Add(new DropDownListItem("北京", "010"));
            list.Items.Add(new DropDownListItem("上海", "021") { SubTitle = "直辖市" });
            // The third item shows a 16x16 bitmap holding a 12-pixel square inset by 2 pixels.
            list.Items.Add(new DropDownListItem("广州", "020") { Image = icon });
            list.SelectedValueChanged += (s, e) => Log(log, "选择：" + list.SelectedItem.Text + " " + list.SelectedValue);
            return list;
        }
    }

    public class TreeListExample : Example
    {
        protected override string Title { get { return "树列表"; } }

        protected override Control Create(TextBox log)
        {
            ListContentView view = new ListContentView { Size = new Size(420, 220), EditContent = true };
            view.Columns.Add(new ToggleColumnHeader { Text = "名称", Width = 260 });
            view.Columns.Add(new ToggleColumnHeader { Text = "负责人", Width = 150 });
            // Builds two projects, each with two checkable tasks holding one step: 10 nodes in
            // all, with SubItems filling the second column.
            for (int i = 1; i <= 2; i++)
            {
                TreeListNode project = new TreeListNode("项目" + i);
                project.SubItems.Add("张三");
                for (int j = 1; j <= 2; j++)
                {
                    TreeListNode task = new TreeListNode("任务" + i + "." + j) { IsShowCheck = true };
                    task.SubItems.Add("李四");
                    task.Nodes.Add(new TreeListNode("步骤" + i + "." + j + ".1"));
                    project.Nodes.Add(task);
                }
                view.Nodes.Add(project);
            }
            // Clicks, check changes, edits, column clicks, expands and collapses each write one
            // log line.
            view.NodeMouseClick += (s, n) => Log(log, "选中：" + n.Text);
            view.NodeCheckChanged += (s, n) => Log(log, "勾选：" + n.Text + " " + n.Checked);
            view.NodeEdited += (s, n) => Log(log, "编辑：" + n.Text);
            view.ColumnClick += (s, e) => Log(log, "列：" + e.Column);
            view.AfterExpand += (s, n) => Log(log, "展开：" + n.Text);
            view.AfterCollapse += (s, n) => Log(log, "收起：" + n.Text);
            return view;
        }
    }
}
