/*
 * Loads the DisplayMatrix rows (ID, ModeID, ParamID, DisplayType) that belong to one ModeID into a
 * typed table, using command 0 of the collection.
 */
using System.Data;
using System.Data.SqlClient;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    public class DisplayMatrixTableAdapter : TableAdapterBase
    {
        public DisplayMatrixTableAdapter() : base("DisplayMatrix") { }

        protected override SqlCommand[] InitCommandCollection() => new[]
        {
            Command("SELECT ID, ModeID, ParamID, DisplayType FROM DisplayMatrix WHERE (ModeID = @ModeID)", Param("@ModeID", SqlDbType.Int))
        };

        public virtual int FillByMode(TaldaRa_DBDataSet.DisplayMatrixDataTable dataTable, int ModeID) => FillWith(0, dataTable, ModeID);
    }
}
