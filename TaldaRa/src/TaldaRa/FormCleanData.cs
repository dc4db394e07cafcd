/*
 * Lets the user delete old feeder-log and alarm rows once they have re-entered their password. The
 * date defaults to one year back, the Delete click passes it to DeleteOlderThan only after
 * GV.ConfirmPassword succeeds, and both deletes run on one connection, with the counts or the
 * error message shown in lblResult.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TaldaRa
{
    public partial class FormCleanData : Form
    {
        public FormCleanData()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
            // The time part is dropped, so the cutoff is midnight of the same calendar day one
            // year ago.
            dtDate.Value = DateTime.Now.Date.AddYears(-1);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting needs the logged-in user's password.
            if (GV.ConfirmPassword())
                DeleteOlderThan(dtDate.Value);
        }

        /// <summary>
        /// Deletes the log rows (FillTime) and alarm rows (TimeStamp) older than the date and shows how many went.
        /// </summary>
        public void DeleteOlderThan(DateTime date)
        {
            try
            {
                int nLog, nAlarm;
                using (SqlConnection conn = new SqlConnection(GV.StrSqlConnection))
                {
                    conn.Open();
                    // The comparison is strict, so rows stamped exactly at the cutoff are kept.
                    using (SqlCommand cmd = new SqlCommand("DELETE FROM MachinePLCDataLog WHERE FillTime < @Date", conn))
                    {
                        cmd.Parameters.Add("@Date", SqlDbType.DateTime).Value = date;
                        nLog = cmd.ExecuteNonQuery();
                    }
                    // The column name is bracketed because TIMESTAMP is a reserved word in SQL
                    // Server.
                    using (SqlCommand cmd = new SqlCommand("DELETE FROM AlarmLog WHERE [TimeStamp] < @Date", conn))
                    {
                        cmd.Parameters.Add("@Date", SqlDbType.DateTime).Value = date;
                        nAlarm = cmd.ExecuteNonQuery();
                    }
                }
                lblResult.Text = Translate.Lang.Gs("Deleted log rows:") + " " + nLog + ", " + Translate.Lang.Gs("alarm rows:") + " " + nAlarm;
            }
            catch (Exception ex)
            {
                // Any failure, including on opening the connection, is logged and its message
                // replaces the counts.
                GV.LogError(ex);
                lblResult.Text = ex.Message;
            }
        }
    }
}
