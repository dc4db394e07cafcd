/*
 * Opens MachinesViewForm against two simulated PLCs. It checks that the form polls its units,
 * joins two dual-model units into a pair, saves a renamed unit and follows a Port edit still open
 * in the units grid.
 */
using System.Linq;
using Xunit;

namespace TaldaRa.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowPollsItsUnitsJoinsDualPairsAndFollowsEditedUnits()
        {
            using (var plc = new PlcSim())
            using (var plc2 = new PlcSim())
            {
                int single = TestEnv.AddUnit(plc.Port);
                // The two dual units are added one after the other, so the form pairs them. The
                // first gets DualIndex 0 and holds the second's worker as DataWorkerDual; the
                // second gets DualIndex 1.
                int first = TestEnv.AddUnit(plc.Port, (int)GV.ModelType.TaldaRaDual);
                int second = TestEnv.AddUnit(plc.Port, (int)GV.ModelType.TaldaRaDual);
                var form = new MachinesViewForm();
                try
                {
                    form.Show();
                    var views = UI.Find<System.Windows.Forms.FlowLayoutPanel>(form, "flowLayoutPanel").Controls.OfType<MachDataView>()
                        .ToDictionary(v => v.Unit.UnitNum);
                    Assert.Equal(0, views[first].DataWorker.DualIndex);
                    Assert.Same(views[second].DataWorker, views[first].DataWorker.DataWorkerDual);
                    Assert.Equal(1, views[second].DataWorker.DualIndex);
                    // Polling runs in the background, so the test waits up to 300 × 50 ms, that is
                    // 15 seconds, for both units to report ComStatus 1.
                    for (int i = 0; i < 300 && (views[single].MachData.ComStatus != 1 || views[second].MachData.ComStatus != 1); i++)
                        System.Threading.Thread.Sleep(50);
                    Assert.Equal(1, views[single].MachData.ComStatus);
                    Assert.Equal(1, views[second].MachData.ComStatus);      // read through its partner

                    var manager = UI.Field<PlcClientManager>(form, "plcClientManager");
                    var units = UI.Field<TaldaRa_DBDataSet>(manager, "dataSet").PlcUnit;
                    // With the loop stopped, a rename in the manager's PlcUnit table is saved
                    // through the File menu handler, and the database row must take the new name.
                    UI.Click(manager, "btnStopLoop_Click");
                    units.FindByUnitNum(single).UnitDesc = "Renamed";
                    UI.Click(form, "saveUnitsToolStripMenuItem_Click");
                    Assert.Equal("Renamed", TestEnv.Scalar("SELECT UnitDesc FROM PlcUnit WHERE UnitNum = @u", "@u", single));

                    // A Port edit still open in its grid row, then Start: polling goes on, from the
                    // second PLC; File > Save units then writes the edit.
                    plc2.SetRegister(102, 375);     // desired percentage 3.75
                    UI.Find<System.Windows.Forms.TabControl>(form, "tabControl").SelectedIndex = 1;
                    var unitsBS = UI.Field<System.Windows.Forms.BindingSource>(manager, "plcUnitBS");
                    unitsBS.Position = unitsBS.Find("UnitNum", single);
                    var editedRow = (System.Data.DataRowView)unitsBS.Current;
                    editedRow.BeginEdit();
                    // The row edit stays open while Start is clicked. SetPoint reaching 3.75 shows
                    // that polling now reads plc2, and the later save must store that port.
                    editedRow["Port"] = plc2.Port;
                    UI.Find<System.Windows.Forms.Button>(manager, "btnStartLoop").PerformClick();
                    for (int i = 0; i < 300 && views[single].MachData.SetPoint != 3.75; i++)
                        System.Threading.Thread.Sleep(50);
                    Assert.Equal(3.75, views[single].MachData.SetPoint, 3);
                    UI.Click(form, "saveUnitsToolStripMenuItem_Click");
                    Assert.Equal(plc2.Port, TestEnv.Scalar("SELECT Port FROM PlcUnit WHERE UnitNum = @u", "@u", single));
                }
                finally
                {
                    form.Close();
                    // bClosing is set back to false after the form closes, so later tests do not
                    // start with it set.
                    GV.bClosing = false;
                }
            }
        }
    }
}
