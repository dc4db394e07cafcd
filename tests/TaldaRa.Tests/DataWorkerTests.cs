/*
 * Drives a DataWorker against a simulated PLC (PlcSim) and checks the decoded live data, the rows
 * saved to the database, alarm records, pending writes, link loss and the licensed unit count.
 * Each DoWork call is one poll. Tests change coils or registers on the simulator and then call
 * DoWork again to see the effect.
 */
using System;
using System.Linq;
using Xunit;

namespace TaldaRa.Tests
{
    public class DataWorkerTests
    {
        /// <summary>
        /// Registers a unit on the simulator's port, polls it once and asserts ComStatus 1. A test
        /// that gets a worker back therefore starts from a connected unit whose first scan is
        /// already saved.
        /// </summary>
        static DataWorker Worker(PlcSim plc)
        {
            var worker = TestEnv.View(TestEnv.AddUnit(plc.Port)).DataWorker;
            worker.DoWork(null);
            Assert.Equal(1, worker.MachData.ComStatus);
            return worker;
        }

        [Fact]
        public void ScanDecodesTheUnitAndSavesTheLiveAndLogRows()
        {
            using (var plc = new PlcSim())
            {
                var worker = Worker(plc);
                var data = worker.MachData;
                Assert.Equal(true, data.Convergence);               // coil
                Assert.Equal(2.5, data.SetPoint, 3);                // register with two decimals
                Assert.Equal(3.42, data.HopperWgt, 3);              // float in two registers
                Assert.Equal(1850, data.TotCycl);                   // 32-bit value
                Assert.Equal("PP-BLK12", data.RecipeName);          // ASCII
                Assert.Equal(new TimeSpan(15, 25, 12), data.TotTime);

                int unit = worker.UnitNum;
                // The live table MachinePLCData keeps the set point under DesiredPerc, while
                // MachinePLCDataLog gets a log row carrying the cycle count.
                Assert.Equal(2.5, (double)TestEnv.Scalar("SELECT DesiredPerc FROM MachinePLCData WHERE UnitNum = @u", "@u", unit), 3);
                Assert.Equal(1850L, (long)TestEnv.Scalar("SELECT TotCycl FROM MachinePLCDataLog WHERE UnitNum = @u", "@u", unit));
            }
        }

        [Fact]
        public void AlarmRiseOpensAnAlarmRecordAndItsFallClosesIt()
        {
            using (var plc = new PlcSim())
            {
                var worker = Worker(plc);
                const string open = "SELECT COUNT(*) FROM AlarmLog WHERE Machine_num = @u AND AlarmCode = 'G1' AND EndTime IS NULL";
                const string closed = "SELECT COUNT(*) FROM AlarmLog WHERE Machine_num = @u AND AlarmCode = 'G1' AND EndTime IS NOT NULL";
                // Raising coil 40 opens one G1 record with no EndTime. A second pass with the coil
                // still set must not open another, and dropping the coil fills EndTime on that
                // same record.
                plc.SetCoil(40, true);
                worker.DoWork(null);
                Assert.True(worker.MachData.NoMaterAlm);
                Assert.Equal(1L, TestEnv.Scalar(open, "@u", worker.UnitNum));

                worker.DoWork(null);
                Assert.Equal(1L, TestEnv.Scalar(open, "@u", worker.UnitNum));

                plc.SetCoil(40, false);
                worker.DoWork(null);
                Assert.Equal(0L, TestEnv.Scalar(open, "@u", worker.UnitNum));
                Assert.Equal(1L, TestEnv.Scalar(closed, "@u", worker.UnitNum));
            }
        }

        [Fact]
        public void PendingSingleAndListWritesReachThePlc()
        {
            using (var plc = new PlcSim())
            {
                var worker = Worker(plc);
                worker.MachData.WriteParamDesc = "Desired percentage";
                worker.MachData.WriteValue = 3.5;
                worker.MachData.WriteToPlc = true;
                worker.DoWork(null);
                // 3.5 with two decimals reaches register 102 as 350, and WriteToPlc is cleared
                // once the write is done.
                Assert.True(plc.Wrote("write reg 102 = 350"));
                Assert.False(worker.MachData.WriteToPlc);

                worker.MachData.ParamList.Add(new ParamToWrite { WriteParamDesc = "Regrind %", WriteValue = 12 });
                worker.MachData.ParamList.Add(new ParamToWrite { WriteParamDesc = "Cavity On/Off", WriteValue = 1 });
                worker.MachData.WriteListToPlc = true;
                worker.DoWork(null);
                // Each list entry is written in turn: Regrind % at 12 becomes 1200 in register
                // 140, and the on/off value 1 becomes a coil write of True.
                Assert.True(plc.Wrote("write reg 140 = 1200"));
                Assert.True(plc.Wrote("write coil 63 = True"));
                Assert.False(worker.MachData.WriteListToPlc);
                Assert.Equal(3.5, worker.MachData.SetPoint, 3);
            }
        }

        [Fact]
        public void UnitronicsWriteTakesItsOwnTypeScaleAndAddress()
        {
            // The shared register table row is edited in place, so the finally block must set its
            // Unitronics columns back to DBNull or later tests would still use address 300.
            var row = GV.registerTB.Select("Desc = 'Regrind %'")[0];   // generic: one register, two decimals, 141
            using (var plc = new PlcSim())
            {
                int unit = TestEnv.AddUnit(plc.Port);
                TestEnv.Execute("UPDATE PlcUnit SET PlcKind = 1 WHERE UnitNum = @u", "@u", unit);
                row["AddrUni"] = 300;
                row["TypeUni"] = 4;
                row["WordLenUni"] = 1;
                try
                {
                    var worker = TestEnv.View(unit).DataWorker;
                    worker.MachData.WriteParamDesc = "Regrind %";
                    worker.MachData.WriteValue = 12;
                    worker.MachData.WriteToPlc = true;
                    worker.DoWork(null);
                    // With PlcKind 1 and the Unitronics columns set, 12 goes out as 120 across
                    // registers 300 and 301, not as 1200 to the generic address.
                    Assert.True(plc.Wrote("write reg 300 = 120"));
                    Assert.True(plc.Wrote("write reg 301 = 0"));
                }
                finally
                {
                    row["AddrUni"] = row["TypeUni"] = row["WordLenUni"] = DBNull.Value;
                }
            }
        }

        [Fact]
        public void DroppedLinkGivesComStatus99()
        {
            DataWorker worker;
            // Disposing the simulator after the first good poll cuts the link, so the next DoWork
            // reports ComStatus 99.
            using (var plc = new PlcSim())
                worker = Worker(plc);
            worker.DoWork(null);
            Assert.Equal(99, worker.MachData.ComStatus);
        }

        [Fact]
        public void ClientManagerLoadsOnlyTheLicensedNumberOfUnits()
        {
            // Three units exist but License_NumberOfUnits is 2, so the manager loads only two. The
            // limit goes back to 1000 in finally so other tests load all their units.
            for (int i = 0; i < 3; i++)
                TestEnv.AddUnit(1);
            GV.License_NumberOfUnits = 2;
            try
            {
                Assert.Equal(2, new PlcClientManager().Units.Count);
            }
            finally
            {
                GV.License_NumberOfUnits = 1000;
            }
        }
    }
}
