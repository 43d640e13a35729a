/*
 * Stores a centre point and an integer radius and passes longitude, latitude and radius, in that
 * order, to the page's AddCirle function.
 */
using BMapControl.MapBase;

using System.Windows.Forms;
namespace BMapControl.MapLayer
{
    public class Cirle
    {

        private Point m_point;
        private int m_r;

        /// <summary>
        /// These private properties are read only by AddCirle.
        /// </summary>
        private Point Point
        {
            get { return m_point; }
            set { m_point = value; }
        }
        private int R
        {
            get { return m_r; }
            set { m_r = value; }
        }
        public Cirle(Point point,int r)
        {
            this.m_point = point;
            this.m_r = r;
        }


        public void AddCirle(WebBrowser w)
        {
            w.Document.InvokeScript("AddCirle",new object[]{Point.Lng,Point.Lat,R});   
        }

       
    }
}
