/*
 * Edits one unit's sampling settings, so Client must be set before the form loads. Load copies the
 * four values from Client into the controls. OK first updates the PlcUnit row for Client.UnitNum,
 * then copies the same values onto Client. Client therefore changes only after the database update
 * succeeds. On any exception the error is logged and shown, and the dialog stays open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace TaldaRa
{
    /// <summary>
    /// The sampling settings of one unit, saved to its PlcUnit row and to its client.
    /// </summary>
    public partial class FormSettings : Form
    {
        public PlcSimpleClient Client { get; set; }

        public FormSettings()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
            // The combo indexes are the enum values (both enums run 0, 1).
            cmbSamplingMode.Items.AddRange(Enum.GetNames(typeof(GV.SampleMode)).Select(Translate.Lang.Gs).ToArray());
            cmbSamplingIntervalUnits.Items.AddRange(Enum.GetNames(typeof(GV.SampleIntervalUnits)).Select(Translate.Lang.Gs).ToArray());
        }

        private void FormSettings_Load(object sender, EventArgs e)
        {
            chkSamplingActive.Checked = Client.SamplingActive;
            // SelectedIndex accepts only -1 or an index below the item count, so the stored mode
            // must fall within the enum's names.
            cmbSamplingMode.SelectedIndex = Client.SamplingMode;
            // NumericUpDown.Value throws outside Minimum..Maximum, so the stored value is clamped
            // into 1..100000 first; a stored 0 shows as 1.
            numSamplingInterval.Value = Math.Max(numSamplingInterval.Minimum, Math.Min(numSamplingInterval.Maximum, Client.SamplingInterval));
            cmbSamplingIntervalUnits.SelectedIndex = Client.SamplingIntervalUnits;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection, SelectedIndex is -1, and Math.Max turns it into 0, the first
                // enum value.
                int mode = Math.Max(0, cmbSamplingMode.SelectedIndex), units = Math.Max(0, cmbSamplingIntervalUnits.SelectedIndex);
                // The using blocks close the connection even when Open or ExecuteNonQuery throws.
                using (SqlConnection conn = new SqlConnection(GV.StrSqlConnection))
                using (SqlCommand cmd = new SqlCommand("UPDATE PlcUnit SET SamplingActive = @SamplingActive, SamplingMode = @SamplingMode, SamplingInterval = @SamplingInterval, SamplingIntervalUnits = @SamplingIntervalUnits WHERE UnitNum = @UnitNum", conn))
                {
                    cmd.Parameters.Add("@SamplingActive", SqlDbType.Bit).Value = chkSamplingActive.Checked;
                    cmd.Parameters.Add("@SamplingMode", SqlDbType.Int).Value = mode;
                    // The control shows no decimal places, so the cast keeps the whole number the
                    // user sees.
                    cmd.Parameters.Add("@SamplingInterval", SqlDbType.Int).Value = (int)numSamplingInterval.Value;
                    cmd.Parameters.Add("@SamplingIntervalUnits", SqlDbType.Int).Value = units;
                    cmd.Parameters.Add("@UnitNum", SqlDbType.Int).Value = Client.UnitNum;
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                // These lines run only if the UPDATE returned without an exception. An exception
                // jumps to the catch, leaving Client unchanged and the dialog open.
                Client.SamplingActive = chkSamplingActive.Checked;
                Client.SamplingMode = mode;
                Client.SamplingInterval = (int)numSamplingInterval.Value;
                Client.SamplingIntervalUnits = units;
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
