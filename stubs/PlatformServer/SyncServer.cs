// Stand-in of the maker's sync server: serves the files of a folder over HTTP. A user's database
// (DownloadServerDB.aspx?UserID=<id>) is the file <id>.db there; any other path is that file.
using System.IO;
using System.Net;
using System.Threading;

namespace PlatformServer
{
    public static class SyncServer
    {
        public static HttpListener Start(string prefix, string folder)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context = listener.GetContext();
                    string path = context.Request.Url.AbsolutePath.EndsWith("/DownloadServerDB.aspx")
                        ? context.Request.QueryString["UserID"] + ".db"
                        : context.Request.Url.AbsolutePath.TrimStart('/');
                    string file = Path.Combine(folder, path);
                    using (HttpListenerResponse response = context.Response)
                    {
                        if (!File.Exists(file))
                        {
                            response.StatusCode = 404;
                            continue;
                        }
                        byte[] data = File.ReadAllBytes(file);
                        response.ContentLength64 = data.Length;
                        response.OutputStream.Write(data, 0, data.Length);
                    }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }
    }
}
