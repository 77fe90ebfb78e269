// Stand-in for the maker's web site, which cannot be had here. It listens on 127.0.0.1 on the
// port given, serves the files of the folder given (there, version.txt holds the newest version)
// and appends each comment posted to /comment to comments.txt in that folder.
// Start: mono stubs/Site/bin/Debug/net48/Site.exe --port 8085 --root stubs/Site/www
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Site
{
    static class Program
    {
        static void Main(string[] args)
        {
            string port = args[Array.IndexOf(args, "--port") + 1];
            string root = args[Array.IndexOf(args, "--root") + 1];
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Site stand-in on port " + port + ", serving " + Path.GetFullPath(root));
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context, root);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
                context.Response.Close();
            }
        }

        static void Answer(HttpListenerContext context, string root)
        {
            HttpListenerRequest request = context.Request;
            byte[] body;
            if (request.HttpMethod == "POST" && request.Url.AbsolutePath == "/comment")
            {
                string form;
                using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    form = reader.ReadToEnd();
                }
                string name = "", comment = "";
                foreach (string pair in form.Split('&'))
                {
                    string[] parts = pair.Split(new[] { '=' }, 2);
                    string value = parts.Length == 2 ? Uri.UnescapeDataString(parts[1].Replace('+', ' ')) : "";
                    if (parts[0] == "name") name = value;
                    if (parts[0] == "comment") comment = value;
                }
                File.AppendAllText(Path.Combine(root, "comments.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + name + "\t" + comment.Replace("\r", " ").Replace("\n", " ") + Environment.NewLine, Encoding.UTF8);
                body = Encoding.UTF8.GetBytes("OK");
            }
            else
            {
                // Only a file name is taken from the path, so nothing outside the folder is served.
                string file = Path.Combine(root, Path.GetFileName(request.Url.AbsolutePath));
                if (!File.Exists(file))
                {
                    context.Response.StatusCode = 404;
                    return;
                }
                body = File.ReadAllBytes(file);
            }
            context.Response.OutputStream.Write(body, 0, body.Length);
        }
    }
}
