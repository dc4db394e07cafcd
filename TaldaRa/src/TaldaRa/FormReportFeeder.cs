/*
 * Shows a filtered feeder log report for one unit and channel in a report viewer. On load it fills
 * the recipe and material lists from the log, picks an embedded report layout by machine kind and
 * model, sets the date range to today from midnight to now, and renders once. Selecting a recipe
 * or material sets the integer bounds (recf/recto, matf/matto) that ReportRefresh passes, with the
 * dates, UnitNum and ChannelNum, to the log query. Pressing Enter in the date pickers, combo boxes
 * or form, or clicking the refresh button, re-runs the query.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;

namespace TaldaRa
{
    public partial class FormReportFeeder : Form
    {
        /// <summary>
        /// UnitNum and ChannelNum are passed to the log query as filters, so they must be set
        /// before the form loads.
        /// </summary>
        public int UnitNum;
        public int ChannelNum;
        public string UnitName;
        /// <summary>
        /// These separate tables hold only the lists of distinct recipe and material numbers used
        /// to fill the two combo boxes.
        /// </summary>
        TaldaRa_DBDataSet.MachinePLCDataLog1DataTable MachinePLCLogRecipesdt = new TaldaRa_DBDataSet.MachinePLCDataLog1DataTable();
        TaldaRa.TaldaRa_DBDataSetTableAdapters.MachinePLCDataLog1TableAdapter RecipesFromLogTA = new TaldaRa.TaldaRa_DBDataSetTableAdapters.MachinePLCDataLog1TableAdapter();
        TaldaRa_DBDataSet.MachinePLCDataLog2DataTable MachinePLCLogMaterialsdt = new TaldaRa_DBDataSet.MachinePLCDataLog2DataTable();

        public FormDosator Dosator;
        /// <summary>
        /// Filter bounds for the query: "All" gives 0 to 999999999, and a single number N gives N
        /// to N.
        /// </summary>
        int recf, recto, matf, matto;
        public FormReportFeeder()
        {
            InitializeComponent();
        }
        private void Matcmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares by reference with the "All" entry at index 0. Load clears the list and then
            // selects index 0, so this handler runs and sets the bounds before the first
            // ReportRefresh.
            if (Matcmb.SelectedItem == Matcmb.Items[0])
            {
                matf = 0;
                matto = 999999999;
            }
            else
            {
                // Selecting "12" gives matf = matto = 12. If parsing fails, TryParse leaves matf
                // at 0, so both bounds become 0.
                Int32.TryParse(Matcmb.SelectedItem.ToString(), out matf);
                matto = matf;
            }
        }

        private void FormReportFeeder_Load(object sender, EventArgs e)
        {
            // Replaces the designer's 12-hour "hh" format with a day-first 24-hour format that
            // matches the strings sent as report parameters.
            dtFromDate.Format = DateTimePickerFormat.Custom;
            dtFromDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            dtToDate.Format = DateTimePickerFormat.Custom;
            dtToDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";

            this.machinePLCDataLog2TA.SelectMaterial(this.taldaRa_DBDataSet.MachinePLCDataLog2);
            this.machinePLCDataLog1TA.SelectRecipe(this.taldaRa_DBDataSet.MachinePLCDataLog1);

            // Binds the report dataset named MachinePLCDataLog to MachinePLCDataLogBS, whose table
            // ReportRefresh refills on each query.
            ReportDataSource rds = new ReportDataSource("MachinePLCDataLog", MachinePLCDataLogBS);
            this.reportViewer1.LocalReport.DataSources.Add(rds);
            // Dosator, its CurrentMachDataView and its pur must be set before the form loads.
            // UnitKind 1 and 2 choose the injection and extrusion layouts; any other value uses
            // the blow layout. Model 2 selects the Micro variant.
            if (Dosator.CurrentMachDataView.Unit.UnitKind == (int)GV.UnitKindType.Injection) // machine is Injection
            {
                if (Dosator.pur.Model == (int)GV.ModelType.TaldaRaMicro)
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "TaldaRa.ReportFeederInjectionMicro.rdlc";
                else
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "TaldaRa.ReportFeederInjection.rdlc";
            }
            else if (Dosator.CurrentMachDataView.Unit.UnitKind == (int)GV.UnitKindType.Extrusion) // machine is Extrusion
            {
                if (Dosator.pur.Model == (int)GV.ModelType.TaldaRaMicro)
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "TaldaRa.ReportFeederExtrusionMicro.rdlc";
                else
                    this.reportViewer1.LocalReport.ReportEmbeddedResource = "TaldaRa.ReportFeederExtrusion.rdlc";
            }
            else
            {
                this.reportViewer1.LocalReport.ReportEmbeddedResource = "TaldaRa.ReportFeederBlowM.rdlc";
            }

            this.machinePLCDataLog1TA.SelectRecipe(MachinePLCLogRecipesdt);
            Reccmb.Items.Clear();
            Reccmb.Items.Add("All");
            for (int i = 0; i < MachinePLCLogRecipesdt.Rows.Count; i++)
                Reccmb.Items.Add(MachinePLCLogRecipesdt.Rows[i].Field<Int32>("RecipeNo").ToString());
            // Selecting "All" fires Reccmb_SelectedIndexChanged, which sets recf = 0 and recto =
            // 999999999.
            Reccmb.SelectedItem = Reccmb.Items[0];

            Matcmb.Items.Clear();
            Matcmb.Items.Add("All");
            machinePLCDataLog2TA.SelectMaterial(MachinePLCLogMaterialsdt);
            for (int i = 0; i < MachinePLCLogMaterialsdt.Rows.Count; i++)
                Matcmb.Items.Add(MachinePLCLogMaterialsdt.Rows[i].Field<Int32>("MaterialNo").ToString());
            Matcmb.SelectedItem = Matcmb.Items[0];

            // Opening the form at 14:30 gives a range from 00:00:00 today to 14:30 today.
            dtFromDate.Value = DateTime.Now.Date;
            dtToDate.Value = DateTime.Now;
            ReportRefresh();
        }

        /// <summary>
        /// Each KeyDown handler below re-runs the query only when Enter is pressed.
        /// </summary>
        private void FormReportFeeder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ReportRefresh();
            }
        }

        private void dtFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ReportRefresh();
            }
        }

        private void dtToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ReportRefresh();
            }
        }

        private void Reccmb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ReportRefresh();
            }
        }

        private void Matcmb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ReportRefresh();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ReportRefresh();
        }

        /// <summary>
        /// ClearBeforeFill is set on the adapter, so each call replaces the rows in the table
        /// behind the report instead of adding to them. Any exception is passed to GV.LogError. The
        /// cursor is reset after the try block, so it returns to default on both success and
        /// failure.
        /// </summary>
        private void ReportRefresh()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                machinePLCDataLogTA.FillByDateRecMatUnitNum(this.taldaRa_DBDataSet.MachinePLCDataLog, dtFromDate.Value, dtToDate.Value, recf, recto, matf, matto, UnitNum, ChannelNum);
                ReportParameter rp1 = new ReportParameter("FromDate", dtFromDate.Value.ToString("dd/MM/yyyy HH:mm:ss"));
                ReportParameter rp2 = new ReportParameter("ToDate", dtToDate.Value.ToString("dd/MM/yyyy HH:mm:ss"));
                // The Recipe and Material parameters show the combo text, such as "All", not the
                // numeric bounds.
                ReportParameter rp3 = new ReportParameter("Recipe", Reccmb.Text);
                ReportParameter rp4 = new ReportParameter("Material", Matcmb.Text);
                ReportParameter rp5 = new ReportParameter("Machine", UnitName);
                // ChannelNum 0 shows " Channel 1". A negative ChannelNum shows nothing, so the
                // header names only the machine.
                ReportParameter rp6 = new ReportParameter("Channel", ChannelNum >= 0 ? " Channel " + (ChannelNum + 1).ToString() : "");
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rp1, rp2, rp3, rp4, rp5, rp6 });
                this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                this.reportViewer1.RefreshReport();
            }
            catch (Exception exc)
            {
                GV.LogError(exc);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void Reccmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same "All" and single-number rules as Matcmb_SelectedIndexChanged, but for
            // the recipe bounds.
            if (Reccmb.SelectedItem == Reccmb.Items[0])
            {
                recf = 0;
                recto = 999999999;
            }
            else
            {
                Int32.TryParse(Reccmb.SelectedItem.ToString(), out recf);
                recto = recf;
            }
        }
    }
}
