// Stands in for SQL Server: a small TDS server on 127.0.0.1 that System.Data.SqlClient (Mono) talks to unchanged,
// running every statement, procedure call and bulk copy on PostgreSQL through Npgsql.
// Usage: SqlServer [port (default 14333)] [PostgreSQL connection string, else env SQLSERVER_PG,
//        else Host=127.0.0.1;Port=15432;Username=postgres]. The login's database name, lower-cased, picks the PG database.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
            int port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 14333;
            string pg = args.Skip(1).FirstOrDefault() ?? Environment.GetEnvironmentVariable("SQLSERVER_PG") ?? "Host=127.0.0.1;Port=15432;Username=postgres";
            var nasluch = new TcpListener(IPAddress.Loopback, port);
            nasluch.Start();
            Console.WriteLine($"SqlServer (TDS -> PostgreSQL) na 127.0.0.1:{port}, PG: {pg}");
            while (true)
            {
                var klient = nasluch.AcceptTcpClient();
                klient.NoDelay = true;
                new Thread(() => new Polaczenie(klient, pg).Obsluz()) { IsBackground = true }.Start();
            }
        }
    }
}
