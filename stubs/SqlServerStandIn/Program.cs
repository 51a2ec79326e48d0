// Stand-in for Microsoft SQL Server: listens on 127.0.0.1 for TDS clients (Mono's System.Data.SqlClient) and hands
// every statement on to PostgreSQL.
// Usage: dotnet SqlServerStandIn.dll [--port 51433] [--pg-host 127.0.0.1] [--pg-port 55432] [--verbose]
using System.Net;
using System.Net.Sockets;

namespace SqlServerStandIn;

sealed class Options
{
	public int Port = 51433, PgPort = 55432;
	public string PgHost = "127.0.0.1";
	public bool Verbose;
}

static class Program
{
	static async Task Main(string[] args)
	{
		var opt = new Options();
		for (int i = 0; i < args.Length; i++)
			switch (args[i])
			{
				case "--port": opt.Port = int.Parse(args[++i]); break;
				case "--pg-host": opt.PgHost = args[++i]; break;
				case "--pg-port": opt.PgPort = int.Parse(args[++i]); break;
				case "--verbose": opt.Verbose = true; break;
				default: Console.Error.WriteLine($"unknown argument {args[i]}"); Environment.Exit(2); break;
			}
		var listener = new TcpListener(IPAddress.Loopback, opt.Port);
		listener.Start();
		Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{opt.Port}, PostgreSQL at {opt.PgHost}:{opt.PgPort}");
		while (true)
		{
			var client = await listener.AcceptTcpClientAsync();
			client.NoDelay = true;
			_ = Task.Run(() => new Session(client, opt).Run());
		}
	}
}
