/*
 * Passes the search keywords, and for a nearby search a centre string, straight to the matching
 * page functions. Nothing is returned, so results appear only in the page.
 */
using System.Windows.Forms;

namespace BMapControl.MapService
{
    public class LocalSearch
    {
        public void LocalSeach(string keywords,WebBrowser w)
        {
            w.Document.InvokeScript("LocalSearch", new object[] { keywords });
        }

        public void SearchInBounds(string keywords, WebBrowser w)
        {
            w.Document.InvokeScript("SearchInBounds", new object[] { keywords });
        }

        public void SearchNearby(string keywords, string center, WebBrowser w)
        {
            w.Document.InvokeScript("SearchNearby", new object[] { keywords, center });
        }
    }
}
