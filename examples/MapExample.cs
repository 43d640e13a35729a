/*
 * Builds a panel with a map control filling it and a strip of buttons along its top. Each button,
 * made by Add, runs one call on the map and writes the result to the log. A null reference from a
 * call becomes a log line and does not leave the click handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BMapControl;
using BMapControl.MapLayer;
using BMapControl.MapService;

namespace ShareDevelopExamples
{
    /// <summary>
    /// 006's map on the page BMap.html (beside the host exe): each button calls the map. Under Mono the
    /// WebBrowser has no engine and loads no page, so each call reports that instead.
    /// </summary>
    public class MapExample : Example
    {
        protected override string Title { get { return "地图"; } }

        protected override Control Create(TextBox log)
        {
            BMap map = new BMap { Dock = DockStyle.Fill };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            Panel panel = new Panel { Size = new Size(800, 440) };
            // The map is added before the button strip because docking lays out the last-added
            // control first: the strip takes its 32 pixels at the top and the map fills the rest.
            panel.Controls.Add(map);
            panel.Controls.Add(buttons);
            Add(buttons, log, "上海市", () => map.SetCity("上海市"));
            Add(buttons, log, "标注天安门", () => map.AddMaker(new Maker(new BMapControl.MapBase.Point("116.3975", "39.9087"), MakerType.WithLabel, "天安门")));
            Add(buttons, log, "驾车路线", () => map.GetDrivingRoute(new DrivingRoute("天安门", "北京西站")));
            Add(buttons, log, "中心坐标", () => Log(log, map.GetMapCenter().Lng + ", " + map.GetMapCenter().Lat));
            Add(buttons, log, "坐标的地址", () => Log(log, map.DecodePoint(new Geocoder(new BMapControl.MapBase.Point("116.3975", "39.9087")))));
            return panel;
        }

        static void Add(FlowLayoutPanel buttons, TextBox log, string text, Action call)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) =>
            {
                // Only a NullReferenceException, the sign that no page is loaded, is logged with
                // the button's text; any other exception leaves the click handler.
                try { call(); }
                catch (NullReferenceException) { Log(log, text + ": 没有载入页面 (WebBrowser 没有浏览器内核)"); }
            };
            buttons.Controls.Add(button);
        }
    }
}
