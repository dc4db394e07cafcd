/*
 * Stores key–value settings in GenInfo, keyed by the pair Section and Ident, and also holds the
 * schema change for database version 7. Commands 0 to 2 read, update and insert a single value.
 * Commands 3 to 6 are ALTER TABLE statements without parameters, and UpdateDB7 runs them in order
 * on one opened connection.
 */
using System.Data;
using System.Data.SqlClient;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    public class GenInfoTableAdapter : TableAdapterBase
    {
        public GenInfoTableAdapter() : base("GenInfo") { }

        /// <summary>
        /// Methods refer to these commands by position: 0 is used by FillBySectionIdent, 1 and 2 by
        /// InsertOrUpdate, and 3 to 6 by UpdateDB7's loop. Inserting a command changes every index
        /// after it.
        /// </summary>
        protected override SqlCommand[] InitCommandCollection() => new[]
        {
            Command("SELECT Section, Ident, Value FROM GenInfo WHERE (Section = @Section) AND (Ident = @Ident)",
                Param("@Section", SqlDbType.NVarChar, 50), Param("@Ident", SqlDbType.NVarChar, 50)),
            Command("UPDATE GenInfo SET Value = @Value WHERE (Section = @Section) AND (Ident = @Ident)",
                Param("@Value", SqlDbType.NVarChar, 255), Param("@Section", SqlDbType.NVarChar, 50), Param("@Ident", SqlDbType.NVarChar, 50)),
            Command("INSERT INTO GenInfo (Section, Ident, Value) VALUES (@Section, @Ident, @Value)",
                Param("@Section", SqlDbType.NVarChar, 50), Param("@Ident", SqlDbType.NVarChar, 50), Param("@Value", SqlDbType.NVarChar, 255)),
            Command("ALTER TABLE MachinePLCData ADD MaterialNo int NULL"),
            Command("ALTER TABLE MachinePLCData ADD MaterialName nvarchar(20) NULL"),
            Command("ALTER TABLE MachinePLCDataLog ADD MaterialNo int NULL"),
            Command("ALTER TABLE MachinePLCDataLog ADD MaterialName nvarchar(20) NULL")
        };

        public virtual int FillBySectionIdent(TaldaRa_DBDataSet.GenInfoDataTable dataTable, string Section, string Ident) =>
            FillWith(0, dataTable, Section, Ident);

        /// <summary>Database version 7: commands 3-6 add MaterialNo and MaterialName to MachinePLCData and MachinePLCDataLog.</summary>
        public virtual int UpdateDB7() => WithOpen(Connection, () =>
        {
            int result = 0;
            // The bound of 7 covers exactly the four ALTER commands. The result keeps only the
            // last command's return value, and for ALTER TABLE SqlCommand.ExecuteNonQuery returns
            // -1, not a row count. On a database that already has these columns, SQL Server
            // rejects the first ALTER with an error.
            for (int i = 3; i < 7; i++)
                result = CommandCollection[i].ExecuteNonQuery();
            return result;
        });

        /// <summary>Updates the value of (Section, Ident), or inserts it when no row was updated.</summary>
        public virtual int InsertOrUpdate(string Section, string Ident, string Value)
        {
            // A result of 0 rows updated means the (Section, Ident) pair is absent, so the value
            // is inserted instead. Value comes first for command 1 and last for command 2,
            // following each command's declared parameter order.
            int result = ExecuteNonQuery(1, Value, Section, Ident);
            return result != 0 ? result : ExecuteNonQuery(2, Section, Ident, Value);
        }
    }
}
