/*
 * Stores a browser and an open or close state. AddDrawingManager keeps the browser and applies the
 * state once; after that, Open and Close call the page's drawing manager functions.
 */
using System.Windows.Forms;

namespace BMapControl.MapTools
{
    public class DrawingManager
    {
        /// <summary>
        /// Because this field is public, callers can also assign the browser directly before using
        /// Open or Close.
        /// </summary>
        public WebBrowser w;
        MapToolsState state
        {
            get;
            set;
        }

        public DrawingManager(MapToolsState state)
        {
            this.state = state;
        }

        public void AddDrawingManager(WebBrowser w)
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
            w.Document.InvokeScript("DrawingManagerOpen");
        }

        public void Close()
        {
            w.Document.InvokeScript("DrawingManagerClose");
        }

    }
}
