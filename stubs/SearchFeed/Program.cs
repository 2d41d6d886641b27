// Stand-in for the online search engine whose RSS results formFederatedSearch.Search_MSKB reads (the
// engine cannot be reached here). Listens on 127.0.0.1 and answers any GET with q, num and format=rss
// by an RSS 2.0 channel of the files in a folder that contain every query word.
// Usage: mono SearchFeed.exe --port N --folder DIR
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace SearchFeed
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = 0;
            string folder = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                {
                    port = int.Parse(args[i + 1]);
                }
                else if (args[i] == "--folder")
                {
                    folder = args[i + 1];
                }
            }
            if (port <= 0 || folder == null || !Directory.Exists(folder))
            {
                Console.Error.WriteLine("usage: SearchFeed.exe --port N --folder DIR");
                return 2;
            }

            var listener = new HttpListener();
            // A URL setting may name either localhost or 127.0.0.1; both are this machine's loopback address.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    string query = context.Request.QueryString["q"] ?? "";
                    int count;
                    if (!int.TryParse(context.Request.QueryString["num"], out count) || count <= 0)
                    {
                        count = 10;
                    }
                    Write(context.Response, Search(folder, query, count));
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }

        /// <summary>The RSS document for a query: one item per matching file, at most count items.</summary>
        private static byte[] Search(string folder, string query, int count)
        {
            // Operators such as site:... and language:... restrict the online engine; they are not words to find.
            var words = new List<string>();
            foreach (string word in query.Split(new[] { ' ', '+' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!word.StartsWith("site:", StringComparison.OrdinalIgnoreCase) && !word.StartsWith("language:", StringComparison.OrdinalIgnoreCase))
                {
                    words.Add(word);
                }
            }

            var stream = new MemoryStream();
            using (XmlWriter xml = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                xml.WriteStartElement("rss");
                xml.WriteAttributeString("version", "2.0");
                xml.WriteStartElement("channel");
                xml.WriteElementString("title", "Search: " + query);
                xml.WriteElementString("link", new Uri(Path.GetFullPath(folder)).AbsoluteUri);
                xml.WriteElementString("description", "Files of " + folder + " containing: " + string.Join(" ", words));
                string[] files = Directory.GetFiles(folder);
                Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                int found = 0;
                foreach (string file in files)
                {
                    if (words.Count == 0 || found >= count)
                    {
                        break;
                    }
                    string content = File.ReadAllText(file);
                    int first = int.MaxValue;
                    foreach (string word in words)
                    {
                        int at = content.IndexOf(word, StringComparison.OrdinalIgnoreCase);
                        first = at < 0 ? -1 : Math.Min(first, at);
                        if (at < 0)
                        {
                            break;
                        }
                    }
                    if (first < 0)
                    {
                        continue;
                    }
                    xml.WriteStartElement("item");
                    xml.WriteElementString("title", Path.GetFileName(file));
                    xml.WriteElementString("link", new Uri(Path.GetFullPath(file)).AbsoluteUri);
                    xml.WriteElementString("description", Excerpt(content, first));
                    xml.WriteEndElement();
                    found++;
                }
                xml.WriteEndElement();
                xml.WriteEndElement();
            }
            return stream.ToArray();
        }

        /// <summary>About 200 characters of the text around an offset, on one line.</summary>
        private static string Excerpt(string content, int at)
        {
            int start = Math.Max(0, at - 60);
            string excerpt = content.Substring(start, Math.Min(200, content.Length - start));
            excerpt = string.Join(" ", excerpt.Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            // XML cannot carry control characters, which binary files hold.
            var clean = new StringBuilder();
            foreach (char c in excerpt)
            {
                clean.Append(XmlConvert.IsXmlChar(c) ? c : ' ');
            }
            return (start > 0 ? "..." : "") + clean + (start + 200 < content.Length ? "..." : "");
        }

        private static void Write(HttpListenerResponse response, byte[] bytes)
        {
            response.ContentType = "application/rss+xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
