/*
 * Exercises three controls that keep their hit areas in private ListDictionary fields mapping a
 * rectangle to the item drawn there. The month view is checked for value-versus-click event
 * behaviour and for the texts its hour and minute buttons report. The image group control is
 * checked for title drawing, button click reporting, selection by tip and collapse on its title.
 * The drop-down list is checked for quiet selection by value, opening, picking a row and closing.
 * Rect is the shared lookup that turns an item predicate into the rectangle the tests hand to
 * Ui.Click.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CyreDor;
using CyreDor.Core;
using Xunit;

namespace ShareDevelop.Tests
{
    public class Part009Tests
    {
        /// <summary>
        /// Returns the single key whose stored item satisfies match; it throws when no entry or
        /// several entries match, so each caller's predicate must identify exactly one drawn item.
        /// </summary>
        static Rectangle Rect(Control control, string field, Func<object, bool> match)
        {
            ListDictionary rects = (ListDictionary)Ui.Field(control, field);
            return rects.Keys.Cast<Rectangle>().Single(r => match(rects[r]));
        }

        [Fact]
        public void MonthViewPicksADayOnceAndReportsTheHourAndMinuteLabels()
        {
            Ui.Run(() =>
            {
                EvraroDateTimeView view = new EvraroDateTimeView();
                using (Ui.Show(view))
                {
                    view.Value = new DateTime(2024, 3, 13, 10, 5, 0);
                    Ui.Pump(50);
                    List<string> events = new List<string>();
                    view.DateValueChanged += (s, old) => events.Add("value " + view.Value.ToString("MM-dd"));
                    view.NodeMouseClick += (s, node) => events.Add("node " + node.Date.ToString("MM-dd"));
                    view.HourMinuteButtonMouseClick += (s, button) => events.Add("button " + button.Text);

                    // The node is matched on the full DateTime 2024-03-20 10:05, so the grid's
                    // nodes carry the view's time of day, not midnight; a predicate on the date
                    // alone would need Date.Date.
                    Rectangle day = Rect(view, "nodeRowRects", n => ((SubInfoNode)n).Date == new DateTime(2024, 3, 20, 10, 5, 0));
                    Ui.Click(view, day);
                    // The same day is hit twice, and the expected list holds one value entry but
                    // two node entries: DateValueChanged fires only when the value changes, while
                    // NodeMouseClick fires on every hit.
                    Ui.Click(view, day);
                    // The hour button reports "10:" and the minute button "05" for 10:05, so the
                    // minute text is padded to two digits and the hour text carries the separator.
                    Ui.Click(view, ((PlusButton)Ui.Field(view, "buttonHour")).RectPlus);
                    Ui.Click(view, ((PlusButton)Ui.Field(view, "buttonMinute")).RectPlus);
                    Assert.Equal(new[] { "value 03-20", "node 03-20", "node 03-20", "button 10:", "button 05" }, events);
                }
            });
        }

        [Fact]
        public void ImageGroupsCollapseOnTheTitleReportTheClickedButtonAndSelectByTip()
        {
            Ui.Run(() =>
            {
                // The group is expanded and filled before the control is shown, so the first
                // layout already holds both image rows.
                CollapseImageGroup groups = new CollapseImageGroup { Size = new Size(200, 200) };
                ImageGroup group = new ImageGroup("工具");
                group.ImageButtons.Add(new ImageButton(new Bitmap(16, 16), "画笔", "工具"));
                group.ImageButtons.Add(new ImageButton(new Bitmap(16, 16), "橡皮", "工具"));
                group.Expand = true;
                groups.ImageGruops.Add(group);
                using (Ui.Show(groups))
                {
                    Rectangle title = Rect(groups, "groupRowRects", g => g == group);
                    using (Bitmap shot = new Bitmap(groups.Width, groups.Height))
                    {
                        groups.DrawToBitmap(shot, new Rectangle(Point.Empty, groups.Size));
                        // Scans the title row at half its height, from two pixels in across Width
                        // - 2 columns, and requires at least one pixel darker than brightness 0.5,
                        // which shows something is drawn on the title.
                        Assert.Contains(Enumerable.Range(title.Left + 2, title.Width - 2), x => shot.GetPixel(x, title.Top + title.Height / 2).GetBrightness() < 0.5);
                    }

                    List<object> clicked = new List<object>();
                    // The sender recorded is the ImageButton that was hit, not the group control,
                    // as the assertion against ImageButtons[1] shows.
                    groups.ButtonClick += (s, e) => clicked.Add(s);
                    Ui.Click(groups, Rect(groups, "imageRowRects", b => ((ImageButton)b).Tip == "橡皮"));
                    Assert.Equal(new object[] { group.ImageButtons[1] }, clicked);

                    // AddSelectImageButton looks the button up by group title and tip; afterwards
                    // the private selectImageButtons list holds only the "画笔" button, so an
                    // unmatched or duplicate entry would fail this comparison.
                    groups.AddSelectImageButton("工具", "画笔");
                    Assert.Equal(new[] { group.ImageButtons[0] }, (List<ImageButton>)Ui.Field(groups, "selectImageButtons"));

                    // A hit on the title toggles Expand; collapsing also empties imageRowRects, so
                    // a collapsed group leaves no button hit areas. The title rectangle is looked
                    // up again each time because the layout is rebuilt.
                    Ui.Click(groups, Rect(groups, "groupRowRects", g => g == group));
                    Assert.False(group.Expand);
                    Assert.Empty((ListDictionary)Ui.Field(groups, "imageRowRects"));
                    Ui.Click(groups, Rect(groups, "groupRowRects", g => g == group));
                    Assert.True(group.Expand);
                }
            });
        }

        [Fact]
        public void DropDownListOpensSelectsTheClickedRowAndCloses()
        {
            Ui.Run(() =>
            {
                DropDownListView list = new DropDownListView { Size = new Size(160, 30) };
                foreach (string n in new[] { "一", "二", "三" })
                    list.Items.Add(new DropDownListItem("第" + n + "项", n));
                using (Ui.Show(list))
                {
                    int changed = 0;
                    list.SelectedValueChanged += (s, e) => changed++;
                    // Setting SelectedValueSet to "二" moves SelectedIndex to 1 without raising
                    // SelectedValueChanged, so the counter stays 0 and only the later pick from
                    // the popup counts.
                    list.SelectedValueSet = "二";
                    Assert.Equal(1, list.SelectedIndex);
                    Assert.Equal(0, changed);

                    list.AutoDropDown();
                    Ui.Pump(100);
                    Assert.True(list.IsDroppedDown);
                    // The popup is repainted before its nodeRowRects map is read for the row
                    // holding "三".
                    Control popup = list.DropDownControl;
                    popup.Refresh();
                    // After the pick, the item, index and value all point at the third row, the
                    // change event has fired exactly once, and the list reports itself closed.
                    Ui.Click(popup, Rect(popup, "nodeRowRects", i => ((DropDownListItem)i).Value == "三"));
                    Assert.Equal(list.Items[2], list.SelectedItem);
                    Assert.Equal(2, list.SelectedIndex);
                    Assert.Equal("三", list.SelectedValue);
                    Assert.Equal(1, changed);
                    Assert.False(list.IsDroppedDown);
                }
            });
        }
    }
}
