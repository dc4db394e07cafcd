/*
 * Fills a typed table with each distinct MaterialNo found in MachinePLCDataLog, in ascending
 * order. Rows without a MaterialNo are excluded, so a log that predates the version-7 columns
 * yields no rows.
 */
using System.Data.SqlClient;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    public class MachinePLCDataLog2TableAdapter : TableAdapterBase
    {
        public MachinePLCDataLog2TableAdapter() : base("MachinePLCDataLog2") { }

        protected override SqlCommand[] InitCommandCollection() => new[]
        {
            Command("SELECT DISTINCT MaterialNo FROM MachinePLCDataLog WHERE (MaterialNo IS NOT NULL) ORDER BY MaterialNo")
        };

        public virtual int SelectMaterial(TaldaRa_DBDataSet.MachinePLCDataLog2DataTable dataTable) => FillWith(0, dataTable);
    }
}
