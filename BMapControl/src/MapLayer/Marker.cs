/*
 * Defines the kinds of marker and a marker class that turns its kind into one page function call,
 * passing its coordinates and, where relevant, text. The marker remembers the browser it was added
 * to and reuses it in the drag methods. So DisableDrag and EnableDrag only work after AddMaker.
 */
using BMapControl.MapBase;
using System.Windows.Forms;

namespace BMapControl.MapLayer
{
    //标记点,Normal为图标显示点
    //Animation为自动落地的Maker点,withinfowindow指定显示内容
    public enum MakerType
    {
        Normal,
        Animation,
        WithInfoWinfow,
        /// <summary>
        /// WithLabel uses the title from the three-argument constructor, or the content of the label
        /// given to the Label constructor; the other constructors leave it empty.
        /// </summary>
        WithLabel
    }

    //标注点
    public class Maker
    {
        private Point m_point;
        private MakerType m_type;
        private InfoWindow m_info;
        private Label m_label;
        /// <summary>
        /// Starts empty, so a WithLabel marker with no title and no label sends an empty string
        /// rather than null.
        /// </summary>
        private string title = "";
        /// <summary>
        /// Set by AddMaker and null before it, which is why the drag methods need AddMaker to have
        /// run.
        /// </summary>
        private WebBrowser m_w; 

        public Maker(Point point,MakerType type)
        {
            this.m_point = point;
            this.m_type = type;
        }

        public Maker(Point point,MakerType type,string title)
        {
            this.m_point = point;
            this.m_type = type;
            this.title = title;
        }

        public Maker(Point point,MakerType type,InfoWindow info)
        {
            this.m_point = point;
            this.m_type = type;
            this.m_info = info;
        }

        public Maker(Point point,MakerType type,Label label)
        {
            this.m_point = point;
            this.m_type = type;
            this.m_label = label;
        }    
        
        public Point Point
        {
            get { return m_point; }
            set { m_point = value; }
        }

        public void AddMaker(WebBrowser w)
        {
            this.m_w = w;
            // The extra data each kind uses comes from whichever constructor set it. For example,
            // a WithInfoWinfow marker built with the title constructor sends empty content,
            // because m_info stays null.
            switch (this.m_type)
            {
                case MakerType.Normal: AddNormalMaker(w, this.m_point);
                   break;
                case MakerType.Animation: AddAnimationMaker(w, this.m_point);
                   break;
                case MakerType.WithInfoWinfow: AddWindowMaker(w, this.m_point);
                     break;
                // A label, when present, takes priority over the title.
                case MakerType.WithLabel: AddLabelMaker(w, this.m_point, m_label == null ? title : m_label.Content);
                     break;
            }
        }


        private void AddNormalMaker(WebBrowser w,Point point)
        {
            w.Document.InvokeScript("AddNormalMaker", new object[] { point.Lng, point.Lat });
        }

        private void AddAnimationMaker(WebBrowser w,Point point)
        {
            w.Document.InvokeScript("AddAnimationMaker", new object[] { point.Lng, point.Lat });
        }

        //信息窗口修改
        private void AddWindowMaker(WebBrowser w,Point point)
        {
            w.Document.InvokeScript("AddWindowMaker", new object[] { point.Lng, point.Lat, m_info == null ? "" : m_info.Content });
        }

        //添加title标注
        private void AddLabelMaker(WebBrowser w,Point point,string title)
        {
            // The label kind is sent to the page function named AddTitleMaker.
            w.Document.InvokeScript("AddTitleMaker", new object[] { point.Lng, point.Lat,title });
        }

        //关闭Maker拖拽
        public void DisableDrag()
        {
            // No marker identity is passed, so which markers this affects is decided by the page
            // script.
            m_w.Document.InvokeScript("CloseMakerDraging");
        }

        //开启Maker拖拽
        public void EnableDrag()
        {
            m_w.Document.InvokeScript("OpenMakerDraging");
        }
    }
}
