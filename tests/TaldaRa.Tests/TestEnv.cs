/*
 * Supplies the shared setup and helpers that the test classes call. A one-time start upgrades the
 * database and loads the register map. Parameterized SQL helpers each open their own connection,
 * and unit helpers add a PlcUnit row and build its client and view the way the application does.
 * Reflection helpers drive forms, and PlcSim runs the PlcSimulator process and collects what it
 * prints. Tests reach Start through constructors, AddUnit or Client, then add units and open views
 * or dialogs. A PlcSim must be running before a unit pointed at its port is scanned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace TaldaRa.Tests
{
    /// <summary>
    /// What the tests share: the steps Program.Main runs after the RESTART login (database
    /// upgrade, register map), plain SQL on the test database, and units added for a test.
    /// </summary>
    static class TestEnv
    {
        /// <summary>
        /// Serializes Start so that two callers cannot both run the upgrade.
        /// </summary>
        static readonly object gate = new object();
        static bool started;
        /// <summary>
        /// Set once by Start from the stored DbVersion before the upgrade runs, and 0 when nothing
        /// was stored.
        /// </summary>
        public static int DbVersionBefore;
        /// <summary>
        /// Five folders up from the build output; PlcSim builds the simulator's paths from it.
        /// </summary>
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));

        public static void Start()
        {
            lock (gate)
            {
                if (started)
                    return;
                // Read before CheckAndUpdateDB so that tests can see the version the run started
                // from.
                DbVersionBefore = GV.ReadGlobalValue("Application", "DbVersion", 0);
                // A failed upgrade throws before started is set, so the next Start call tries
                // again instead of running tests on that database.
                Assert(GV.CheckAndUpdateDB(), "CheckAndUpdateDB");
                GV.LoadRegisterTB();
                // Raises the licensed unit count to 1000 so the units that tests add stay within
                // it.
                GV.License_NumberOfUnits = 1000;
                started = true;
            }
        }

        static void Assert(bool ok, string what)
        {
            if (!ok)
                throw new InvalidOperationException(what + " failed");
        }

        static SqlCommand Command(SqlConnection conn, string sql, object[] nameValues)
        {
            var cmd = new SqlCommand(sql, conn);
            for (int i = 0; i < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>
        /// Each call opens and disposes its own connection and returns the affected row count.
        /// </summary>
        public static int Execute(string sql, params object[] nameValues)
        {
            using (var conn = new SqlConnection(GV.StrSqlConnection))
            {
                conn.Open();
                return Command(conn, sql, nameValues).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when the query returns no rows.
        /// </summary>
        public static object Scalar(string sql, params object[] nameValues)
        {
            using (var conn = new SqlConnection(GV.StrSqlConnection))
            {
                conn.Open();
                return Command(conn, sql, nameValues).ExecuteScalar();
            }
        }

        /// <summary>
        /// The connection is left closed here because SqlDataAdapter.Fill opens it and closes it
        /// again itself.
        /// </summary>
        public static DataTable Query(string sql, params object[] nameValues)
        {
            using (var conn = new SqlConnection(GV.StrSqlConnection))
            {
                var table = new DataTable();
                new SqlDataAdapter(Command(conn, sql, nameValues)).Fill(table);
                return table;
            }
        }

        /// <summary>A PlcUnit row (and its live MachinePLCData row) for a unit at 127.0.0.1:port.</summary>
        public static int AddUnit(int port, int model = (int)GV.ModelType.GarreLin000ST, int unitKind = (int)GV.UnitKindType.Injection)
        {
            Start();
            // One past the largest unit number, or 1 on an empty table; with units 1 to 4 present,
            // it gives 5.
            int unitNum = Convert.ToInt32(Scalar("SELECT COALESCE(MAX(UnitNum), 0) + 1 FROM PlcUnit"));
            // UnitID repeats UnitNum, and the row is active with sampling on, 500 ms read and
            // write timeouts, and SamplingInterval 1 in units 0.
            Execute("INSERT INTO PlcUnit (UnitNum, UnitID, Active, UnitDesc, Host, Port, ReadTimeout, WriteTimeout, RWDelay, " +
                "SocketErrorTimeout, Department, UnitKind, PlcKind, SamplingActive, SamplingMode, SamplingInterval, SamplingIntervalUnits, Model) " +
                "VALUES (@UnitNum, @UnitNum, 1, @UnitDesc, '127.0.0.1', @Port, 500, 500, 0, 1000, 0, @UnitKind, 0, 1, 0, 1, 0, @Model)",
                "@UnitNum", unitNum, "@UnitDesc", "Unit " + unitNum, "@Port", port, "@UnitKind", unitKind, "@Model", model);
            // Each unit gets its live data row at once; tests later read scanned values such as
            // DesiredPerc from it.
            Execute("INSERT INTO MachinePLCData (UnitNum) VALUES (@UnitNum)", "@UnitNum", unitNum);
            return unitNum;
        }

        /// <summary>The client PlcClientManager builds for a unit, as the main window gets it.</summary>
        public static PlcSimpleClient Client(int unitNum)
        {
            Start();
            // A new manager is built on each call, so a client fetched after a dialog's OK carries
            // the values that dialog saved.
            var manager = new PlcClientManager();
            return manager.Units.Find(u => u.UnitNum == unitNum);
        }

        /// <summary>A started unit's worker and view, joined as the main window joins them.</summary>
        public static MachDataView View(int unitNum)
        {
            var client = Client(unitNum);
            // The worker wraps the same client the view holds, and its callback is pointed at the
            // view before client.Start, so updates from the first scan reach the view.
            var view = new MachDataView { Unit = client, DataWorker = new DataWorker(client) };
            view.DataWorker.OnUpdatePlcData = view.OnUpdatePlcData;
            client.Start();
            return view;
        }
    }

    /// <summary>Drives a form as a user would: finds its controls and runs its handlers.</summary>
    static class UI
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants and returns the first match. A missing name throws on the
            // index, and a control of another type throws on the cast.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(object target, string handler)
        {
            // Finds the handler by name, public or private, and calls it with a null sender and
            // empty EventArgs, as a click would; a wrong name fails on the null MethodInfo.
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(target, new object[] { null, EventArgs.Empty });
        }

        public static T Field<T>(object target, string name)
        {
            // Reads an instance field by name, private ones included, from the target's runtime
            // type.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }
    }

    /// <summary>The PLC stand-in on a free port, loaded with the sample registers; it records each write.</summary>
    sealed class PlcSim : IDisposable
    {
        readonly Process process;
        /// <summary>
        /// Holds every line the simulator prints after its first one. It is locked because the
        /// reader thread adds lines while Wrote searches them.
        /// </summary>
        readonly List<string> writes = new List<string>();
        public readonly int Port;

        public PlcSim()
        {
            // Port 0 lets the simulator pick a free port; the registers file supplies its starting
            // values.
            var info = new ProcessStartInfo("dotnet", "\"" + Path.Combine(TestEnv.Root, "stubs/PlcSimulator/bin/Release/net10.0/PlcSimulator.dll") +
                "\" --port 0 --values \"" + Path.Combine(TestEnv.Root, "stubs/PlcSimulator/registers.txt") + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true };
            process = Process.Start(info);
            // The port is the text after the last colon of the first line, so a line ending in
            // ":5020" gives 5020.
            string first = process.StandardOutput.ReadLine();
            Port = int.Parse(first.Substring(first.LastIndexOf(':') + 1));
            // A background thread keeps draining the output so the pipe never fills. It ends when
            // the output closes and does not keep the test process alive.
            new Thread(() =>
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                    lock (writes)
                        writes.Add(line);
            }) { IsBackground = true }.Start();
        }

        /// <summary>Sets a holding register or a coil (raw address), as the PLC's own panel would.</summary>
        public void SetRegister(ushort register, ushort value) => Write(master => master.WriteSingleRegister(1, register, value));

        /// <summary>
        /// Writes go to unit id 1, and each write opens and closes its own TCP connection.
        /// </summary>
        public void SetCoil(ushort coil, bool value) => Write(master => master.WriteSingleCoil(1, coil, value));

        void Write(Action<Modbus.Device.ModbusIpMaster> write)
        {
            using (var tcp = new System.Net.Sockets.TcpClient("127.0.0.1", Port))
            using (var master = Modbus.Device.ModbusIpMaster.CreateIp(tcp))
                write(master);
        }

        public bool Wrote(string line)
        {
            // Polls up to 50 times at 20 ms, about one second, because the simulator prints its
            // line on its own schedule; returns false if the line never appears.
            for (int i = 0; i < 50; i++)
            {
                lock (writes)
                    if (writes.Contains(line))
                        return true;
                Thread.Sleep(20);
            }
            return false;
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited, and the
            // wait then allows it up to two seconds to end.
            try { process.Kill(); } catch (InvalidOperationException) { }
            process.WaitForExit(2000);
        }
    }
}
