using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TaldaRa
{
    /// <summary>
    /// The unit's material switch, number and name, kept live while the form is open.
    /// </summary>
    public partial class FormMaterial : Form
    {
        public MachDataView CurrentMachDataView;
        public int UnitNum;

        public FormMaterial()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
        }

        private void FormMaterial_Load(object sender, EventArgs e)
        {
            machDataBS.DataSource = CurrentMachDataView.MachData;
            CurrentMachDataView.MachData.PropertyChanged += MachData_PropertyChanged;
        }

        /// <summary>
        /// MachData changes on the polling thread: the bound controls are re-read on the UI thread.
        /// </summary>
        private void MachData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((e.PropertyName == "MaterialSwitch" || e.PropertyName == "MaterialNo" || e.PropertyName == "MaterialName") && IsHandleCreated && !IsDisposed)
                BeginInvoke(new MethodInvoker(delegate { machDataBS.ResetBindings(false); }));
        }

        private void FormMaterial_FormClosed(object sender, FormClosedEventArgs e)
        {
            CurrentMachDataView.MachData.PropertyChanged -= MachData_PropertyChanged;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
