// Stand-in for Microsoft SQL Server: a small replacement speaking TDS, handing SQL to SQLite.
// Usage: SqlServer [--port N] [--db FILE] [--schema FILE]
using System.Net;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;
using SqlServerStandIn;

// Default port 14330, not SQL Server's usual 1433; only loopback connections are accepted below.
int port = 14330;
string dbFile = "lorsaza.db", schema = null;
for (int i = 0; i < args.Length; i++)
{
    string v = i + 1 < args.Length ? args[i + 1] : null;
    switch (args[i])
    {
        case "--port" when v != null: port = int.Parse(v); i++; break;
        case "--db" when v != null: dbFile = v; i++; break;
        case "--schema" when v != null: schema = v; i++; break;
        default: Console.Error.WriteLine("usage: SqlServer [--port N] [--db FILE] [--schema FILE]"); return 2;
    }
}

dbFile = Path.GetFullPath(dbFile);
string cs = new SqliteConnectionStringBuilder { DataSource = dbFile }.ToString();
if (!File.Exists(dbFile))
{
    try
    {
        using var c = new SqliteConnection(cs);
        c.Open();
        if (schema != null)
            foreach (var st in Sql.Split(File.ReadAllText(schema)))
            {
                using var cmd = c.CreateCommand();
                cmd.CommandText = Sql.Rewrite(st, null);
                cmd.ExecuteNonQuery();
            }
    }
    catch (Exception e)
    {
        SqliteConnection.ClearAllPools();
        File.Delete(dbFile);
        Console.Error.WriteLine("schema failed: " + e.Message);
        return 1;
    }
}

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{port}");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new Session(client, cs).Run()) { IsBackground = true }.Start();
}
