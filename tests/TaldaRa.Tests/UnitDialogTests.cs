/*
 * Drives the unit dialogs through their OK handlers and checks where the values end up. They can
 * land in PlcUnit rows, the client, MachineParam or MachinePLCData, or in the registers and coils
 * the simulator reports writing. Most tests start a PlcSimulator process, add a unit on its port,
 * and run one scan, so the view holds read values before a dialog opens. After OK, a second DoWork
 * scan sends the changes, and plc.Wrote waits for the matching output line.
 */
using System.Windows.Forms;
using Xunit;

namespace TaldaRa.Tests
{
    /// <summary>The dialogs FormDosator opens for its unit: settings saved or sent to the PLC.</summary>
    public class UnitDialogTests
    {
        static NumericUpDown Num(Form form, string name) { return UI.Find<NumericUpDown>(form, name); }

        /// <summary>
        /// Runs one scan synchronously so the view is filled from the simulator's registers before
        /// any dialog reads it.
        /// </summary>
        static MachDataView ScannedView(PlcSim plc)
        {
            var view = TestEnv.View(TestEnv.AddUnit(plc.Port));
            view.DataWorker.DoWork(null);
            return view;
        }

        [Fact]
        public void SamplingSettingsAreSavedToThePlcUnitRowAndTheClient()
        {
            // No scan runs in this test, so port 1 is never contacted.
            int unit = TestEnv.AddUnit(1);
            var client = TestEnv.Client(unit);
            using (var form = new FormSettings { Client = client })
            {
                form.Show();
                // AddUnit stores SamplingActive as 1, so the box starts checked.
                Assert.True(UI.Find<CheckBox>(form, "chkSamplingActive").Checked);
                UI.Find<CheckBox>(form, "chkSamplingActive").Checked = false;
                UI.Find<ComboBox>(form, "cmbSamplingMode").SelectedIndex = (int)GV.SampleMode.ModeEvent;
                Num(form, "numSamplingInterval").Value = 5;
                UI.Find<ComboBox>(form, "cmbSamplingIntervalUnits").SelectedIndex = (int)GV.SampleIntervalUnits.IntervalMinutes;
                UI.Click(form, "btnOK_Click");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            var row = TestEnv.Query("SELECT SamplingActive, SamplingMode, SamplingInterval, SamplingIntervalUnits FROM PlcUnit WHERE UnitNum = @u", "@u", unit).Rows[0];
            // The row matches the controls one for one: sampling off, event mode, interval 5,
            // minutes.
            Assert.Equal(new object[] { false, (int)GV.SampleMode.ModeEvent, 5, (int)GV.SampleIntervalUnits.IntervalMinutes }, row.ItemArray);
            Assert.False(client.SamplingActive);
            // Five minutes become 5 × 60 × 1000 = 300000 ms.
            Assert.Equal(300000, client.SamplingIntervalMilliseconds);
        }

        [Fact]
        public void ConnectionIsEditedAndAnAddedUnitIsScanned()
        {
            using (var plc = new PlcSim())
            {
                // The unit starts on port 1, and the dialog moves it to the simulator's port.
                int unit = TestEnv.AddUnit(1);
                using (var form = new FormTCPConnection { UnitNum = unit })
                {
                    form.Show();
                    Assert.Equal("127.0.0.1", UI.Find<TextBox>(form, "txtHost").Text);
                    UI.Find<TextBox>(form, "txtUnitDesc").Text = "Edited";
                    Num(form, "numPort").Value = plc.Port;
                    Num(form, "numWriteTimeout").Value = 700;
                    UI.Click(form, "btnOK_Click");
                }
                var c = TestEnv.Client(unit);
                // ReadTimeout keeps the 500 that AddUnit stored, since only the write timeout was
                // edited.
                Assert.Equal(new object[] { "Edited", "127.0.0.1", plc.Port, 500, 700 }, new object[] { c.UnitDesc, c.Host, c.Port, c.ReadTimeout, c.WriteTimeout });

                int added;
                // With WasAdded set, OK inserts a new unit and leaves its number in UnitNum.
                using (var form = new FormTCPConnection { WasAdded = true })
                {
                    form.Show();
                    UI.Find<TextBox>(form, "txtUnitDesc").Text = "Added";
                    UI.Find<TextBox>(form, "txtHost").Text = "127.0.0.1";
                    Num(form, "numPort").Value = plc.Port;
                    UI.Click(form, "btnOK_Click");
                    added = form.UnitNum;
                }
                Assert.True(added > unit);
                // Scanning the added unit fills its MachinePLCData row, so DesiredPerc of 2.5, to
                // three decimals, shows that its host and port were saved.
                TestEnv.View(added).DataWorker.DoWork(null);
                Assert.Equal(2.5, (double)TestEnv.Scalar("SELECT DesiredPerc FROM MachinePLCData WHERE UnitNum = @u", "@u", added), 3);
            }
        }

        [Fact]
        public void FeederPropertiesReachThePlcOnTheNextScan()
        {
            using (var plc = new PlcSim())
            {
                var view = ScannedView(plc);
                using (var dosator = new FormDosator(view))
                using (var form = new MachSettingsForm { UnitNum = view.Unit.UnitNum, UnitKind = view.Unit.UnitKind })
                {
                    dosator.Show();     // the form, shown without an owner, finds its unit's open FormDosator
                    form.Show();
                    Assert.Equal(1m, Num(form, "numScrew").Value);
                    UI.Find<ComboBox>(form, "cmbMode").SelectedIndex = 3;     // ID 4, ModeIndex 3
                    Num(form, "numScrew").Value = 2;
                    Num(form, "numMinWgt").Value = 1.5m;
                    Num(form, "numTolerPerc").Value = 7.5m;
                    UI.Find<CheckBox>(form, "chkRegrind").Checked = true;
                    UI.Click(form, "btnOK_Click");
                    Assert.True(form.IsActive);
                }
                // The next scan sends what the dialog changed, and each Wrote waits about a second
                // for the simulator's line.
                view.DataWorker.DoWork(null);
                // The chosen combo index 3 is written to register 101 as the value 3.
                Assert.True(plc.Wrote("write reg 101 = 3"));
                Assert.True(plc.Wrote("write reg 135 = 2"));
                Assert.True(plc.Wrote("write reg 235 = 16320"));    // 1.5f, high word
                Assert.True(plc.Wrote("write reg 138 = 750"));      // Tolerance %, two decimals
                Assert.True(plc.Wrote("write coil 65 = True"));
                Assert.True(plc.Wrote("write reg 243 = 17018"));    // unchanged cavity weight 62.5f goes back as read
            }
        }

        [Fact]
        public void ChosenModeIsStoredInMachineParamAndLoadedAgain()
        {
            using (var plc = new PlcSim())
            {
                var view = ScannedView(plc);
                int unit = view.Unit.UnitNum;
                using (var dosator = new FormDosator(view))
                {
                    dosator.Show();
                    // Opens the form twice on the same unit, choosing index 4 and then index 2.
                    foreach (int index in new[] { 4, 2 })
                        using (var form = new MachSettingsForm { UnitNum = unit, UnitKind = view.Unit.UnitKind })
                        {
                            form.Show();
                            // first the PLC's mode (ModeIndex 1), then the stored one
                            Assert.Equal(index == 4 ? 1 : 4, UI.Find<ComboBox>(form, "cmbMode").SelectedIndex);
                            UI.Find<ComboBox>(form, "cmbMode").SelectedIndex = index;
                            UI.Click(form, "btnOK_Click");
                        }
                }
                // Two saves for one unit leave a single MachineParam row, so the second save
                // updated the first.
                Assert.Equal(1L, TestEnv.Scalar("SELECT COUNT(*) FROM MachineParam WHERE UnitNum = @u", "@u", unit));
                // Index 2 is stored as ModeID 3, one more than the index, in line with ID 4 for
                // index 3.
                Assert.Equal(3, TestEnv.Scalar("SELECT ModeID FROM MachineParam WHERE UnitNum = @u", "@u", unit));
                // A view built afresh from the database picks up the stored mode.
                Assert.Equal(3, TestEnv.View(unit).MachData.ModeID);
            }
        }

        [Fact]
        public void CavityFromTheMachineScreenReachesThePlc()
        {
            using (var plc = new PlcSim())
            {
                var view = ScannedView(plc);
                using (var dosator = new FormDosator(view))
                using (var form = new FormCavity { Owner = dosator, UnitNum = view.Unit.UnitNum })
                {
                    form.Show();
                    // The scanned values give 4 cavities before the dialog edits them.
                    Assert.Equal(4m, Num(form, "numNoOfCavit").Value);
                    UI.Find<CheckBox>(form, "chkCavity").Checked = true;
                    Num(form, "numCavityWgt").Value = 70;
                    Num(form, "numNoOfCavit").Value = 6;
                    UI.Click(form, "btnOK_Click");
                }
                view.DataWorker.DoWork(null);
                Assert.True(plc.Wrote("write coil 63 = True"));
                Assert.True(plc.Wrote("write reg 243 = 17036"));    // 70f, high word
                // The cavity count goes to register 137 as a plain integer.
                Assert.True(plc.Wrote("write reg 137 = 6"));
            }
        }

        [Fact]
        public void RegrindFromTheRecipesScreenReachesItsUnitsPlc()
        {
            // Each unit gets its own simulator, so the test can check that only the first unit
            // receives the regrind change.
            using (var plc = new PlcSim())
            using (var other = new PlcSim())
            {
                var view = ScannedView(plc);
                var otherView = ScannedView(other);
                using (var dosator = new FormDosator(view))
                using (var otherDosator = new FormDosator(otherView))
                using (var recipes = new FormRecipes { Dosator = dosator, UnitNum = view.Unit.UnitNum, ModeID = 2 })
                using (var form = new FormRegrind { Owner = otherDosator, Opener = recipes })
                {
                    recipes.Show();
                    form.Show();
                    Assert.Equal(10m, Num(form, "numRegrindPerc").Value);
                    UI.Find<CheckBox>(form, "chkRegrind").Checked = true;
                    Num(form, "numRegrindPerc").Value = 12.5m;
                    UI.Click(form, "btnOK_Click");
                }
                view.DataWorker.DoWork(null);
                otherView.DataWorker.DoWork(null);
                Assert.True(plc.Wrote("write coil 65 = True"));
                // The percentage is sent with two decimals: 12.5 × 100 = 1250.
                Assert.True(plc.Wrote("write reg 140 = 1250"));
                // The second unit was scanned as well, and its simulator must not report this
                // write.
                Assert.False(other.Wrote("write reg 140 = 1250"));
            }
        }

        [Fact]
        public void MaterialIsShownFromMachDataAndFollowsIt()
        {
            using (var plc = new PlcSim())
            {
                var view = ScannedView(plc);
                using (var form = new FormMaterial { CurrentMachDataView = view, UnitNum = view.Unit.UnitNum })
                {
                    form.Show();
                    Assert.True(UI.Find<CheckBox>(form, "chkMaterial").Checked);
                    // The material number 7 and its name come from the first scan.
                    Assert.Equal("7", UI.Find<TextBox>(form, "txtMaterialNo").Text);
                    Assert.Equal("Masterbatch Black", UI.Find<TextBox>(form, "txtMaterialName").Text);
                    view.MachData.MaterialNo = 9;       // as the polling thread sets it
                    // Pumps pending messages so the form can pick up the changed MachData before
                    // the text is checked.
                    Application.DoEvents();
                    Assert.Equal("9", UI.Find<TextBox>(form, "txtMaterialNo").Text);
                    form.Close();
                }
            }
        }
    }
}
