// Stand-in for the feedback web service that the help-desk program's ixlafen.Service posts to (the
// real service cannot be had). Listens on 127.0.0.1, answers the SOAP 1.1 SendFeedback operation and
// appends each call's fields as one tab-separated line to a file.
// Usage: mono FeedbackService.exe --port N --log FILE
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace FeedbackService
{
    /// <summary>
    /// Main reads its arguments in pairs, then serves requests one at a time in an endless loop.
    /// Answer accepts only a POST whose SOAPAction header, quotes trimmed, names SendFeedback; it
    /// takes the seven fields from the body, logging a missing one as empty, and appends a
    /// time-stamped line before replying with an empty response. An exception while answering goes
    /// to standard error, and the caller gets a SOAP fault with status 500.
    /// </summary>
    internal static class Program
    {
        private const string ServiceNamespace = "http://tempuri.org/";
        private static readonly string[] Fields = { "appName", "appVersion", "appFeature", "myFeelings", "myRating", "myComments", "myEmail" };
        private static readonly string[] Labels = { "application", "version", "feature", "feeling", "rating", "comments", "e-mail" };

        private static int Main(string[] args)
        {
            int port = 0;
            string log = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                {
                    port = int.Parse(args[i + 1]);
                }
                else if (args[i] == "--log")
                {
                    log = args[i + 1];
                }
            }
            if (port <= 0 || log == null)
            {
                Console.Error.WriteLine("usage: FeedbackService.exe --port N --log FILE");
                return 2;
            }

            var listener = new HttpListener();
            // The program's URL names localhost; both names are this machine's loopback address.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context, log);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex.Message);
                    WriteFault(context.Response, ex.Message);
                }
            }
        }

        private static void Answer(HttpListenerContext context, string log)
        {
            HttpListenerRequest request = context.Request;
            string action = (request.Headers["SOAPAction"] ?? "").Trim('"');
            if (request.HttpMethod != "POST" || action != ServiceNamespace + "SendFeedback")
            {
                throw new InvalidOperationException("Only the SOAP operation " + ServiceNamespace + "SendFeedback is served.");
            }
            var document = new XmlDocument();
            document.Load(request.InputStream);
            var names = new XmlNamespaceManager(document.NameTable);
            names.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
            names.AddNamespace("t", ServiceNamespace);
            XmlNode call = document.SelectSingleNode("/soap:Envelope/soap:Body/t:SendFeedback", names);
            if (call == null)
            {
                throw new InvalidOperationException("The body holds no SendFeedback element.");
            }

            var line = new StringBuilder(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            for (int i = 0; i < Fields.Length; i++)
            {
                XmlNode node = call.SelectSingleNode("t:" + Fields[i], names);
                string value = node == null ? "" : node.InnerText;
                // Tabs and line breaks inside a value would split the record, so they become spaces.
                line.Append('\t').Append(Labels[i]).Append('=').Append(value.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' '));
            }
            File.AppendAllText(log, line + Environment.NewLine);

            Write(context.Response, 200, "<SendFeedbackResponse xmlns=\"" + ServiceNamespace + "\" />");
        }

        private static void WriteFault(HttpListenerResponse response, string message)
        {
            Write(response, 500, "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>" + System.Security.SecurityElement.Escape(message) + "</faultstring></soap:Fault>");
        }

        private static void Write(HttpListenerResponse response, int status, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">"
                + "<soap:Body>" + body + "</soap:Body></soap:Envelope>");
            response.StatusCode = status;
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
