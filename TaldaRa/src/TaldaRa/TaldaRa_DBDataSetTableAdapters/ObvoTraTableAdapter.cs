/*
 * Reads the licence string from the ObvoTra row with the latest ActivationDate. When several rows
 * share that date, the row with the highest ID wins, so repeated activations on one date still
 * give one deterministic string.
 */
using System.Data.SqlClient;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    public class ObvoTraTableAdapter : TableAdapterBase
    {
        public ObvoTraTableAdapter() : base("ObvoTra") { }

        protected override SqlCommand[] InitCommandCollection() => new[]
        {
            Command("SELECT TOP (1) LicenseString FROM ObvoTra ORDER BY ActivationDate DESC, ID DESC")
        };

        /// <summary>The latest activated licence string; null when there is none.</summary>
        public virtual string GetCurrentLicenseString() => (string)ExecuteScalar(0);
    }
}
