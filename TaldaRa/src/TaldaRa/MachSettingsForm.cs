using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace TaldaRa
{
    /// <summary>
    /// The feeder properties of one unit (the values DataWorker can write), shown from its
    /// MachData and sent to the PLC as one batch through MachData.ParamList and WriteListToPlc.
    /// </summary>
    public partial class MachSettingsForm : Form
    {
        public int UnitNum;
        public int UnitKind;
        /// <summary>
        /// True once settings were sent to the PLC. Mono's Form has an internal IsActive, hence
        /// the declaration here.
        /// </summary>
        public bool IsActive;

        DataTable modeTB = new DataTable();

        public MachSettingsForm()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
            // The alarm contact index is the written value: 0 normally open, 1 normally closed.
            cmbAlarm.Items.AddRange(new object[] { Translate.Lang.Gs("N.O."), Translate.Lang.Gs("N.C.") });
            cmbAlarm.SelectedIndex = 0;
        }

        /// <summary>
        /// The unit's view: from the FormDosator owner when set, else from the open FormDosator of
        /// unit number UnitNum (FormDosator shows this form without an owner).
        /// </summary>
        private MachDataView View
        {
            get
            {
                FormDosator fd = Owner as FormDosator ?? Application.OpenForms.OfType<FormDosator>().FirstOrDefault(f => f.CurrentMachDataView.Unit.UnitNum == UnitNum);
                return fd == null ? null : fd.CurrentMachDataView;
            }
        }

        /// <summary>
        /// The index of the unit's mode in a Mode table: the stored mode (MachineParam) first, else
        /// the mode the PLC reports; -1 when neither is there.
        /// </summary>
        internal static int ModeRowIndex(DataTable modeTB, MachData md)
        {
            return modeTB.Rows.IndexOf(modeTB.Select("ID = " + md.ModeID).FirstOrDefault() ?? modeTB.Select("ModeIndex = " + md.Mode).FirstOrDefault());
        }

        private void MachSettingsForm_Load(object sender, EventArgs e)
        {
            // Cavity and regrind do not apply to extrusion units (as in FormRecipes).
            chkCavity.Visible = lblCavityWgt.Visible = numCavityWgt.Visible = lblNoOfCavit.Visible = numNoOfCavit.Visible =
                chkRegrind.Visible = numRegrindPerc.Visible = UnitKind != (int)GV.UnitKindType.Extrusion;
            try
            {
                using (SqlDataAdapter da = new SqlDataAdapter("SELECT ID, ModeIndex, ModeName FROM Mode", GV.StrSqlConnection))
                    da.Fill(modeTB);
                cmbMode.DataSource = modeTB;
                MachDataView view = View;
                if (view == null)
                    return;
                MachData md = view.MachData;
                cmbMode.SelectedIndex = ModeRowIndex(modeTB, md);
                cmbAlarm.SelectedIndex = md.Alarm == 0 ? 0 : 1;
                numScrew.Value = FormCavity.Fit(numScrew, md.Screw);
                numMinWgt.Value = FormCavity.Fit(numMinWgt, md.MinWgt);
                numMaxWgt.Value = FormCavity.Fit(numMaxWgt, md.MaxWgt);
                numSetPoint.Value = FormCavity.Fit(numSetPoint, md.SetPoint);
                numOrigDesirPerc.Value = FormCavity.Fit(numOrigDesirPerc, md.OrigDesirPerc);
                chkRecipe.Checked = md.RecipeSwitch;
                chkToler.Checked = md.TolerSwitch;
                numTolerPerc.Value = FormCavity.Fit(numTolerPerc, md.TolerPerc);
                chkCavity.Checked = md.CavitySwitch;
                numCavityWgt.Value = FormCavity.Fit(numCavityWgt, md.CavityWgt);
                numNoOfCavit.Value = FormCavity.Fit(numNoOfCavit, md.NoOfCavit);
                chkRegrind.Checked = md.RegrindSwitch;
                numRegrindPerc.Value = FormCavity.Fit(numRegrindPerc, md.RegrindPerc);
            }
            catch (Exception ex)
            {
                GV.LogError(ex);
                MessageBox.Show(ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                MachDataView view = View;
                if (view != null)
                {
                    MachData md = view.MachData;
                    DataRowView mode = cmbMode.SelectedItem as DataRowView;
                    if (mode != null)
                    {
                        SaveMode(Convert.ToInt32(mode["ID"]));
                        md.ModeID = Convert.ToInt32(mode["ID"]);
                    }
                    // The polling DataWorker sends the list on its next scan and then clears the flag.
                    md.ParamList.Clear();
                    if (mode != null)
                        md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Mode", WriteValue = Convert.ToDouble(mode["ModeIndex"]) });
                    md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Alarm N.O. / N.C.", WriteValue = cmbAlarm.SelectedIndex });
                    md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Screw", WriteValue = (double)numScrew.Value });
                    md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Minimum Weight", WriteValue = (double)numMinWgt.Value });
                    md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Maximum Weight", WriteValue = (double)numMaxWgt.Value });
                    md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Desired percentage", WriteValue = (double)numSetPoint.Value });
                    md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Original desired percentage", WriteValue = (double)numOrigDesirPerc.Value });
                    md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Recipe On/Off", WriteValue = chkRecipe.Checked ? 1 : 0 });
                    md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Tolerance On/Off", WriteValue = chkToler.Checked ? 1 : 0 });
                    md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Tolerance %", WriteValue = (double)numTolerPerc.Value });
                    if (UnitKind != (int)GV.UnitKindType.Extrusion)
                    {
                        md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Cavity On/Off", WriteValue = chkCavity.Checked ? 1 : 0 });
                        md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Cavity weight", WriteValue = (double)numCavityWgt.Value });
                        md.ParamList.Add(new ParamToWrite { WriteParamDesc = "No of cavities", WriteValue = (double)numNoOfCavit.Value });
                        md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Regrind On/Off", WriteValue = chkRegrind.Checked ? 1 : 0 });
                        md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Regrind %", WriteValue = (double)numRegrindPerc.Value });
                    }
                    md.WriteListToPlc = true;
                    IsActive = true;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                GV.LogError(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stores the unit's mode in MachineParam: the row is updated, or added when there is none.
        /// </summary>
        private void SaveMode(int modeID)
        {
            using (SqlConnection conn = new SqlConnection(GV.StrSqlConnection))
            using (SqlCommand cmd = new SqlCommand("UPDATE MachineParam SET ModeID = @ModeID WHERE UnitNum = @UnitNum", conn))
            {
                cmd.Parameters.Add("@ModeID", SqlDbType.Int).Value = modeID;
                cmd.Parameters.Add("@UnitNum", SqlDbType.Int).Value = UnitNum;
                conn.Open();
                if (cmd.ExecuteNonQuery() == 0)
                {
                    cmd.CommandText = "INSERT INTO MachineParam (UnitNum, ModeID) VALUES (@UnitNum, @ModeID)";
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
