// Stand-in for the online game's armory server, which is gone. It answers
// GET /character-sheet.xml?r=<realm>&cn=<character> with the sheet stored in
// sheets/<realm>/<character>.xml beside it, and 404 for a character it doesn't hold.
// The program's code keeps its server address; the runtime's proxy setting
// (http_proxy=http://127.0.0.1:8080) routes its requests here.
using System;
using System.IO;
using System.Net;

namespace ArmoryBrowser.Stubs
{
    public static class ArmoryServer
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            HttpListener listener = Start(port);
            Console.WriteLine("armory stand-in on port {0}", port);
            Serve(listener);
        }

        public static HttpListener Start(int port)
        {
            // Any host: requests in proxy form name the armory's host, not this one.
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(String.Format("http://+:{0}/", port));
            listener.Start();
            return listener;
        }

        public static void Serve(HttpListener listener)
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                HttpListenerRequest request = context.Request;
                HttpListenerResponse response = context.Response;
                string realm = request.QueryString["r"];
                string character = request.QueryString["cn"];
                string sheet = realm == null || character == null ? null
                    : Path.Combine(AppContext.BaseDirectory, "sheets", realm, character + ".xml");

                if (request.Url.AbsolutePath == "/character-sheet.xml" && File.Exists(sheet))
                {
                    byte[] body = File.ReadAllBytes(sheet);
                    response.ContentType = "text/xml";
                    response.ContentLength64 = body.Length;
                    response.OutputStream.Write(body, 0, body.Length);
                }
                else
                {
                    response.StatusCode = 404;
                }
                response.Close();
            }
        }
    }
}
