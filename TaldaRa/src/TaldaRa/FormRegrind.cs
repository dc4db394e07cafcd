using System;
using System.Windows.Forms;

namespace TaldaRa
{
    /// <summary>
    /// The unit's regrind settings (on/off, percentage), written to the PLC as one
    /// batch through MachData.ParamList and WriteListToPlc.
    /// </summary>
    public partial class FormRegrind : Form
    {
        public int UnitNum;
        public Form Opener;

        public FormRegrind()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
        }

        private MachData MachData
        {
            get { return FormCavity.MachDataOf(Opener ?? Owner); }
        }

        private void FormRegrind_Load(object sender, EventArgs e)
        {
            MachData md = MachData;
            if (md == null)
                return;
            chkRegrind.Checked = md.RegrindSwitch;
            numRegrindPerc.Value = FormCavity.Fit(numRegrindPerc, md.RegrindPerc);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MachData md = MachData;
            if (md != null)
            {
                // The polling DataWorker sends the list on its next scan and then clears the flag.
                md.ParamList.Clear();
                md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Regrind On/Off", WriteValue = chkRegrind.Checked ? 1 : 0 });
                md.ParamList.Add(new ParamToWrite { WriteParamDesc = "Regrind %", WriteValue = (double)numRegrindPerc.Value });
                md.WriteListToPlc = true;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
