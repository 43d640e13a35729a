/*
 * AddDragAndZoomTool stores the browser and applies the constructed state once. After that, Open
 * and Close call the page's drag-and-zoom functions directly, and they need that browser to be
 * set.
 */
using System.Windows.Forms;

namespace BMapControl.MapTools
{
    public class DragAndZoomTool
    {
        MapToolsState state
        {
            get;
            set;
        }
        WebBrowser w;

        public DragAndZoomTool(MapToolsState state)
        {
            this.state = state;
        }

        public void AddDragAndZoomTool(WebBrowser w)
        {
            this.w = w;
            switch (state)
            {
                case MapToolsState.Open: Open(); break;
                case MapToolsState.Close: Close(); break;
            }
        }

        public void Open()
        {
            w.Document.InvokeScript("DragAndZoomOpen");
        }

        public void Close()
        {
            w.Document.InvokeScript("DragAndZoomClose");
        }
    }
}
