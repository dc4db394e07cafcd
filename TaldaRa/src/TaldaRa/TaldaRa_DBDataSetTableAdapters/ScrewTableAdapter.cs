/*
 * Fills a ScrewDataTable with the ID and ScrewName of every Screw row, via the lazily built
 * command 0.
 */
using System.Data.SqlClient;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    public class ScrewTableAdapter : TableAdapterBase
    {
        public ScrewTableAdapter() : base("Screw") { }

        protected override SqlCommand[] InitCommandCollection() => new[] { Command("SELECT ID, ScrewName FROM Screw") };

        public virtual int Fill(TaldaRa_DBDataSet.ScrewDataTable dataTable) => FillWith(0, dataTable);
    }
}
