/*
 * Sets up one running program for the whole test collection and tears it down afterwards. It makes
 * a temporary share holding copies of the HTML templates, starts a database server stub under mono
 * and waits for its ready line. It then seeds the share path and an administrator user. Finally it
 * stores the connection string in the registry, clears it in memory and starts the main window,
 * which must read it back. Db runs SQL on Variables.IgnitionDeskDB, so the constructor's Db calls
 * have to come before that field is cleared.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace IgnitionDesk.Tests
{
    /// <summary>
    /// Runs the SQL Server stand-in on a free port with a fresh database made from the program's
    /// schema, and joins the program up as it does itself: the connection string in
    /// Variables.IgnitionDeskDB, the main window in Program.frmMain and the current login signed in
    /// as an administrator. The share holds the program's HTML templates.
    /// </summary>
    public sealed class ProgramFixture : IDisposable
    {
        /// <summary>
        /// The database stub's process, killed and awaited in Dispose.
        /// </summary>
        private readonly Process m_Server;

        public ProgramFixture()
        {
            // A new GUID gives each fixture its own temporary folder, deleted again in Dispose.
            Folder = Path.Combine(Path.GetTempPath(), "helpdesk-tests-" + Guid.NewGuid().ToString("N"));
            Share = Path.Combine(Folder, "share") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Path.Combine(Share, "TicketTemplates"));
            Directory.CreateDirectory(Path.Combine(Share, "Attachments"));
            Directory.CreateDirectory(Path.Combine(Share, "HTMLTemplates"));
            foreach (string file in Directory.GetFiles(Path.Combine(Here, "HTMLTemplates")))
                File.Copy(file, Path.Combine(Share, "HTMLTemplates", Path.GetFileName(file)));

            int port = FreePort();
            // Each --run pairs a database name with a schema script from the Database folder
            // beside the test assembly, so one server holds both IgnitionDesk and LANDesk.
            m_Server = StartStub("SqlServer.exe", "--port " + port + " --data \"" + Path.Combine(Folder, "sql") + "\" --user test --password test"
                + " --run \"IgnitionDesk=" + Path.Combine(Here, "Database", "IgnitionDesk.sql") + "\""
                + " --run \"LANDesk=" + Path.Combine(Here, "Database", "LANDesk.sql") + "\"");
            Variables.IgnitionDeskDB = "Server=127.0.0.1," + port + ";Database=IgnitionDesk;Uid=test;Pwd=test;";
            LANDesk = Variables.IgnitionDeskDB.Replace("IgnitionDesk", "LANDesk");

            Db.Exec("UPDATE Configurations SET ConfigValue=@V WHERE ConfigName='SharePath'", "@V", Share);
            // The username is the current login in lower case, matching the signed-in 'Test Admin'
            // that StartupTests expects.
            UserID = Db.Insert("INSERT INTO Users (Username, DisplayName, Email, IsAdmin) VALUES (@U, 'Test Admin', 'admin@example.org', 1)",
                "@U", Environment.UserName.ToLower());

            // The program starts as formOptions leaves it: the connection string in the registry.
            Utils.Key_SetValue(Utils.RegLocation.LocalMachine, "Software\\TorriDor\\IgnitionDesk", "IgnitionDeskDB", Utils.Protect(Variables.IgnitionDeskDB));
            // Cleared after the registry write so the program has to take the connection string
            // from the registry; the Db calls above needed it still set.
            Variables.IgnitionDeskDB = "";
            UI.Run(delegate
            {
                Program.frmMain = new formMain();
                Program.frmWelcome = new formWelcome();
                // No product key: the trial runs, and the person goes on with it.
                UI.Expect("formLicense", form => UI.Click(form, "Cancel"));
                UI.Expect("MessageBoxForm", form => UI.Click(form, "OK"));
                Program.frmMain.Show();
            });
        }

        /// <summary>
        /// Folder of the test assembly, where the stubs, schema scripts and HTML templates are
        /// looked up.
        /// </summary>
        public static string Here
        {
            get { return Path.GetDirectoryName(typeof(ProgramFixture).Assembly.Location); }
        }

        public string Folder { get; private set; }
        public string Share { get; private set; }
        public int UserID { get; private set; }

        /// <summary>The connection string of the LANDesk inventory database on the same server.</summary>
        public string LANDesk { get; private set; }

        /// <summary>
        /// Binding to port 0 lets the system choose a free loopback port, which is read back and
        /// released for the caller.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Starts a stand-in program and waits until it says it listens.</summary>
        public static Process StartStub(string exe, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Here, exe) + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            // ReadLine blocks until the stub writes its first line, and that line must begin with
            // 'listening'. A null from a process that ended without output also throws, carrying
            // its standard error text.
            Process process = Process.Start(info);
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("listening"))
                throw new InvalidOperationException(exe + " did not start: " + process.StandardError.ReadToEnd());
            return process;
        }

        /// <summary>
        /// MDI children are disposed before the main window. The server is killed and awaited
        /// before its data folder is deleted, and an IOException on that delete is ignored.
        /// </summary>
        public void Dispose()
        {
            UI.Run(delegate
            {
                foreach (System.Windows.Forms.Form form in Program.frmMain.MdiChildren)
                    form.Dispose();
                Program.frmMain.Dispose();
            });
            m_Server.Kill();
            m_Server.WaitForExit();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// Every class marked [Collection("Program")] gets this one ProgramFixture. xUnit runs the
    /// tests of one collection one after another, so they never act on the shared program and
    /// database at once.
    /// </summary>
    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture> { }

    /// <summary>Test data and checks, written straight to the database with parameters.</summary>
    internal static class Db
    {
        private static SqlCommand Command(SqlConnection connection, string sql, object[] parameters)
        {
            SqlCommand command = new SqlCommand(sql, connection);
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            return command;
        }

        public static void Exec(string sql, params object[] parameters)
        {
            ExecOn(Variables.IgnitionDeskDB, sql, parameters);
        }

        public static void ExecOn(string database, string sql, params object[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(database))
            {
                connection.Open();
                Command(connection, sql, parameters).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens a new connection per call on the IgnitionDesk database and returns the first
        /// column of the first row.
        /// </summary>
        public static object Scalar(string sql, params object[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(Variables.IgnitionDeskDB))
            {
                connection.Open();
                return Command(connection, sql, parameters).ExecuteScalar();
            }
        }

        /// <summary>
        /// SCOPE_IDENTITY returns a decimal, hence Convert.ToInt32 rather than a cast.
        /// </summary>
        public static int Insert(string sql, params object[] parameters)
        {
            return Convert.ToInt32(Scalar(sql + "; SELECT SCOPE_IDENTITY()", parameters));
        }

        /// <summary>
        /// COUNT(*) comes back as an int, so the cast holds. Table and where are joined into the
        /// SQL text; only their values travel as parameters.
        /// </summary>
        public static int Count(string table, string where, params object[] parameters)
        {
            return (int)Scalar("SELECT COUNT(*) FROM " + table + " WHERE " + where, parameters);
        }
    }
}
