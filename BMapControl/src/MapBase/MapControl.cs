/*
 * Holds one of the five MapControlType values and, when given a browser, calls the single page
 * function that adds that kind of map control. The type is fixed at construction. AddControl can
 * run repeatedly or on other browsers, and each call invokes the script again.
 */
using System.Windows.Forms;

namespace BMapControl.MapBase
{
    public class MapControl
    {
        //地图控件类型
        private MapControlType m_type;
        public MapControl(MapControlType type)
        {
            this.m_type = type;
        }
        
        public void AddControl(WebBrowser w)
        {
            // A value outside the enum's five names matches no case, so nothing happens.
            switch (this.m_type)
            { 
                case MapControlType.CopyrightControl:
                    AddCopyrightControl(w);break;
                case MapControlType.MapTypeControl:
                    AddMapTypeControl(w);break;
                case MapControlType.NavigationControl:
                    AddNavigationControl(w);break;
                case MapControlType.OverviewMapControl:
                    AddOverviewMapControl(w);break;
                case MapControlType.ScaleControl:
                    AddScaleControl(w);break;
            }
        }

        //添加缩放平移控件
        private void AddNavigationControl(WebBrowser w)
        { 
            w.Document.InvokeScript("AddNavigationControl");
        }

        //添加缩略地图控件
        private void AddOverviewMapControl(WebBrowser w)
        {
            w.Document.InvokeScript("AddOverviewMapControl");
        }

        //添加比例尺控件
        private void AddScaleControl(WebBrowser w)
        {
            w.Document.InvokeScript("AddScaleControl");
        }

        //添加地图类型控件
        private void AddMapTypeControl(WebBrowser w)
        {
            w.Document.InvokeScript("AddMapTypeControl");
        }

        //添加地图版权控件
        private void AddCopyrightControl(WebBrowser w)
        {
            w.Document.InvokeScript("AddCopyrightControl");
        }
    }
}
