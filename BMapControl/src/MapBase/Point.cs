/*
 * Holds a longitude and latitude as strings, the form in which they are passed to page scripts and
 * read back from page elements. Also defines the enum of map control kinds.
 */
namespace BMapControl.MapBase
{
    //Point类 经纬度坐标
    public class Point
    {
        private string lng;
        private string lat;

        /// <summary>
        /// Integers are stored as their decimal text; for example, 116 becomes "116".
        /// </summary>
        public Point(int m_lng, int m_lat)
        {
            this.lng = m_lng.ToString();
            this.lat = m_lat.ToString();
        }

        public Point(string m_lng, string m_lat)
        {
            this.lng = m_lng;
            this.lat = m_lat;
        }

        public string Lng
        {
            get { return lng; }
            set { lng = value; }
        }

        public string Lat
        {
            get { return lat; }
            set { lat = value; }
        }
    }


    //地图控件类型
    public enum MapControlType
    {
        NavigationControl,
        OverviewMapControl,
        ScaleControl,
        MapTypeControl,
        CopyrightControl
    }
}
