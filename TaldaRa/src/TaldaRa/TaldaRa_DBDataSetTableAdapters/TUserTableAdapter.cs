/*
 * Fills a TUserDataTable with the TUser rows matching both a given Password and UserName, via
 * command 0.
 */
using System.Data;
using System.Data.SqlClient;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    public class TUserTableAdapter : TableAdapterBase
    {
        public TUserTableAdapter() : base("TUser") { }

        protected override SqlCommand[] InitCommandCollection() => new[]
        {
            Command("SELECT UserID, UserName, Password, UserKind FROM TUser WHERE (Password = @Password) AND (UserName = @UserName)",
                Param("@Password", SqlDbType.NVarChar, 50), Param("@UserName", SqlDbType.NVarChar, 50))
        };

        /// <summary>
        /// Values bind by position, so Password must stay first, in the order Param added the
        /// parameters.
        /// </summary>
        public virtual int FillByUserNamePassword(TaldaRa_DBDataSet.TUserDataTable dataTable, string Password, string UserName) =>
            FillWith(0, dataTable, Password, UserName);
    }
}
