/*
 * Builds the adapter for MachinePLCData, which holds one row per UnitNum, from ValueColumns.
 * MachinePLCDataLogTableAdapter reuses the same list, so adding a column here changes the
 * generated insert and update commands of both tables. Connection and CommandCollection are
 * created on first read through InitConnection and InitCommandCollection, and Adapter through
 * InitAdapter. Update takes a full set of new values and a full set of original values, flattens
 * them into the positional parameter array of the adapter's UpdateCommand, and runs it.
 */
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static TaldaRa.TaldaRa_DBDataSetTableAdapters.TableAdapterBase;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    // The members of MachinePLCDataTableAdapter that its existing parts (.cs, .Designer.cs) use.
    public partial class MachinePLCDataTableAdapter : Component
    {
        /// <summary>The value columns of MachinePLCData in table order; MachinePLCDataLog has the same ones.</summary>
        internal static readonly (string Name, SqlDbType Type, int Size)[] ValueColumns =
        {
            ("ShWgt", SqlDbType.Float, 0), ("ProdWgt", SqlDbType.BigInt, 0), ("DesiredPerc", SqlDbType.Float, 0), ("DesiredKgh", SqlDbType.Float, 0),
            ("ActualPerc", SqlDbType.Float, 0), ("ActualKgh", SqlDbType.Float, 0), ("HopperWgt", SqlDbType.Float, 0), ("MotorSpeed", SqlDbType.Float, 0),
            ("TotWgt", SqlDbType.BigInt, 0), ("TotCycl", SqlDbType.BigInt, 0), ("TotTime", SqlDbType.NVarChar, 50), ("CyclTime", SqlDbType.Float, 0),
            ("DosingTime", SqlDbType.Float, 0), ("ExtrFlow", SqlDbType.BigInt, 0), ("RecipeNo", SqlDbType.Int, 0), ("RecipeName", SqlDbType.NVarChar, 30),
            ("NewDesirPerc", SqlDbType.Float, 0), ("OrigDesirPerc", SqlDbType.Float, 0), ("GramR", SqlDbType.Float, 0), ("Convergence", SqlDbType.Bit, 0),
            ("InjectTime", SqlDbType.Float, 0), ("LastShot", SqlDbType.BigInt, 0), ("LastSample", SqlDbType.BigInt, 0), ("Pulses", SqlDbType.BigInt, 0),
            ("AnalogInput", SqlDbType.BigInt, 0), ("PulsesFromEncoder", SqlDbType.Int, 0), ("NoMaterAlm", SqlDbType.Bit, 0),
            ("SpeedOver100Alm", SqlDbType.Bit, 0), ("SpeedUnd1Alm", SqlDbType.Bit, 0), ("MinGrtMaxAlm", SqlDbType.Bit, 0), ("FeedDevAlm", SqlDbType.Bit, 0),
            ("CalibErrZero200Alm", SqlDbType.Bit, 0), ("CalibErrGainLowAlm", SqlDbType.Bit, 0), ("NoRotatAlm", SqlDbType.Bit, 0),
            ("OutOfTolerAlm", SqlDbType.Bit, 0), ("MaterialNo", SqlDbType.Int, 0), ("MaterialName", SqlDbType.NVarChar, 20)
        };

        SqlConnection _connection;
        SqlCommand[] _commandCollection;
        SqlDataAdapter _adapter;

        public bool ClearBeforeFill { get; set; } = true;

        internal SqlConnection Connection
        {
            get
            {
                // The getter relies on InitConnection to assign _connection and returns whatever
                // that call left in the field.
                if (_connection == null)
                    InitConnection();
                return _connection;
            }
            set
            {
                // The field is assigned first, so an Adapter or CommandCollection built lazily
                // inside SetConnection's arguments already reads the new connection.
                _connection = value;
                SetConnection(value, Adapter, CommandCollection);
            }
        }

        protected SqlCommand[] CommandCollection
        {
            get
            {
                // As with Connection, InitCommandCollection must store its result in
                // _commandCollection itself, because the getter returns the field and not the
                // method's result.
                if (_commandCollection == null)
                    InitCommandCollection();
                return _commandCollection;
            }
        }

        protected internal SqlDataAdapter Adapter => _adapter ?? (_adapter = InitAdapter());

        SqlDataAdapter InitAdapter()
        {
            // There are 38 columns: UnitNum first, then the 37 values in ValueColumns order.
            var columns = new[] { ("UnitNum", SqlDbType.Int, 0) }.Concat(ValueColumns).ToArray();
            SqlDataAdapter adapter = NewAdapter("MachinePLCData");
            // Deletes by UnitNum alone, which identifies one unit's row.
            adapter.DeleteCommand = Command(Connection, "DELETE FROM [MachinePLCData] WHERE ([UnitNum] = @Original_UnitNum)", Param("@Original_UnitNum", SqlDbType.Int));
            adapter.InsertCommand = InsertCommand(Connection, "MachinePLCData", columns);
            // 113 parameters: @UnitNum and the 37 values, @Original_UnitNum, then @IsNull_X/@Original_X per value column.
            adapter.UpdateCommand = UpdateCommand(Connection, "MachinePLCData", columns, columns, "UnitNum");
            return adapter;
        }

        /// <summary>
        /// Returns the number of rows the UPDATE changed. A result of 0 means no row matched
        /// Original_UnitNum together with the original values.
        /// </summary>
        public virtual int Update(int UnitNum, double? ShWgt, long? ProdWgt, double? DesiredPerc, double? DesiredKgh, double? ActualPerc, double? ActualKgh, double? HopperWgt,
            double? MotorSpeed, long? TotWgt, long? TotCycl, string TotTime, double? CyclTime, double? DosingTime, long? ExtrFlow, int? RecipeNo,
            string RecipeName, double? NewDesirPerc, double? OrigDesirPerc, double? GramR, bool? Convergence, double? InjectTime, long? LastShot, long? LastSample,
            long? Pulses, long? AnalogInput, int? PulsesFromEncoder, bool? NoMaterAlm, bool? SpeedOver100Alm, bool? SpeedUnd1Alm, bool? MinGrtMaxAlm,
            bool? FeedDevAlm, bool? CalibErrZero200Alm, bool? CalibErrGainLowAlm, bool? NoRotatAlm, bool? OutOfTolerAlm, int? MaterialNo, string MaterialName,
            int Original_UnitNum, double? Original_ShWgt, long? Original_ProdWgt, double? Original_DesiredPerc, double? Original_DesiredKgh,
            double? Original_ActualPerc, double? Original_ActualKgh, double? Original_HopperWgt, double? Original_MotorSpeed, long? Original_TotWgt,
            long? Original_TotCycl, string Original_TotTime, double? Original_CyclTime, double? Original_DosingTime, long? Original_ExtrFlow,
            int? Original_RecipeNo, string Original_RecipeName, double? Original_NewDesirPerc, double? Original_OrigDesirPerc, double? Original_GramR,
            bool? Original_Convergence, double? Original_InjectTime, long? Original_LastShot, long? Original_LastSample, long? Original_Pulses,
            long? Original_AnalogInput, int? Original_PulsesFromEncoder, bool? Original_NoMaterAlm, bool? Original_SpeedOver100Alm, bool? Original_SpeedUnd1Alm,
            bool? Original_MinGrtMaxAlm, bool? Original_FeedDevAlm, bool? Original_CalibErrZero200Alm, bool? Original_CalibErrGainLowAlm,
            bool? Original_NoRotatAlm, bool? Original_OutOfTolerAlm, int? Original_MaterialNo, string Original_MaterialName)
        {
            // These 39 entries fill the first 39 parameters: UnitNum, the 37 new values, then
            // Original_UnitNum. IsNullPairs adds two entries for each of the 37 originals, which
            // gives 74 more. That makes 39 + 74 = 113, the parameter count of the generated
            // command.
            object[] values =
            {
                UnitNum, ShWgt, ProdWgt, DesiredPerc, DesiredKgh, ActualPerc, ActualKgh, HopperWgt, MotorSpeed, TotWgt, TotCycl, TotTime, CyclTime, DosingTime,
                ExtrFlow, RecipeNo, RecipeName, NewDesirPerc, OrigDesirPerc, GramR, Convergence, InjectTime, LastShot, LastSample, Pulses, AnalogInput,
                PulsesFromEncoder, NoMaterAlm, SpeedOver100Alm, SpeedUnd1Alm, MinGrtMaxAlm, FeedDevAlm, CalibErrZero200Alm, CalibErrGainLowAlm, NoRotatAlm,
                OutOfTolerAlm, MaterialNo, MaterialName, Original_UnitNum
            };
            return ExecuteNonQuery(Adapter.UpdateCommand, values.Concat(IsNullPairs(
                Original_ShWgt, Original_ProdWgt, Original_DesiredPerc, Original_DesiredKgh, Original_ActualPerc, Original_ActualKgh, Original_HopperWgt,
                Original_MotorSpeed, Original_TotWgt, Original_TotCycl, Original_TotTime, Original_CyclTime, Original_DosingTime, Original_ExtrFlow, Original_RecipeNo,
                Original_RecipeName, Original_NewDesirPerc, Original_OrigDesirPerc, Original_GramR, Original_Convergence, Original_InjectTime, Original_LastShot,
                Original_LastSample, Original_Pulses, Original_AnalogInput, Original_PulsesFromEncoder, Original_NoMaterAlm, Original_SpeedOver100Alm,
                Original_SpeedUnd1Alm, Original_MinGrtMaxAlm, Original_FeedDevAlm, Original_CalibErrZero200Alm, Original_CalibErrGainLowAlm, Original_NoRotatAlm,
                Original_OutOfTolerAlm, Original_MaterialNo, Original_MaterialName)).ToArray());
        }
    }
}
