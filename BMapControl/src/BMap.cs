/*
 * A WinForms user control that hosts a browser showing a local HTML page and drives the map in it
 * by calling that page's script functions by name. Most public methods either call a script
 * function directly with their arguments or hand the browser to a helper object (marker, route,
 * geocoder, tool), which makes its own call. Values come back only through the text of page
 * elements with the ids lng, lat and geo, read right after the call that fills them. Every call
 * depends on the page having finished loading after the constructor's Navigate.
 */
using System.Windows.Forms;
using BMapControl.MapBase;

using BMapControl.MapLayer;
using System;
using BMapControl.MapService;
using BMapControl.MapTools;

namespace BMapControl
{
    public partial class BMap : UserControl
    {

        /// <summary>
        /// The path is built from the folder of the running executable, so the HTML file must sit
        /// beside the program.
        /// </summary>
        private string DefaultSource = Application.StartupPath + "\\BMap.html";
        /// <summary>
        /// Last coordinate read from the page's lng and lat elements. It is shared by timer_Tick
        /// and CallBackPoint and stays null until one of them assigns it.
        /// </summary>
        private Point point;
        public BMap()
        {
            InitializeComponent();
            // Navigate starts loading and returns at once, so a script call made straight after
            // construction can run before the page is ready.
            this.webBrowser.Navigate(DefaultSource);
        }

        [System.ComponentModel.Description("本地搜索")]
        public void LocalSearch(string keywords)
        {
            // A new LocalSearch is made for each call; it has no fields, so nothing carries over
            // between searches.
            LocalSearch l = new LocalSearch();
            l.LocalSeach(keywords, this.webBrowser);
        }

        [System.ComponentModel.Description("周边搜索")]
        public void SearchNearby(string keywords, string center)
        {
            LocalSearch l = new LocalSearch();
            // The centre is passed to the page as a plain string, unchanged.
            l.SearchNearby(keywords, center, this.webBrowser);
        }

        [System.ComponentModel.Description("范围搜索")]
        public void SearchInBounds(string keywords)
        {
            LocalSearch l = new LocalSearch();
            l.SearchInBounds(keywords, this.webBrowser);
        }

        //添加一个标注点
        [System.ComponentModel.Description("添加一个标注点")]
        public void AddMaker(Maker maker)
        {
            // The marker picks the script function from its own type and keeps this browser, which
            // its drag methods need later.
            maker.AddMaker(this.webBrowser);
        }

        //是否允许滚轮缩放
        public void DisableScrollWheelZoom()
        {
            this.webBrowser.Document.InvokeScript("DisableScrollWheelZoom");
        }

        //是否允许滚轮缩放
        public void EnableScrollWheelZoom()
        {
            this.webBrowser.Document.InvokeScript("EnableScrollWheelZoom");
        }

        //设置地图中心点
        public void PanTo(Point point)
        {
            // Longitude goes first, then latitude, both as the strings held by Point.
            this.webBrowser.Document.InvokeScript("PanTo", new object[] { point.Lng, point.Lat });
        }



        //添加地图控件
        [System.ComponentModel.Description("添加一个地图控件")]
        public void AddMapControl(MapControl m)
        {
            // The MapControl turns its type into exactly one script call.
            m.AddControl(this.webBrowser);
        }


        //计算开车路线
        [System.ComponentModel.Description("获取指定起点和终点的驾车导航")]
        public void GetDrivingRoute(DrivingRoute d)
        {
            d.GetDrivingRoute(this.webBrowser);
        }

        //计算公交路线
        [System.ComponentModel.Description("获取指定起点和终点的公交导航")]
        public void GetTransitRoute(TransitRoute t)
        {
            t.GetTransitRoute(this.webBrowser);
        }

        //计算步行路线
        [System.ComponentModel.Description("获取指定起点和终点的步行导航")]
        public void GetWalkingRoute(WalkingRoute w)
        {
            w.GetWalkingRoute(this.webBrowser);
        }

        //设置地图中心城市
        [System.ComponentModel.Description("设置地图中心城市")]
        public void SetCity(string CityName)
        {
            this.webBrowser.Document.InvokeScript("SetCity", new object[] { CityName });
        }

      
        /// <summary>
        /// Runs on every Tick (1000 ms per the designer settings) and refreshes the shared point
        /// from the page.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Any exception is swallowed, for example a null element or document, so a tick never
            // throws.
            try
            {
                if (webBrowser.Document.GetElementById("lng").InnerText == "")
                {
                    string lng = webBrowser.Document.GetElementById("lng").InnerText;
                    string lat = webBrowser.Document.GetElementById("lat").InnerText;
                    this.point = new Point(lng, lat);
                }
            }
            catch
            {
            }
            

            
        }

        /// <summary>
        /// Reads the page's current lng and lat text into the shared point when the lng element
        /// exists. Otherwise it returns the last stored point, which is null if no read has ever
        /// succeeded.
        /// </summary>
        [System.ComponentModel.Description("获取当前鼠标所在坐标")]
        public Point CallBackPoint()
        {
           
            if (this.webBrowser.Document.GetElementById("lng") != null && this.webBrowser.Document.GetElementById("lng") != null)
            {
                var lng = this.webBrowser.Document.GetElementById("lng").InnerText;
                var lat = this.webBrowser.Document.GetElementById("lat").InnerText;
                point = new Point(lng, lat);
            }
            return point;
        }

        //放大地图等级
        public void ZoomIn()
        {
            this.webBrowser.Document.InvokeScript("ZoomIn");
        }

        //缩小地图等级
        public void ZoomOut()
        {
            this.webBrowser.Document.InvokeScript("ZoomOut");
        }

        //添加一个信息窗口
        [System.ComponentModel.Description("添加一个信息窗口")]
        public void AddInfoWindow(InfoWindow info)
        {
            info.AddInfoWindow(this.webBrowser);
        }

        //添加一个标签
        public void AddLebel(MapLayer.Label label)
        {
            label.AddLabel(this.webBrowser);
        }

        //添加交通流量图
        [System.ComponentModel.Description("添加交通流量图层")]
        public void AddTrafficLayer(TrafficLayer t)
        {
            t.AddTrafficLayer(this.webBrowser);
        }

        //根据IP定位
        public string GetLocationByIp()
        {
            // The page function IP is invoked twice before the read. The result is whatever text
            // the geo element holds once the second call returns.
            this.webBrowser.Document.InvokeScript("IP");
            this.webBrowser.Document.InvokeScript("IP");
            return webBrowser.Document.GetElementById("geo").InnerText;
        }

        //根据地址查找经纬度坐标
        [System.ComponentModel.Description("返回指定地址所在的经纬度坐标")]
        public Point DecodeAddress(Geocoder g)
        {
            // Needs a Geocoder built from an address string.
            return g.DecodeAddress(this.webBrowser);
        }

        //根据经纬度坐标查找地址
        [System.ComponentModel.Description("返回指定坐标点对应的地理信息")]
        public string DecodePoint(Geocoder g)
        {
            // Needs a Geocoder built from a Point, whose coordinates are sent to the page.
            return g.DecodePoint(this.webBrowser);
        }

        //获取当前中心坐标
        [System.ComponentModel.Description("返回地图中心坐标")]
        public Point GetMapCenter()
        {
            // After GetCenter runs, the centre is read from the same lng and lat elements that
            // CallBackPoint and the timer read. The shared point field is not updated.
            this.webBrowser.Document.InvokeScript("GetCenter");
            string lng = webBrowser.Document.GetElementById("lng").InnerText;
            string lat = webBrowser.Document.GetElementById("lat").InnerText;
            return new Point(lng, lat);
        }

        //画圆
        [System.ComponentModel.Description("添加一个圆")]
        public void AddCirle(MapLayer.Cirle cirle)
        {
            cirle.AddCirle(this.webBrowser);
        }


        //获取某一城市的行政边界
        [System.ComponentModel.Description("获取某一城市的行政边界")]
        public void SetBoundary(string CityName)
        {
            // The city name goes to the page function as its only argument.
            this.webBrowser.Document.InvokeScript("SetBoundary", new object[] { CityName });
        }
        //添加测距
        [System.ComponentModel.Description("添加地图测距工具")]
        public void AddDistanceTools(DistanceTool tool)
        {
            tool.AddDistanceTool(this.webBrowser);
        }

        //添加拖框缩放工具
        [System.ComponentModel.Description("添加地图拖框缩放工具")]
        public void AddDragAndZoomTool(DragAndZoomTool tool)
        {
            tool.AddDragAndZoomTool(this.webBrowser);
        }

        /// <summary>
        /// The tool keeps this browser, so its Open and Close can be called afterwards.
        /// </summary>
        public void AddDrawingManager(DrawingManager d)
        {
            d.AddDrawingManager(this.webBrowser);
        }
    }
}
