/*
 * Converts between an address and coordinates by calling a page function and then reading the
 * result from page elements: lng and lat for an address lookup, geo for a point lookup. Each
 * instance holds only the one input given to its constructor.
 */
using BMapControl.MapBase;
using System.Windows.Forms;

namespace BMapControl.MapService
{
    //解析地理坐标的类
    public class Geocoder
    {
        private string m_address;
        private Point m_point;

        public Geocoder(Point point)
        {
            this.m_point = point;
        }

        public Geocoder(string address)
        {
            this.m_address = address;
        }

        /// <summary>
        /// Needs the address constructor. The result is read as soon as InvokeScript returns.
        /// </summary>
        public Point DecodeAddress(WebBrowser w)
        {
            w.Document.InvokeScript("GetByAddress", new object[] { m_address });
            return new Point(w.Document.GetElementById("lng").InnerText,
                w.Document.GetElementById("lat").InnerText);
        }

        public string DecodePoint(WebBrowser w)
        {
            w.Document.InvokeScript("GetByPoint",new object[]{m_point.Lng,m_point.Lat});
            return w.Document.GetElementById("geo").InnerText;
        }
    }
}
