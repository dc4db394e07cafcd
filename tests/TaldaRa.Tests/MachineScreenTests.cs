/*
 * Tests FormDosator, the per-unit machine screen, against rows written straight into
 * MachinePLCDataLog. It checks which rows the chart shows in the live and date-range windows, the
 * mode label, and the FormRecipes and FormReportFeeder screens the screen opens. The helpers fill
 * these forms as the application does, then show them modelessly so the tests can run timer and
 * button handlers by name. Each log row's speed equals its total weight, so the numbers read back
 * from the chart or report name exactly which rows were picked.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace TaldaRa.Tests
{
    /// <summary>The machine screen (FormDosator): its chart, and the recipe screen and feeder report it opens.</summary>
    public class MachineScreenTests
    {
        /// <summary>A log row; its speed is also its total weight, naming its chart point and report row.</summary>
        static void Log(int unit, int channel, double hoursAgo, double speed, int recipe = 1, int material = 1) =>
            TestEnv.Execute("INSERT INTO MachinePLCDataLog (FillTime, UnitNum, ChannelNum, MotorSpeed, TotWgt, RecipeNo, MaterialNo) " +
                "VALUES (@t, @u, @c, @s, @s, @r, @m)", "@t", DateTime.Now.AddHours(-hoursAgo), "@u", unit, "@c", channel, "@s", speed, "@r", recipe, "@m", material);

        /// <summary>The screen of a dual pair's second unit (channel 1), with log rows it must not chart.</summary>
        static FormDosator Dosator()
        {
            // Both units use the dual model. Rows 11, 13 and 17 are on channel 1 at 0.5, 3 and 7
            // hours ago; 21 and 22 sit on other channels and 31 belongs to the other unit.
            int unit = TestEnv.AddUnit(1, (int)GV.ModelType.TaldaRaDual), other = TestEnv.AddUnit(1, (int)GV.ModelType.TaldaRaDual);
            Log(unit, 1, 0.5, 11);
            Log(unit, 1, 3, 13);
            Log(unit, 1, 7, 17);
            Log(unit, 0, 0.2, 21);
            Log(unit, -1, 0.3, 22);
            Log(other, 1, 0.1, 31);
            var view = TestEnv.View(unit);
            view.DataWorker.DualIndex = 1;      // as the main window joins a dual pair
            var form = new FormDosator(view);   // as MachDataView's double-click opens it
            form.Show();
            return form;
        }

        [Fact]
        public void ModeShowsThePlcsModeWhenNoneIsStoredAndFollowsIt()
        {
            using (var plc = new PlcSim())
            {
                var view = TestEnv.View(TestEnv.AddUnit(plc.Port));     // no MachineParam row
                view.DataWorker.DoWork(null);                           // the PLC's Mode register holds 1
                using (var form = new FormDosator(view))
                {
                    form.Show();
                    var mode = UI.Find<Label>(form, "lblMode");
                    Assert.Equal("Mode 1", mode.Text);
                    // After register 101 becomes 2, the label changes only once a poll has run and
                    // the live timer has ticked.
                    plc.SetRegister(101, 2);
                    view.DataWorker.DoWork(null);
                    UI.Click(form, "LiveRefreshTimer_Tick");
                    Assert.Equal("Mode 2", mode.Text);
                    form.Close();
                }
            }
        }

        static Chart Chart(FormDosator form) => UI.Field<Chart>(form, "chart1");

        static double[] Speeds(FormDosator form) => Chart(form).Series[0].Points.Select(p => p.YValues[0]).ToArray();

        /// <summary>
        /// A date X axis counts in days, so the axis span times 24 gives hours; a 6-hour window
        /// reads 6.
        /// </summary>
        static double WindowHours(FormDosator form) => (Chart(form).ChartAreas[0].AxisX.Maximum - Chart(form).ChartAreas[0].AxisX.Minimum) * 24;

        [Fact]
        public void ChartShowsTheUnitsChannelInTheLiveWindow()
        {
            using (var form = Dosator())
            {
                UI.Click(form, "ChartRepaintTimer_Tick");
                // The live window is 6 hours: 13 (3 h ago) and 11 (0.5 h ago) show, oldest first,
                // while 17 at 7 h falls outside.
                Assert.Equal(new[] { 13.0, 11.0 }, Speeds(form));
                Assert.Equal(6, WindowHours(form), 3);

                // A fill that fails once (the database out of reach) leaves the chart as it was.
                var logTA = UI.Field<TaldaRa_DBDataSetTableAdapters.MachinePLCDataLogTableAdapter>(form, "MachinePLCDataLogTA");
                var connection = logTA.GetType().GetProperty("Connection", BindingFlags.Instance | BindingFlags.NonPublic);
                object reachable = connection.GetValue(logTA);
                // A new SqlConnection has no connection string, so the fill fails and the chart
                // must keep its two points. After the real connection is put back, the next tick
                // gives the same points.
                connection.SetValue(logTA, new SqlConnection());
                UI.Click(form, "ChartRepaintTimer_Tick");
                Assert.Equal(new[] { 13.0, 11.0 }, Speeds(form));
                connection.SetValue(logTA, reachable);
                UI.Click(form, "ChartRepaintTimer_Tick");
                Assert.Equal(new[] { 13.0, 11.0 }, Speeds(form));

                GV.GraphDefinitionTime = true;      // GenInfo Graph/TimeMeasureMinutes: the 2-hour window
                try
                {
                    UI.Click(form, "ChartRepaintTimer_Tick");
                    // With GraphDefinitionTime set, the window narrows to 2 hours and only 11 at
                    // 0.5 h remains. The flag is reset in finally so other tests get 6 hours.
                    Assert.Equal(new[] { 11.0 }, Speeds(form));
                    Assert.Equal(2, WindowHours(form), 3);
                }
                finally
                {
                    GV.GraphDefinitionTime = false;
                }
                form.Close();
            }
        }

        [Fact]
        public void ChartShowsAChosenDateRangeAndTheLiveTimerLeavesIt()
        {
            using (var form = Dosator())
            {
                // Choosing the date range enables the From picker. The range -8 h to -2 h takes 17
                // and 13, leaves out 11 and spans 6 hours.
                UI.Find<RadioButton>(form, "DateRangeBtn").Checked = true;
                var from = UI.Find<DateTimePicker>(form, "dtFromDate");
                Assert.True(from.Enabled);
                from.Value = DateTime.Now.AddHours(-8);
                UI.Find<DateTimePicker>(form, "dtToDate").Value = DateTime.Now.AddHours(-2);
                UI.Click(form, "btnRefresh_Click");
                Assert.Equal(new[] { 17.0, 13.0 }, Speeds(form));
                Assert.Equal(6, WindowHours(form), 3);
                // A live timer tick afterwards must not pull the chart back to the live window.
                UI.Click(form, "ChartRepaintTimer_Tick");
                Assert.Equal(new[] { 17.0, 13.0 }, Speeds(form));
                form.Close();
            }
        }

        [Fact]
        public void RecipeScreenShowsOnlyTheParametersOfTheUnitsModeAndFollowsThePlc()
        {
            // Created outside a using block so that the finally block disposes it together with
            // restoring DisplayMatrix.
            var plc = new PlcSim();
            int unit = TestEnv.AddUnit(plc.Port);
            TestEnv.Execute("INSERT INTO MachineParam (UnitNum, ModeID) VALUES (@u, 6)", "@u", unit);
            // Seeded like every mode (ParamIDs 0, 1, 5 shown), mode 6 hides ParamID 1 here.
            TestEnv.Execute("UPDATE DisplayMatrix SET DisplayType = 0 WHERE ModeID = 6 AND ParamID = 1");
            try
            {
                var view = TestEnv.View(unit);
                using (var dosator = new FormDosator(view))
                using (var recipes = new FormRecipes())
                {
                    dosator.Show();
                    // Filled as OpenFormRecipes fills a new one; Show instead of its ShowDialog.
                    recipes.Dosator = dosator;
                    recipes.UnitNum = unit;
                    // The mode is taken from the current row of the dosator's modeBS, here mode 6
                    // from the MachineParam row.
                    recipes.ModeID = (((DataRowView)UI.Field<BindingSource>(dosator, "modeBS").Current).Row as TaldaRa_DBDataSet.ModeRow).ID;
                    recipes.Show();
                    var shown = UI.Find<Panel>(recipes, "pnlLiveData").Controls.Cast<Control>()
                        .Where(c => c.Tag != null && c.Visible).Select(c => (string)c.Tag).OrderBy(t => t, StringComparer.Ordinal);
                    // Tags are sorted ordinally: boxes 000 and 005, then their a captions and g
                    // values; ParamID 1's three controls are missing because they are hidden.
                    Assert.Equal(new[] { "000", "005", "a000", "a005", "g000", "g005" }, shown);

                    // A desired percentage set in the PLC shows after the next poll and refresh.
                    plc.SetRegister(102, 375);
                    view.DataWorker.DoWork(null);
                    UI.Click(recipes, "LiveRefreshTimer_Tick");
                    // 375 in register 102 reads as 3.75, shown with N2 formatting.
                    Assert.Equal(3.75.ToString("N2"), UI.Find<TextBox>(recipes, "DesPerctxt").Text);

                    // The recipe button points the open recipe screen at this unit and its mode.
                    recipes.Dosator = null;
                    // Clearing Dosator and ModeID first proves that the button itself sets them
                    // back to this screen and mode 6.
                    recipes.ModeID = 0;
                    Assert.Contains(recipes, Application.OpenForms.Cast<Form>());     // else the button would open a modal one
                    UI.Click(dosator, "btnRecipe_Click");
                    Assert.Same(dosator, recipes.Dosator);
                    Assert.Equal(6, recipes.ModeID);
                    recipes.Close();
                    dosator.Close();
                }
            }
            finally
            {
                plc.Dispose();
                // Marks ParamID 1 as shown again for mode 6, since every later test reads the same
                // DisplayMatrix.
                TestEnv.Execute("UPDATE DisplayMatrix SET DisplayType = 1 WHERE ModeID = 6 AND ParamID = 1");
            }
        }

        /// <summary>The feeder report filled as FeederReptoolStripMenuItem_Click fills it; Show instead of ShowDialog.</summary>
        static void Feeder(MachDataView view, Action<FormReportFeeder, ReportViewer> check)
        {
            using (var dosator = new FormDosator(view))
            using (var form = new FormReportFeeder())
            {
                form.Dosator = dosator;
                form.UnitNum = view.Unit.UnitNum;
                // DualIndex is passed as ChannelNum, so the report filters on the same channel the
                // worker reads.
                form.ChannelNum = view.DataWorker.DualIndex;
                form.UnitName = view.Unit.UnitDesc;
                form.Show();
                check(form, UI.Field<ReportViewer>(form, "reportViewer1"));
                form.Close();
            }
        }

        /// <summary>
        /// The rows are read from the single DataGridView inside the viewer, with TotWgt taken as
        /// text.
        /// </summary>
        static string[] Weights(ReportViewer viewer) =>
            ((DataTable)viewer.Controls.OfType<DataGridView>().Single().DataSource).Rows.Cast<DataRow>().Select(r => (string)r["TotWgt"]).ToArray();

        [Fact]
        public void FeederReportShowsTheChannelsRowsOfTheChosenRangeRecipeAndMaterial()
        {
            int unit = TestEnv.AddUnit(1, (int)GV.ModelType.TaldaRaDual), other = TestEnv.AddUnit(1);
            // Rows 9101 to 9103 are on channel 0 within the range; 9104 is 30 hours old, 9105 is
            // on channel 1 and 9106 belongs to another unit.
            Log(unit, 0, 1, 9101, 9001, 801);
            Log(unit, 0, 2, 9102, 9002, 801);
            Log(unit, 0, 3, 9103, 9001, 802);
            Log(unit, 0, 30, 9104, 9001, 801);
            Log(unit, 1, 1, 9105, 9001, 801);
            Log(other, 0, 1, 9106, 9001, 801);
            var view = TestEnv.View(unit);
            view.DataWorker.DualIndex = 0;      // a dual pair's first unit, as the main window joins them
            Feeder(view, (form, viewer) =>
            {
                var recipes = UI.Find<ComboBox>(form, "Reccmb").Items.Cast<string>().ToList();
                var materials = UI.Find<ComboBox>(form, "Matcmb").Items.Cast<string>().ToList();
                Assert.Equal("All", recipes[0]);
                Assert.Equal(new[] { "9001", "9002" }, recipes.Where(r => r.StartsWith("900")));    // each once
                Assert.Equal(new[] { "801", "802" }, materials.Where(m => m.StartsWith("80")));

                UI.Find<DateTimePicker>(form, "dtFromDate").Value = DateTime.Now.AddHours(-5);
                var to = UI.Find<DateTimePicker>(form, "dtToDate");
                to.Value = DateTime.Now;
                UI.Find<ComboBox>(form, "Reccmb").SelectedItem = "9001";
                UI.Click(form, "btnRefresh_Click");
                // From -5 h with recipe 9001 gives 9103 then 9101, oldest first; 9102 drops out
                // because it has recipe 9002.
                Assert.Equal(new[] { "9103", "9101" }, Weights(viewer));
                UI.Find<ComboBox>(form, "Matcmb").SelectedItem = "801";
                UI.Click(form, "btnRefresh_Click");
                // Adding material 801 drops 9103, whose material is 802.
                Assert.Equal(new[] { "9101" }, Weights(viewer));
                Assert.Contains("Recipe: 9001", viewer.Text);
                Assert.Contains("ToDate: " + to.Value.ToString("dd/MM/yyyy HH:mm"), viewer.Text);   // 24-hour clock
                // DualIndex 0 is printed in the header as Channel 1.
                Assert.Contains("Channel:  Channel 1", viewer.Text);
            });
        }

        [Fact]
        public void FeederReportLayoutFollowsTheUnitKindAndModelAndShowsTodaysRows()
        {
            foreach (var (kind, model, report) in new[] {
                (GV.UnitKindType.Injection, GV.ModelType.GarreLin000ST, "Injection"), (GV.UnitKindType.Injection, GV.ModelType.TaldaRaMicro, "InjectionMicro"),
                (GV.UnitKindType.Extrusion, GV.ModelType.GarreLin000ST, "Extrusion"), (GV.UnitKindType.Extrusion, GV.ModelType.TaldaRaMicro, "ExtrusionMicro"),
                (GV.UnitKindType.BlowMolding, GV.ModelType.GarreLin000ST, "BlowM") })
            {
                // Each pass adds a new unit of that kind and model with one row logged now, so
                // 9200 plus its UnitNum tells its row apart from earlier passes.
                int unit = TestEnv.AddUnit(1, (int)model, (int)kind);
                Log(unit, -1, 0, 9200 + unit);
                Feeder(TestEnv.View(unit), (form, viewer) =>
                {
                    // The embedded report is ReportFeeder plus the kind name, with Micro added for
                    // TaldaRaMicro and BlowM used for blow molding.
                    Assert.Equal("TaldaRa.ReportFeeder" + report + ".rdlc", viewer.LocalReport.ReportEmbeddedResource);
                    Assert.Equal(new[] { (9200 + unit).ToString() }, Weights(viewer));
                });
            }
        }

        [Fact]
        public void SavedPdfHoldsTheReportsRows()
        {
            int unit = TestEnv.AddUnit(1);
            Log(unit, -1, 0, 9301);
            string path = Path.Combine(Path.GetTempPath(), "taldara-feeder-" + unit + ".pdf");
            try
            {
                Feeder(TestEnv.View(unit), (form, viewer) =>
                {
                    Assert.Equal(new[] { "9301" }, Weights(viewer));     // a failing render would show SavePDF's message box
                    CalroRel.Utilities.SavePDF(viewer, path);
                });
                // The saved file's raw text must contain the row's weight 9301, and the file is
                // deleted in finally either way.
                Assert.Contains("9301", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
