/*
 * Carries the URL and frame name of a pending browser navigation, so a handler can read them and
 * cancel it through the inherited Cancel flag.
 */
using System.ComponentModel;

namespace SharpUI.Share.Controls
{
    public class WebBrowserExtendedNavigatingEventArgs : CancelEventArgs
    {
        public string Url
        {
            get;
            private set;
        }

        public string Frame
        {
            get;
            private set;
        }

        /// <summary>
        /// Both values are stored as given, without null checks, and Cancel starts false.
        /// </summary>
        public WebBrowserExtendedNavigatingEventArgs(string url, string frame)
        {
            this.Url = url;
            this.Frame = frame;
        }
    }
}
