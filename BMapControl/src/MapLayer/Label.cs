/*
 * Holds label text tied to either a map point or a marker, and draws it by calling the AddLabel
 * script on the map page inside a WebBrowser.
 */
using System.Windows.Forms;
using BMapControl.MapBase;

namespace BMapControl.MapLayer
{
    public class Label
    {
        private string m_content;
        private Point m_point;
        private Maker m_maker;

        public Label(Point point,string content)
        {
            this.m_point = point;
            this.m_content = content;
        }

        public Label(Maker maker, string content)
        { 
            this.m_maker = maker;
            this.m_content = content;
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

        public Maker Maker
        {
            get { return m_maker; }
            set { m_maker = value; }
        }

        /// <summary>
        /// Prefers the label's own point and falls back to the marker's, so a label built with
        /// neither a point nor a marker throws here.
        /// </summary>
        public void AddLabel(WebBrowser w)
        {
            // Arguments are longitude, latitude and then the text, the order the page's AddLabel
            // takes.
            var p = Point ?? Maker.Point;
            w.Document.InvokeScript("AddLabel", new object[] { p.Lng, p.Lat, Content });
        }
    }
}
