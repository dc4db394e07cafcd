// SQL Server stand-in for tests and runs (not a real SQL Server): a TDS 7.4 server on 127.0.0.1 that
// executes the SQL on SQLite. Usage: SqlServer --port 1433 --db data/TaldaRa.db [--init schema.sql]
// (the init script runs only when the db file is new). TDS_TRACE=1 prints every message in hex.
using System;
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
            int port = 1433;
            string db = "TaldaRa.db", init = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--db": db = args[i + 1]; break;
                    case "--init": init = args[i + 1]; break;
                    default: Console.Error.WriteLine("usage: SqlServer --port N --db FILE [--init SCHEMA.sql]"); return 2;
                }
            if (init != null && !File.Exists(init)) { Console.Error.WriteLine("init script not found: " + init); return 2; }
            db = Path.GetFullPath(db);
            bool isNew = !File.Exists(db);
            Directory.CreateDirectory(Path.GetDirectoryName(db));
            if (!Db.Init(db, isNew && init != null ? File.ReadAllText(init) : null))
            {
                foreach (var f in new[] { db, db + "-wal", db + "-shm" }) File.Delete(f);
                return 1;
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, database {db}" + (isNew ? init != null ? " (new, from " + init + ")" : " (new, empty)" : ""));
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(new Conn(client).Run) { IsBackground = true }.Start();
            }
        }
    }
}
