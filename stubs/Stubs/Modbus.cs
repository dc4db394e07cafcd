// Replacement for the NModbus4 Modbus TCP client: own code, only the members TaldaRa calls
// (DataWorker.cs). A real client: MBAP framing, transaction ids checked, function codes 1, 3, 5, 6
// and 16. A broken or silent link throws IOException; an exception reply throws SlaveException.
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Modbus.IO;

namespace Modbus.IO
{
    /// <summary>The TCP link of one master: sends a request PDU and returns the reply PDU.</summary>
    public class ModbusTransport : IDisposable
    {
        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly object gate = new object();
        ushort lastTid;

        internal ModbusTransport(TcpClient client)
        {
            this.client = client ?? throw new ArgumentNullException(nameof(client));
            stream = client.GetStream();
            ReadTimeout = 1000;
            WriteTimeout = 1000;
        }

        /// <summary>Extra attempts after a request timed out (0 = one attempt only).</summary>
        public int Retries { get; set; } = 1;

        /// <summary>Milliseconds to wait for a reply (Timeout.Infinite = forever).</summary>
        public int ReadTimeout { get => stream.ReadTimeout; set => stream.ReadTimeout = value; }

        /// <summary>Milliseconds a request may take to send.</summary>
        public int WriteTimeout { get => stream.WriteTimeout; set => stream.WriteTimeout = value; }

        internal byte[] Request(byte unit, byte[] pdu)
        {
            lock (gate)
            {
                for (int attempt = 0; ; attempt++)
                {
                    try
                    {
                        return Exchange(unit, pdu);
                    }
                    catch (IOException ex) when (attempt < Retries && client.Connected && IsTimeout(ex))
                    {
                        // A late reply to this attempt carries the old id and is skipped next time.
                    }
                }
            }
        }

        // .NET reports a stream timeout as TimedOut, Mono as WouldBlock.
        static bool IsTimeout(IOException ex) => ex.InnerException is SocketException se
            && (se.SocketErrorCode == SocketError.TimedOut || se.SocketErrorCode == SocketError.WouldBlock);

        byte[] Exchange(byte unit, byte[] pdu)
        {
            ushort tid = ++lastTid;
            var frame = new byte[7 + pdu.Length];
            frame[0] = (byte)(tid >> 8); frame[1] = (byte)tid;
            // bytes 2-3: protocol id 0
            frame[4] = (byte)((pdu.Length + 1) >> 8); frame[5] = (byte)(pdu.Length + 1);
            frame[6] = unit;
            Buffer.BlockCopy(pdu, 0, frame, 7, pdu.Length);
            stream.Write(frame, 0, frame.Length);
            stream.Flush();

            while (true)
            {
                var head = ReadExact(7);
                int replyTid = head[0] << 8 | head[1];
                int proto = head[2] << 8 | head[3];
                int len = head[4] << 8 | head[5];
                if (proto != 0 || len < 2 || len > 254)
                    throw new IOException($"Bad Modbus reply header (protocol {proto}, length {len}).");
                var body = ReadExact(len - 1);
                ushort behind = (ushort)(tid - replyTid);
                if (behind == 0)
                {
                    if (head[6] != unit)
                        throw new IOException($"Modbus reply from unit {head[6]}, expected {unit}.");
                    return body;
                }
                // A reply to an earlier request that timed out: skip it. Anything else is a fault.
                if (behind > 16)
                    throw new IOException($"Modbus reply has transaction id {replyTid}, expected {tid}.");
            }
        }

        byte[] ReadExact(int count)
        {
            var buf = new byte[count];
            for (int done = 0; done < count;)
            {
                int n = stream.Read(buf, done, count - done);
                if (n <= 0)
                    throw new IOException("The Modbus connection was closed by the other side.");
                done += n;
            }
            return buf;
        }

        public void Dispose()
        {
            stream.Dispose();
            client.Close();
        }
    }
}

namespace Modbus.Device
{
    /// <summary>Thrown when the slave answers with a Modbus exception reply.</summary>
    public class SlaveException : Exception
    {
        public SlaveException(byte functionCode, byte exceptionCode)
            : base($"Modbus exception reply to function {functionCode}: exception code {exceptionCode}" +
                   $" ({Describe(exceptionCode)}).")
        {
            FunctionCode = functionCode;
            SlaveExceptionCode = exceptionCode;
        }

        public byte FunctionCode { get; }
        public byte SlaveExceptionCode { get; }

        static string Describe(byte code)
        {
            switch (code)
            {
                case 1: return "illegal function";
                case 2: return "illegal data address";
                case 3: return "illegal data value";
                case 4: return "slave device failure";
                case 6: return "slave device busy";
                default: return "other";
            }
        }
    }

    /// <summary>A Modbus TCP master over a connected TcpClient.</summary>
    public class ModbusIpMaster : IDisposable
    {
        ModbusIpMaster(TcpClient client) { Transport = new ModbusTransport(client); }

        public static ModbusIpMaster CreateIp(TcpClient tcpClient) => new ModbusIpMaster(tcpClient);

        public ModbusTransport Transport { get; }

        /// <summary>FC1: reads coils.</summary>
        public bool[] ReadCoils(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            CheckCount(numberOfPoints, 2000);
            var data = Call(slaveAddress, 1, startAddress, numberOfPoints, null);
            if (data.Length < 1 || data[0] != (numberOfPoints + 7) / 8 || data.Length != data[0] + 1)
                throw new IOException("Modbus ReadCoils reply has a wrong byte count.");
            var result = new bool[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
                result[i] = (data[1 + i / 8] >> (i % 8) & 1) != 0;
            return result;
        }

        /// <summary>FC3: reads holding registers.</summary>
        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            CheckCount(numberOfPoints, 125);
            var data = Call(slaveAddress, 3, startAddress, numberOfPoints, null);
            if (data.Length < 1 || data[0] != numberOfPoints * 2 || data.Length != data[0] + 1)
                throw new IOException("Modbus ReadHoldingRegisters reply has a wrong byte count.");
            var result = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
                result[i] = (ushort)(data[1 + 2 * i] << 8 | data[2 + 2 * i]);
            return result;
        }

        /// <summary>FC5: writes one coil.</summary>
        public void WriteSingleCoil(byte slaveAddress, ushort coilAddress, bool value) =>
            CheckEcho(Call(slaveAddress, 5, coilAddress, value ? (ushort)0xFF00 : (ushort)0, null), coilAddress, value ? 0xFF00 : 0);

        /// <summary>FC6: writes one holding register.</summary>
        public void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value) =>
            CheckEcho(Call(slaveAddress, 6, registerAddress, value, null), registerAddress, value);

        /// <summary>FC16: writes consecutive holding registers.</summary>
        public void WriteMultipleRegisters(byte slaveAddress, ushort startAddress, ushort[] data)
        {
            if (data == null) throw new ArgumentNullException(nameof(data));
            CheckCount(data.Length, 123);
            var extra = new byte[1 + 2 * data.Length];
            extra[0] = (byte)(2 * data.Length);
            for (int i = 0; i < data.Length; i++)
            {
                extra[1 + 2 * i] = (byte)(data[i] >> 8);
                extra[2 + 2 * i] = (byte)data[i];
            }
            CheckEcho(Call(slaveAddress, 16, startAddress, (ushort)data.Length, extra), startAddress, data.Length);
        }

        static void CheckCount(int count, int max)
        {
            if (count < 1 || count > max)
                throw new ArgumentOutOfRangeException(nameof(count), $"Modbus allows 1 to {max} points here, not {count}.");
        }

        static void CheckEcho(byte[] data, int first, int second)
        {
            if (data.Length != 4 || (data[0] << 8 | data[1]) != first || (data[2] << 8 | data[3]) != second)
                throw new IOException("Modbus write reply does not echo the request.");
        }

        /// <summary>Sends function, address, count or value and any extra bytes; returns the reply data after the function code.</summary>
        byte[] Call(byte unit, byte function, ushort address, ushort countOrValue, byte[] extra)
        {
            var pdu = new byte[5 + (extra?.Length ?? 0)];
            pdu[0] = function;
            pdu[1] = (byte)(address >> 8); pdu[2] = (byte)address;
            pdu[3] = (byte)(countOrValue >> 8); pdu[4] = (byte)countOrValue;
            extra?.CopyTo(pdu, 5);
            var reply = Transport.Request(unit, pdu);
            if (reply[0] == (function | 0x80))
                throw new SlaveException(function, reply.Length > 1 ? reply[1] : (byte)0);
            if (reply[0] != function)
                throw new IOException($"Modbus reply has function {reply[0]}, expected {function}.");
            return reply.Skip(1).ToArray();
        }

        public void Dispose() => Transport.Dispose();
    }
}

namespace Modbus.Utility
{
    public static class ModbusUtility
    {
        /// <summary>Joins two registers into one 32-bit value, the first one as the high word.</summary>
        public static uint GetUInt32(ushort highOrderValue, ushort lowOrderValue) =>
            (uint)highOrderValue << 16 | lowOrderValue;

        /// <summary>The ASCII text of each register as four upper-case hex digits, e.g. 0x4142 -> "4142".</summary>
        public static byte[] GetAsciiBytes(params ushort[] numbers)
        {
            var text = new StringBuilder(numbers.Length * 4);
            foreach (var n in numbers)
                text.Append(n.ToString("X4"));
            return Encoding.ASCII.GetBytes(text.ToString());
        }
    }
}
