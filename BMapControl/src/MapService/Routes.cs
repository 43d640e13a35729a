/*
 * Three classes each hold a start and an end string and pass them, start first, to one page
 * function for driving, transit or walking directions. None returns a value, and the strings reach
 * the page unchanged, so their format is whatever the page scripts accept.
 */
using System.Windows.Forms;

namespace BMapControl.MapService
{
    public class DrivingRoute
    {
        private string m_start;
        private string m_end;

        public DrivingRoute(string start, string end)
        {
            this.m_start = start;
            this.m_end = end;
        }

        public void GetDrivingRoute(WebBrowser w)
        {
            w.Document.InvokeScript("GetDrivingRoute", new object[] {m_start,m_end });
        }
    }

    public class TransitRoute
    {
        private string m_start;
        private string m_end;

        public TransitRoute(string start, string end)
        {
            this.m_start = start;
            this.m_end = end;
        }

        public void GetTransitRoute(WebBrowser w)
        {
            // Transit and walking call functions named TransitRoute and Walking rather than
            // Get-prefixed names.
            w.Document.InvokeScript("TransitRoute", new object[] { m_start, m_end });
        }
    }

    public class WalkingRoute
    {
        private string m_start;
        private string m_end;

        public WalkingRoute(string start, string end)
        {
            this.m_start = start;
            this.m_end = end;
        }

        public void GetWalkingRoute(WebBrowser w)
        {
            w.Document.InvokeScript("Walking", new object[] { m_start, m_end });
        }
    }
  
}
