/*
 * Edits the connection settings (description, host, port, read and write timeouts) of one PlcUnit
 * row, or creates a new unit. The caller sets UnitNum and WasAdded before the form loads, because
 * Load reads them to decide whether to fill the controls from the database. OK either updates the
 * existing row, or assigns the next unit number and inserts both a PlcUnit row and a
 * MachinePLCData row for it. On success it closes with DialogResult.OK. Any exception is logged
 * and shown, and the form stays open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TaldaRa
{
    /// <summary>
    /// The connection settings of the PlcUnit row of unit number UnitNum; with WasAdded a new
    /// row is added under the next unit number instead.
    /// </summary>
    public partial class FormTCPConnection : Form
    {
        /// <summary>
        /// Row being edited; after a successful add, it holds the newly assigned number so the
        /// caller can read it.
        /// </summary>
        public int UnitNum;
        /// <summary>
        /// True means Load leaves the designer defaults in place and OK inserts instead of
        /// updating.
        /// </summary>
        public bool WasAdded;

        public FormTCPConnection()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
        }

        private void FormTCPConnection_Load(object sender, EventArgs e)
        {
            // A new unit has no row yet, so there is nothing to read.
            if (WasAdded)
                return;
            try
            {
                using (SqlConnection conn = new SqlConnection(GV.StrSqlConnection))
                using (SqlCommand cmd = new SqlCommand("SELECT UnitDesc, Host, Port, ReadTimeout, WriteTimeout FROM PlcUnit WHERE UnitNum = @UnitNum", conn))
                {
                    cmd.Parameters.Add("@UnitNum", SqlDbType.Int).Value = UnitNum;
                    conn.Open();
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        // If no row matches, the controls keep their defaults and no error is
                        // raised.
                        if (r.Read())
                        {
                            // NULL text columns become empty strings.
                            txtUnitDesc.Text = r.IsDBNull(0) ? "" : r.GetString(0);
                            txtHost.Text = r.IsDBNull(1) ? "" : r.GetString(1);
                            SetNum(numPort, r[2]);
                            SetNum(numReadTimeout, r[3]);
                            SetNum(numWriteTimeout, r[4]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GV.LogError(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A NULL column leaves the control's current value untouched; otherwise the value is
        /// converted to double and passed through FormCavity.Fit before it becomes Value.
        /// </summary>
        private static void SetNum(NumericUpDown num, object value)
        {
            if (value != DBNull.Value)
                num.Value = FormCavity.Fit(num, Convert.ToDouble(value));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(GV.StrSqlConnection))
                {
                    conn.Open();
                    // Default path: if no row has this UnitNum, the UPDATE changes nothing and
                    // raises no error.
                    string sql = "UPDATE PlcUnit SET UnitDesc = @UnitDesc, Host = @Host, Port = @Port, ReadTimeout = @ReadTimeout, WriteTimeout = @WriteTimeout WHERE UnitNum = @UnitNum";
                    if (WasAdded)
                    {
                        // An empty table gives 0 + 1 = 1; if the highest number is 7, the new unit
                        // gets 8. The INSERT stores the same value as UnitID.
                        using (SqlCommand max = new SqlCommand("SELECT COALESCE(MAX(UnitNum), 0) + 1 FROM PlcUnit", conn))
                            UnitNum = Convert.ToInt32(max.ExecuteScalar());
                        // A new unit starts active, Fatek, kind and model 0 (the workers read these columns unchecked).
                        sql = "INSERT INTO PlcUnit (UnitNum, UnitID, Active, UnitDesc, Host, Port, ReadTimeout, WriteTimeout, UnitKind, PlcKind, Model) VALUES (@UnitNum, @UnitNum, 1, @UnitDesc, @Host, @Port, @ReadTimeout, @WriteTimeout, 0, 0, 0)";
                    }
                    // One parameter set serves both statements; the INSERT uses @UnitNum twice.
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.Add("@UnitNum", SqlDbType.Int).Value = UnitNum;
                        cmd.Parameters.Add("@UnitDesc", SqlDbType.NVarChar, 50).Value = txtUnitDesc.Text;
                        cmd.Parameters.Add("@Host", SqlDbType.NVarChar, 50).Value = txtHost.Text;
                        // The cast drops any decimal places shown by the control.
                        cmd.Parameters.Add("@Port", SqlDbType.Int).Value = (int)numPort.Value;
                        cmd.Parameters.Add("@ReadTimeout", SqlDbType.Int).Value = (int)numReadTimeout.Value;
                        cmd.Parameters.Add("@WriteTimeout", SqlDbType.Int).Value = (int)numWriteTimeout.Value;
                        cmd.ExecuteNonQuery();
                    }
                    // A new unit also gets its live row, which DataWorker only ever updates.
                    if (WasAdded)
                        using (SqlCommand live = new SqlCommand("INSERT INTO MachinePLCData (UnitNum) VALUES (@UnitNum)", conn))
                        {
                            live.Parameters.Add("@UnitNum", SqlDbType.Int).Value = UnitNum;
                            live.ExecuteNonQuery();
                        }
                }
                // Reached only after every statement has run without throwing.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                GV.LogError(ex);
                MessageBox.Show(ex.Message);
            }
        }
    }
}
