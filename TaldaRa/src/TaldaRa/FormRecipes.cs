/*
 * Shows one unit's recipe, material and live dosing values read-only, bound through machDataBS to
 * the MachData of the MachDataView taken from Dosator when the form loads. A timer re-reads those
 * bindings every GV.ProductionRefresh. Load lays out the live-data panel from the DisplayMatrix
 * rows for ModeID, then enables or unbinds the recipe and material fields according to the unit's
 * switches and PLC kind. The Cavity, Regrind and Material buttons each bring up an already open
 * form of that type with Show, or else create one and show it modally.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace TaldaRa
{
    public partial class FormRecipes : Form
    {
        public MachDataView CurrentMachDataView = null;
        public int UnitNum;
        public int ModeID;
        TaldaRa_DBDataSet.DisplayMatrixDataTable DisplayMatrixTB = new TaldaRa_DBDataSet.DisplayMatrixDataTable();
        public FormDosator Dosator;

        public FormRecipes()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
            // InitializeComponent already enabled the timer; this sets its period in milliseconds.
            LiveRefreshTimer.Interval = GV.ProductionRefresh;
        }

        /// <summary>
        /// Reads the live values again: the bindings are not told of MachData's changes under Mono,
        /// and the worker changes them on its own thread.
        /// </summary>
        private void LiveRefreshTimer_Tick(object sender, EventArgs e)
        {
            // Passing false re-reads the property values without treating the MachData schema as
            // changed.
            machDataBS.ResetBindings(false);
        }
        private void FormRecipes_Load(object sender, EventArgs e)
        {
            screwTableAdapter.Fill(taldaRa_DBDataSet.Screw);
            Text = Translate.Lang.Gs(Text);
            // Dosator and ModeID must be set before the form is shown, or Load fails.
            CurrentMachDataView = Dosator.CurrentMachDataView;
            machDataBS.DataSource = CurrentMachDataView.MachData;
            // These rows are what DisplayParams uses to place the controls inside pnlLiveData.
            displayMatrixTableAdapter.FillByMode(DisplayMatrixTB, ModeID);
            pnlSwitches.Visible = (CurrentMachDataView.MachData.UnitKind != (int)GV.UnitKindType.Extrusion);
            // L and T are the starting offsets; DisplayParams returns the used width and height in
            // W and H.
            int L = 10, T = 10, W, H;
            CalroRel.Utilities.DisplayParams(DisplayMatrixTB, pnlLiveData, "000", true, L, T, out W, out H); //For positioning only
            pnlLiveDataSub.Visible = CurrentMachDataView.MachData.MaterialSwitch;
            // The sub-panel is aligned with L and placed 5 pixels above the returned height, just
            // under the laid-out rows.
            pnlLiveDataSub.Left = L;
            pnlLiveDataSub.Top = H - 5;

            RecipeCode.Enabled = CurrentMachDataView.MachData.RecipeSwitch;
            RecipeName.Enabled = CurrentMachDataView.MachData.RecipeSwitch;
            if (CurrentMachDataView.MachData.RecipeSwitch)
            {
                // The designer already binds Text to RecipeNo, so this only re-adds a removed
                // binding; adding a second binding to the same property would throw.
                if (RecipeCode.DataBindings.Count == 0)
                    RecipeCode.DataBindings.Add("Text", machDataBS, "RecipeNo", true);
            }
            else
            {
                // The binding is removed so the timer's ResetBindings cannot refill the text
                // cleared below.
                if (RecipeCode.DataBindings.Count > 0)
                    RecipeCode.DataBindings.RemoveAt(0);
                RecipeCode.Text = "";
            }
            // The material fields and button are usable only for a Unitronics PLC with
            // MaterialSwitch set; MaterialCode then follows the same bind-or-unbind rule as
            // RecipeCode.
            MaterialCode.Enabled = ((CurrentMachDataView.Unit.PlcKind == (int)GV.PlcKindType.Unitronics) && (CurrentMachDataView.MachData.MaterialSwitch));
            MaterialName.Enabled = ((CurrentMachDataView.Unit.PlcKind == (int)GV.PlcKindType.Unitronics) && (CurrentMachDataView.MachData.MaterialSwitch));
            btnMaterial.Enabled = ((CurrentMachDataView.Unit.PlcKind == (int)GV.PlcKindType.Unitronics) && (CurrentMachDataView.MachData.MaterialSwitch));
            if (MaterialCode.Enabled)
            {
                if (MaterialCode.DataBindings.Count == 0)
                    MaterialCode.DataBindings.Add("Text", machDataBS, "MaterialNo", true);
            }
            else
            {
                if (MaterialCode.DataBindings.Count > 0)
                    MaterialCode.DataBindings.RemoveAt(0);
                MaterialCode.Text = "";
            }
            // Each state label shows On or Off, and its button is enabled only when that switch is
            // on.
            CavityStatelbl.Text = (CurrentMachDataView.MachData.CavitySwitch) ? "On" : "Off";
            btnCavity.Enabled = (CurrentMachDataView.MachData.CavitySwitch);
            RegrindStatelbl.Text = (CurrentMachDataView.MachData.RegrindSwitch) ? "On" : "Off";
            btnRegrind.Enabled = (CurrentMachDataView.MachData.RegrindSwitch);
        }

        /// <summary>
        /// FormCavity and FormRegrind receive UnitNum minus one (unit 3 becomes 2), while
        /// FormMaterial gets UnitNum unchanged.
        /// </summary>
        private void btnCavity_Click(object sender, EventArgs e)
        {
            FormCavity frm = Application.OpenForms.OfType<FormCavity>().FirstOrDefault();
            if (frm != null)
            {
                frm.Opener = this;
                frm.UnitNum = CurrentMachDataView.Unit.UnitNum - 1;
                frm.Show();
            }
            else
            {
                // A newly created form is shown modally and disposed by the using block once it
                // closes.
                using (frm = new FormCavity())
                {
                    frm.Opener = this;
                    frm.UnitNum = CurrentMachDataView.Unit.UnitNum - 1;
                    frm.ShowDialog();
                }

            }
        }

        private void btnRegrind_Click(object sender, EventArgs e)
        {
            FormRegrind frm = Application.OpenForms.OfType<FormRegrind>().FirstOrDefault();
            if (frm != null)
            {
                frm.Opener = this;
                frm.UnitNum = CurrentMachDataView.Unit.UnitNum - 1;
                frm.Show();
            }
            else
            {
                using (frm = new FormRegrind())
                {
                    frm.Opener = this;
                    frm.UnitNum = CurrentMachDataView.Unit.UnitNum - 1;
                    frm.ShowDialog();
                }

            }
        }

        private void btnMaterial_Click(object sender, EventArgs e)
        {
            FormMaterial frm = Application.OpenForms.OfType<FormMaterial>().FirstOrDefault();
            if (frm != null)
            {
                frm.CurrentMachDataView = CurrentMachDataView;
                frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                frm.Show();
            }
            else
            {
                using (frm = new FormMaterial())
                {
                    frm.CurrentMachDataView = CurrentMachDataView;
                    frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                    frm.ShowDialog();
                }

            }
        }
    }
}
