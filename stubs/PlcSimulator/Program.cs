// Stand-in for the dosing-unit PLCs (Fatek / Unitronics) that TaldaRa polls over Modbus TCP.
// A Modbus TCP server written from the Modbus Application Protocol specification V1.1b3 and
// the Modbus Messaging on TCP/IP guide: FC1, FC3, FC5, FC6, FC16 over 65,536 coils and
// 65,536 holding registers in memory, shared by every connection.
//
//   dotnet PlcSimulator.dll [--port 5020] [--values registers.txt]
//
// Values file: one `address=value` per line; `c` before the address for a coil (c100=1);
// text after `#` and blank lines are ignored; register values 0..65535 or -32768..-1.
// Prints `listening on 127.0.0.1:<port>` once, then one line per coil or register written
// (`write reg 420 = 2`, `write coil 5 = True`; FC16 gives one line per register).
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace PlcSimulator
{
    static class Program
    {
        static readonly bool[] Coils = new bool[65536];
        static readonly ushort[] Regs = new ushort[65536];
        static readonly object Gate = new object();
        static readonly ManualResetEventSlim Stop = new ManualResetEventSlim();

        static int Main(string[] args)
        {
            int port = 5020;
            string values = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i], CultureInfo.InvariantCulture);
                else if (args[i] == "--values" && i + 1 < args.Length) values = args[++i];
                else { Console.Error.WriteLine("usage: PlcSimulator [--port N] [--values FILE]"); return 2; }
            }
            if (values != null)
            {
                try { LoadValues(values); }
                catch (Exception e) { Console.Error.WriteLine(e.Message); return 2; }
            }

            // Binds to loopback only, so unlike a PLC on the network it cannot be reached from
            // another machine.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Out("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            using var sigInt = PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; Stop.Set(); });
            using var sigTerm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; Stop.Set(); });
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { } // the listener was stopped
            }) { IsBackground = true }.Start();

            Stop.Wait();
            listener.Stop();
            return 0;
        }

        static void Out(string line)
        {
            lock (Console.Out) { Console.Out.WriteLine(line); Console.Out.Flush(); }
        }

        static void LoadValues(string file)
        {
            int n = 0;
            foreach (string raw in File.ReadAllLines(file))
            {
                n++;
                int hash = raw.IndexOf('#');
                string line = (hash >= 0 ? raw.Substring(0, hash) : raw).Trim();
                if (line.Length == 0) continue;
                int eq = line.IndexOf('=');
                bool coil = line.StartsWith("c", StringComparison.OrdinalIgnoreCase);
                if (eq < 0 || !int.TryParse(line.Substring(coil ? 1 : 0, eq - (coil ? 1 : 0)).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int addr)
                    || addr < 0 || addr > 65535)
                    throw new FormatException($"{file}:{n}: expected address=value, got '{raw}'");
                string v = line.Substring(eq + 1).Trim();
                if (coil)
                    Coils[addr] = v == "1" || v.Equals("true", StringComparison.OrdinalIgnoreCase);
                else if (int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int val) && val >= -32768 && val <= 65535)
                    Regs[addr] = (ushort)val;
                else
                    throw new FormatException($"{file}:{n}: bad register value '{v}'");
            }
        }

        static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream s = client.GetStream())
                {
                    var head = new byte[7];
                    while (true)
                    {
                        if (!ReadAll(s, head, 7)) return;
                        int len = head[4] << 8 | head[5]; // unit id + PDU
                        // Only the length is checked. The protocol id in head[2] and head[3] is
                        // not, so frames the Modbus TCP spec marks as non-Modbus (protocol id
                        // other than 0) are still answered.
                        if (len < 2 || len > 254) return; // not Modbus: drop the link
                        var pdu = new byte[len - 1];
                        if (!ReadAll(s, pdu, pdu.Length)) return;
                        byte[] reply = Execute(pdu);
                        var frame = new byte[7 + reply.Length];
                        Array.Copy(head, frame, 4);            // transaction id, protocol id
                        frame[4] = (byte)((reply.Length + 1) >> 8);
                        frame[5] = (byte)(reply.Length + 1);
                        // The unit id is echoed but otherwise ignored: every unit id reaches the
                        // same memory.
                        frame[6] = head[6];                    // unit id
                        reply.CopyTo(frame, 7);
                        s.Write(frame, 0, frame.Length);
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        static bool ReadAll(Stream s, byte[] buf, int count)
        {
            for (int got = 0; got < count;)
            {
                int n = s.Read(buf, got, count - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        static int U16(byte[] b, int i) => b[i] << 8 | b[i + 1];

        static byte[] Error(byte fc, byte code) => new[] { (byte)(fc | 0x80), code };

        // One request PDU (function code first) -> the response PDU.
        static byte[] Execute(byte[] p)
        {
            byte fc = p[0];
            // Only these five codes are served. FC2 and FC4 (discrete inputs, input registers),
            // which the Modbus spec defines, get the illegal function exception here.
            if (fc != 1 && fc != 3 && fc != 5 && fc != 6 && fc != 16) return Error(fc, 1);
            if (p.Length < 5) return Error(fc, 3);
            int addr = U16(p, 1), qty = U16(p, 3);
            lock (Gate)
            {
                switch (fc)
                {
                    case 1:
                        if (qty < 1 || qty > 2000) return Error(fc, 3);
                        if (addr + qty > 65536) return Error(fc, 2);
                        var rc = new byte[2 + (qty + 7) / 8];
                        rc[0] = fc; rc[1] = (byte)(rc.Length - 2);
                        for (int i = 0; i < qty; i++)
                            if (Coils[addr + i]) rc[2 + i / 8] |= (byte)(1 << (i % 8));
                        return rc;
                    case 3:
                        if (qty < 1 || qty > 125) return Error(fc, 3);
                        if (addr + qty > 65536) return Error(fc, 2);
                        var rr = new byte[2 + 2 * qty];
                        rr[0] = fc; rr[1] = (byte)(2 * qty);
                        for (int i = 0; i < qty; i++) { rr[2 + 2 * i] = (byte)(Regs[addr + i] >> 8); rr[3 + 2 * i] = (byte)Regs[addr + i]; }
                        return rr;
                    case 5:
                        if (qty != 0xFF00 && qty != 0) return Error(fc, 3);
                        Coils[addr] = qty == 0xFF00;
                        Out($"write coil {addr} = {Coils[addr]}");
                        return p[..5];
                    case 6:
                        Regs[addr] = (ushort)qty;
                        Out($"write reg {addr} = {qty}");
                        return p[..5];
                    default: // 16
                        if (qty < 1 || qty > 123 || p.Length < 6 || p[5] != 2 * qty || p.Length < 6 + 2 * qty) return Error(fc, 3);
                        if (addr + qty > 65536) return Error(fc, 2);
                        for (int i = 0; i < qty; i++)
                        {
                            Regs[addr + i] = (ushort)U16(p, 6 + 2 * i);
                            Out($"write reg {addr + i} = {Regs[addr + i]}");
                        }
                        return p[..5];
                }
            }
        }
    }
}
