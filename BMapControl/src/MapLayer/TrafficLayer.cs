/*
 * Asks the page to run its AddTrafficLayer function; the class holds no state.
 */
using System.Windows.Forms;

namespace BMapControl.MapLayer
{
    public class TrafficLayer
    {
        public void AddTrafficLayer(WebBrowser w)
        {
            w.Document.InvokeScript("AddTrafficLayer");
        }
    }
}
