/*
 * Tests that a date picker with EnableDateActiveChange set turns active, takes the day and reports
 * the node in that order when a day cell is hit. It then checks that the month, week and today
 * buttons move Value while keeping its time of day, and that a Delete key-up turns activation off
 * again. Day and Press read hit areas out of the picker's private fields, so the test body can
 * name days by number and buttons by field name.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CyreDor;
using GarsaRia;
using Xunit;

namespace ShareDevelop.Tests
{
    public class Part008Tests
    {
        /// <summary>
        /// Reads the private nodeRowRects map, where each cell rectangle keys a SubInfoNode, and
        /// returns the one rectangle whose node falls on the given day of the month; Single throws
        /// if no node or more than one node carries that day number.
        /// </summary>
        static Rectangle Day(DatePickerView picker, int day)
        {
            ListDictionary rects = (ListDictionary)Ui.Field(picker, "nodeRowRects");
            return rects.Keys.Cast<Rectangle>().Single(r => ((SubInfoNode)rects[r]).Date.Day == day);
        }

        static void Press(DatePickerView picker, string button)
        {
            // The button is taken from the named private field as a PlusButton, and its RectPlus
            // is the area passed to Ui.Click.
            Ui.Click(picker, ((PlusButton)Ui.Field(picker, button)).RectPlus);
        }

        [Fact]
        public void WeekPickerActivatesPicksADayMovesAndDeactivates()
        {
            Ui.Run(() =>
            {
                DatePickerView picker = new DatePickerView { EnableDateActiveChange = true };
                using (Ui.Show(picker))
                {
                    // The seconds are 42 here, but the value after the day pick reads 10:15:00, so
                    // the asserted sequence also shows the seconds being dropped when a day is
                    // taken.
                    picker.Value = new DateTime(2024, 3, 13, 10, 15, 42);
                    Ui.Pump(50);
                    List<string> events = new List<string>();
                    picker.DateSelectActiveChanged += (s, e) => events.Add("active " + picker.ActiveDateSelect);
                    picker.DateValueChanged += (s, old) => events.Add("value " + picker.Value.ToString("MM-dd HH:mm:ss"));
                    picker.NodeMouseClick += (s, node) => events.Add("node " + node.Date.ToString("MM-dd"));

                    // Handlers are attached only after the value is set and pumped, so the three
                    // events asserted next come from this one pick of the 15th alone.
                    Ui.Click(picker, Day(picker, 15));
                    Assert.Equal(new[] { "active True", "value 03-15 10:15:00", "node 03-15" }, events);

                    // From 03-15 the next-month button gives 04-15 and the previous-week button
                    // then takes seven days off to 04-08, both at 10:15:00; the today button
                    // replaces only the date part.
                    Press(picker, "buttonNextMonth");
                    Assert.Equal(new DateTime(2024, 4, 15, 10, 15, 0), picker.Value);
                    Press(picker, "buttonPreWeek");
                    Assert.Equal(new DateTime(2024, 4, 8, 10, 15, 0), picker.Value);
                    Press(picker, "buttonToDay");
                    Assert.Equal(DateTime.Today, picker.Value.Date);

                    // The last event entry proves the Delete key-up raised DateSelectActiveChanged
                    // itself, and did not merely clear the flag.
                    Ui.Key(picker, "OnKeyUp", Keys.Delete);
                    Assert.False(picker.ActiveDateSelect);
                    Assert.Equal("active False", events.Last());
                }
            });
        }
    }
}
