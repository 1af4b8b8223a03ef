// Stand-in for the update server, which can't be had: serves a folder of this machine over HTTP on localhost only.
// GET /updates/ lists the folder's file names, a line each; GET /updates/<name> sends that file.
// Run as: UpdateServer.exe <folder> <port>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    public class FolderServer : IDisposable
    {
        readonly HttpListener _listener = new HttpListener();
        readonly string _folder;

        public FolderServer(string folder, int port)
        {
            _folder = folder;
            _listener.Prefixes.Add("http://localhost:" + port + "/");
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                string path = context.Request.Url.AbsolutePath;
                string name = path.StartsWith("/updates/") ? path.Substring("/updates/".Length) : null;
                byte[] body;
                if (name == null)
                    body = null;
                else if (name.Length == 0)
                    body = Encoding.UTF8.GetBytes(string.Join("\n", Directory.GetFiles(_folder).Select(Path.GetFileName).OrderBy(n => n)));
                else
                    body = File.Exists(Path.Combine(_folder, Path.GetFileName(name))) ? File.ReadAllBytes(Path.Combine(_folder, Path.GetFileName(name))) : null;
                context.Response.StatusCode = body == null ? 404 : 200;
                if (body != null)
                    context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose() { _listener.Close(); }

        static void Main(string[] args)
        {
            using (new FolderServer(args[0], int.Parse(args[1])))
            {
                Console.WriteLine("Serving " + args[0] + " on http://localhost:" + args[1] + "/updates/ ; Enter ends.");
                Console.ReadLine();
            }
        }
    }
}
