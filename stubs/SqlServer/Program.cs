// Stands in for Microsoft SQL Server (what the programs reach through System.Data.SqlClient):
// a TDS 7.4 listener on 127.0.0.1 whose databases are SQLite files made from T-SQL scripts.
//   dotnet SqlServerStandIn.dll --port N --data DIR --database NAME=a.sql,b.sql [--database ...]
// --port 0 picks a free port; "listening on PORT" is printed once the port is bound.
// --exit-with-stdin: stop when standard input closes (the tests start it so).
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        int port = 1433; string data = "data"; bool exitWithStdin = false;
        var dbs = new List<(string name, List<string> scripts)>();
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i], v = i + 1 < args.Length ? args[i + 1] : null;
            switch (a)
            {
                case "--port": port = int.Parse(v); i++; break;
                case "--data": data = v; i++; break;
                case "--exit-with-stdin": exitWithStdin = true; break;
                case "--database":
                {
                    int eq = v.IndexOf('=');
                    string name = eq < 0 ? v : v.Substring(0, eq);
                    var scripts = eq < 0 ? new List<string>() : v.Substring(eq + 1).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).ToList();
                    dbs.Add((name, scripts)); i++; break;
                }
                default:
                    Console.Error.WriteLine("usage: SqlServerStandIn --port N --data DIR --database NAME=script1.sql,script2.sql ...");
                    return 2;
            }
        }
        Directory.CreateDirectory(data);
        Database.DataDir = Path.GetFullPath(data);
        foreach (var (name, scripts) in dbs)
        {
            try { Database.Configure(name, scripts.Select(Path.GetFullPath).ToList()); }
            catch (Exception e)
            {
                Console.Error.WriteLine($"database {name}: {e.Message}");
                try { File.Delete(Path.Combine(Database.DataDir, name + ".sqlite")); } catch { }
                return 1;
            }
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on " + ((IPEndPoint)listener.LocalEndpoint).Port);
        Console.Out.Flush();
        if (exitWithStdin) // started by a test: end when the test process goes away
            new Thread(() => { try { while (Console.In.Read() >= 0) { } } catch { } Environment.Exit(0); }) { IsBackground = true }.Start();
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(new Session(client).Run) { IsBackground = true }.Start();
        }
    }
}
