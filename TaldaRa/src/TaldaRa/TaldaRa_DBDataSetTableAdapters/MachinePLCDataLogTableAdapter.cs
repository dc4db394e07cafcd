/*
 * Provides the log table's connection, adapter and queries as a Component rather than as a
 * TableAdapterBase subclass, calling TableAdapterBase's static helpers through using static.
 * Connection, CommandCollection and Adapter are each built lazily on first use. The adapter's
 * insert and update commands are generated from MachinePLCDataTableAdapter.ValueColumns, so the
 * log table follows that list. The two fill methods load the rows of one unit and channel ordered
 * by FillTime. One filters by time only; the other also filters by recipe and material ranges.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static TaldaRa.TaldaRa_DBDataSetTableAdapters.TableAdapterBase;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    // The members of MachinePLCDataLogTableAdapter that its existing parts (Insert, Update) and the forms use.
    public partial class MachinePLCDataLogTableAdapter : Component
    {
        /// <summary>
        /// The column list ends with WHERE, so each query appends only its own parenthesised
        /// conditions. This text does not follow changes to ValueColumns, so a new column must also
        /// be added here by hand.
        /// </summary>
        const string Select = "SELECT LogID, FillTime, UnitNum, ChannelNum, ShWgt, ProdWgt, DesiredPerc, DesiredKgh, ActualPerc, ActualKgh, HopperWgt, MotorSpeed, "
            + "TotWgt, TotCycl, TotTime, CyclTime, DosingTime, ExtrFlow, RecipeNo, RecipeName, NewDesirPerc, OrigDesirPerc, GramR, Convergence, InjectTime, "
            + "LastShot, LastSample, Pulses, AnalogInput, PulsesFromEncoder, NoMaterAlm, SpeedOver100Alm, SpeedUnd1Alm, MinGrtMaxAlm, FeedDevAlm, "
            + "CalibErrZero200Alm, CalibErrGainLowAlm, NoRotatAlm, OutOfTolerAlm, Screw, MaterialNo, MaterialName FROM MachinePLCDataLog WHERE ";

        SqlConnection _connection;
        SqlCommand[] _commandCollection;
        SqlDataAdapter _adapter;

        public bool ClearBeforeFill { get; set; } = true;

        internal SqlConnection Connection
        {
            // NewConnection creates the connection on first read. InitAdapter and
            // InitCommandCollection read this property, so the objects they build share this one
            // connection.
            get { return _connection ?? (_connection = NewConnection()); }
            set
            {
                // The field is set before Adapter and CommandCollection are evaluated. If they are
                // built lazily during that evaluation, they already read the new connection, and
                // SetConnection then points both at it.
                _connection = value;
                SetConnection(value, Adapter, CommandCollection);
            }
        }

        protected SqlCommand[] CommandCollection => _commandCollection ?? (_commandCollection = InitCommandCollection());

        protected internal SqlDataAdapter Adapter => _adapter ?? (_adapter = InitAdapter());

        /// <summary>
        /// Uses 41 columns: FillTime, UnitNum and ChannelNum, then the 37 values, then Screw. LogID
        /// is not among them, so the insert command never supplies it.
        /// </summary>
        SqlDataAdapter InitAdapter()
        {
            // FillTime, UnitNum, ChannelNum, the 37 MachinePLCData values, Screw
            var columns = new[] { ("FillTime", SqlDbType.DateTime, 0), ("UnitNum", SqlDbType.Int, 0), ("ChannelNum", SqlDbType.Int, 0) }
                .Concat(MachinePLCDataTableAdapter.ValueColumns).Concat(new[] { ("Screw", SqlDbType.SmallInt, 0) }).ToArray();
            SqlDataAdapter adapter = NewAdapter("MachinePLCDataLog");
            // Deletes one row, identified only by its LogID.
            adapter.DeleteCommand = Command(Connection, "DELETE FROM [MachinePLCDataLog] WHERE ([LogID] = @Original_LogID)", Param("@Original_LogID", SqlDbType.BigInt));
            adapter.InsertCommand = InsertCommand(Connection, "MachinePLCDataLog", columns);
            // 124 parameters: 0-40 the new values, 41 @Original_LogID, 42-122 @IsNull_X/@Original_X
            // (only @Original_UnitNum, at 44, has no @IsNull_), 123 @LogID.
            adapter.UpdateCommand = UpdateCommand(Connection, "MachinePLCDataLog", columns,
                new[] { ("LogID", SqlDbType.BigInt, 0) }.Concat(columns).ToArray(), "LogID", "UnitNum");
            // UpdateCommand does not generate @LogID, so it is appended here after the generated
            // list. Any parameter added later goes after it and leaves the earlier positions
            // unchanged.
            adapter.UpdateCommand.Parameters.Add(Param("@LogID", SqlDbType.BigInt));
            return adapter;
        }

        /// <summary>
        /// Index 0 serves FillByFillTimeUnitNum and index 1 serves FillByDateRecMatUnitNum. BETWEEN
        /// includes both ends, so a row stamped exactly at ToTime is loaded.
        /// </summary>
        SqlCommand[] InitCommandCollection() => new[]
        {
            Command(Connection, Select + "(FillTime BETWEEN @FromTime AND @ToTime) AND (UnitNum = @UnitNum) AND (ChannelNum = @ChannelNum) ORDER BY FillTime",
                Param("@FromTime", SqlDbType.DateTime), Param("@ToTime", SqlDbType.DateTime), Param("@UnitNum", SqlDbType.Int), Param("@ChannelNum", SqlDbType.Int)),
            Command(Connection, Select + "(FillTime BETWEEN @FromDate AND @ToDate) AND (RecipeNo BETWEEN @RecipeFrom AND @RecipeTo) "
                + "AND (MaterialNo BETWEEN @MaterialFrom AND @MaterialTo) AND (UnitNum = @UnitNum) AND (ChannelNum = @ChannelNum) ORDER BY FillTime",
                Param("@FromDate", SqlDbType.DateTime), Param("@ToDate", SqlDbType.DateTime), Param("@RecipeFrom", SqlDbType.Int), Param("@RecipeTo", SqlDbType.Int),
                Param("@MaterialFrom", SqlDbType.Int), Param("@MaterialTo", SqlDbType.Int), Param("@UnitNum", SqlDbType.Int), Param("@ChannelNum", SqlDbType.Int))
        };

        /// <summary>
        /// The arguments follow the order of command 0's parameters. When ClearBeforeFill is true
        /// (the default), the table is emptied before the rows are loaded.
        /// </summary>
        public virtual int FillByFillTimeUnitNum(TaldaRa_DBDataSet.MachinePLCDataLogDataTable dataTable, DateTime FromTime, DateTime ToTime, int UnitNum, int ChannelNum) =>
            FillTable(Adapter, CommandCollection[0], dataTable, ClearBeforeFill, FromTime, ToTime, UnitNum, ChannelNum);

        /// <summary>
        /// A row whose RecipeNo or MaterialNo is null never matches, because BETWEEN with NULL is
        /// not true. Even the widest ranges leave such rows out.
        /// </summary>
        public virtual int FillByDateRecMatUnitNum(TaldaRa_DBDataSet.MachinePLCDataLogDataTable dataTable, DateTime FromDate, DateTime ToDate,
            int RecipeFrom, int RecipeTo, int MaterialFrom, int MaterialTo, int UnitNum, int ChannelNum) =>
            FillTable(Adapter, CommandCollection[1], dataTable, ClearBeforeFill, FromDate, ToDate, RecipeFrom, RecipeTo, MaterialFrom, MaterialTo, UnitNum, ChannelNum);
    }
}
