/*
 * Reads and writes PlcUnit rows, whose 18 columns correspond to PlcSimpleClient's properties
 * except Model. The single Columns list drives both SELECT lists, the generated insert command and
 * the update command keyed on UnitNum, so a column added there reaches all of them. Rows load
 * either by UnitNum or as the first N ordered by UnitNum. Update writes a changed table back
 * through the adapter, and UpdateUnitKind sets a single field directly.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    public class PlcUnitTableAdapter : TableAdapterBase
    {
        static readonly (string Name, SqlDbType Type, int Size)[] Columns =
        {
            ("UnitNum", SqlDbType.Int, 0), ("UnitID", SqlDbType.Int, 0), ("Active", SqlDbType.Bit, 0), ("UnitDesc", SqlDbType.NVarChar, 50),
            ("Host", SqlDbType.NVarChar, 50), ("Port", SqlDbType.Int, 0), ("ReadTimeout", SqlDbType.Int, 0), ("WriteTimeout", SqlDbType.Int, 0),
            ("RWDelay", SqlDbType.Int, 0), ("SocketErrorTimeout", SqlDbType.Int, 0), ("Department", SqlDbType.Int, 0), ("UnitKind", SqlDbType.Int, 0),
            ("PlcKind", SqlDbType.Int, 0), ("SamplingActive", SqlDbType.Bit, 0), ("SamplingMode", SqlDbType.Int, 0), ("SamplingInterval", SqlDbType.Int, 0),
            ("SamplingIntervalUnits", SqlDbType.Int, 0), ("Model", SqlDbType.Int, 0)
        };

        /// <summary>
        /// Static fields initialise in textual order, so this line must stay below Columns. Above
        /// it, Columns would still be null when Select runs, and the type initializer would throw.
        /// </summary>
        static readonly string ColumnList = string.Join(", ", Columns.Select(c => c.Name));

        public PlcUnitTableAdapter() : base("PlcUnit") { }

        protected override SqlDataAdapter InitAdapter()
        {
            SqlDataAdapter adapter = base.InitAdapter();
            adapter.DeleteCommand = Command("DELETE FROM [PlcUnit] WHERE ([UnitNum] = @Original_UnitNum)", Param("@Original_UnitNum", SqlDbType.Int));
            adapter.InsertCommand = InsertCommand(Connection, "PlcUnit", Columns);
            // UnitNum is the only original column passed to UpdateCommand. Unlike MachinePLCData's
            // update command, this one carries no original values for the other 17 columns.
            adapter.UpdateCommand = UpdateCommand(Connection, "PlcUnit", Columns, Columns.Take(1).ToArray(), "UnitNum");
            return adapter;
        }

        protected override SqlCommand[] InitCommandCollection() => new[]
        {
            Command("SELECT " + ColumnList + " FROM PlcUnit WHERE (UnitNum = @UnitNum)", Param("@UnitNum", SqlDbType.Int)),
            Command("SELECT TOP (@NumberOfUnits) " + ColumnList + " FROM PlcUnit ORDER BY UnitNum", Param("@NumberOfUnits", SqlDbType.Int)),
            Command("UPDATE PlcUnit SET UnitKind = @UnitKind WHERE (UnitNum = @Original_UnitNum)",
                Param("@UnitKind", SqlDbType.Int), Param("@Original_UnitNum", SqlDbType.Int))
        };

        public virtual int FillByUnitNum(TaldaRa_DBDataSet.PlcUnitDataTable dataTable, int UnitNum) => FillWith(0, dataTable, UnitNum);

        public virtual int FillNumberOfUnits(TaldaRa_DBDataSet.PlcUnitDataTable dataTable, int NumberOfUnits) => FillWith(1, dataTable, NumberOfUnits);

        /// <summary>
        /// DataAdapter.Update sends each added, modified or deleted row through the insert, update
        /// or delete command and returns the total number of rows affected.
        /// </summary>
        public virtual int Update(TaldaRa_DBDataSet.PlcUnitDataTable dataTable) => Adapter.Update(dataTable);

        /// <summary>
        /// Runs command 2, passing UnitKind before Original_UnitNum as the command declares them. A
        /// return of 0 means no unit has that number.
        /// </summary>
        public virtual int UpdateUnitKind(int? UnitKind, int Original_UnitNum) => ExecuteNonQuery(2, UnitKind, Original_UnitNum);
    }
}
