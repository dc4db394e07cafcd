/*
 * Holds one unit's connection and sampling settings together with the Modbus master and TCP client
 * that other code assigns, plus a stopped flag. Start only clears the flag. Stop sets the flag and
 * closes the TCP client, and it reports a failure to close through OnError instead of throwing.
 * Connected is true only when both the TCP client and the master are set and the socket reports
 * itself connected.
 */
using System;
using System.Net.Sockets;
using Modbus.Device;

namespace TaldaRa
{
    /// <summary>
    /// One unit's connection settings (a PlcUnit row) and its Modbus link. DataWorker opens the
    /// link; Stop closes it.
    /// </summary>
    public class PlcSimpleClient
    {
        public int UnitNum { get; set; }
        public int UnitID { get; set; }
        public bool Active { get; set; }
        public string UnitDesc { get; set; }
        public string Host { get; set; }
        public int Port { get; set; }
        public int ReadTimeout { get; set; }
        public int WriteTimeout { get; set; }
        public int RWDelay { get; set; }
        public int SocketErrorTimeout { get; set; }
        public int Department { get; set; }
        public int UnitKind { get; set; }
        public int PlcKind { get; set; }

        public bool SamplingActive { get; set; }
        public int SamplingMode { get; set; }
        public int SamplingInterval { get; set; }
        public int SamplingIntervalUnits { get; set; }

        /// <summary>
        /// Both links are public fields that other code assigns. Stop closes tcpClient but keeps
        /// both references, so after a stop Connected depends on tcpClient.Connected alone.
        /// </summary>
        public ModbusIpMaster master;
        public TcpClient tcpClient;

        public event OnErrorDelegate OnError;

        /// <summary>
        /// Starts as true, so a new client counts as stopped until Start is called.
        /// </summary>
        private bool _stopped = true;

        public bool Stopped
        {
            get { return _stopped; }
        }

        public bool Connected
        {
            get { return tcpClient != null && tcpClient.Connected && master != null; }
        }

        public long SamplingIntervalMilliseconds
        {
            // The minutes unit multiplies by 60000 and any other unit value by 1000. For example,
            // an interval of 5 in minutes gives 300000 ms, and 5 in another unit gives 5000. The
            // long literal makes the product a long, so large intervals cannot overflow int.
            get { return SamplingInterval * (SamplingIntervalUnits == (int)GV.SampleIntervalUnits.IntervalMinutes ? 60000L : 1000L); }
        }

        public void Start()
        {
            _stopped = false;
        }

        public void Stop()
        {
            _stopped = true;
            try
            {
                if (tcpClient != null)
                    tcpClient.Close();
            }
            catch (Exception ex)
            {
                // If OnError has no subscriber, the exception from Close is dropped.
                if (OnError != null)
                    OnError(this, ex.Message);
            }
        }
    }
}
