/*
 * Describes an info window with text content, placed either at a point or on a marker's point, and
 * adds it through one of two page functions.
 */
using BMapControl.MapBase;
using System.Windows.Forms;

namespace BMapControl.MapLayer
{
    public class InfoWindow
    {
        private string m_content;//信息窗口内容
        private Point m_point;//信息窗口显示坐标
        private Maker m_maker;//Maker点显示窗口

        public InfoWindow(string content,Point point)
        {
            this.m_content = content;
            this.m_point = point;
        }

        public InfoWindow(string content,Maker maker)
        {
            this.m_content = content;
            this.m_maker = maker;
        }

        public string Content
        {
            get { return m_content; }
            set { m_content = value; }
        }

        public Point Point
        {
            get { return m_point; }
            set { m_point = value; }
        }

        public void AddInfoWindow(WebBrowser w)
        {
            // A window built from a marker leaves Point null, so it goes through AddWindowMaker
            // with the marker's coordinates. Setting Point later switches it to AddInfoWindow. A
            // window built with a null point has no marker, so it fails on m_maker.
            if (Point == null)
            {
                w.Document.InvokeScript("AddWindowMaker", new object[] { m_maker.Point.Lng, m_maker.Point.Lat, this.Content });
            }
            else {
                w.Document.InvokeScript("AddInfoWindow", new object[] { Point.Lng, Point.Lat, Content });
            }
        }
    }
}
