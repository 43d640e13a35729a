/*
 * Defines an open or close state shared by the map tools, and a distance tool that stores the
 * browser it is added to. At that moment the tool calls the page function for its starting state.
 * After that, Open and Close can be called at any time to switch it.
 */
using System.Windows.Forms;

namespace BMapControl.MapTools
{
    public enum MapToolsState
    {
        Open,
        Close
    }
    public class DistanceTool
    {
        MapToolsState state
        {
            get;
            set;
        }
        WebBrowser w;

        public DistanceTool(MapToolsState state)
        {
            this.state = state;

        }

        public void AddDistanceTool(WebBrowser w)
        {
            this.w = w;
            switch (state)
            {
                case MapToolsState.Open: Open(); break;
                case MapToolsState.Close: Close(); break;
            }
        }

        /// <summary>
        /// Calling Open or Close before AddDistanceTool fails because the browser is not yet set.
        /// </summary>
        public void Open()
        {
            {
                w.Document.InvokeScript("DistanceToolOpen");
            }
        }

        public void Close()
        {
            {
                w.Document.InvokeScript("DistanceToolClose");
            }
        }
    }
}
