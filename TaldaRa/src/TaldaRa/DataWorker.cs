/*
 * Polls one PLC unit over Modbus TCP, decodes its registers into a MachData object and records the
 * results in the database. DoWork runs one scan: when the link is down or marked with ComStatus 99
 * it reconnects the client's TcpClient and ModbusIpMaster, then carries out writes that other code
 * has flagged in MachData, picks a sample level from the elapsed time, and calls ReadAllModbus
 * followed by SaveToDB. ReadAllModbus walks the rows of GV.registerTB, choosing type, word length
 * and address columns from the PlcUnit row's PLC kind, model and unit kind, and maps each decoded
 * value into MachData by its description. SaveToDB writes a live row, a timestamped log row and
 * alarm start or end rows; DoWork checks the timestamps that pace these saves and SaveToDB stamps
 * them. For a dual unit, the worker with DualIndex 0 copies its second-channel fields into its
 * partner's MachData and saves both.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Linq;
using System.Numerics;
using Modbus.Device;
using Modbus.IO;
using Modbus.Utility;
using System.IO.Ports;
using S7.Net;

namespace TaldaRa
{
    /// <summary>
    /// Holds one unit's decoded values in MachData, the PlcUnit row that decides how registers are
    /// addressed and decoded, and the timestamps that pace sampling and saving. DoWork is the entry
    /// point for a scan, and the other private methods are steps it calls in a fixed order: writes
    /// first, then the read pass, then the dual copy, then the database saves.
    /// </summary>
    public class DataWorker : DataWorkerBase
    {
        /// <summary>
        /// Scratch storage for ReadAllModbus: registers holds the words from the latest
        /// holding-register read, and the uint on the next line holds the 32-bit word built from
        /// two of them. Both keep their contents from one row to the next, so the per-row debug log
        /// can show a value left from an earlier row. WriteToPlc(string, double) declares locals
        /// with the same names, which hide these fields inside that method.
        /// </summary>
        ushort[] registers;
        uint value;

        /// <summary>
        /// Copied from the client in the constructor. It is used for the mode lookup and in log
        /// lines, while the PlcUnit row is looked up by the MachineNum that MachData reports.
        /// </summary>
        private int _UnitNum;  //Machine unit number
        public int UnitNum
        {
            get { return _UnitNum; }
            set { _UnitNum = value; }
        }

        /// <summary>
        /// Copied from the client in the constructor and passed on to MachData.MachUnitID.
        /// </summary>
        private int _UnitID;   //Machine id
        public int UnitID
        {
            get { return _UnitID; }
            set { _UnitID = value; }
        }

        /// <summary>
        /// Every Modbus request in this class addresses slave id 1. Which unit answers depends on
        /// the host and port the client connects to, not on this id.
        /// </summary>
        private byte slaveId = 1;
        /// <summary>
        /// Read from the application configuration when the object is built. ConnectionStrings
        /// returns null for an unknown name, so a missing entry makes ToString throw during field
        /// initialisation, before the constructor body and its try block run.
        /// </summary>
        string cs = ConfigurationManager.ConnectionStrings["TaldaRa.Properties.Settings.TaldaRa_DBConnectionString"].ToString();

        /// <summary>
        /// Terminate only sets this flag. DoWork itself stops on GV.bClosing or Client.Stopped and
        /// does not read Terminated.
        /// </summary>
        private bool _terminated = false;
        private bool _StopReadParams;

        public bool StopReadParams
        {
            get { return _StopReadParams; }
            set { _StopReadParams = value; }
        }

        public bool Terminated
        {
            get { return _terminated; }
            set { _terminated = value; }
        }

        /// <summary>
        /// Last decoded numeric value. ReadAllModbus overwrites it for each register row and then
        /// stores it in MachData according to the row's description. WriteToPlc sets it to the
        /// caller's value before any scaling, so its mirror switch stores engineering units, for
        /// example 12.5 rather than the 125 sent for WordLen 1.
        /// </summary>
        private double _RegValue;

        public double RegValue
        {
            get { return _RegValue; }
            set { _RegValue = value; }
        }

        private ushort _RegAddr;

        public ushort RegAddr
        {
            get { return _RegAddr; }
            set { _RegAddr = value; }
        }

        /// <summary>
        /// Set to the Desc column of the row being read so that the per-row log lines and error
        /// lines name the register involved.
        /// </summary>
        private string _RegDesc;

        public string RegDesc
        {
            get { return _RegDesc; }
            set { _RegDesc = value; }
        }

        private int _RegType;
        public int RegType
        {
            get { return _RegType; }
            set { _RegType = value; }
        }

        /// <summary>
        /// Decoded state of the unit. It also carries requests into this worker: the WriteToPlc,
        /// WriteBoolToPlc and WriteListToPlc flags and their values are set outside DoWork and
        /// consumed at the start of the next connected scan. A dual partner's instance is read and
        /// written directly through DataWorkerDual._MachData.
        /// </summary>
        private MachData _MachData;

        public MachData MachData
        {
            get { return _MachData; }
        }
        /// <summary>
        /// Raised after a completed read pass, after each parameter write, and when ComStatus
        /// changes, so listeners can refresh their views from MachData.
        /// </summary>
        public UpdatePlcDataHandler OnUpdatePlcData;
        /// <summary>
        /// The fifteen descriptions filled in by the constructor are the same fifteen that
        /// WriteToPlc(string, double) mirrors into MachData after a write.
        /// </summary>
        List<string> paramList = new List<string>();
        
        public SendToPlcEventHandler OnSendToPlc;

        /// <summary>
        /// DateTime.MinValue means the unit has not been sampled yet, and DoWork treats that as a
        /// request for a start-level read. DoWork stamps this field on start-level and periodic
        /// reads only, so the important-level reads in between do not push back the next periodic
        /// read.
        /// </summary>
        private DateTime lastPlcSampleTime = DateTime.MinValue;
        /// <summary>
        /// These two fields are stamped by SaveToDB when it writes the live row and the log row.
        /// Setting either of them back to MinValue makes the next scan save that record at once,
        /// which WriteListToPlc and ResetMachData rely on.
        /// </summary>
        private DateTime lastSampleTime = DateTime.MinValue;
        private DateTime lastLogSampleTime = DateTime.MinValue;
        private DateTime lastCycleTime = DateTime.MinValue;
        private int lastTotalCycles = 0;
        /// <summary>
        /// Wall time from _StartScanTime to the end of DoWork's try block. It keeps its previous
        /// value when a scan returns early or throws.
        /// </summary>
        public TimeSpan ScanTimeLatency;
        private DateTime _StartScanTime;

        /// <summary>
        /// Holds the PlcUnit row for this unit, loaded once in the constructor. Its PlcKind, Model
        /// and UnitKind choose the address columns and the decoding in every read and write.
        /// ReadAllModbus can change UnitKind both in this row and in the database. pur is null when
        /// no row matches the unit number.
        /// </summary>
        TaldaRa_DBDataSet.PlcUnitDataTable plcUnitTB = new TaldaRa_DBDataSet.PlcUnitDataTable();
        public TaldaRa_DBDataSet.PlcUnitRow pur;

        public delegate void ProductWeightEventHandler(DataWorker pw);
        public ProductWeightEventHandler OnProductWeight;

        public delegate void SendToPlcEventHandler(object sender, MessageEventArgs e);

        /// <summary>
        /// Raises OnCurrentUnitChanged with this worker when a handler is attached. ReadAllModbus
        /// calls it once at the end of each pass that completes, right after OnUpdatePlcData.
        /// </summary>
        protected virtual void UnitChanged()
        {
            if (OnCurrentUnitChanged != null)
                OnCurrentUnitChanged(this);
        }

        /// <summary>
        /// Sets only the Terminated flag. It does not close the TCP connection or stop a scan that
        /// is already running.
        /// </summary>
        public void Terminate()
        {
            Terminated = true;
        }

        /// <summary>
        /// Builds the worker for one client. It copies the unit number, id, kind and description
        /// into a new MachData, loads the matching PlcUnit row, and restores the last stored mode.
        /// A failure at any step is passed to ErrorOccurred and logged, and the object is still
        /// created, possibly with pur left null.
        /// </summary>
        public DataWorker(PlcSimpleClient client)
        {
            try
            {
                // The order of these names has no effect on writes; WriteToPlc works from the
                // description it is given and its own switch.
                paramList.Add("Alarm N.O. / N.C.");
                paramList.Add("Mode");
                paramList.Add("Screw");
                paramList.Add("Minimum Weight");
                paramList.Add("Maximum Weight");
                paramList.Add("Recipe On/Off");
                paramList.Add("Cavity On/Off");
                paramList.Add("Cavity weight");
                paramList.Add("No of cavities");
                paramList.Add("Tolerance On/Off");
                paramList.Add("Tolerance %");
                paramList.Add("Regrind On/Off");
                paramList.Add("Regrind %");
                paramList.Add("Original desired percentage");
                paramList.Add("Desired percentage");

                Client = client;
                // MachData is created first because the PlcUnit lookup below uses the MachineNum
                // that this new MachData reports.
                _MachData = new MachData(client.UnitNum);

                this.UnitNum = client.UnitNum;
                this.UnitID = client.UnitID;

                this._MachData.MachUnitID = this.UnitID;
                this._MachData.UnitKind = this.Client.UnitKind;
                this._MachData.UnitDesc = this.Client.UnitDesc;

                // FillByUnitNum loads the matching rows into plcUnitTB, and FindByUnitNum then
                // picks the row by key. Find returns null when no row has that unit number.
                using (TaldaRa_DBDataSetTableAdapters.PlcUnitTableAdapter puta = new TaldaRa_DBDataSetTableAdapters.PlcUnitTableAdapter())
                {
                    puta.FillByUnitNum(plcUnitTB, _MachData.MachineNum);
                }
                pur = plcUnitTB.FindByUnitNum(_MachData.MachineNum);

                TaldaRa_DBDataSet.ModeFromMachineParamDataTable mfmpTB = new TaldaRa_DBDataSet.ModeFromMachineParamDataTable();
                using (TaldaRa_DBDataSetTableAdapters.ModeFromMachineParamTableAdapter mfmpTA = new TaldaRa_DBDataSetTableAdapters.ModeFromMachineParamTableAdapter())
                {
                    mfmpTA.Fill(mfmpTB, this.UnitNum);
                }

                // Mode is restored only when exactly one row comes back. With zero rows or several
                // rows, ModeID and Mode keep the values MachData starts with.
                if (mfmpTB.Count == 1)
                {
                    this._MachData.ModeID = mfmpTB[0].ID;
                    this._MachData.Mode = (ushort)mfmpTB[0].ModeIndex;
                }

            }
            catch (Exception ex)
            {
                ErrorOccurred(ex);
                GV.LogError(ex);
            }

        }

        /// <summary>
        /// DualIndex is -1 by default, meaning the worker stands alone. A value of 0 marks the
        /// worker that reads a shared PLC and feeds DataWorkerDual. SaveToDB receives a worker's
        /// own DualIndex as its channel number, so a standalone unit saves its rows under channel
        /// -1.
        /// </summary>
        public int DualIndex = -1;
        public DataWorker DataWorkerDual  = null;
        public MachDataView MachDataViewDual = null;
        /// <summary>
        /// Added to every Mode value read from the PLC. It starts at 0, so Mode equals the raw
        /// register value unless iTest is changed.
        /// </summary>
        private int iTest = 0;

        /// <summary>
        /// Carries out one pending single-parameter write requested through MachData.WriteToPlc.
        /// WritingToPlc is raised for the duration of the call, so a second entry, or
        /// WriteBoolToPlc, skips while it is set. Both flags are cleared afterwards even when the
        /// write failed, because the overload catches its own exceptions.
        /// </summary>
        private void WriteToPlc()
        {
            if (!_MachData.WriteToPlc || _MachData.WritingToPlc)
                return;

            _MachData.WritingToPlc = true;

            WriteToPlc(_MachData.WriteParamDesc, _MachData.WriteValue);

            _MachData.WriteToPlc = false;
            _MachData.WritingToPlc = false;
        }

        /// <summary>
        /// Writes one coil at MachData.WriteBoolAddr. The address goes through ToString and
        /// ushort.Parse, so a value outside 0 to 65535 throws OverflowException. This method has no
        /// catch, so such an exception, like a Modbus error, reaches DoWork's handler.
        /// </summary>
        private void WriteBoolToPlc()
        {
            if (!_MachData.WriteBoolToPlc || _MachData.WritingToPlc)
                return;

            _MachData.WritingToPlc = true;

            Client.master.WriteSingleCoil(slaveId, ushort.Parse(_MachData.WriteBoolAddr.ToString()), _MachData.WriteBoolValue);

            _MachData.WriteBoolToPlc = false;
            // For coil 56 only, the coil is read back into MachData.Start, so the start state
            // shown comes from the PLC right after the write instead of waiting for the next read
            // pass.
            if (_MachData.WriteBoolAddr == 56)
                _MachData.Start = Client.master.ReadCoils(slaveId, ushort.Parse(_MachData.WriteBoolAddr.ToString()), 1)[0];

            _MachData.WritingToPlc = false;
        }

        /// <summary>
        /// Writes each queued ParamToWrite in list order through the overload. A failing item is
        /// logged by the overload and the loop goes on to the next one. Afterwards both save
        /// timestamps are reset to MinValue, so DoWork, which calls this before working out its
        /// save decisions, saves a live row at once and also a log row when sampling is active.
        /// </summary>
        private void WriteListToPlc()
        {
            if (!_MachData.WriteListToPlc || _MachData.WritingListToPlc)
                return;

            _MachData.WritingListToPlc = true;

            foreach (ParamToWrite paramToWrite in _MachData.ParamList)
            {
                WriteToPlc(paramToWrite.WriteParamDesc, paramToWrite.WriteValue);
            }

            lastSampleTime = DateTime.MinValue;
            lastLogSampleTime = DateTime.MinValue;

            _MachData.WriteListToPlc = false;
            _MachData.WritingListToPlc = false;
        }

        /// <summary>
        /// Looks up the register row by description and picks type, word length and address columns
        /// for the unit's PLC kind and unit kind. It then writes the scaled value over Modbus,
        /// mirrors the unscaled value into MachData and raises OnUpdatePlcData. A missing row or
        /// column makes it return without writing. A Modbus failure goes to ErrorOccurred and is
        /// logged with the description and value.
        /// </summary>
        private void WriteToPlc(string paramDesc, double valueToWrite)
        {
            uint value = 0;
            List<ushort> registers = new List<ushort>();
            int Addr = 0;
            int Type = 0;
            int WordLen = 0;
            int addrOffset = 0;
            try
            {
                // The filter is built by wrapping paramDesc in single quotes. FirstOrDefault
                // yields null when no row matches, and the null row makes the type read below
                // throw. For Fatek that exception ends the write silently; for Unitronics it is
                // caught twice, logged, and ends the write.
                DataSetModbus.RegisterRow registerRow = GV.registerTB.Select("Desc = '" + paramDesc + "'").FirstOrDefault() as DataSetModbus.RegisterRow;

                RegValue = valueToWrite;
                // Only Fatek and Unitronics set an address. For any other PLC kind Addr stays 0,
                // and the method returns at the Addr check further down without writing.
                switch ((GV.PlcKindType)pur.PlcKind)
                {
                    case GV.PlcKindType.Fatek:
                        // Fatek table addresses are one-based, so table address N is sent as
                        // Modbus address N-1; for example, 101 becomes 100. Unitronics keeps an
                        // offset of 0, and unlike the read path this write path does not pass
                        // addresses through ConvertToUnitronicsAddress.
                        addrOffset = 1;
                        try
                        {
                            // Type and WordLen come from the typed properties. A null column or a
                            // missing row throws here, and the write ends without a message.
                            Type = registerRow.Type;
                            WordLen = registerRow.WordLen;
                        }
                        catch
                        {
                            return;
                        }
                        try
                        {
                            // The unit kind chooses the address column, and Undefined shares the
                            // Injection column. Any other kind leaves Addr at 0, which ends the
                            // write below.
                            switch ((GV.UnitKindType)pur.UnitKind)
                            {
                                case GV.UnitKindType.Undefined:
                                case GV.UnitKindType.Injection:
                                    Addr = int.Parse(registerRow["Addr"].ToString());
                                    break;
                                case GV.UnitKindType.Extrusion:
                                    Addr = int.Parse(registerRow["AddrExt"].ToString());
                                    break;
                                case GV.UnitKindType.BlowMolding:
                                    Addr = int.Parse(registerRow["AddrBM"].ToString());
                                    break;
                            }
                        }
                        catch
                        {
                            return;
                        }
                        break;
                    case GV.PlcKindType.Unitronics:
                        try
                        {
                            // A nonzero TypeUni overrides the generic Type, and 0 falls back to
                            // Type. A DBNull TypeUni makes the cast throw, and the catch then uses
                            // Type. If Type also fails, the error is logged and nothing is
                            // written.
                            Type = (int)registerRow["TypeUni"] == 0 ? registerRow.Type : (int)registerRow["TypeUni"];
                        }
                        catch
                        {
                            try
                            {
                                Type = registerRow.Type;
                            }
                            catch (Exception ex)
                            {
                                GV.LogError(ex);
                                return;
                            }
                        }
                        try
                        {
                            // WordLen follows the same rule as Type: a nonzero WordLenUni wins,
                            // and 0, DBNull or a failed cast falls back to the generic WordLen.
                            WordLen = (int)registerRow["WordLenUni"] == 0 ? registerRow.WordLen : (int)registerRow["WordLenUni"];
                        }
                        catch
                        {
                            WordLen = registerRow.WordLen;
                        }
                        try
                        {
                            switch ((GV.UnitKindType)pur.UnitKind)
                            {
                                case GV.UnitKindType.Undefined:
                                case GV.UnitKindType.Injection:
                                    Addr = int.Parse(registerRow["AddrUni"].ToString());
                                    break;
                                case GV.UnitKindType.Extrusion:
                                    Addr = int.Parse(registerRow["AddrUniExt"].ToString());
                                    break;
                                case GV.UnitKindType.BlowMolding:
                                    Addr = int.Parse(registerRow["AddrUniBM"].ToString());
                                    break;
                            }
                        }
                        catch
                        {
                            return;
                        }
                        break;
                }


                // An address of 0 means the chosen column holds no address for this unit. In that
                // case nothing is written, MachData is not updated and no event is raised.
                if (Addr == 0)
                    return;

                // Type codes as used here are 1 for one coil, 2 for one holding register, 3 for a
                // float in two registers and 4 for an unsigned integer in two registers. Any other
                // code writes nothing but still falls through to the MachData mirror and the
                // update event.
                switch (Type)
                {
                    case 1:
                        // Any nonzero value turns the coil on; for example, 0.5 writes true.
                        Client.master.WriteSingleCoil(slaveId, ushort.Parse((Addr - addrOffset).ToString()),
                            valueToWrite == 0 ? false : true);
                        break;
                    case 2:
                        // WordLen gives the number of implied decimal places: 12.5 with WordLen 1
                        // is sent as 125. The ushort cast drops any remaining fraction, so 12.34
                        // with WordLen 1 becomes 123.4 and is sent as 123. The scaled value has to
                        // fit into 0 to 65535.
                        if (WordLen > 0)
                            valueToWrite *= Math.Pow(10, WordLen);

                        Client.master.WriteSingleRegister(slaveId, ushort.Parse((Addr - addrOffset).ToString()), (ushort)valueToWrite);
                        break;
                    case 3:
                        if (WordLen > 0)
                            valueToWrite *= Math.Pow(10, WordLen);

                        // Scaling is applied before the float conversion, and the float's bit
                        // pattern is split low word first. On a little-endian host, 1.0
                        // (0x3F800000) is sent as the registers 0x0000 then 0x3F80.
                        value = BitConverter.ToUInt32(BitConverter.GetBytes((Single)valueToWrite), 0);
                        byte[] uintBytes = BitConverter.GetBytes(value);
                        ushort[] dataToWrite = new ushort[2];
                        dataToWrite[0] = BitConverter.ToUInt16(uintBytes, 0);
                        dataToWrite[1] = BitConverter.ToUInt16(uintBytes, 2);
                        registers.Add(dataToWrite[0]);
                        registers.Add(dataToWrite[1]);

                        Client.master.WriteMultipleRegisters(slaveId, ushort.Parse((Addr - addrOffset).ToString()), registers.ToArray());
                        break;
                    case 4:
                        if (WordLen > 0)
                            valueToWrite *= Math.Pow(10, WordLen);

                        // The scaled value is truncated to a uint and split low word first; for
                        // example, 70000 (0x00011170) is sent as 0x1170 then 0x0001. ReadAllModbus
                        // reads Type 4 registers back in the same word order.
                        value = (uint)valueToWrite;
                        byte[] valueBytes = BitConverter.GetBytes(value);
                        ushort[] dataWrite = new ushort[2];
                        dataWrite[0] = BitConverter.ToUInt16(valueBytes, 0);
                        dataWrite[1] = BitConverter.ToUInt16(valueBytes, 2);
                        registers.Add(dataWrite[0]);
                        registers.Add(dataWrite[1]);

                        Client.master.WriteMultipleRegisters(slaveId, ushort.Parse((Addr - addrOffset).ToString()), registers.ToArray());
                        break;
                }

                // Copies the unscaled RegValue into MachData for the fifteen descriptions listed
                // in paramList, so views show the new setting before the next read pass. On this
                // path an on/off entry becomes true only for exactly 1, while the read path treats
                // any nonzero value as on.
                switch (paramDesc)
                {
                    case "Desired percentage":
                        _MachData.SetPoint = RegValue;
                        break;
                    case "Mode":
                        _MachData.Mode = (ushort)RegValue;
                        break;
                    case "Alarm N.O. / N.C.":
                        _MachData.Alarm = (ushort)RegValue;
                        break;
                    case "Original desired percentage":
                        _MachData.OrigDesirPerc = RegValue;
                        break;
                    case "Minimum Weight":
                        _MachData.MinWgt = RegValue;
                        break;
                    case "Maximum Weight":
                        _MachData.MaxWgt = RegValue;
                        break;
                    case "Screw":
                        _MachData.Screw = (ushort)RegValue;
                        break;
                    case "Recipe On/Off":
                        _MachData.RecipeSwitch = RegValue == 1 ? true : false;
                        break;
                    case "Cavity On/Off":
                        _MachData.CavitySwitch = RegValue == 1 ? true : false;
                        break;
                    case "Cavity weight":
                        _MachData.CavityWgt = RegValue;
                        break;
                    case "No of cavities":
                        _MachData.NoOfCavit = (short)RegValue;
                        break;
                    case "Tolerance On/Off":
                        _MachData.TolerSwitch = RegValue == 1 ? true : false;
                        break;
                    case "Tolerance %":
                        _MachData.TolerPerc = (float)RegValue;
                        break;
                    case "Regrind On/Off":
                        _MachData.RegrindSwitch = RegValue == 1 ? true : false;
                        break;
                    case "Regrind %":
                        _MachData.RegrindPerc = (float)RegValue;
                        break;
                }

                if (OnUpdatePlcData != null)
                    OnUpdatePlcData();

                // For Types 2 to 4 this log line shows valueToWrite after scaling, for example 125
                // for a request of 12.5 with WordLen 1.
                GV.LogMsg("WriteToPlc: paramDesc= " + paramDesc + ", valueToWrite= " + valueToWrite.ToString());
            }
            catch (Exception ex)
            {
                // This catch covers Modbus and parsing failures after the lookup. The caller's
                // pending flags are still cleared afterwards, so a failed write is not retried
                // automatically.
                ErrorOccurred(ex);
                GV.LogMsg("WriteToPlc ERROR: paramDesc= " + paramDesc + ", valueToWrite= " + valueToWrite.ToString() + ": " + ex.Message);
            }
        }

        private void TestReal()
        {
            try
            {
            }
            catch (Exception ex)
            {
                ErrorOccurred(ex);
            }
        }

        /// <summary>
        /// Writes the constant 2 to holding register 420 of slave 1. Errors go to ErrorOccurred
        /// only and are not passed to GV.LogError.
        /// </summary>
        private void TestWord()
        {
            try
            {
                Client.master.WriteSingleRegister(slaveId, 420, 2);
            }
            catch (Exception ex)
            {
                ErrorOccurred(ex);
            }
        }

        /// <summary>
        /// Maps a table address to the Modbus register used for Type 4 reads on Unitronics units
        /// that are not the Dual model. Address 23 has a fixed result, and addresses of 20000 and
        /// above are shifted down by one, so 20005 becomes 20004. Other addresses become
        /// 2*address+1 offset by hex 7000; the hex round trip gives back the same integer, so
        /// address 10 gives 21 + 28672 = 28693.
        /// </summary>
        private ushort ConvertToUnitronicsAddress(int address)
        {
            try
            {
                if (address == 23)
                    return 32815;

                if (address >= 20000)
                {
                    return (ushort)(address - 1);
                }

                int ival = (2 * address) + 1;
                string stringVal = ival.ToString("X");

                int iFirst = int.Parse(stringVal, System.Globalization.NumberStyles.HexNumber);
                int iSec = int.Parse("7000", System.Globalization.NumberStyles.HexNumber);

                // The ushort cast keeps only the low 16 bits, so the formula stays within range
                // only for addresses up to 18431.
                return (ushort)(iFirst + iSec);
            }
            catch(Exception ex)
            {
                ErrorOccurred(ex);
                GV.LogError(ex);
                return 0;
            }
        }

        /// <summary>
        /// Maps a table address for Type 3 float reads on Unitronics units that are not the Dual
        /// model. Addresses of 20000 and above become address-1. Others become 2*address-1 plus hex
        /// 4000, so address 10 gives 19 + 16384 = 16403. ReadAllModbus then subtracts one more,
        /// reading from 16402.
        /// </summary>
        private ushort ConvertToUnitronicsAddressForFloat(int address)
        {
            try
            {
                if (address >= 20000)
                {
                    return (ushort)(address - 1);
                }

                int ival = (2 * address) - 1;
                string stringVal = ival.ToString("X");

                // The BigInteger parse and sum give the same number as plain integer arithmetic
                // for these inputs. Below 20000 the largest result is 2*19999-1+16384 = 56381, so
                // ushort.Parse stays in range. Any exception is reported and yields 0.
                BigInteger bi1 = BigInteger.Parse(stringVal, System.Globalization.NumberStyles.HexNumber);
                BigInteger bi2 = BigInteger.Parse("4000", System.Globalization.NumberStyles.HexNumber);
                BigInteger sum = BigInteger.Add(bi1, bi2);
                return ushort.Parse(sum.ToString());
            }
            catch (Exception ex)
            {
                ErrorOccurred(ex);
                GV.LogError(ex);
                return 0;
            }
        }

        /// <summary>
        /// Reads each register row whose SampleType is at least the requested level, decodes it
        /// into RegValue or RegAsciiValue, and stores it in MachData according to its Desc. A row
        /// with no usable type or address is skipped. A failing read is logged and the pass goes
        /// on, except for two exception HResult values, which set ComStatus 99 and end the pass. At
        /// the end it rebuilds TotTime and LastStatCalib and raises OnUpdatePlcData and
        /// UnitChanged.
        /// </summary>
        private void ReadAllModbus(GV.RegisterSampleType SampleType)
        {
            try
            {
                // For an inactive client the displayed values are cleared and listeners are
                // notified, without any Modbus traffic.
                if (!Client.Active)
                {
                    ResetMachData();
                    OnUpdatePlcData();
                    return;
                }

                // Drops the last dot-separated part of the host, so a host a.b.c.d gives a.b.c,
                // and a host with no dot gives an empty string. The result is used only to build
                // the Default gateway value.
                string ip = GV.HostPart;
                int index = ip.LastIndexOf('.');
                if (index == -1)
                    ip = string.Empty;
                else
                    ip = ip.Substring(0, index);

                string RegAsciiValue = string.Empty;

                // Because the filter uses >=, a request at a lower level also takes every row
                // marked with a higher level. CopyToDataTable throws InvalidOperationException
                // when no row matches, and the outer catch then reports it and ends the pass
                // before any event is raised.
                DataTable dt = GV.registerTB.Select("SampleType >= " + ((int)SampleType).ToString(), "").CopyToDataTable();

                // On the Micro model TolerSwitch is set to true at the start of each pass. A
                // Tolerance On/Off row read later in the same pass can still overwrite it.
                if (pur.Model == (int)GV.ModelType.TaldaRaMicro)
                    _MachData.TolerSwitch = true;

                foreach(DataRow dr in dt.Rows)
                {
                    // Shutdown is checked before each row, so closing does not wait for the whole
                    // pass. The method returns without raising any event.
                    if (GV.bClosing)
                        return;

                    // -1 marks that no address column applies to this PLC kind, model and unit
                    // kind, which is different from a stored address of 0. RegAsciiValue is
                    // cleared for each row so that text from an earlier row cannot reach Recipe
                    // Name or Material Name.
                    int Addr = -1;
                    int Type = 0;
                    int WordLen = 0;
                    int addrOffset = 0;
                    RegAsciiValue = string.Empty;

                    ushort readAddress = 0;
                    try
                    {
                        // A write flagged while the pass runs ends the pass at once, so the write
                        // happens at the start of the next DoWork scan rather than after the
                        // remaining reads. Values read so far stay in MachData, but
                        // OnUpdatePlcData and UnitChanged are not raised for this pass.
                        if (_MachData.WriteToPlc || _MachData.WriteListToPlc)
                            return;

                        switch ((GV.PlcKindType)pur.PlcKind)
                        {
                            // Fatek takes Type and WordLen from the generic columns, and a DBNull
                            // leaves either at 0. A failed cast skips the row.
                            case GV.PlcKindType.Fatek:
                                addrOffset = 1;
                                try
                                {
                                    if (dr["Type"] != DBNull.Value)
                                        Type = (int)dr["Type"];

                                    if (dr["WordLen"] != DBNull.Value)
                                        WordLen = (int)dr["WordLen"];
                                }
                                catch
                                {
                                    continue;
                                }
                                try
                                {
                                    // The Fatek address column depends on unit kind: Addr for
                                    // Undefined and Injection, AddrExt for Extrusion and AddrBM
                                    // for BlowMolding. A DBNull column or any other kind leaves
                                    // Addr at -1, so the row is skipped.
                                    switch ((GV.UnitKindType)pur.UnitKind)
                                    {
                                        case GV.UnitKindType.Undefined:
                                        case GV.UnitKindType.Injection:
                                            if (dr["Addr"] != DBNull.Value)
                                                Addr = int.Parse(dr["Addr"].ToString());
                                            break;
                                        case GV.UnitKindType.Extrusion:
                                            if (dr["AddrExt"] != DBNull.Value)
                                                Addr = int.Parse(dr["AddrExt"].ToString());
                                            break;
                                        case GV.UnitKindType.BlowMolding:
                                            if (dr["AddrBM"] != DBNull.Value)
                                                Addr = int.Parse(dr["AddrBM"].ToString());
                                            break;
                                    }
                                }
                                catch
                                {
                                    continue;
                                }
                                break;
                            case GV.PlcKindType.Unitronics:
                                try
                                {

                                    // Unitronics type order: the model column (TypeUniMicro or
                                    // TypeUniDual) when it is non-null and nonzero, then TypeUni
                                    // when nonzero, then Type. For example, a Micro row with
                                    // TypeUniMicro null, TypeUni 0 and Type 2 gets Type 2. If the
                                    // generic Type is needed but is DBNull, the cast throws and
                                    // the catch skips the row.
                                    if (pur.Model == (int)GV.ModelType.TaldaRaMicro)
                                    {
                                       if (dr["TypeUniMicro"] != DBNull.Value)
                                            Type = (int)dr["TypeUniMicro"];
                                    }
                                    else if (pur.Model == (int)GV.ModelType.TaldaRaDual)
                                    {
                                        if (dr["TypeUniDual"] != DBNull.Value)
                                            Type = (int)dr["TypeUniDual"];
                                    }

                                    if (Type == 0)
                                    {

                                        if (dr["TypeUni"] != DBNull.Value)
                                            Type = (int)dr["TypeUni"] == 0 ? (int)dr["Type"] : (int)dr["TypeUni"];
                                        else
                                            Type = (int)dr["Type"];
                                    }
                                }
                                catch
                                {
                                    try
                                    {
                                        if (dr["Type"] == null || dr["Type"] == DBNull.Value)
                                        {
                                            continue;
                                        }
                                        else
                                            Type = (int)dr["Type"];
                                    }
                                    catch (Exception)
                                    {
                                        continue;
                                    }
                                }
                                // The word length source depends on the model. GarreLin000U and
                                // GarreLin000X use WordLenUni when it is nonzero and WordLen
                                // otherwise. Micro and Dual take the first non-null of their model
                                // column, WordLenUni and WordLen, even when that value is 0. Any
                                // other model leaves WordLen at 0.
                                switch ((GV.ModelType)pur.Model)
                                {
                                    case GV.ModelType.GarreLin000U:
                                    case GV.ModelType.GarreLin000X:
                                        try
                                        {
                                            if (dr["WordLenUni"] != DBNull.Value)
                                                WordLen = (int)dr["WordLenUni"] == 0 ? (int)dr["WordLen"] : (int)dr["WordLenUni"];
                                            else
                                                WordLen = (int)dr["WordLen"];
                                        }
                                        catch
                                        {
                                            try
                                            {
                                                WordLen = (int)dr["WordLen"];
                                            }
                                            catch (Exception)
                                            {
                                                continue;
                                            }
                                        }
                                        break;
                                    case GV.ModelType.TaldaRaMicro:
                                        try
                                        {
                                            // The nested catches cover a column that is missing
                                            // from the table or a failed cast, falling back step
                                            // by step to the generic WordLen. A failure in that
                                            // last step is left to the row's outer catch.
                                            if (dr["WordLenUniMicro"] == DBNull.Value)
                                            {
                                                if (dr["WordLenUni"] == DBNull.Value)
                                                    WordLen = (int)dr["WordLen"];
                                                else
                                                    WordLen = (int)dr["WordLenUni"];
                                            }
                                            else
                                                WordLen = (int)dr["WordLenUniMicro"];
                                        }
                                        catch
                                        {
                                            try
                                            {
                                                WordLen = (int)dr["WordLenUni"] == 0 ? (int)dr["WordLen"] : (int)dr["WordLenUni"];
                                            }
                                            catch
                                            {
                                                WordLen = (int)dr["WordLen"];
                                            }
                                        }
                                        break;
                                    case GV.ModelType.TaldaRaDual:
                                        try
                                        {
                                            if (dr["WordLenUniDual"] == DBNull.Value)
                                            {
                                                if (dr["WordLenUni"] == DBNull.Value)
                                                    WordLen = (int)dr["WordLen"];
                                                else
                                                    WordLen = (int)dr["WordLenUni"];
                                            }
                                            else
                                                WordLen = (int)dr["WordLenUniDual"];
                                        }
                                        catch
                                        {
                                            try
                                            {
                                                WordLen = (int)dr["WordLenUni"] == 0 ? (int)dr["WordLen"] : (int)dr["WordLenUni"];
                                            }
                                            catch
                                            {
                                                WordLen = (int)dr["WordLen"];
                                            }
                                        }
                                        break;
                                }
                                try
                                {
                                    // Each model group has its own address columns, split by unit
                                    // kind. Micro has no BlowMolding column, so its BlowMolding
                                    // rows keep Addr at -1 and are skipped, as are rows for models
                                    // outside these groups.
                                    switch ((GV.ModelType)pur.Model)
                                    {
                                        case GV.ModelType.GarreLin000U:
                                        case GV.ModelType.GarreLin000X:
                                            switch ((GV.UnitKindType)pur.UnitKind)
                                            {
                                                case GV.UnitKindType.Undefined:
                                                case GV.UnitKindType.Injection:
                                                    if (dr["AddrUni"] != DBNull.Value)
                                                        Addr = int.Parse(dr["AddrUni"].ToString());
                                                    break;
                                                case GV.UnitKindType.Extrusion:
                                                    if (dr["AddrUniExt"] != DBNull.Value)
                                                        Addr = int.Parse(dr["AddrUniExt"].ToString());
                                                    break;
                                                case GV.UnitKindType.BlowMolding:
                                                    if (dr["AddrUniBM"] != DBNull.Value)
                                                        Addr = int.Parse(dr["AddrUniBM"].ToString());
                                                    break;
                                            }
                                            break;
                                        case GV.ModelType.TaldaRaMicro:
                                            switch ((GV.UnitKindType)pur.UnitKind)
                                            {
                                                case GV.UnitKindType.Undefined:
                                                case GV.UnitKindType.Injection:
                                                    if (dr["AddrUniMicro"] != DBNull.Value)
                                                        Addr = int.Parse(dr["AddrUniMicro"].ToString());
                                                    break;
                                                case GV.UnitKindType.Extrusion:
                                                    if (dr["AddrUniMicroExt"] != DBNull.Value)
                                                        Addr = int.Parse(dr["AddrUniMicroExt"].ToString());
                                                    break;
                                            }
                                            break;
                                        case GV.ModelType.TaldaRaDual:
                                            switch ((GV.UnitKindType)pur.UnitKind)
                                            {
                                                case GV.UnitKindType.Undefined:
                                                case GV.UnitKindType.Injection:
                                                    if (dr["AddrUniDual"] != DBNull.Value)
                                                        Addr = int.Parse(dr["AddrUniDual"].ToString());
                                                    break;
                                                case GV.UnitKindType.Extrusion:
                                                    if (dr["AddrUniDualExt"] != DBNull.Value)
                                                        Addr = int.Parse(dr["AddrUniDualExt"].ToString());
                                                    break;
                                                case GV.UnitKindType.BlowMolding:
                                                    if (dr["AddrUniDualBM"] != DBNull.Value)
                                                        Addr = int.Parse(dr["AddrUniDualBM"].ToString());
                                                    break;
                                            }
                                            break;
                                    }
                                }
                                catch
                                {
                                    continue;
                                }

                                break;
                        }

                        // Skips rows whose address column is missing or null for this unit.
                        if (Addr == -1)
                        {
                            continue;
                        }

                        // A unit whose kind is still Undefined skips rows stored with address 0.
                        // For a defined kind, an address of 0 is still read.
                        if (pur.UnitKind == (int)GV.UnitKindType.Undefined &&
                            Addr == 0)
                        {
                            continue;
                        }

                        // RegDesc is set before the read so that the success and error log lines
                        // both identify the row.
                        RegDesc = dr["Desc"].ToString();

                        switch (Type)
                        {
                            case 1:
                                // A coil reads as 1 or 0.
                                bool[] reg = Client.master.ReadCoils(slaveId, ushort.Parse((Addr - addrOffset).ToString()), 1);
                                RegValue = reg[0] ? 1 : 0;
                                break;
                            case 2:
                                // One holding register is read as an unsigned value from 0 to
                                // 65535 and scaled down by WordLen; for example, 1234 with WordLen
                                // 2 becomes 12.34.
                                registers = Client.master.ReadHoldingRegisters(slaveId, ushort.Parse((Addr - addrOffset).ToString()), 1);

                                RegValue = registers[0];

                                if (WordLen > 0)
                                    RegValue /= Math.Pow(10, WordLen);
                                break;
                            // Float reads use a different address and word order per PLC. Fatek
                            // uses address-1 with the low word first. Unitronics units that are
                            // not Dual use the converted float address minus one with the high
                            // word first. Dual uses the raw address with the low word first. Other
                            // PLC kinds never reach this point, because their Addr stays -1.
                            case 3:
                                switch ((GV.PlcKindType)pur.PlcKind)
                                {
                                    case GV.PlcKindType.Fatek:
                                        readAddress = ushort.Parse((Addr - 1).ToString());
                                        break;
                                    case GV.PlcKindType.Unitronics:

                                        if (pur.Model != (int)GV.ModelType.TaldaRaDual)
                                            readAddress = (ushort)(this.ConvertToUnitronicsAddressForFloat(Addr) - 1);
                                        else
                                            readAddress = ushort.Parse(Addr.ToString());

                                        break;
                                }

                                registers = Client.master.ReadHoldingRegisters(slaveId, readAddress, 2);

                                switch ((GV.PlcKindType)pur.PlcKind)
                                {
                                    case GV.PlcKindType.Fatek:
                                        value = Modbus.Utility.ModbusUtility.GetUInt32(registers[1], registers[0]);
                                        break;
                                    case GV.PlcKindType.Unitronics:

                                        if (pur.Model != (int)GV.ModelType.TaldaRaDual)
                                            value = Modbus.Utility.ModbusUtility.GetUInt32(registers[0], registers[1]);
                                        else
                                            value = Modbus.Utility.ModbusUtility.GetUInt32(registers[1], registers[0]);
                                        break;
                                }

                                // FromDWord reads the 32 bits as an IEEE single. With the high
                                // word first, registers 0x3F80 and 0x0000 form 0x3F800000, which
                                // gives 1.0. WordLen is not applied to this type on read.
                                RegValue = (float)S7.Net.Types.Double.FromDWord(value);
                                break;
                            // Fatek reads the two registers at address-1, Unitronics units that
                            // are not Dual read at the converted integer address, and Dual reads
                            // at the raw address. The low word comes first in every case.
                            case 4:
                                switch ((GV.PlcKindType)pur.PlcKind)
                                {
                                    case GV.PlcKindType.Fatek:
                                        readAddress = ushort.Parse((Addr - 1).ToString());
                                        break;
                                    case GV.PlcKindType.Unitronics:

                                        if (pur.Model != (int)GV.ModelType.TaldaRaDual)
                                            readAddress = this.ConvertToUnitronicsAddress(Addr);
                                        else
                                            readAddress = ushort.Parse(Addr.ToString());

                                        break;
                                }
                                registers = Client.master.ReadHoldingRegisters(slaveId, readAddress, 2);

                                value = Modbus.Utility.ModbusUtility.GetUInt32(registers[1], registers[0]);
                                // The cast to int reads the 32 bits as signed, so 0xFFFFFFFE
                                // becomes -2. WordLen then scales the value down; for example,
                                // 150000 with WordLen 3 becomes 150.
                                RegValue = (int)value;

                                if (WordLen > 0)
                                    RegValue /= Math.Pow(10, WordLen);
                                break;
                            // Reads WordLen registers as text. GetAsciiBytes turns each register
                            // into four hex digits, FromHexString turns those back into bytes with
                            // each register's two bytes swapped, NUL characters are removed, and
                            // text containing special characters is discarded. For example,
                            // register 0x4142 becomes "4142" and then the bytes 0x42, 0x41.
                            case 5:
                                registers = Client.master.ReadHoldingRegisters(slaveId, ushort.Parse((Addr - addrOffset).ToString()), 
                                    ushort.Parse(WordLen.ToString()));
                                byte[] bytes = ModbusUtility.GetAsciiBytes(registers);
                                string hexText = Encoding.UTF8.GetString(bytes);

                                RegAsciiValue = FromHexString(hexText).Replace("\0", string.Empty);
                                if (GV.HasSpecialChars(RegAsciiValue))
                                    RegAsciiValue = string.Empty;
                                break;
                            // An unknown type sets RegValue to 0, and the description switch below
                            // then stores that 0 for the row.
                            default:
                                RegValue = 0.0;
                                break;
                        }
                        // iValue shows readAddress, which is set only for Types 3 and 4 and stays
                        // 0 otherwise. The value shown is the class field, which may hold a word
                        // from an earlier row.
                        GV.LogMsg("UnitNum=" + this.UnitNum.ToString() + ", UnitDesc=" + this.Client.UnitDesc + ", Addr=" + Addr.ToString() + ", RegDesc=" + RegDesc + ", Type=" + Type.ToString() + ", iValue=" + readAddress.ToString() + (Type == 5 ? ", RegAsciiValue=" + RegAsciiValue:", value=" + value.ToString() + ", RegValue = " + RegValue.ToString()), GV.LogLevelType.LOG_LEVEL_DEBUG_RTIME);

                    }
                    catch (Exception ex)
                    {
                        GV.LogMsg("UnitNum=" + this.UnitNum.ToString() + ", UnitDesc=" + this.Client.UnitDesc + ", Addr=" + Addr.ToString() + ", RegDesc=" + RegDesc + ", Type=" + Type.ToString() + ", iValue=" + readAddress.ToString() + (Type == 5 ? ", RegAsciiValue=" + RegAsciiValue : ", value=" + value.ToString() + ", RegValue = " + RegValue.ToString()) + ": ERROR !!", GV.LogLevelType.LOG_LEVEL_ERROR);
                        GV.LogError(ex);
                        // Only these two HResult values end the pass. They set ComStatus 99, which
                        // makes DoWork reconnect on its next scan, and SetDualComStatus passes the
                        // status to the partner. Other exceptions are only logged, and the mapping
                        // below still runs for this row with RegValue as it stands.
                        if (ex.HResult == -2146233079 ||
                            ex.HResult == -2146232800)
                        {
                            _MachData.ComStatus = 99;
                            SetDualComStatus();

                            if (OnUpdatePlcData != null)
                                OnUpdatePlcData();

                            ErrorOccurred(ex);
                            return;
                        }
                    }

                    // UnitKind and UnitDesc are refreshed from the client on every row, which
                    // keeps MachData in step with an AType change made earlier in the same pass.
                    _MachData.UnitKind = this.Client.UnitKind;
                    _MachData.UnitDesc = this.Client.UnitDesc;

                    // Stores the decoded value according to the row's description, and rows with
                    // no case here are read but not kept. Entries ending in 2 go to second-channel
                    // fields; for example, Desired percentage2 goes to _SetPoint2, which CopyDual
                    // later copies to the partner's SetPoint.
                    switch (dr["Desc"].ToString())
                    {
                        // AType sets the unit kind. GarreLin000U ignores it, and Micro inverts 0
                        // and 1 first. Values of GV.MaxType or more are logged and ignored.
                        // Otherwise the kind becomes RegValue+1: raw 1 on other models, or raw 0
                        // on Micro, gives UnitKind 2. Because pur.UnitKind is read for each row,
                        // later rows in this pass already use the new kind's address columns.
                        case "AType":
                            if(pur.Model == (int)GV.ModelType.GarreLin000U)
                            {
                                break;
                            }

                            if (pur.Model == (int)GV.ModelType.TaldaRaMicro)
                                RegValue = 1 - RegValue;

                            if(RegValue >= GV.MaxType)
                            {
                                GV.LogMsg("RANGE ERROR for Atype = " + RegValue.ToString() + ", UnitNum = " + pur.UnitNum.ToString());
                                break;
                            }

                            
                            if (pur.UnitKind != (int)RegValue + 1)
                            {
                                pur.UnitKind = (int)RegValue + 1;
                                _MachData.UnitKind = (int)RegValue + 1;
                                this.Client.UnitKind = (int)RegValue + 1;

                                // UpdateUnitKind stores the new kind in the database under this
                                // unit number, so the constructor loads it on the next start.
                                using (TaldaRa_DBDataSetTableAdapters.PlcUnitTableAdapter puta = new TaldaRa_DBDataSetTableAdapters.PlcUnitTableAdapter())
                                {
                                    puta.UpdateUnitKind(pur.UnitKind, pur.UnitNum);
                                    if (puta != null)
                                        puta.Dispose();
                                    GV.LogMsg("UnitKind for Unit " + pur.UnitNum.ToString() + " set to " + pur.UnitKind.ToString());
                                }
                            }
                            break;
                        // Mode is stored as the raw register value plus iTest.
                        case "Mode":
                            _MachData.Mode = (ushort)RegValue + (ushort)this.iTest;

                            break;
                        // RefreshEvent is read but not stored.
                        case "RefreshEvent":
                            break;
                        // The Ext variants fill the same fields, so whichever address set a unit
                        // uses, the value ends up in the same MachData member.
                        case "Desired percentage":
                        case "Desired percentage Ext":
                            _MachData.SetPoint = RegValue;
                            break;
                        case "Desired percentage2":
                            _MachData._SetPoint2 = RegValue;
                            break;
                        case "Actual percentage":
                        case "Actual percentage Ext":
                            _MachData.ActualPercentage = RegValue;
                            break;
                        case "Actual percentage2":
                            _MachData._ActualPercentage2 = RegValue;
                            break;
                        case "Motor speed":
                            _MachData.Speed = RegValue;
                            break;
                        case "Motor speed2":
                            _MachData._Speed2 = RegValue;
                            break;
                        // NoZero Motor speed is kept apart from Motor speed. SaveToDB's live row
                        // stores NoZeroSpeed, while its log row stores Speed.
                        case "NoZero Motor speed":
                            _MachData.NoZeroSpeed = RegValue;
                            break;
                        case "Time control":
                            _MachData.TimeControl = RegValue == 0 ? false : true;
                            break;
                        case "Pulsing time":
                            _MachData.PulsingTime = RegValue;
                            break;
                        case "Operate time":
                            _MachData.OperateTime = RegValue;
                            break;
                        // Fatek reports this setting inverted: 0 becomes 1 and any nonzero value
                        // becomes 0. Unitronics values are stored as read.
                        case "Synchronization type":
                            switch ((GV.PlcKindType)pur.PlcKind)
                            {
                                case GV.PlcKindType.Fatek:
                                    _MachData.SynchronizationType = (ushort)RegValue == 0 ? 1 : 0;
                                    break;
                                case GV.PlcKindType.Unitronics:
                                    _MachData.SynchronizationType = (ushort)RegValue;
                                    break;
                            }
                            break;
                        case "Diff":
                            _MachData.Diff = (ushort)RegValue;
                            break;
                        case "Extruder On/Off":
                            _MachData.ExtruderSwitch = RegValue == 0 ? false : true;
                            break;
                        // On Micro, 0 means auto load is on; on other models, any nonzero value
                        // means on.
                        case "Auto load":
                            if (pur.Model == (int)GV.ModelType.TaldaRaMicro)
                                _MachData.AutoLoad = RegValue == 0 ? true : false;
                            else
                                _MachData.AutoLoad = RegValue == 0 ? false : true;
                            break;
                        // Loading time and Delay time arrive in hundredths, so 250 becomes 2.5.
                        case "Loading time":
                            _MachData.LoadingTime = RegValue / 100.0;
                            break;

                        // Actual weight is stored in InjectTime, the same field as Injection time.
                        // If a pass reads both rows, the one later in table order decides the
                        // value.
                        case "Actual weight":
                            _MachData.InjectTime = RegValue;
                            break;

                        case "Delay time":
                            _MachData.DelayTime = RegValue / 100;
                            break;
                        case "Alarm N.O. / N.C.":
                            _MachData.Alarm = (ushort)RegValue;
                            break;
                        case "Loading":
                            _MachData.Loading = RegValue == 0 ? false : true;
                            break;
                        // Plain numeric mappings. Product Weight is cast to long, which drops any
                        // fraction, so 12.9 is stored as 12.
                        case "Shot Weight":
                            _MachData.ShWgt = RegValue;
                            break;
                        case "Product Weight":
                            _MachData.ProdWgt = (long)RegValue;
                            break;
                        case "Desired Kg/h":
                            _MachData.DesiredKgh = RegValue;
                            break;
                        case "Actual Kg/h":
                            _MachData.ActualKgh = RegValue;
                            break;
                        case "Actual Kg/h2":
                            _MachData._ActualKgh2 = RegValue;
                            break;
                        case "Hopper Weight":
                            _MachData.HopperWgt = RegValue;
                            break;
                        case "Hopper Weight2":
                            _MachData.HopperWgt2 = RegValue;
                            break;
                        case "Total Weight":
                            _MachData.TotWgt = RegValue;
                            break;
                        case "Total Weight2":
                            _MachData._TotWgt2 = RegValue;
                            break;
                        // TotCycl is compared with TotCyclPrevious in DoWork when log rows are
                        // paced by cycles.
                        case "Total Cycles":
                            _MachData.TotCycl = (int)RegValue;
                            break;
                        // timeSpan holds hours in index 0, minutes in 1 and seconds in 2. TotTime
                        // is built from these after the loop.
                        case "Total Time SS":
                            _MachData.timeSpan[2] = (ushort)RegValue;
                            break;
                        case "Total Time MM":
                            _MachData.timeSpan[1] = (ushort)RegValue;
                            break;
                        case "Total Time HH":
                            _MachData.timeSpan[0] = (ushort)RegValue;
                            break;
                        case "Cycle time":
                            _MachData.CyclTime = RegValue;
                            break;
                        case "Dosing time":
                            _MachData.DosingTime = RegValue;
                            break;
                        case "Dosing time mode 1,3,5":
                            _MachData.FeedingTime = RegValue;
                            break;
                        case "Dosing / Injection":
                            _MachData.DosingOrInjection = (ushort)RegValue;
                            break;
                        case "Extruder flow":
                            _MachData.ExtrFlow = (ushort)RegValue;
                            break;
                        case "Recipe On/Off":
                            _MachData.RecipeSwitch = RegValue == 0 ? false : true;
                            break;
                        case "Recipe No":
                            _MachData.RecipeNo = (ushort)RegValue;
                            break;
                        // Recipe Name and Material Name take RegAsciiValue, which is filled only
                        // by a Type 5 row; for other types it is the empty string set at the start
                        // of the row.
                        case "Recipe Name":
                            _MachData.RecipeName = RegAsciiValue;
                            break;
                        case "Material On/Off":
                            _MachData.MaterialSwitch = RegValue == 0 ? false : true;
                            break;
                        case "Material No":
                            _MachData.MaterialNo = (ushort)RegValue;
                            break;
                        case "Material Name":
                            _MachData.MaterialName = RegAsciiValue;
                            break;
                        case "New desired percentage":
                            _MachData.NewDesirPerc = RegValue;
                            break;
                        case "Original desired percentage":
                            _MachData.OrigDesirPerc = RegValue;
                            break;
                        case "G/R":
                            _MachData.GramR = (float)RegValue;
                            break;
                        case "G/R2":
                            _MachData._GramR2 = (float)RegValue;
                            break;
                        case "G/R Material":
                            _MachData.GramRMaterial = (float)RegValue;
                            break;
                        case "Convergence":
                            _MachData.Convergence = RegValue == 0 ? false : true;
                            break;
                        case "Start":
                            _MachData.Start = RegValue == 0 ? false : true;
                            break;
                        case "Injection time":
                            _MachData.InjectTime = RegValue;
                            break;
                        case "Last shot":
                            _MachData.LastShot = (RegValue);
                            break;
                        case "Last sample":
                            _MachData.LastSample = (int)RegValue;
                            break;
                        case "Pulses":
                            _MachData.Pulses = (int)RegValue;
                            break;
                        case "Pulses2":
                            _MachData._Pulses2 = (int)RegValue;
                            break;
                        case "Analog input":
                            _MachData.AnalogInput = (int)RegValue;
                            break;
                        case "Pulses from encoder":
                            _MachData.PulsesFromEncoder = (ushort)RegValue;
                            break;
                        // For 0/1 values the change flag ends up true exactly when the alarm state
                        // changes. With the old state false and a new 1, the flag is !false, which
                        // is true. With the old state true and a new 1, the flag is !true, which
                        // is false. With the old state true and a new 0, the flag takes the old
                        // state, true. With the old state false and a new 0, it stays false. The
                        // flag is rewritten on every read of the row.
                        case "No material alarm":
                            _MachData.FlagChngNoMaterAlm = RegValue == 0 ? _MachData.NoMaterAlm : !_MachData.NoMaterAlm;
                            _MachData.NoMaterAlm = RegValue == 1 ? true : false;
                            break;
                        case "No material alarm2":
                            _MachData.FlagChngNoMaterAlm2 = RegValue == 0 ? _MachData.NoMaterAlm2 : !_MachData.NoMaterAlm2;
                            _MachData.NoMaterAlm2 = RegValue == 1 ? true : false;
                            break;
                        // The speed alarms for both channels use the same derivation; the
                        // second-channel flags reach the partner through CopyDual.
                        case "Speed over 100% alarm":
                            _MachData.FlagChngSpeedOver100Alm = RegValue == 0 ? _MachData.SpeedOver100Alm : !_MachData.SpeedOver100Alm;
                            _MachData.SpeedOver100Alm = RegValue == 1 ? true : false;
                            break;
                        case "Speed over 100% alarm2":
                            _MachData.FlagChngSpeedOver100Alm2 = RegValue == 0 ? _MachData.SpeedOver100Alm2 : !_MachData.SpeedOver100Alm2;
                            _MachData.SpeedOver100Alm2 = RegValue == 1 ? true : false;
                            break;
                        case "Speed under 1% alarm":
                            _MachData.FlagChngSpeedUnd1Alm = RegValue == 0 ? _MachData.SpeedUnd1Alm : !_MachData.SpeedUnd1Alm;
                            _MachData.SpeedUnd1Alm = RegValue == 1 ? true : false;
                            break;
                        case "Speed under 1% alarm2":
                            _MachData.FlagChngSpeedUnd1Alm2 = RegValue == 0 ? _MachData.SpeedUnd1Alm2 : !_MachData.SpeedUnd1Alm2;
                            _MachData.SpeedUnd1Alm2 = RegValue == 1 ? true : false;
                            break;
                        // Here the change flag is set only on a transition and never cleared by
                        // the read, so it stays set until SaveToDB handles it. A value other than
                        // 0 or 1 leaves both the alarm and the flag as they were.
                        case "Min fill greater than max fill alarm":
                            if (RegValue == 1)
                            {
                                if (_MachData.MinGrtMaxAlm == false)
                                    _MachData.FlagChngMinGrtMaxAlm = true;

                                _MachData.MinGrtMaxAlm = true;
                            }

                            if (RegValue == 0)
                            {
                                if (_MachData.MinGrtMaxAlm == true)
                                    _MachData.FlagChngMinGrtMaxAlm = true;

                                _MachData.MinGrtMaxAlm = false;
                            }
                            break;
                        // Feed deviation follows the same flag derivation as the no material
                        // alarm, for each channel.
                        case "Feed deviation alarm":
                            _MachData.FlagChngFeedDevAlm = RegValue == 0 ? _MachData.FeedDevAlm : !_MachData.FeedDevAlm;
                            _MachData.FeedDevAlm = RegValue == 1 ? true : false;
                            break;
                        case "Feed deviation alarm2":
                            _MachData.FlagChngFeedDevAlm2 = RegValue == 0 ? _MachData.FeedDevAlm2 : !_MachData.FeedDevAlm2;
                            _MachData.FeedDevAlm2 = RegValue == 1 ? true : false;
                            break;
                        // The two calibration alarms and the no rotation alarm use the set-only
                        // pattern described above.
                        case "Calibration error, zero less than 200 alarm":
                            if (RegValue == 1)
                            {
                                if (_MachData.CalibErrZero200Alm == false)
                                    _MachData.FlagChngCalibErrZero200Alm = true;

                                _MachData.CalibErrZero200Alm = true;
                            }

                            if (RegValue == 0)
                            {
                                if (_MachData.CalibErrZero200Alm == true)
                                    _MachData.FlagChngCalibErrZero200Alm = true;

                                _MachData.CalibErrZero200Alm = false;
                            }
                            break;
                        case "Calibration error, gain too low alarm":
                            if (RegValue == 1)
                            {
                                if (_MachData.CalibErrGainLowAlm == false)
                                    _MachData.FlagChngCalibErrGainLowAlm = true;

                                _MachData.CalibErrGainLowAlm = true;
                            }

                            if (RegValue == 0)
                            {
                                if (_MachData.CalibErrGainLowAlm == true)
                                    _MachData.FlagChngCalibErrGainLowAlm = true;

                                _MachData.CalibErrGainLowAlm = false;
                            }
                            break;
                        case "No rotation alarm":
                            if (RegValue == 1)
                            {
                                if (_MachData.NoRotatAlm == false)
                                    _MachData.FlagChngNoRotatAlm = true;

                                _MachData.NoRotatAlm = true;
                            }

                            if (RegValue == 0)
                            {
                                if (_MachData.NoRotatAlm == true)
                                    _MachData.FlagChngNoRotatAlm = true;

                                _MachData.NoRotatAlm = false;
                            }
                            break;
                        // Out of tolerance follows the derivation with the flag rewritten on each
                        // read.
                        case "Out of tolerance alarm":
                            _MachData.FlagChngOutOfTolerAlm = RegValue == 0 ? _MachData.OutOfTolerAlm : !_MachData.OutOfTolerAlm;
                            _MachData.OutOfTolerAlm = RegValue == 1 ? true : false;
                            break;
                        case "Out of tolerance alarm2":
                            _MachData.FlagChngOutOfTolerAlm2 = RegValue == 0 ? _MachData.OutOfTolerAlm2 : !_MachData.OutOfTolerAlm2;
                            _MachData.OutOfTolerAlm2 = RegValue == 1 ? true : false;
                            break;
                        // The weight limits are stored as read. MaxWgt2 is swapped with MaxWgt
                        // when CopyDual fills the partner.
                        case "Minimum Weight":
                            _MachData.MinWgt = RegValue;
                            break;
                        case "Minimum Weight2":
                            _MachData._MinWgt2 = RegValue;
                            break;
                        case "Maximum Weight":
                            _MachData.MaxWgt = RegValue;
                            break;
                        case "Maximum Weight2":
                            _MachData.MaxWgt2 = RegValue;
                            break;
                        // The register supplies the last part of the gateway address, joined to
                        // the host prefix computed at the start. With a prefix a.b.c, 254 gives
                        // a.b.c.254, and a value of 1 or less gives a.b.c.1.
                        case "Default gateway":
                            if ((short)RegValue > 1)
                            {
                                _MachData.DefGateway = ip + "." + ((short)RegValue).ToString();
                            }
                            else
                            {
                                _MachData.DefGateway = ip + "." + "1";
                            }
                            break;
                        // The screw value is stored as a ushort for each channel.
                        case "Screw":
                            _MachData.Screw = (ushort)RegValue;
                            break;
                        case "Screw2":
                            _MachData._Screw2 = (ushort)RegValue;
                            break;
                        // Unitronics reports Cavity, Tolerance and Regrind On/Off inverted, with 0
                        // meaning on, while Fatek treats any nonzero value as on.
                        case "Cavity On/Off":
                            switch ((GV.PlcKindType)pur.PlcKind)
                            {
                                case GV.PlcKindType.Fatek:
                                    _MachData.CavitySwitch = RegValue == 0 ? false : true;
                                    break;
                                case GV.PlcKindType.Unitronics:
                                    _MachData.CavitySwitch = RegValue == 0 ? true : false;
                                    break;
                            }
                            break;
                        case "Cavity weight":
                            _MachData.CavityWgt = RegValue;
                            break;
                        case "No of cavities":
                            _MachData.NoOfCavit = (short)RegValue;
                            break;
                        case "Tolerance On/Off":
                            switch ((GV.PlcKindType)pur.PlcKind)
                            {
                                case GV.PlcKindType.Fatek:
                                    _MachData.TolerSwitch = RegValue == 0 ? false : true;
                                    break;
                                case GV.PlcKindType.Unitronics:
                                    _MachData.TolerSwitch = RegValue == 0 ? true : false;
                                    break;
                            }
                            break;
                        // Tolerance is read as is on Fatek. Unitronics Micro divides it by 10 and
                        // other Unitronics models divide it by 100, so a raw 55 gives 5.5 or 0.55.
                        case "Tolerance %":
                            switch ((GV.PlcKindType)pur.PlcKind)
                            {
                                case GV.PlcKindType.Fatek:
                                    _MachData.TolerPerc = (float)RegValue;
                                    break;
                                case GV.PlcKindType.Unitronics:
                                    if (pur.Model == (int)GV.ModelType.TaldaRaMicro)
                                        _MachData.TolerPerc = (float)(RegValue / 10.0);
                                    else
                                        _MachData.TolerPerc = (float)(RegValue / 100.0);
                                    break;
                            }
                            break;
                        case "Tolerance2 %":
                            _MachData._TolerPerc2 = (float)RegValue;
                            break;
                        case "Regrind On/Off":
                            switch ((GV.PlcKindType)pur.PlcKind)
                            {
                                case GV.PlcKindType.Fatek:
                                    _MachData.RegrindSwitch = RegValue == 0 ? false : true;
                                    break;
                                case GV.PlcKindType.Unitronics:
                                    _MachData.RegrindSwitch = RegValue == 0 ? true : false;
                                    break;
                            }
                            break;
                        case "Regrind %":
                            _MachData.RegrindPerc = (float)RegValue;
                            break;
                        // Extruder limits and encoder settings are stored as whole numbers, and
                        // any fraction is truncated.
                        case "Extruder max consumption":
                            _MachData.ExtruderMaxCons = (int)RegValue;
                            break;
                        case "Extruder max RPM":
                            _MachData.ExtrMaxRPM = (int)RegValue;
                            break;
                        case "Encoder pulses per revolution":
                            _MachData.EncPulsPerRevol = (int)RegValue;
                            break;
                        // The sample time is stored as a short.
                        case "Sample time":
                            _MachData.SampleTime = (short)RegValue;
                            break;
                        // A nonzero Version ends DoWork's forced start-level reads for a unit
                        // whose kind is defined.
                        case "Version":
                            _MachData.Version = (int)RegValue;
                            break;
                        // laststatcalibr holds the year in index 0, the month in 1 and the day in
                        // 2. After the loop, LastStatCalib is built from these with indices 3 and
                        // 4 as hour and minute, which this method does not read.
                        case "Last Static Calibration Day":
                            _MachData.laststatcalibr[2] = (ushort)RegValue;
                            break;
                        case "Last Static Calibration Month":
                            _MachData.laststatcalibr[1] = (ushort)RegValue;
                            break;
                        case "Last Static Calibration Year":
                            _MachData.laststatcalibr[0] = (ushort)RegValue;
                            break;
                        // The second-channel calibration date parts are combined by CopyDual into
                        // the partner's LastStatCalib.
                        case "Last Static Calibration2 Day":
                            _MachData.laststatcalibr2[2] = (ushort)RegValue;
                            break;
                        case "Last Static Calibration2 Month":
                            _MachData.laststatcalibr2[1] = (ushort)RegValue;
                            break;
                        case "Last Static Calibration2 Year":
                            _MachData.laststatcalibr2[0] = (ushort)RegValue;
                            break;
                        default:
                            break;
                    }
                }

                // TimeSpan carries overflow between fields, so 1 hour and 75 minutes becomes
                // 2:15:00. It throws only beyond the TimeSpan range, and then TotTime keeps its
                // previous value.
                try
                {
                    _MachData.TotTime = new TimeSpan((int)_MachData.timeSpan[0], (int)_MachData.timeSpan[1], (int)_MachData.timeSpan[2]);
                }
                catch (Exception ex)
                {
                    GV.LogError(ex);
                }

                try
                {
                    // A date is built only when year, month and day are all nonzero; otherwise the
                    // same fixed default as in ResetMachData is used. An invalid combination such
                    // as month 13 throws ArgumentOutOfRangeException, which is logged, and
                    // LastStatCalib keeps its previous value.
                    if (_MachData.laststatcalibr[0] != 0 && _MachData.laststatcalibr[1] != 0 && _MachData.laststatcalibr[2] != 0)
                    {
                        _MachData.LastStatCalib = new DateTime(
                            (int)_MachData.laststatcalibr[0], (int)_MachData.laststatcalibr[1], (int)_MachData.laststatcalibr[2],
                            (int)_MachData.laststatcalibr[3], (int)_MachData.laststatcalibr[4], 0);
                    }
                    else
                        _MachData.LastStatCalib = new DateTime(2001, 1, 1, 0, 0, 0);
                }
                catch (Exception ex)
                {
                    GV.LogError(ex);
                }

                // These events are raised only when the loop completes. A pass that ends early on
                // shutdown, a pending write or a link-loss exception skips them.
                if (OnUpdatePlcData != null)
                    OnUpdatePlcData();

                UnitChanged();
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-row handling, such as an empty row selection or
                // a null pur. The exception is reported and the rest of the pass is skipped.
                ErrorOccurred(ex);
                GV.LogError(ex);
            }
        }

        /// <summary>
        /// Decodes hex text two digits per byte while swapping each pair of bytes. Byte 0 takes
        /// digits 2 and 3, and byte 1 takes digits 0 and 1, so "4142" gives 0x42 then 0x41. The
        /// input length must be a multiple of 4; otherwise the last even index reads past the end
        /// and Substring throws.
        /// </summary>
        static string FromHexString(String hexString)
        {
            var bytes = new byte[hexString.Length / 2];
            for (var i = 0; i < bytes.Length; i++)
            {
                if (i % 2 == 0)
                    bytes[i] = Convert.ToByte(hexString.Substring(i * 2 + 2, 2), 16);
                else
                    bytes[i] = Convert.ToByte(hexString.Substring(i * 2 - 2, 2), 16);
            }


            // The swapped bytes are decoded as UTF-8, and the caller then removes NUL padding from
            // the result.
            return Encoding.UTF8.GetString(bytes);


        }


        /// <summary>
        /// Writes up to three kinds of record for one channel: the live row for the unit (when
        /// bSaveSample is set), a timestamped log row (when bSaveLog is set), and alarm start and
        /// end rows for any alarm whose change flag is set. machData may be the partner's, so a
        /// dual worker can save its partner's data under the partner's channel number.
        /// </summary>
        private void SaveToDB(bool bSaveSample, bool bSaveLog, int ChannelNum, MachData machData)
        {
            // Each timestamp is stamped before its database call, so a failed update or insert
            // still waits a full interval before the next try.
            try
            {
                if (bSaveSample)
                {
                    lastSampleTime = DateTime.Now;
                    using (TaldaRa_DBDataSetTableAdapters.MachinePLCDataTableAdapter mpdTA = new TaldaRa_DBDataSetTableAdapters.MachinePLCDataTableAdapter())
                    {
                        // The live row is located by MachineNum, passed last. TotWgt and LastShot
                        // are cast to long, which drops any fraction.
                        mpdTA.UpdateByUnit(
                            machData.ShWgt, //double? WgtControl_current_val,
                            machData.ProdWgt, //long? WgtControl_product_weight,
                            machData.SetPoint, //double? WgtControl_desired,
                            machData.DesiredKgh, //double? DesiredKgh,
                            machData.ActualPercentage, //double? WgtControl_Actual_Val,
                            machData.ActualKgh, //double? WgtControl_Actual_Kgh,
                            machData.HopperWgt, //double? WgtControl_hopper_val,
                            machData.NoZeroSpeed, //double? Motor_speed,
                            (long)machData.TotWgt, //long? Productivity_Total_Weight,
                            machData.TotCycl, //long? Productivity_Total_Cycles,
                            machData.TotTimeLbl, //string Productivity_Total_Time,
                            machData.CyclTime, //double? Productivity_cycle_time,
                            machData.DosingTime, //double? Productivity_zone_time,
                            machData.ExtrFlow, //long? Productivity_extruder_flow,
                            machData.RecipeNo, //int? RecipesAlarms_recipe_number,
                            machData.RecipeName, //string RecipesAlarms_recipe_name,
                            machData.NewDesirPerc, //double? RecipesAlarms_new_desir_percent,
                            machData.OrigDesirPerc, //double? RecipesAlarms_orig_desir_percent,
                            (double)machData.GramR, //double? Productivity_grams_revol,
                            machData.Convergence, //bool? Productivity_convergence,
                            machData.InjectTime, //double? WgtControl_Iniection_Time,
                            (long)machData.LastShot, //long? WgtControl_Last_Shot,
                            machData.LastSample, //long? Diagnostics_Last_Sample,
                            machData.Pulses, //long? WgtControl_pulses,
                            machData.AnalogInput, //long? WgtControl_Analog_Input,
                            machData.PulsesFromEncoder, //int? WgtControl_pulses_for_encoder,
                            machData.NoMaterAlm, //bool? AlarmCodes_no_mater_alarm,
                            machData.SpeedOver100Alm, //bool? AlarmCodes_speed_over_100_alarm,
                            machData.SpeedUnd1Alm, //bool? AlarmCodes_speed_under_1_alarm,
                            machData.MinGrtMaxAlm, //bool? AlarmCodes_min_fill_greater_max_fill_alarm,
                            machData.FeedDevAlm, //bool? AlarmCodes_feed_deviation_alarm,
                            machData.CalibErrZero200Alm, //bool? AlarmCodes_calibr_err_zer_less_200_alarm,
                            machData.CalibErrGainLowAlm, //bool? AlarmCodes_calibr_err_gain_low_alarm,
                            machData.NoRotatAlm, //bool? AlarmCodes_no_rotation_alarm,
                            machData.OutOfTolerAlm, //bool? AlarmCodes_out_of_tolerance_alarm,
                            machData.MaterialNo,
                            machData.MaterialName, machData.MachineNum);
                    }
                }

                if (bSaveLog)
                {
                    lastLogSampleTime = DateTime.Now;

                    using (TaldaRa_DBDataSetTableAdapters.MachinePLCDataLogTableAdapter mpdlTA = new TaldaRa_DBDataSetTableAdapters.MachinePLCDataLogTableAdapter())
                    {
                        // Each log row carries its own timestamp, the channel number passed in (-1
                        // for a standalone unit), and Screw cast to short.
                        mpdlTA.Insert(
                            DateTime.Now, //DateTime TimeStamp,
                            machData.MachineNum, //int Machine_num,
                            ChannelNum, //int ChannelNum,
                            machData.ShWgt, //double? WgtControl_current_val,
                            machData.ProdWgt, //long? WgtControl_product_weight,
                            machData.SetPoint, //double? WgtControl_desired,
                            machData.DesiredKgh, //double? DesiredKgh,
                            machData.ActualPercentage, //double? WgtControl_Actual_Val,
                            machData.ActualKgh, //double? WgtControl_Actual_Kgh,
                            machData.HopperWgt, //double? WgtControl_hopper_val,
                            machData.Speed, //double? Motor_speed,
                            (long)machData.TotWgt, //long? Productivity_Total_Weight,
                            machData.TotCycl, //long? Productivity_Total_Cycles,
                            machData.TotTimeLbl, //string Productivity_Total_Time,
                            machData.CyclTime, //double? Productivity_cycle_time,
                            machData.DosingTime, //double? Productivity_zone_time,
                            machData.ExtrFlow, //long? Productivity_extruder_flow,
                            machData.RecipeNo, //int? RecipesAlarms_recipe_number,
                            machData.RecipeName, //string RecipesAlarms_recipe_name,
                            machData.NewDesirPerc, //double? RecipesAlarms_new_desir_percent,
                            machData.OrigDesirPerc, //double? RecipesAlarms_orig_desir_percent,
                            (double)machData.GramR, //double? Productivity_grams_revol,
                            machData.Convergence, //bool? Productivity_convergence,
                            machData.InjectTime, //double? WgtControl_Iniection_Time,
                            (long)machData.LastShot, //long? WgtControl_Last_Shot,
                            machData.LastSample, //long? Diagnostics_Last_Sample,
                            machData.Pulses, //long? WgtControl_pulses,
                            machData.AnalogInput, //long? WgtControl_Analog_Input,
                            machData.PulsesFromEncoder, //int? WgtControl_pulses_for_encoder,
                            machData.NoMaterAlm, //bool? AlarmCodes_no_mater_alarm,
                            machData.SpeedOver100Alm, //bool? AlarmCodes_speed_over_100_alarm,
                            machData.SpeedUnd1Alm, //bool? AlarmCodes_speed_under_1_alarm,
                            machData.MinGrtMaxAlm, //bool? AlarmCodes_min_fill_greater_max_fill_alarm,
                            machData.FeedDevAlm, //bool? AlarmCodes_feed_deviation_alarm,
                            machData.CalibErrZero200Alm, //bool? AlarmCodes_calibr_err_zer_less_200_alarm,
                            machData.CalibErrGainLowAlm, //bool? AlarmCodes_calibr_err_gain_low_alarm,
                            machData.NoRotatAlm, //bool? AlarmCodes_no_rotation_alarm,
                            machData.OutOfTolerAlm, //bool? AlarmCodes_out_of_tolerance_alarm,
                            machData.MaterialNo,
                            machData.MaterialName,
                            (short)machData.Screw
                        );
                    }
                }

                // We need to insert or update a row in AlarmLog based on the following conditions: 
                // For the Alarm codes: If the value of a code is true and it was false in the previous reading, 
                // insert a row with starttime=now, endtime=null, if the value of a code is false and it was true previously, 
                // update the corresponding row to  endtime=now.
                using (TaldaRa_DBDataSetTableAdapters.AlarmLogTableAdapter alTA = new TaldaRa_DBDataSetTableAdapters.AlarmLogTableAdapter())
                {
                    // This alarm section runs on every call, whatever the save flags are, so a
                    // start or end is recorded on the scan in which the change was read. Each
                    // alarm has a fixed code: G1 for no material, G2 for over 100% speed, G3 for
                    // under 1% speed, G4 for min fill above max fill, G5 for feed deviation, G6
                    // and G7 for the calibration errors, G8 for no rotation, G9 for out of
                    // tolerance and G10 for Stopped.
                    if (machData.FlagChngNoMaterAlm)
                    {
                        // The lookup result decides the action. Null means a new open row is
                        // inserted when the alarm is on; a value means that row gets its end time
                        // when the alarm is off. The machine number and channel are cast to short
                        // for this table.
                        long? nLogID = (long?)alTA.FindMaxLogID((short)machData.MachineNum, "G1");
                        // No material alarm changed
                        if (machData.NoMaterAlm)
                        {
                            // If is not exist, insert starttime = now and endtime = null
                            if (!nLogID.HasValue)
                            {
                                alTA.Insert(
                                (short)machData.MachineNum, //int Machine_num,
                                (short)ChannelNum, //int ChannelNum,
                                DateTime.Now, //DateTime TimeStamp,
                                null, //DateTime EndTime,
                                "G1"
                                );

                                GV.LogMsg("NoMaterAlm started");
                            }
                        }
                        else
                        {
                            // If is exist, update endtime = now
                            if (nLogID.HasValue)
                            {
                                alTA.UpdateEndTimeByLogID(DateTime.Now, nLogID.Value);
                                GV.LogMsg("NoMaterAlm finished");
                            }
                        }

                        // The flag is cleared even when no insert or update happened, so a start
                        // seen while a row is already returned, or an end with none returned, is
                        // not acted on again.
                        machData.FlagChngNoMaterAlm = false;
                    }

                    // G2 applies the same insert-or-close rule to the over 100% speed alarm.
                    if (machData.FlagChngSpeedOver100Alm)
                    {
                        long? nLogID = (long?)alTA.FindMaxLogID((short)machData.MachineNum, "G2");
                        // Motor over 100% speed alarm changed
                        if (machData.SpeedOver100Alm)
                        {
                            // If is not exist, insert starttime = now and endtime = null
                            if (!nLogID.HasValue)
                            {
                                alTA.Insert(
                                (short)machData.MachineNum, //int Machine_num,
                                (short)ChannelNum, //int ChannelNum,
                                DateTime.Now, //DateTime TimeStamp,
                                null, //DateTime EndTime,
                                "G2"
                                );

                                GV.LogMsg("SpeedOver100Alm started");
                            }
                        }
                        else
                        {
                            // If is exist, update endtime = now
                            if (nLogID.HasValue)
                            {
                                alTA.UpdateEndTimeByLogID(DateTime.Now, nLogID.Value);
                                GV.LogMsg("SpeedOver100Alm finished");
                            }
                        }

                        machData.FlagChngSpeedOver100Alm = false;
                    }

                    // G3 applies the same rule to the under 1% speed alarm.
                    if (machData.FlagChngSpeedUnd1Alm)
                    {
                        long? nLogID = (long?)alTA.FindMaxLogID((short)machData.MachineNum, "G3");
                        // Motor under 1% speed alarm changed
                        if (machData.SpeedUnd1Alm)
                        {
                            // If is not exist, insert starttime = now and endtime = null
                            if (!nLogID.HasValue)
                            {
                                alTA.Insert(
                                (short)machData.MachineNum, //int Machine_num,
                                (short)ChannelNum, //int ChannelNum,
                                DateTime.Now, //DateTime TimeStamp,
                                null, //DateTime EndTime,
                                "G3"
                                );

                                GV.LogMsg("SpeedUnd1Alm started");
                            }
                        }
                        else
                        {
                            // If is exist, update endtime = now
                            if (nLogID.HasValue)
                            {
                                alTA.UpdateEndTimeByLogID(DateTime.Now, nLogID.Value);
                                GV.LogMsg("SpeedUnd1Alm finished");
                            }
                        }

                        machData.FlagChngSpeedUnd1Alm = false;
                    }

                    // G4 applies the same rule to the min fill above max fill alarm, whose change
                    // flag ReadAllModbus sets only on transitions.
                    if (machData.FlagChngMinGrtMaxAlm)
                    {
                        long? nLogID = (long?)alTA.FindMaxLogID((short)machData.MachineNum, "G4");
                        // Minimum fill is greater than the maximum fill alarm changed
                        if (machData.MinGrtMaxAlm)
                        {
                            // If is not exist, insert starttime = now and endtime = null
                            if (!nLogID.HasValue)
                            {
                                alTA.Insert(
                                (short)machData.MachineNum, //int Machine_num,
                                (short)ChannelNum, //int ChannelNum,
                                DateTime.Now, //DateTime TimeStamp,
                                null, //DateTime EndTime,
                                "G4"
                                );

                                GV.LogMsg("MinGrtMaxAlm started");
                            }
                        }
                        else
                        {
                            // If is exist, update endtime = now
                            if (nLogID.HasValue)
                            {
                                alTA.UpdateEndTimeByLogID(DateTime.Now, nLogID.Value);
                                GV.LogMsg("MinGrtMaxAlm finished");
                            }
                        }

                        machData.FlagChngMinGrtMaxAlm = false;
                    }

                    // G5 applies the same rule to feed deviation. On a dual partner, this flag and
                    // its state come from CopyDual.
                    if (machData.FlagChngFeedDevAlm)
                    {
                        long? nLogID = (long?)alTA.FindMaxLogID((short)machData.MachineNum, "G5");
                        // Feeder deviation alarm changed
                        if (machData.FeedDevAlm)
                        {
                            // If is not exist, insert starttime = now and endtime = null
                            if (!nLogID.HasValue)
                            {
                                alTA.Insert(
                                (short)machData.MachineNum, //int Machine_num,
                                (short)ChannelNum, //int ChannelNum,
                                DateTime.Now, //DateTime TimeStamp,
                                null, //DateTime EndTime,
                                "G5"
                                );

                                GV.LogMsg("FeedDevAlm started");
                            }
                        }
                        else
                        {
                            // If is exist, update endtime = now
                            if (nLogID.HasValue)
                            {
                                alTA.UpdateEndTimeByLogID(DateTime.Now, nLogID.Value);
                                GV.LogMsg("FeedDevAlm finished");
                            }
                        }

                        machData.FlagChngFeedDevAlm = false;
                    }

                    // G6 applies the same rule to the zero-below-200 calibration error.
                    if (machData.FlagChngCalibErrZero200Alm)
                    {
                        long? nLogID = (long?)alTA.FindMaxLogID((short)machData.MachineNum, "G6");
                        // Calibration error, zero less than 200 alarm changed
                        if (machData.CalibErrZero200Alm)
                        {
                            // If is not exist, insert starttime = now and endtime = null
                            if (!nLogID.HasValue)
                            {
                                alTA.Insert(
                                (short)machData.MachineNum, //int Machine_num,
                                (short)ChannelNum, //int ChannelNum,
                                DateTime.Now, //DateTime TimeStamp,
                                null, //DateTime EndTime,
                                "G6"
                                );

                                GV.LogMsg("CalibErrZero200Alm started");
                            }
                        }
                        else
                        {
                            // If is exist, update endtime = now
                            if (nLogID.HasValue)
                            {
                                alTA.UpdateEndTimeByLogID(DateTime.Now, nLogID.Value);
                                GV.LogMsg("CalibErrZero200Alm finished");
                            }
                        }

                        machData.FlagChngCalibErrZero200Alm = false;
                    }

                    // G7 applies the same rule to the low-gain calibration error.
                    if (machData.FlagChngCalibErrGainLowAlm)
                    {
                        long? nLogID = (long?)alTA.FindMaxLogID((short)machData.MachineNum, "G7");
                        // Calibration error, gain too low alarm changed
                        if (machData.CalibErrGainLowAlm)
                        {
                            // If is not exist, insert starttime = now and endtime = null
                            if (!nLogID.HasValue)
                            {
                                alTA.Insert(
                                (short)machData.MachineNum, //int Machine_num,
                                (short)ChannelNum, //int ChannelNum,
                                DateTime.Now, //DateTime TimeStamp,
                                null, //DateTime EndTime,
                                "G7"
                                );

                                GV.LogMsg("CalibErrGainLowAlm started");
                            }
                        }
                        else
                        {
                            // If is exist, update endtime = now
                            if (nLogID.HasValue)
                            {
                                alTA.UpdateEndTimeByLogID(DateTime.Now, nLogID.Value);
                                GV.LogMsg("CalibErrGainLowAlm finished");
                            }
                        }

                        machData.FlagChngCalibErrGainLowAlm = false;
                    }

                    // G8 applies the same rule to the no rotation alarm.
                    if (machData.FlagChngNoRotatAlm)
                    {
                        long? nLogID = (long?)alTA.FindMaxLogID((short)machData.MachineNum, "G8");
                        // No rotation alarm changed
                        if (machData.NoRotatAlm)
                        {
                            // If is not exist, insert starttime = now and endtime = null
                            if (!nLogID.HasValue)
                            {
                                alTA.Insert(
                                (short)machData.MachineNum, //int Machine_num,
                                (short)ChannelNum, //int ChannelNum,
                                DateTime.Now, //DateTime TimeStamp,
                                null, //DateTime EndTime,
                                "G8"
                                );

                                GV.LogMsg("NoRotatAlm started");
                            }
                        }
                        else
                        {
                            // If is exist, update endtime = now
                            if (nLogID.HasValue)
                            {
                                alTA.UpdateEndTimeByLogID(DateTime.Now, nLogID.Value);
                                GV.LogMsg("NoRotatAlm finished");
                            }
                        }

                        machData.FlagChngNoRotatAlm = false;
                    }

                    // G9 applies the same rule to out of tolerance.
                    if (machData.FlagChngOutOfTolerAlm)
                    {
                        long? nLogID = (long?)alTA.FindMaxLogID((short)machData.MachineNum, "G9");
                        // Out of tolerance alarm changed
                        if (machData.OutOfTolerAlm)
                        {
                            // If is not exist, insert starttime = now and endtime = null
                            if (!nLogID.HasValue)
                            {
                                alTA.Insert(
                                (short)machData.MachineNum, //int Machine_num,
                                (short)ChannelNum, //int ChannelNum,
                                DateTime.Now, //DateTime TimeStamp,
                                null, //DateTime EndTime,
                                "G9"
                                );

                                GV.LogMsg("OutOfTolerAlm started");
                            }
                        }
                        else
                        {
                            // If is exist, update endtime = now
                            if (nLogID.HasValue)
                            {
                                alTA.UpdateEndTimeByLogID(DateTime.Now, nLogID.Value);
                                GV.LogMsg("OutOfTolerAlm finished");
                            }
                        }

                        machData.FlagChngOutOfTolerAlm = false;
                    }

                    // G10 follows Stopped. ReadAllModbus sets neither Stopped nor FlagChngStopped,
                    // and ResetMachData clears Stopped but not its flag.
                    if (machData.FlagChngStopped)
                    {
                        long? nLogID = (long?)alTA.FindMaxLogID((short)machData.MachineNum, "G10");
                        if (machData.Stopped)
                        {
                            // If is not exist, insert starttime = now and endtime = null
                            if (!nLogID.HasValue)
                            {
                                alTA.Insert(
                                (short)machData.MachineNum, //int Machine_num,
                                (short)ChannelNum, //int ChannelNum,
                                DateTime.Now, //DateTime TimeStamp,
                                null, //DateTime EndTime,
                                "G10"
                                );

                                GV.LogMsg("Stopped started");
                            }
                        }
                        else
                        {
                            // If is exist, update endtime = now
                            if (nLogID.HasValue)
                            {
                                alTA.UpdateEndTimeByLogID(DateTime.Now, nLogID.Value);
                                GV.LogMsg("Stopped finished");
                            }
                        }

                        machData.FlagChngStopped = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // One failure skips everything after it in this call; for example, a failed
                // live-row update also skips the log row and all the alarm rows.
                ErrorOccurred(ex);
                GV.LogError(ex);
            }
        }

        

        /// <summary>
        /// This is one scan for the unit. It reconnects if needed, performs pending writes, picks
        /// the register set, reads it, and saves. A socket error with code 10060 only marks the
        /// link as lost, without raising ErrorOccurred.
        /// </summary>
        public void DoWork(object o)
        {
            try
            {
                // A closing application returns before the start time is taken, so ScanTimeLatency
                // keeps its last value.
                if (GV.bClosing)
                    return;

                // The start time is taken here, and ScanTimeLatency is measured from it at the end
                // of a scan that finishes.
                _StartScanTime = DateTime.Now;

                // A stopped client does no reconnect, no reads and no saves.
                if (Client.Stopped)
                    return;

                // While the socket is down, displayed values are cleared and listeners are
                // notified on every scan, before the reconnect attempt below.
                if (!Client.Connected)
                {
                    _MachData.UnitKind = this.Client.UnitKind;
                    _MachData.UnitDesc = this.Client.UnitDesc;
                    ResetMachData();
                    OnUpdatePlcData();
                }

                // A reconnect is attempted when the socket is down, or when an earlier failure has
                // set ComStatus 99 even though the socket still reports connected.
                if (!Client.Connected || _MachData.ComStatus == 99)
                {
                    if (!Client.Active)
                    {
                        _MachData.UnitKind = this.Client.UnitKind;
                        _MachData.UnitDesc = this.Client.UnitDesc;
                        return;
                    }

                    // With ComStatus 101 the existing TcpClient is closed before it is replaced.
                    if(_MachData.ComStatus == 101 && Client.tcpClient != null)
                        Client.tcpClient.Close();

                    Client.tcpClient = new TcpClient();
                    // Connect blocks until it succeeds or fails. A failure throws SocketException,
                    // which derives from Win32Exception, so it ends up in the catch at the bottom.
                    // The else branch runs only if Connect returns without a connection.
                    Client.tcpClient.Connect(Client.Host, Client.Port);
                    if (Client.tcpClient.Connected)
                    {
                        // The new master makes one retry and uses 500 ms read and write timeouts,
                        // so an unresponsive unit fails within about a second instead of stalling
                        // the scan.
                        Client.master = ModbusIpMaster.CreateIp(Client.tcpClient);
                        Client.master.Transport.Retries = 1;
                        Client.master.Transport.ReadTimeout = 500;  //milliseconds
                        Client.master.Transport.WriteTimeout = 500;  //milliseconds

                        _MachData.ComStatus = 1;
                        SetDualComStatus();
                    }
                    else
                    {
                        // After a failed connection the status is set to 99 for both channels and
                        // the scan waits one second before going on.
                        _MachData.ComStatus = 99;
                        SetDualComStatus();
                        Client.tcpClient.Close();
                        Client.tcpClient.Dispose();
                        Thread.Sleep(1000);
                    }

                    if (OnUpdatePlcData != null)
                        OnUpdatePlcData();
                }

                // Connected is checked again, so a scan that has just reconnected goes on to read
                // in the same call.
                if (Client.Connected)
                {
                    // Pending writes run before the read pass, so the values read afterwards
                    // reflect them. WriteListToPlc also resets the save timestamps checked below.
                    WriteToPlc();
                    WriteBoolToPlc();
                    WriteListToPlc();

                    bool bSaveSample = false;
                    bool bSaveLog = false;

                    GV.RegisterSampleType sampleType;
                    // A start-level read is chosen on the first scan and whenever a unit of
                    // defined kind still has Version 0, for example after ResetMachData has
                    // cleared it, until the Version row is read back as nonzero.
                    if (lastPlcSampleTime == DateTime.MinValue ||
                        (pur.UnitKind != (int)GV.UnitKindType.Undefined &&
                        _MachData.Version == 0))
                    {
                        sampleType = GV.RegisterSampleType.REG_SAMPLE_AT_START;
                        lastPlcSampleTime = DateTime.Now;
                    }
                    else
                    {
                        // With GV.PLCSamplingInterval at 5000 ms, a scan 3 s after the last
                        // periodic read uses the important level, and one 6 s after uses the
                        // periodic level and restamps the time.
                        sampleType = DateTime.Now.Subtract(lastPlcSampleTime).TotalMilliseconds >= GV.PLCSamplingInterval ?
                            GV.RegisterSampleType.REG_SAMPLE_PERIODIC : GV.RegisterSampleType.REG_SAMPLE_IMPORTANT;
                        if (sampleType == GV.RegisterSampleType.REG_SAMPLE_PERIODIC)
                            lastPlcSampleTime = DateTime.Now;
                    }

                    // The live row is saved on the first scan, and after that only while sampling
                    // is active and SamplingIntervalMilliseconds has passed since the last save.
                    if (lastSampleTime == DateTime.MinValue)
                    {
                        bSaveSample = true;
                    }
                    else
                    {
                        bSaveSample = !Client.SamplingActive ? false : DateTime.Now.Subtract(lastSampleTime).TotalMilliseconds >= Client.SamplingIntervalMilliseconds;
                    }

                    // After a reset the elapsed time since MinValue is huge, so a log row is due
                    // on this scan whenever sampling is active.
                    if (lastLogSampleTime == DateTime.MinValue)
                    {
                        bSaveLog = !Client.SamplingActive ? false : DateTime.Now.Subtract(lastLogSampleTime).TotalMilliseconds >= Client.SamplingIntervalMilliseconds;
                    }
                    else
                    {
                        // Period mode and Extrusion units pace log rows by the sampling interval.
                        if (Client.SamplingMode == (int)GV.SampleMode.ModePeriod ||
                            pur.UnitKind == (int)GV.UnitKindType.Extrusion)
                            bSaveLog = !Client.SamplingActive ? false : DateTime.Now.Subtract(lastLogSampleTime).TotalMilliseconds >= Client.SamplingIntervalMilliseconds;
                        else // Intervals by cycles
                        {
                            // In cycle mode a log row needs a higher cycle count and half a cycle
                            // time since the last log; CyclTime is in seconds, so a 20 s cycle
                            // needs 10000 ms. TotCyclPrevious moves only when a row is logged, so
                            // cycles in between are covered by the next log.
                            if (_MachData.TotCyclPrevious < _MachData.TotCycl)
                            {
                                //last tot cyles < current sample tot cycles => ready to save log
                                bSaveLog = !Client.SamplingActive ? false : DateTime.Now.Subtract(lastLogSampleTime).TotalMilliseconds >= (1000.0 * _MachData.CyclTime / 2) ? true : false;
                                if (bSaveLog)
                                    _MachData.TotCyclPrevious = _MachData.TotCycl;
                            }
                        }
                    }

                    // The enter and exit log lines use the DEBUGPPP level for the always-sample
                    // level and the real-time debug level for the others.
                    GV.LogMsg("ReadAllModbus " +
                        sampleType.ToString() + " in " + this.UnitNum.ToString(),
                        sampleType == GV.RegisterSampleType.REG_SAMPLE_ALWAYS ? GV.LogLevelType.LOG_LEVEL_DEBUGPPP : GV.LogLevelType.LOG_LEVEL_DEBUG_RTIME);
                    ReadAllModbus(sampleType);
                    GV.LogMsg("ReadAllModbus " +
                        sampleType.ToString() + " out " + this.UnitNum.ToString(),
                        sampleType == GV.RegisterSampleType.REG_SAMPLE_ALWAYS ? GV.LogLevelType.LOG_LEVEL_DEBUGPPP : GV.LogLevelType.LOG_LEVEL_DEBUG_RTIME);

                    // The primary copies its second-channel fields into the partner before saving,
                    // so the partner's rows carry values from this same scan.
                    if (DualIndex == 0)
                        CopyDual();

                    // Each worker saves under its own DualIndex as the channel number. The primary
                    // then saves the partner's MachData under the partner's index; that call also
                    // clears the alarm change flags that CopyDual set on the partner.
                    SaveToDB(bSaveSample, bSaveLog, DualIndex, _MachData);
                    //After READ function and CopyDual
                    if (DualIndex == 0)
                        SaveToDB(bSaveSample, bSaveLog, DataWorkerDual.DualIndex, DataWorkerDual._MachData);
                }
                // Set only when the scan reaches this point without returning early or throwing.
                ScanTimeLatency = DateTime.Now - _StartScanTime;
            }
            catch (Exception ex)
            {
                // The Win32Exception is taken either from the exception itself or from its direct
                // inner exception, as when a socket error is wrapped by the stream used by the
                // Modbus transport.
                Win32Exception w32ex = ex as Win32Exception;
                if (w32ex == null)
                {
                    w32ex = ex.InnerException as Win32Exception;
                }
                if (w32ex != null)
                {
                    // Error code 10060 only sets status 99 for both channels and notifies
                    // listeners, without logging or calling ErrorOccurred; the next scan then
                    // tries to reconnect.
                    if (w32ex.ErrorCode == 10060)
                    {
                        _MachData.ComStatus = 99;
                        SetDualComStatus();
                        if (OnUpdatePlcData != null)
                            OnUpdatePlcData();
                        return;
                    }
                }

                // Every other exception is logged and reported.
                GV.LogError(ex);
                ErrorOccurred(ex);
            }
        }

        /// <summary>
        /// Only the primary worker, with DualIndex 0 and a partner set, pushes its communication
        /// status to the partner; the partner never pushes back.
        /// </summary>
        private void SetDualComStatus()
        {
            try
            {
                if (DualIndex != 0 ||
                    DataWorkerDual == null)
                    return;

                DataWorkerDual._MachData.ComStatus = _MachData.ComStatus;
            }
            catch(Exception ex)
            {
                GV.LogError(ex);
            }
        }

        /// <summary>
        /// Fills the partner's MachData from this worker's second-channel fields and shared values.
        /// It runs after ReadAllModbus and before the partner's SaveToDB. With no partner set, it
        /// logs the unit number and returns.
        /// </summary>
        private void CopyDual()
        {
            try
            {
                if(DataWorkerDual == null)
                {
                    GV.LogMsg("DataWorkerDual is null, UnitNum = " + this.UnitNum.ToString());
                    return;
                }

                // ComStatus, UnitKind and Version are shared by both channels, because one PLC
                // serves both.
                DataWorkerDual._MachData.ComStatus = _MachData.ComStatus;
                DataWorkerDual._MachData.UnitKind = _MachData.UnitKind;
                DataWorkerDual._MachData.Version = _MachData.Version;
                // Fields with the 2 suffix become the partner's main fields; for example,
                // _SetPoint2 becomes the partner's SetPoint.
                DataWorkerDual._MachData.SetPoint = _MachData._SetPoint2;
                DataWorkerDual._MachData.ActualPercentage = _MachData._ActualPercentage2;
                DataWorkerDual._MachData.ActualKgh = _MachData._ActualKgh2;
                // HopperWgt and MaxWgt are swapped: the partner's main value gets this worker's
                // second value, and its second value gets this worker's main value, so each side
                // sees the other channel as its second.
                DataWorkerDual._MachData.HopperWgt = _MachData.HopperWgt2;
                DataWorkerDual._MachData.HopperWgt2 = _MachData.HopperWgt;
                DataWorkerDual._MachData.Speed = _MachData._Speed2;
                DataWorkerDual._MachData.TotWgt = _MachData._TotWgt2;
                DataWorkerDual._MachData.MinWgt = _MachData._MinWgt2;
                DataWorkerDual._MachData.MaxWgt = _MachData.MaxWgt2;
                DataWorkerDual._MachData.MaxWgt2 = _MachData.MaxWgt;
                DataWorkerDual._MachData.Screw = _MachData._Screw2;
                DataWorkerDual._MachData.TolerPerc = _MachData._TolerPerc2;
                DataWorkerDual._MachData.GramR = _MachData._GramR2;
                DataWorkerDual._MachData.Pulses = _MachData._Pulses2;
                DataWorkerDual._MachData.FeedDevAlm = _MachData.FeedDevAlm2;
                // The alarm states and their change flags are copied so that the partner's
                // SaveToDB call logs alarm starts and ends under the partner's machine number and
                // channel.
                DataWorkerDual._MachData.FlagChngFeedDevAlm = _MachData.FlagChngFeedDevAlm2;
                DataWorkerDual._MachData.NoMaterAlm = _MachData.NoMaterAlm2;
                DataWorkerDual._MachData.FlagChngNoMaterAlm = _MachData.FlagChngNoMaterAlm2;
                DataWorkerDual._MachData.OutOfTolerAlm = _MachData.OutOfTolerAlm2;
                DataWorkerDual._MachData.FlagChngOutOfTolerAlm = _MachData.FlagChngOutOfTolerAlm2;
                DataWorkerDual._MachData.SpeedOver100Alm = _MachData.SpeedOver100Alm2;
                DataWorkerDual._MachData.FlagChngSpeedOver100Alm = _MachData.FlagChngSpeedOver100Alm2;
                DataWorkerDual._MachData.SpeedUnd1Alm = _MachData.SpeedUnd1Alm2;
                DataWorkerDual._MachData.FlagChngSpeedUnd1Alm = _MachData.FlagChngSpeedUnd1Alm2;
                try
                {
                    // The partner's calibration date follows the same rules as LastStatCalib in
                    // ReadAllModbus, using laststatcalibr2: all three parts must be nonzero, and
                    // an invalid date is logged and leaves the old value.
                    if (_MachData.laststatcalibr2[0] != 0 && _MachData.laststatcalibr2[1] != 0 && _MachData.laststatcalibr2[2] != 0)
                        DataWorkerDual._MachData.LastStatCalib = new DateTime(
                            (int)_MachData.laststatcalibr2[0], (int)_MachData.laststatcalibr2[1], (int)_MachData.laststatcalibr2[2],
                            (int)_MachData.laststatcalibr2[3], (int)_MachData.laststatcalibr2[4], 0);
                    else
                        DataWorkerDual._MachData.LastStatCalib = new DateTime(2001, 1, 1, 0, 0, 0);
                }
                catch (Exception ex)
                {
                    GV.LogError(ex);
                }
            }
            catch (Exception ex)
            {
                GV.LogError(ex);
            }
        }

        /// <summary>
        /// Clears the displayed values when the link is down or the client is inactive. Nullable
        /// switches become null, numbers become 0 and Mode becomes -1. It does not touch ComStatus,
        /// UnitKind, UnitDesc, the alarm change flags or the second-channel fields.
        /// </summary>
        public void ResetMachData()
        {
            _MachData.ActualKgh = 0;
            _MachData.ActualPercentage = 0;
            _MachData.AnalogInput = 0;
            _MachData.CalibErrGainLowAlm = false;
            _MachData.CalibErrZero200Alm = false;
            _MachData.CavitySwitch = false;
            _MachData.CavityWgt = 0;
            _MachData.Loading = null;
            _MachData.Convergence = null;
            _MachData.Start = null;
            _MachData.CyclTime = 0;
            _MachData.DesiredKgh = 0;
            _MachData.DosingTime = 0;
            _MachData.FeedingTime = 0;
            _MachData.DosingOrInjection = 0;
            _MachData.EncPulsPerRevol = 0;
            _MachData.ExtrFlow = 0;
            _MachData.ExtrMaxRPM = 0;
            _MachData.ExtruderMaxCons = 0;
            _MachData.FeedDevAlm = false;
            _MachData.GramR = 0;
            _MachData.GramRMaterial = 0;
            _MachData.HopperWgt = 0;
            _MachData.InjectTime = 0;
            _MachData.LastSample = 0;
            _MachData.LastShot = 0;
            _MachData.LastStatCalib = new DateTime(2001, 1, 1, 0, 0, 0);
            _MachData.MaxWgt = 0;
            _MachData.MinGrtMaxAlm = false;
            _MachData.MinWgt = 0;
            _MachData.Mode = -1;
            _MachData.Alarm = 0;
            _MachData.NewDesirPerc = 0;
            _MachData.NoMaterAlm = false;
            _MachData.NoOfCavit = 0;
            _MachData.NoRotatAlm = false;
            _MachData.OrigDesirPerc = 0;
            _MachData.OutOfTolerAlm = false;
            _MachData.ProdWgt = 0;
            _MachData.Pulses = 0;
            _MachData.PulsesFromEncoder = 0;
            _MachData.RecipeName = "";
            _MachData.RecipeNo = 0;
            _MachData.MaterialNo = 0;
            _MachData.MaterialName = "";
            _MachData.RecipeSwitch = false;
            _MachData.RegrindPerc = 0;
            _MachData.RegrindSwitch = false;
            _MachData.SampleTime = 0;
            _MachData.Screw = 0;
            _MachData.SetPoint = 0;
            _MachData.ShWgt = 0;
            _MachData.Speed = 0;
            _MachData.NoZeroSpeed = 0;
            _MachData.SpeedOver100Alm = false;
            _MachData.SpeedUnd1Alm = false;
            _MachData.TolerPerc = 0;
            _MachData.TolerSwitch = false;
            // With TotCyclPrevious at 0, the first cycle-paced log row after a reset needs TotCycl
            // above 0.
            _MachData.TotCyclPrevious = 0;
            _MachData.TotCycl = 0;
            _MachData.TotTime = new TimeSpan(0, 0, 0);
            _MachData.TotWgt = 0;
            // Clearing Version makes DoWork use start-level reads for units of defined kind until
            // the Version row is read again.
            _MachData.Version = 0;
            _MachData.Stopped = false;
            // Only the log timestamp is reset, so the first connected scan after a reset logs at
            // once when sampling is active, while the live row keeps its interval.
            lastLogSampleTime = DateTime.MinValue;
        }
    }
}
