// Stands in for Microsoft SQL Server: one client connection (login, batches, RPC calls).
using System.Net.Sockets;

namespace SqlServerStandIn;

public sealed class Session
{
    const string ServerName = "STANDIN";
    readonly TcpClient client;
    TdsStream tds;
    Database db;
    Microsoft.Data.Sqlite.SqliteConnection conn;
    Executor ex;

    public Session(TcpClient client) { this.client = client; }

    public void Run()
    {
        try
        {
            client.NoDelay = true;
            tds = new TdsStream(client.GetStream());
            while (true)
            {
                var msg = tds.Read();
                if (msg == null) break;
                var (type, data) = msg.Value;
                switch (type)
                {
                    case PacketType.PreLogin: tds.Write(PacketType.Reply, TokenWriter.PreLoginReply()); break;
                    case PacketType.Login7: if (!LoginReply(Login.Parse(data))) return; break;
                    case PacketType.SqlBatch: Batch(TdsReader.SqlBatchText(data)); break;
                    case PacketType.Rpc: Rpc(data); break;
                    case PacketType.Attention:
                    {
                        var w = new TokenWriter(); w.WriteDone(TokenWriter.Done, TokenWriter.DoneAttn, 0, 0);
                        tds.Write(PacketType.Reply, w.ToArray()); break;
                    }
                    // A transaction manager request gets a plain DONE and no transaction is begun,
                    // committed or rolled back, whereas SQL Server carries out the request and
                    // reports the transaction in an ENVCHANGE token.
                    case PacketType.TransactionManager:
                    {
                        var w = new TokenWriter(); w.WriteDone(TokenWriter.Done, 0, 0, 0);
                        tds.Write(PacketType.Reply, w.ToArray()); break;
                    }
                    default: return;
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine("session: " + e); }
        finally { conn?.Dispose(); client.Dispose(); }
    }

    bool LoginReply(Login login)
    {
        // Any user name and password is accepted once the database exists, whereas SQL Server
        // checks the credentials and refuses an unknown login.
        var w = new TokenWriter();
        string name = string.IsNullOrEmpty(login.Database) ? Database.Names.FirstOrDefault() : login.Database;
        db = Database.Get(name);
        if (db == null)
        {
            w.Error(4060, $"Cannot open database \"{login.Database}\" requested by the login. The login failed.", ServerName, "", 11);
            w.Error(18456, $"Login failed for user '{login.User}'.", ServerName, "", 14);
            w.WriteDone(TokenWriter.Done, TokenWriter.DoneError, 0, 0);
            tds.Write(PacketType.Reply, w.ToArray());
            return false;
        }
        conn = db.Open();
        ex = new Executor(db, conn);
        int size = login.PacketSize >= 512 && login.PacketSize <= 32767 ? login.PacketSize : 4096;
        w.EnvChange(1, db.Name, "master");
        w.Info(5701, $"Changed database context to '{db.Name}'.", ServerName);
        w.EnvCollation();
        w.EnvChange(2, string.IsNullOrEmpty(login.Language) ? "us_english" : login.Language, "");
        w.LoginAck();
        w.EnvChange(4, size.ToString(), "4096");
        w.WriteDone(TokenWriter.Done, 0, 0, 0);
        tds.Write(PacketType.Reply, w.ToArray());
        tds.PacketSize = size;
        return true;
    }

    void Emit(TokenWriter w, StatementResult r, byte doneToken)
    {
        if (r.Columns != null)
        {
            w.ColMetadata(r.Columns);
            foreach (var row in r.Rows) w.Row(r.Columns, row);
        }
        w.WriteDone(doneToken, (ushort)(TokenWriter.DoneMore | (r.Count >= 0 ? TokenWriter.DoneCount : 0)), r.CurCmd, Math.Max(r.Count, 0));
    }

    void Error(TokenWriter w, Exception e, string proc)
    {
        var t = e as TsqlException;
        w.Error(t?.Number ?? 50000, e.Message, ServerName, proc ?? "");
        if (t == null) Console.Error.WriteLine("error: " + e);
    }

    void Batch(string sql)
    {
        var w = new TokenWriter();
        try
        {
            ex.RunBatch(sql, new Dictionary<string, object>(), r => Emit(w, r, TokenWriter.Done));
            w.WriteDone(TokenWriter.Done, 0, 0, 0);
        }
        catch (Exception e)
        {
            Error(w, e, null);
            w.WriteDone(TokenWriter.Done, TokenWriter.DoneError, 0, 0);
        }
        tds.Write(PacketType.Reply, w.ToArray());
    }

    void Rpc(byte[] data)
    {
        var w = new TokenWriter();
        List<RpcCall> calls;
        try { calls = TdsReader.Rpc(data); }
        catch (Exception e) { Error(w, e, null); w.WriteDone(TokenWriter.Done, TokenWriter.DoneError, 0, 0); tds.Write(PacketType.Reply, w.ToArray()); return; }
        for (int i = 0; i < calls.Count; i++)
        {
            var call = calls[i];
            bool last = i == calls.Count - 1;
            try
            {
                string name = call.Name ?? (call.ProcId == 10 ? "sp_executesql" : "#" + call.ProcId);
                if (string.Equals(name, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    string stmt = call.Params.Count > 0 ? call.Params[0].value as string ?? "" : "";
                    var prms = new Dictionary<string, object>();
                    foreach (var (n, v) in call.Params.Skip(2)) prms[Rewrites.NormalizeParam(n)] = v;
                    ex.RunBatch(stmt, prms, r => Emit(w, r, TokenWriter.DoneInProc));
                }
                else
                {
                    var p = ex.FindProc(name) ?? throw new TsqlException(2812, $"Could not find stored procedure '{name.Trim()}'.");
                    var args = new Dictionary<string, object>();
                    foreach (var (n, v) in call.Params) args[Rewrites.NormalizeParam(n)] = v;
                    ex.RunProc(p, args, r => Emit(w, r, TokenWriter.DoneInProc));
                }
                w.ReturnStatus(0);
                w.WriteDone(TokenWriter.DoneProc, last ? (ushort)0 : TokenWriter.DoneMore, 0, 0);
            }
            catch (Exception e)
            {
                Error(w, e, call.Name);
                w.WriteDone(TokenWriter.DoneProc, (ushort)(TokenWriter.DoneError | (last ? 0 : TokenWriter.DoneMore)), 0, 0);
            }
        }
        tds.Write(PacketType.Reply, w.ToArray());
    }
}
