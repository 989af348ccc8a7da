// Stand-in for the customs program's web server (HTTP + SQL Server) and an SMTP sink, used for
// development and tests. It serves wwwroot, answers CallService's POST /Service/{Method} calls by
// running the given SQL on SQLite, and writes each mail it receives to a file.
//
// Usage: mono CustomsServer.exe <httpPort> [dbPath] [smtpPort] [mailDir]
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace CustomsServer
{
    internal static class Program
    {
        private static string root;
        private static Database db;

        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: mono CustomsServer.exe <httpPort> [dbPath] [smtpPort] [mailDir]");
                return 2;
            }
            root = Path.GetFullPath(AppDomain.CurrentDomain.BaseDirectory);
            int port = int.Parse(args[0]);
            string dbPath = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(root, "customs.db"));
            int smtpPort = args.Length > 2 ? int.Parse(args[2]) : 2525;
            string mailDir = Path.GetFullPath(args.Length > 3 ? args[3] : Path.Combine(root, "mail"));

            db = new Database(dbPath, Path.Combine(root, "customs.sql"));
            new SmtpSink(smtpPort, mailDir).Start();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening");
            Console.Out.Flush();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            int status = 200;
            string type = "text/plain; charset=utf-8";
            byte[] body;
            try
            {
                string path = Uri.UnescapeDataString(context.Request.RawUrl.Split('?')[0]);
                if (context.Request.HttpMethod == "POST" && path.StartsWith("/Service/", StringComparison.OrdinalIgnoreCase))
                {
                    string method = path.Substring("/Service/".Length);
                    body = Call(method, ReadForm(context.Request));
                    if (method == "ReturnDataSet")
                    {
                        type = "text/xml; charset=utf-8";
                    }
                }
                else
                {
                    string wwwroot = Path.Combine(root, "wwwroot");
                    string file = Path.GetFullPath(Path.Combine(wwwroot, path.TrimStart('/')));
                    if (file.StartsWith(wwwroot + Path.DirectorySeparatorChar) && File.Exists(file))
                    {
                        body = File.ReadAllBytes(file);
                        type = ContentType(file);
                    }
                    else
                    {
                        status = 404;
                        body = Encoding.UTF8.GetBytes("not found: " + path);
                    }
                }
            }
            catch (Exception ex)
            {
                status = 500;
                body = Encoding.UTF8.GetBytes(ex.Message);
            }
            try
            {
                HttpListenerResponse response = context.Response;
                response.StatusCode = status;
                response.ContentType = type;
                response.ContentLength64 = body.Length;
                if (context.Request.HttpMethod != "HEAD")
                {
                    response.OutputStream.Write(body, 0, body.Length);
                }
                response.OutputStream.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("reply failed: " + ex.Message);
            }
        }

        private static byte[] Call(string method, Dictionary<string, string> form)
        {
            switch (method)
            {
                case "ReturnDataSet":
                    using (MemoryStream ms = new MemoryStream())
                    {
                        db.Query(Field(form, "sql"), form).WriteXml(ms, XmlWriteMode.WriteSchema);
                        return ms.ToArray();
                    }
                case "ExcStr":
                    return Text(db.Execute(Field(form, "sql"), form).ToString(CultureInfo.InvariantCulture));
                case "GetServerDate":
                    return Text(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                case "GetTableId":
                    return Text(db.NextTableId(Field(form, "table")).ToString(CultureInfo.InvariantCulture));
                case "GetBillNo":
                    return Text(db.NextBillNo(Field(form, "type")));
                case "GetCsFee":
                    db.ExtractFees(long.Parse(Field(form, "customsid"), CultureInfo.InvariantCulture), Field(form, "username"));
                    return Text("ok");
                case "FileExists":
                    string folder = Field(form, "folder").Replace('\\', '/').Trim('/');
                    string file = Field(form, "file").Replace('\\', '/').Trim('/');
                    string full = Path.GetFullPath(Path.Combine(root, folder, file));
                    return Text((full.StartsWith(root) && File.Exists(full)) ? "True" : "False");
                default:
                    throw new Exception("unknown method: " + method);
            }
        }

        private static byte[] Text(string text)
        {
            return Encoding.UTF8.GetBytes(text);
        }

        private static string Field(Dictionary<string, string> form, string name)
        {
            string value;
            if (!form.TryGetValue(name, out value))
            {
                throw new Exception("missing field: " + name);
            }
            return value;
        }

        private static Dictionary<string, string> ReadForm(HttpListenerRequest request)
        {
            string text;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                text = reader.ReadToEnd();
            }
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (string pair in text.Split('&'))
            {
                if (pair.Length == 0)
                {
                    continue;
                }
                int eq = pair.IndexOf('=');
                string name = eq < 0 ? pair : pair.Substring(0, eq);
                string value = eq < 0 ? "" : pair.Substring(eq + 1);
                form[Decode(name)] = Decode(value);
            }
            return form;
        }

        private static string Decode(string text)
        {
            return Uri.UnescapeDataString(text.Replace('+', ' '));
        }

        private static string ContentType(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                // An .aspx file is sent as its raw text with an HTML type, whereas ASP.NET would
                // run the page and send its output.
                case ".aspx":
                case ".htm":
                case ".html":
                    return "text/html; charset=utf-8";
                case ".txt":
                    return "text/plain; charset=utf-8";
                case ".png":
                    return "image/png";
                case ".jpg":
                    return "image/jpeg";
                case ".xml":
                    return "text/xml; charset=utf-8";
                default:
                    return "application/octet-stream";
            }
        }
    }
}
