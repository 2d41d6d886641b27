// Stand-in for Microsoft SQL Server: a small TDS server on 127.0.0.1 that System.Data.SqlClient
// can use, keeping every database as one SQLite file in a data folder.
//   mono SqlServer.exe --port N --data DIR --user NAME --password PW [--run DB=FILE.sql]...
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 0;
            string data = null, user = null, password = null;
            var scripts = new List<string[]>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string value = args[i + 1];
                if (args[i] == "--port")
                    int.TryParse(value, out port);
                else if (args[i] == "--data")
                    data = value;
                else if (args[i] == "--user")
                    user = value;
                else if (args[i] == "--password")
                    password = value;
                else if (args[i] == "--run" && value.IndexOf('=') > 0)
                    scripts.Add(value.Split(new[] { '=' }, 2));
                else
                    port = 0;
            }
            if (port <= 0 || data == null || user == null || password == null || args.Length % 2 != 0)
            {
                Console.Error.WriteLine("usage: mono SqlServer.exe --port N --data DIR --user NAME --password PW [--run DB=FILE.sql]...");
                return 2;
            }

            Directory.CreateDirectory(data);
            var server = new Server(data, user, password);
            foreach (string[] script in scripts)
            {
                string error = server.RunScript(script[0], File.ReadAllText(script[1]));
                if (error != null)
                {
                    Console.Error.WriteLine(script[1] + ": " + error);
                    return 1;
                }
            }

            // Only the loopback address is bound, so unlike SQL Server, which can take connections
            // from other machines, this stub can be reached only from the same host.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var session = new TdsSession(server, client);
                var thread = new Thread(session.Run);
                thread.IsBackground = true;
                thread.Start();
            }
        }
    }
}
