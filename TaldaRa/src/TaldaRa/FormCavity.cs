using System;
using System.Windows.Forms;

namespace TaldaRa
{
    /// <summary>
    /// The unit's cavity settings (on/off, weight, number of cavities), written to the PLC as one
    /// batch through MachData.ParamList and WriteListToPlc.
    /// </summary>
    public partial class FormCavity : Form
    {
        public int UnitNum;
        public Form Opener;

        public FormCavity()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
        }

        private MachData MachData
        {
            get { return MachDataOf(Opener ?? Owner); }
        }

        /// <summary>
        /// The unit's data comes from the form that opened the dialog: the FormRecipes in Opener when
        /// set, else the FormDosator owner.
        /// </summary>
        internal static MachData MachDataOf(Form f)
        {
            MachDataView view = f is FormRecipes ? ((FormRecipes)f).CurrentMachDataView : f is FormDosator ? ((FormDosator)f).CurrentMachDataView : null;
            return view == null ? null : view.MachData;
        }

        internal static decimal Fit(NumericUpDown num, double value)
        {
            return Math.Max(num.Minimum, Math.Min(num.Maximum, Convert.ToDecimal(value)));
        }

        private void FormCavity_Load(object sender, EventArgs e)
        {
            MachData md = MachData;
            if (md == null)
                return;
            chkCavity.Checked = md.CavitySwitch;
            numCavityWgt.Value = Fit(numCavityWgt, md.CavityWgt);
            numNoOfCavit.Value = Fit(numNoOfCavit, md.NoOfCavit);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MachData md = MachData;
            if (md != null)
            {
                // The polling DataWorker sends the list on its next scan and then clears the flag.
                md.ParamList.Clear();
                md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Cavity On/Off", WriteValue = chkCavity.Checked ? 1 : 0 });
                md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Cavity weight", WriteValue = (double)numCavityWgt.Value });
                md.ParamList.Add(new ParamToWrite { WriteParamDesc = "No of cavities", WriteValue = (double)numNoOfCavit.Value });
                md.WriteListToPlc = true;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
