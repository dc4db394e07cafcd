/*
 * Fills a typed table with each distinct RecipeNo found in MachinePLCDataLog, in ascending order.
 * Rows whose RecipeNo is null are left out, so an empty log yields an empty table.
 */
using System.Data.SqlClient;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    public class MachinePLCDataLog1TableAdapter : TableAdapterBase
    {
        public MachinePLCDataLog1TableAdapter() : base("MachinePLCDataLog1") { }

        protected override SqlCommand[] InitCommandCollection() => new[]
        {
            Command("SELECT DISTINCT RecipeNo FROM MachinePLCDataLog WHERE (RecipeNo IS NOT NULL) ORDER BY RecipeNo")
        };

        public virtual int SelectRecipe(TaldaRa_DBDataSet.MachinePLCDataLog1DataTable dataTable) => FillWith(0, dataTable);
    }
}
