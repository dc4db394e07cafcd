using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Diagnostics;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    public partial class MachinePLCDataTableAdapter : Component
    {
        [DebuggerNonUserCode]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        void InitConnection()
        {
            _connection = new SqlConnection();
            _connection.ConnectionString = Properties.Settings.Default.TaldaRa_DBConnectionString;    
        }

        [DebuggerNonUserCode]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        void InitCommandCollection()
        {
            _commandCollection = new SqlCommand[4];
            _commandCollection[0] = new SqlCommand();
            _commandCollection[0].Connection = this.Connection;
            _commandCollection[0].CommandText = "SELECT        MachinePLCData.*\r\nFROM            MachinePLCData";
            _commandCollection[0].CommandType = System.Data.CommandType.Text;
            _commandCollection[1] = new SqlCommand();
            _commandCollection[1].Connection = this.Connection;
            _commandCollection[1].CommandText = "DELETE FROM [MachinePLCData] \r\nWHERE ([UnitNum] = @Original_UnitNum)";
            _commandCollection[1].CommandType = System.Data.CommandType.Text;
            _commandCollection[1].Parameters.Add(new SqlParameter("@Original_UnitNum", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "UnitNum", System.Data.DataRowVersion.Original, false, null, "", "", ""));
            _commandCollection[2] = new SqlCommand();
            _commandCollection[2].Connection = this.Connection;
            _commandCollection[2].CommandText = "SELECT        MachinePLCData.*\r\nFROM            MachinePLCData\r\nWHERE (UnitNum " +
    "= @UnitNum)";
            _commandCollection[2].CommandType = System.Data.CommandType.Text;
            _commandCollection[2].Parameters.Add(new SqlParameter("@UnitNum", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "UnitNum", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3] = new SqlCommand();
            _commandCollection[3].Connection = this.Connection;
            _commandCollection[3].CommandText = "UPDATE       MachinePLCData\r\nSET                ShWgt = @ShWgt, ProdWgt = @ProdWgt, DesiredPerc = @DesiredPerc, DesiredKgh = @DesiredKgh, ActualPerc = @ActualPerc, ActualKgh = @ActualKgh, HopperWgt = @HopperWgt, \r\n                         MotorSpeed = @MotorSpeed, TotWgt = @TotWgt, TotCycl = @TotCycl, TotTime = @TotTime, CyclTime = @CyclTime, DosingTime = @DosingTime, ExtrFlow = @ExtrFlow, RecipeNo = @RecipeNo, RecipeName = @RecipeName, \r\n                         NewDesirPerc = @NewDesirPerc, OrigDesirPerc = @OrigDesirPerc, GramR = @GramR, Convergence = @Convergence, InjectTime = @InjectTime, LastShot = @LastShot, LastSample = @LastSample, Pulses = @Pulses, \r\n                         AnalogInput = @AnalogInput, PulsesFromEncoder = @PulsesFromEncoder, NoMaterAlm = @NoMaterAlm, SpeedOver100Alm = @SpeedOver100Alm, SpeedUnd1Alm = @SpeedUnd1Alm, MinGrtMaxAlm = @MinGrtMaxAlm, \r\n                         FeedDevAlm = @FeedDevAlm, CalibErrZero200Alm = @CalibErrZero200Alm, CalibErrGainLowAlm = @CalibErrGainLowAlm, NoRotatAlm = @NoRotatAlm, OutOfTolerAlm = @OutOfTolerAlm, MaterialNo = @MaterialNo, MaterialName = @MaterialName\r\nWHERE (UnitNum = @UnitNum)";
            _commandCollection[3].CommandType = System.Data.CommandType.Text;
            _commandCollection[3].Parameters.Add(new SqlParameter("@ShWgt", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, 0, 0, "ShWgt", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@ProdWgt", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, 0, 0, "ProdWgt", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@DesiredPerc", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, 0, 0, "DesiredPerc", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@DesiredKgh", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, 0, 0, "DesiredKgh", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@ActualPerc", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, 0, 0, "ActualPerc", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@ActualKgh", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, 0, 0, "ActualKgh", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@HopperWgt", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, 0, 0, "HopperWgt", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@MotorSpeed", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, 0, 0, "MotorSpeed", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@TotWgt", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, 0, 0, "TotWgt", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@TotCycl", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, 0, 0, "TotCycl", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@TotTime", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, 0, 0, "TotTime", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@CyclTime", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, 0, 0, "CyclTime", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@DosingTime", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, 0, 0, "DosingTime", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@ExtrFlow", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, 0, 0, "ExtrFlow", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@RecipeNo", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "RecipeNo", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@RecipeName", System.Data.SqlDbType.NVarChar, 30, System.Data.ParameterDirection.Input, 0, 0, "RecipeName", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@NewDesirPerc", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, 0, 0, "NewDesirPerc", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@OrigDesirPerc", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, 0, 0, "OrigDesirPerc", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@GramR", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, 0, 0, "GramR", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@Convergence", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, 0, 0, "Convergence", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@InjectTime", System.Data.SqlDbType.Float, 8, System.Data.ParameterDirection.Input, 0, 0, "InjectTime", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@LastShot", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, 0, 0, "LastShot", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@LastSample", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, 0, 0, "LastSample", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@Pulses", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, 0, 0, "Pulses", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@AnalogInput", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, 0, 0, "AnalogInput", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@PulsesFromEncoder", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "PulsesFromEncoder", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@NoMaterAlm", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, 0, 0, "NoMaterAlm", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@SpeedOver100Alm", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, 0, 0, "SpeedOver100Alm", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@SpeedUnd1Alm", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, 0, 0, "SpeedUnd1Alm", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@MinGrtMaxAlm", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, 0, 0, "MinGrtMaxAlm", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@FeedDevAlm", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, 0, 0, "FeedDevAlm", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@CalibErrZero200Alm", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, 0, 0, "CalibErrZero200Alm", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@CalibErrGainLowAlm", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, 0, 0, "CalibErrGainLowAlm", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@NoRotatAlm", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, 0, 0, "NoRotatAlm", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@OutOfTolerAlm", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, 0, 0, "OutOfTolerAlm", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@MaterialNo", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "MaterialNo", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@MaterialName", System.Data.SqlDbType.NVarChar, 20, System.Data.ParameterDirection.Input, 0, 0, "MaterialName", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            _commandCollection[3].Parameters.Add(new SqlParameter("@UnitNum", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "UnitNum", System.Data.DataRowVersion.Original, false, null, "", "", ""));
        }

        [DebuggerNonUserCode]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethodAttribute(DataObjectMethodType.Fill, true)]
        public virtual int Fill(TaldaRa_DBDataSet.MachinePLCDataDataTable dataTable)
        {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        [DataObjectMethodAttribute(DataObjectMethodType.Fill, false)]
        public virtual int FillByUnitNum(TaldaRa_DBDataSet.MachinePLCDataDataTable dataTable, int UnitNum)
        {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(UnitNum));
            if ((this.ClearBeforeFill == true))
            {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(TaldaRa_DBDataSet.MachinePLCDataDataTable dataTable)
        {
            return this.Adapter.Update(dataTable);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(TaldaRa_DBDataSet dataSet)
        {
            return Adapter.Update(dataSet, "MachinePLCData");
        }

        [DebuggerNonUserCode]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(System.Data.DataRow dataRow)
        {
            return this.Adapter.Update(new System.Data.DataRow[] {
                        dataRow});
        }

        [DebuggerNonUserCode]
        [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [HelpKeyword("vs.data.TableAdapter")]
        public virtual int Update(System.Data.DataRow[] dataRows)
        {
            return this.Adapter.Update(dataRows);
        }
    }
}
