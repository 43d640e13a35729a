// Stand-in of the maker's sync server: serves the files of a folder over HTTP. A user's database
// (DownloadServerDB.aspx?UserID=<id>) is the file <id>.db there; any other path is that file.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace PlatformServer
{
    public static class SyncServer
    {
        /// <summary>Listens at the prefix and hands each request to the handler, on a thread of its own.</summary>
        internal static HttpListener Serve(string prefix, Action<HttpListenerContext> handle)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                    handle(listener.GetContext());
            }) { IsBackground = true }.Start();
            return listener;
        }

        public static HttpListener Start(string prefix, string folder)
        {
            return Serve(prefix, context =>
            {
                string path = context.Request.Url.AbsolutePath.EndsWith("/DownloadServerDB.aspx")
                    ? context.Request.QueryString["UserID"] + ".db"
                    : context.Request.Url.AbsolutePath.TrimStart('/');
                string file = Path.Combine(folder, path);
                using (HttpListenerResponse response = context.Response)
                {
                    if (!File.Exists(file))
                    {
                        response.StatusCode = 404;
                        return;
                    }
                    byte[] data = File.ReadAllBytes(file);
                    response.ContentLength64 = data.Length;
                    response.OutputStream.Write(data, 0, data.Length);
                }
            });
        }
    }
}
