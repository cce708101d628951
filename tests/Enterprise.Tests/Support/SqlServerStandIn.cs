using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Enterprise.Tests
{
    /// <summary>
    /// Starts stubs/SqlServer (the SQL Server stand-in) on a free loopback port with a fresh data
    /// folder, e.g. new SqlServerStandIn("FIRMA=db/firma.sql,db/firma_data.sql", "SISTEM=db/sistem.sql,db/sistem_data.sql").
    /// Script paths are relative to the repository root. Dispose stops it and deletes the data.
    /// </summary>
    public sealed class SqlServerStandIn : IDisposable
    {
        readonly Process process;
        readonly string dataDir;

        public int Port { get; }
        public string Server => "127.0.0.1," + Port;
        public static string RepoRoot { get; }
        static readonly string Dll;

        static SqlServerStandIn()
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServerStandIn.path");
            // The path file is split on semicolons and line breaks with empty entries dropped; the
            // first entry is the DLL and an optional second entry is the repository root.
            var lines = File.ReadAllText(file).Split(new[] { ';', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            Dll = lines[0].Trim();
            RepoRoot = lines.Length > 1 ? lines[1].Trim() : null;
            // With no root in the file, this walks up from the current directory to the first
            // folder holding Enterprise.sln or Enterprise.slnx; if none is found RepoRoot stays
            // null, and Path.Combine in the constructor then throws.
            for (var d = new DirectoryInfo(Directory.GetCurrentDirectory()); RepoRoot == null && d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "Enterprise.sln")) || File.Exists(Path.Combine(d.FullName, "Enterprise.slnx"))) RepoRoot = d.FullName;
        }

        public SqlServerStandIn(params string[] databases)
        {
            dataDir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            var args = "\"" + Dll + "\" --port 0 --exit-with-stdin --data \"" + dataDir + "\"";
            foreach (var db in databases)
            {
                // "FIRMA=db/firma.sql,db/firma_data.sql" becomes --database
                // "FIRMA=<root>/db/firma.sql,<root>/db/firma_data.sql"; a spec without '=' gives
                // eq of -1, so Substring(0, eq) throws.
                int eq = db.IndexOf('=');
                var scripts = db.Substring(eq + 1).Split(',').Select(s => Path.Combine(RepoRoot, s.Trim()));
                args += " --database \"" + db.Substring(0, eq) + "=" + string.Join(",", scripts) + "\"";
            }
            var psi = new ProcessStartInfo("dotnet", args)
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true,
            };
            psi.EnvironmentVariables["DOTNET_CLI_TELEMETRY_OPTOUT"] = "1";
            psi.EnvironmentVariables["DOTNET_TieredPGO"] = "0";
            process = Process.Start(psi);
            var line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("listening on "))
            {
                var err = process.StandardError.ReadToEnd();
                throw new InvalidOperationException("SQL Server stand-in did not start: " + line + " " + err);
            }
            Port = int.Parse(line.Substring("listening on ".Length));
            // Stderr is read asynchronously only after startup and echoed to the test console with
            // a prefix.
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine("[stand-in] " + e.Data); };
            process.BeginErrorReadLine();
        }

        /// <summary>
        /// Pooling is off, so every helper call gets a fresh connection to this instance.
        /// </summary>
        public string ConnectionString(string db) => new SqlConnectionStringBuilder
        {
            DataSource = Server, UserID = "sa", Password = "", InitialCatalog = db, CurrentLanguage = "Turkish", Pooling = false,
        }.ToString();

        SqlCommand Command(SqlConnection c, string sql, object[] nameValuePairs)
        {
            var cmd = new SqlCommand(sql, c);
            // Arguments are read as name, value pairs, for example ("@id", 5, "@ad", null); a
            // trailing unpaired element is ignored and a null value is sent as DBNull.
            for (int i = 0; i + 1 < nameValuePairs.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValuePairs[i], nameValuePairs[i + 1] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Runs sql on database db with parameters given as "@name", value, ...; returns rows affected.</summary>
        public int Execute(string db, string sql, params object[] nameValuePairs)
        {
            using (var c = new SqlConnection(ConnectionString(db)))
            {
                c.Open();
                using (var cmd = Command(c, sql, nameValuePairs)) return cmd.ExecuteNonQuery();
            }
        }

        public object Scalar(string db, string sql, params object[] nameValuePairs)
        {
            using (var c = new SqlConnection(ConnectionString(db)))
            {
                c.Open();
                using (var cmd = Command(c, sql, nameValuePairs)) return cmd.ExecuteScalar();
            }
        }

        public DataTable Query(string db, string sql, params object[] nameValuePairs)
        {
            using (var c = new SqlConnection(ConnectionString(db)))
            {
                c.Open();
                using (var cmd = Command(c, sql, nameValuePairs))
                {
                    var t = new DataTable();
                    new SqlDataAdapter(cmd).Fill(t);
                    return t;
                }
            }
        }

        public void Dispose()
        {
            // Pooled SqlClient connections are cleared before the server process is killed.
            SqlConnection.ClearAllPools();
            // Waits up to five seconds for the kill to finish; an InvalidOperationException is
            // ignored.
            try { if (!process.HasExited) { process.Kill(); process.WaitForExit(5000); } } catch (InvalidOperationException) { }
            process.Dispose();
            // Failures deleting the data folder are swallowed so that Dispose does not throw.
            try { Directory.Delete(dataDir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }
}
