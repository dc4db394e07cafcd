/*
 * Draws a time chart of logged PLC data for the current unit and its DualIndex channel, and opens
 * the form's secondary windows. ChartRepaint refills the MachinePLCDataLog table through its table
 * adapter, then puts the saved chart areas and series back, sets both time axes and binds. The
 * time range is either a rolling window ending now or the range picked in the two date pickers,
 * depending on RealTimeBtn. Most menu and button handlers reuse an instance that is already open
 * in Application.OpenForms; otherwise they create one, show it modally and dispose it through a
 * using block. Nearly every handler reads CurrentMachDataView.Unit and DataWorker, so the view
 * must be set before any of them runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaldaRa;
using System.Timers;
using S7.Net;
using System.Net.Sockets;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlClient;
using static System.Convert;
using System.Net.NetworkInformation;
using EvtetoAppLicense;


namespace TaldaRa
{
    public partial class FormDosator : Form
    {
        /// <summary>
        /// Rebuilds the chart for one of two modes: real-time (a window ending now) or history (the
        /// date pickers' range). In both modes the table is refilled, the saved areas and series
        /// are added back in their original order, and the X axes are set. The second area is then
        /// configured from ActualChartType before DataBind pulls the rows into the series. In
        /// history mode, nothing is reloaded unless ChartRepaintTimer is enabled.
        /// </summary>
        private void ChartRepaint()
        {
            // When the form is hidden, nothing is queried or redrawn, and the cursor is left
            // unchanged.
            if (!Visible)
                return;

            // Every path back to the default cursor goes through a success branch, a catch block,
            // or the final reset in the history branch.
            Cursor = Cursors.WaitCursor;

            // The areas and series are captured before the Clear calls below so the same
            // configured objects can be put back afterwards. The table is refilled before they
            // are cleared, so a failed fill leaves the chart as it was.
            ChartArea ca = chart1.ChartAreas[0];
            ChartArea ca1 = chart1.ChartAreas[1];

            Series srIntRotation = chart1.Series[0];
            Series srIntActual = chart1.Series[1];
            Series srIntPerc = chart1.Series[2];
            // Stays null for any model other than TaldaRaMicro. Series[3] is read only for that
            // model, and the null is never added back to the chart.
            Series srIntComp = null;

            if (pur.Model == (int)GV.ModelType.TaldaRaMicro)
                srIntComp = chart1.Series[3];

            if (RealTimeBtn.Checked)
            {
                try
                {
                    DateTime dFrom;

                    // The window is 6 hours by default and 2 hours when GraphDefinitionTime is
                    // true. For example, at 14:00 it runs from 08:00 or from 12:00.
                    if (!GV.GraphDefinitionTime)
                        dFrom = DateTime.Now.AddHours(-6);
                    else
                        dFrom = DateTime.Now.AddHours(-2);

                    DateTime dTo = DateTime.Now;

                    // Only rows in the window for the current unit number and its DualIndex
                    // channel are loaded.
                    MachinePLCDataLogTA.FillByFillTimeUnitNum(taldaRa_DBDataSet.MachinePLCDataLog, dFrom, dTo, CurrentMachDataView.Unit.UnitNum,CurrentMachDataView.DataWorker.DualIndex);

                    // The captured objects are added back in the same order, so the indices used
                    // below still point to them: ChartAreas[1] is ca1 and Series[2] is srIntPerc.
                    chart1.ChartAreas.Clear();
                    chart1.Series.Clear();

                    chart1.ChartAreas.Add(ca);
                    chart1.ChartAreas.Add(ca1);

                    chart1.Series.Add(srIntRotation);
                    chart1.Series.Add(srIntActual);
                    chart1.Series.Add(srIntPerc);

                    // Adding the fourth series only for the same model that captured it keeps
                    // srIntComp from being added as null.
                    if (pur.Model == (int)GV.ModelType.TaldaRaMicro)
                        chart1.Series.Add(srIntComp);
 

                    // In real-time mode the window never spans more than a few hours, so labels
                    // show only hour and minute.
                    chart1.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm";

                    // Tick spacing follows the window length. A 6-hour window gets a label every
                    // hour, about six in all. A 2-hour window gets one every 10 minutes, about
                    // twelve in all.
                    if (!GV.GraphDefinitionTime)
                    {
                        chart1.ChartAreas[0].AxisX.Interval = 1;
                        chart1.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Hours;
                    }
                    else
                    {
                        chart1.ChartAreas[0].AxisX.Interval = 10;
                        chart1.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Minutes;
                    }

                    chart1.ChartAreas[0].AxisX.IntervalOffset = 1;


                    // The second area is given the same format, interval and limits as the first,
                    // so both plots line up on one time scale.
                    chart1.ChartAreas[1].AxisX.LabelStyle.Format = "HH:mm";

                    if (!GV.GraphDefinitionTime)
                    {
                        chart1.ChartAreas[1].AxisX.Interval = 1;
                        chart1.ChartAreas[1].AxisX.IntervalType = DateTimeIntervalType.Hours;
                    }
                    else
                    {
                        chart1.ChartAreas[1].AxisX.Interval = 10;
                        chart1.ChartAreas[1].AxisX.IntervalType = DateTimeIntervalType.Minutes;
                    }
                        


                    chart1.ChartAreas[1].AxisX.IntervalOffset = 1;

                    // Axis limits take OLE Automation date numbers, the numeric form the chart
                    // uses for DateTime X values. Fixing them shows the whole window even when
                    // rows cover only part of it.
                    chart1.ChartAreas[0].AxisX.Minimum = dFrom.ToOADate();
                    chart1.ChartAreas[0].AxisX.Maximum = dTo.ToOADate();

                    chart1.ChartAreas[1].AxisX.Minimum = dFrom.ToOADate();
                    chart1.ChartAreas[1].AxisX.Maximum = dTo.ToOADate();

                    // ActualChartType selects what the lower area shows. With 0, the area is
                    // hidden and Series[2] is disabled. With 1, Series[2] is bound to the
                    // ActualPerc column. With 2, it is bound to ActualKgh. Any other value leaves
                    // the area and Series[2] as the previous repaint set them.
                    switch (ActualChartType)
                    {
                        case 0: // Rotation
                            chart1.ChartAreas[1].Visible = false;
                            chart1.Series[2].Enabled = false;
                            break;
                        case 1: // Percentage:
                            chart1.ChartAreas[1].Visible = true;
                            chart1.ChartAreas[1].AxisY.Title = "Actual Percentage (%)";
                            chart1.Series[2].Name = "Actual Percentage";
                            chart1.Series[2].YValueMembers = "ActualPerc";
                            chart1.Series[2].Enabled = true;
                            break;
                        case 2: // Kgh
                            chart1.ChartAreas[1].Visible = true;
                            chart1.ChartAreas[1].AxisY.Title = "Actual Flow (kg/h)";
                            chart1.Series[2].Name = "Actual Flow";
                            chart1.Series[2].YValueMembers = "ActualKgh";
                            chart1.Series[2].Enabled = true;
                            break;
                    }

                    // Rescaling runs after limits, visibility and bindings are set, so both areas
                    // reflect the new data range.
                    chart1.ChartAreas[0].RecalculateAxesScale();
                    chart1.ChartAreas[1].RecalculateAxesScale();

                    // Binding copies the freshly filled rows into each series, using the column
                    // named in its YValueMembers.
                    chart1.DataBind();

                    chart1.Update();

                    Cursor = Cursors.Default;


                }
                catch (Exception ex)
                {
                    // Any exception from the fill or the chart setup is logged and the cursor
                    // restored. The form itself keeps running.
                    Cursor = Cursors.Default;
                    GV.LogError(ex);
                }

            }
            else
            {


                // In history mode, this branch runs only while ChartRepaintTimer is enabled.
                // Otherwise the chart keeps its last data and only the cursor is reset below.
                if (ChartRepaintTimer.Enabled)
                {
                    try
                    {
                        // Rows are loaded for the range set in the date pickers, with the same
                        // unit and channel filters as the real-time query.
                        MachinePLCDataLogTA.FillByFillTimeUnitNum(taldaRa_DBDataSet.MachinePLCDataLog, dtFromDate.Value, dtToDate.Value, CurrentMachDataView.Unit.UnitNum,CurrentMachDataView.DataWorker.DualIndex);

                        chart1.ChartAreas.Clear();
                        chart1.Series.Clear();

                        chart1.ChartAreas.Add(ca);
                        chart1.ChartAreas.Add(ca1);

                        chart1.Series.Add(srIntRotation);
                        chart1.Series.Add(srIntActual);
                        chart1.Series.Add(srIntPerc);
                        if (pur.Model == (int)GV.ModelType.TaldaRaMicro)
                            chart1.Series.Add(srIntComp);


                        // Axes[1] is the Y axis of each area. Its minimum is pinned to zero only
                        // in history mode; the real-time branch leaves the Y minimum as it is.
                        chart1.ChartAreas[0].Axes[1].Minimum = 0;
                        chart1.ChartAreas[1].Axes[1].Minimum = 0;

                        // A picked range can span several days, so labels include the date. The
                        // Auto interval type lets the chart choose tick spacing for the range
                        // length.
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "yy-MM-dd HH:mm";
                        chart1.ChartAreas[0].AxisX.Interval = 1;
                        chart1.ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Auto;
                        chart1.ChartAreas[0].AxisX.IntervalOffset = 1;

                        chart1.ChartAreas[1].AxisX.LabelStyle.Format = "yy-MM-dd HH:mm";
                        chart1.ChartAreas[1].AxisX.Interval = 1;
                        chart1.ChartAreas[1].AxisX.IntervalType = DateTimeIntervalType.Auto;
                        chart1.ChartAreas[1].AxisX.IntervalOffset = 1;

                        // The X limits come straight from the pickers, so the plot spans exactly
                        // the requested range even where no rows exist.
                        chart1.ChartAreas[0].AxisX.Minimum = dtFromDate.Value.ToOADate();
                        chart1.ChartAreas[0].AxisX.Maximum = dtToDate.Value.ToOADate();

                        chart1.ChartAreas[1].AxisX.Minimum = dtFromDate.Value.ToOADate();
                        chart1.ChartAreas[1].AxisX.Maximum = dtToDate.Value.ToOADate();

                        switch (ActualChartType)
                        {
                            case 0: // Rotation
                                chart1.ChartAreas[1].Visible = false;
                                chart1.Series[2].Enabled = false;
                                break;
                            case 1: // Percentage:
                                chart1.ChartAreas[1].Visible = true;
                                // The axis titles here differ from the real-time branch ("%"
                                // without parentheses, flow without a unit). Editing one branch
                                // does not change the other.
                                chart1.ChartAreas[1].AxisY.Title = "Actual Percentage %";
                                chart1.Series[2].Name = "Actual Percentage";
                                chart1.Series[2].YValueMembers = "ActualPerc";
                                chart1.Series[2].Enabled = true;
                                break;
                            case 2: // Kgh
                                chart1.ChartAreas[1].Visible = true;
                                chart1.ChartAreas[1].AxisY.Title = "Actual Flow";
                                chart1.Series[2].Name = "Actual Flow";
                                chart1.Series[2].YValueMembers = "ActualKgh";
                                chart1.Series[2].Enabled = true;
                                break;
                        }

                        chart1.ChartAreas[0].RecalculateAxesScale();
                        chart1.ChartAreas[1].RecalculateAxesScale();

                        chart1.DataBind();

                        chart1.Update();

                        Cursor = Cursors.Default;


                    }
                    catch (Exception ex)
                    {
                        Cursor = Cursors.Default;
                        GV.LogError(ex);
                    }
                }

                // Runs on every history-mode call, including when the timer is disabled and
                // nothing was reloaded.
                Cursor = Cursors.Default;


            }
        }

        /// <summary>
        /// Manual refresh uses the same logic as the timer. In history mode it reloads only while
        /// ChartRepaintTimer is enabled.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ChartRepaint();
        }

        /// <summary>
        /// The settings dialog works on the current DataWorker's Client. An OK result triggers no
        /// further action in this form.
        /// </summary>
        private void samplingSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormSettings fr = new FormSettings())
            {
                fr.Client = CurrentMachDataView.DataWorker.Client;
                if (fr.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                }
            }
        }

        private void cleanDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the data-cleaning form if one is already open. Otherwise it opens a new one
            // modally and disposes it when it closes.
            FormCleanData frm = Application.OpenForms.OfType<FormCleanData>().FirstOrDefault();
            if (frm != null)
                frm.Show();
            else
            {
                using (frm = new FormCleanData())
                {
                    frm.ShowDialog();
                }
            }
        }

        private void alarmsReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The alarm report is scoped by unit number and channel (DualIndex), and the unit
            // description is passed in for display.
            using (FormReportAlarms fr = new FormReportAlarms())
            {
                fr.unitnum = CurrentMachDataView.Unit.UnitNum;
                fr.ChannelNum = CurrentMachDataView.DataWorker.DualIndex;
                fr.UnitName = CurrentMachDataView.Unit.UnitDesc;
                fr.ShowDialog();
            }
        }

        private void GuardstoolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Public, so code outside this form can open the machine work and disabled-time
        /// calculation as well. It follows the same reuse-or-open-modal pattern.
        /// </summary>
        public void CalcMachTimetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormCalcMachWorkDisablTime frm = Application.OpenForms.OfType<FormCalcMachWorkDisablTime>().FirstOrDefault();
            if (frm != null)
                frm.Show();
            else
            {
                using (frm = new FormCalcMachWorkDisablTime())
                {
                    frm.ShowDialog();
                }
            }
        }


        /// <summary>
        /// Owner drawing of the tooltip uses the standard background, border and text routines, so
        /// it looks like a default tooltip.
        /// </summary>
        private void Tooltip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        private void btnAlarm_Click(object sender, EventArgs e)
        {
            // An alarm log that is already open is switched to the current unit before it is
            // shown. A new one is created with the constructor argument true.
            FormAlarmLog frm = Application.OpenForms.OfType<FormAlarmLog>().FirstOrDefault();
            if (frm != null)
            {
                frm.unitnum = CurrentMachDataView.Unit.UnitNum;
                frm.Show();
            }
            else
            {
                using (frm = new FormAlarmLog(true))
                {
                    frm.unitnum = CurrentMachDataView.Unit.UnitNum;
                    frm.ShowDialog();
                }
            }
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void chart3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does the same as btnCavity3_Click. Both open the single FormCavity, owned by this form,
        /// for the current unit.
        /// </summary>
        private void btnCavity_Click(object sender, EventArgs e)
        {
            FormCavity frm = Application.OpenForms.OfType<FormCavity>().FirstOrDefault();
            if (frm != null)
            {
                frm.Owner = this;
                frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                frm.Show();
            }
            else
            {
                using (frm = new FormCavity())
                {
                    frm.Owner = this;
                    frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Does the same as btnRegrind3_Click. Both reuse or open the single FormRegrind, owned by
        /// this form, for the current unit.
        /// </summary>
        private void btnRegrind_Click(object sender, EventArgs e)
        {
            FormRegrind frm = Application.OpenForms.OfType<FormRegrind>().FirstOrDefault();
            if (frm != null)
            {
                frm.Owner = this;
                frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                frm.Show();
            }
            else
            {
                using (frm = new FormRegrind())
                {
                    frm.Owner = this;
                    frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                    frm.ShowDialog();
                }
            }
        }

        private void btnCavity3_Click(object sender, EventArgs e)
        {
            FormCavity frm = Application.OpenForms.OfType<FormCavity>().FirstOrDefault();
            if (frm != null)
            {
                frm.Owner = this;
                frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                frm.Show();
            }
            else
            {
                using (frm = new FormCavity())
                {
                    frm.Owner = this;
                    frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                    frm.ShowDialog();
                }
            }
        }

        private void btnRegrind3_Click(object sender, EventArgs e)
        {
            FormRegrind frm = Application.OpenForms.OfType<FormRegrind>().FirstOrDefault();
            if (frm != null)
            {
                frm.Owner = this;
                frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                frm.Show();
            }
            else
            {
                using (frm = new FormRegrind())
                {
                    frm.Owner = this;
                    frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// The material form receives the whole current view as well as the unit number, so it can
        /// reach more than the unit's identity.
        /// </summary>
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

        /// <summary>
        /// The date pickers can be edited only when real-time mode is off, the only mode in which
        /// ChartRepaint reads them.
        /// </summary>
        private void RealTimeBtn_CheckedChanged(object sender, EventArgs e)
        {
            dtFromDate.Enabled = !RealTimeBtn.Checked;
            dtToDate.Enabled = !RealTimeBtn.Checked;
        }

        private void btnRecipe_Click(object sender, EventArgs e)
        {
            OpenFormRecipes();
        }




        /// <summary>
        /// Passes this form, the unit number and the ID of the mode currently selected in modeBS.
        /// modeBS must have a current item, because the .Row access throws on null.
        /// </summary>
        private void OpenFormRecipes()
        {
            FormRecipes frm = Application.OpenForms.OfType<FormRecipes>().FirstOrDefault();
            if (frm != null)
            {
                frm.Dosator = this;
                frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                frm.ModeID = (((DataRowView)modeBS.Current).Row as TaldaRa_DBDataSet.ModeRow).ID;
                frm.Show();
            }
            else
            {
                using (frm = new FormRecipes())
                {
                    frm.Dosator = this;
                    frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                    frm.ModeID = (((DataRowView)modeBS.Current).Row as TaldaRa_DBDataSet.ModeRow).ID;
                    frm.ShowDialog();
                }
            }


        }

        private void MainMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void FeederProptoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // After the settings form is shown, the form colour records whether that form is
            // active. When it is, OnUpdatePlcData is also raised on the current view. In the modal
            // branch this check runs only after the dialog has closed.
            MachSettingsForm frm = Application.OpenForms.OfType<MachSettingsForm>().FirstOrDefault();
            if (frm != null)
            {
                frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                frm.UnitKind = CurrentMachDataView.Unit.UnitKind;
                frm.Show();

                if (frm.IsActive)
                {
                    BackColor = System.Drawing.SystemColors.GradientActiveCaption;
                    CurrentMachDataView.OnUpdatePlcData();
                }
                else
                {
                    BackColor = System.Drawing.SystemColors.ScrollBar;
                }
            }
            else
            {
                using (frm = new MachSettingsForm())
                {
                    frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                    frm.UnitKind = CurrentMachDataView.Unit.UnitKind;
                    frm.ShowDialog();
                    if (frm.IsActive)
                    {
                        BackColor = System.Drawing.SystemColors.GradientActiveCaption;
                        CurrentMachDataView.OnUpdatePlcData();
                    }
                    else
                    {
                        BackColor = System.Drawing.SystemColors.ScrollBar;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the connection form to edit the current unit's connection. An open instance is
        /// reused and its fields are overwritten first.
        /// </summary>
        private void CommunicationtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormTCPConnection frm = Application.OpenForms.OfType<FormTCPConnection>().FirstOrDefault();
            if (frm != null)
            {
                frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                // Editing the current unit's connection passes its UnitNum with WasAdded false. The
                // add-machine item sets WasAdded true and leaves UnitNum untouched.
                frm.WasAdded = false;
                frm.Show();
            }
            else
            {
                using (frm = new FormTCPConnection())
                {
                    frm.UnitNum = CurrentMachDataView.Unit.UnitNum;
                    frm.WasAdded = false;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Always creates a new report form. It passes this form as Dosator together with the unit,
        /// channel and description, then disposes the form once the modal dialog returns.
        /// </summary>
        private void FeederReptoolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormReportFeeder fr = new FormReportFeeder();
            fr.Dosator = this;
            fr.UnitNum = CurrentMachDataView.Unit.UnitNum;
            fr.ChannelNum = CurrentMachDataView.DataWorker.DualIndex;
            fr.UnitName = CurrentMachDataView.Unit.UnitDesc;
            fr.ShowDialog();
            fr.Dispose();
        }

        /// <summary>
        /// Puts the connection form into add mode: an open instance is switched in place, or a new
        /// one is created and shown modally.
        /// </summary>
        private void addNewMachineToolStripMenuItem_Click(object sender, EventArgs e)
        {

            FormTCPConnection frm = Application.OpenForms.OfType<FormTCPConnection>().FirstOrDefault();
            if (frm != null)
            {
                frm.WasAdded = true;
                frm.Show();
            }
            else
            {
                using (frm = new FormTCPConnection())
                {
                    frm.WasAdded = true;
                    frm.ShowDialog();
                }
            }
        }

        private void AbouttoolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormAbout frm = new FormAbout())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Dims the five pulse-timing controls to ControlDark while time control is unchecked. Only
        /// their text colour changes; they stay enabled and editable.
        /// </summary>
        private void chkTimeControl_CheckedChanged(object sender, EventArgs e)
        {
            lblPulsingTime.ForeColor = chkTimeControl.Checked ? System.Drawing.SystemColors.ControlText : System.Drawing.SystemColors.ControlDark; 
            txtPulsingTime.ForeColor = chkTimeControl.Checked ? System.Drawing.SystemColors.ControlText : System.Drawing.SystemColors.ControlDark;
            lblPulsingTimeUnit.ForeColor = chkTimeControl.Checked ? System.Drawing.SystemColors.ControlText : System.Drawing.SystemColors.ControlDark;
            lblPulses.ForeColor = chkTimeControl.Checked ? System.Drawing.SystemColors.ControlText : System.Drawing.SystemColors.ControlDark;
            txtPulses.ForeColor = chkTimeControl.Checked ? System.Drawing.SystemColors.ControlText : System.Drawing.SystemColors.ControlDark;
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose (disposing
        /// true), then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
