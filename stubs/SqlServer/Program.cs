// Stand-in for SQL Server, which can't be had here: a TDS server on 127.0.0.1 that hands each
// statement on to PostgreSQL through Npgsql. It holds only what the library's calls need: login
// without TLS, SQL batches, and RPC requests (sp_executesql, and stored procedures called by name,
// which run as the PostgreSQL function of that name with each @Param passed as p_param).
// Usage: SqlServer <port> <Npgsql connection string>
using System.Net;
using System.Net.Sockets;
using SqlServerStandIn;

var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
listener.Start();
Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
while (true)
{
    TcpClient client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => new Session(client, args[1]).Run());
}
