/*
 * Checks the alarm and data dialogs against the test database. Each test adds its own units
 * through TestEnv and inserts AlarmLog or MachinePLCDataLog rows for them. It then shows a form,
 * sets its controls and calls its handlers by name through the UI helpers, and asserts on grid
 * cells, labels or row counts filtered to those units.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TaldaRa.Tests
{
    /// <summary>The alarm and data dialogs: alarm lists, the alarm report, data cleaning, stopped/working time.</summary>
    public class AlarmDialogTests
    {
        /// <summary>
        /// A fixed past day, so an alarm left open from it stays open up to DateTime.Now; the last
        /// check of the stopped-time test relies on that.
        /// </summary>
        static readonly DateTime Day = new DateTime(2021, 5, 1);

        /// <summary>
        /// Inserts one AlarmLog row; a null end is passed for an alarm that is still open, and the
        /// channel defaults to 0.
        /// </summary>
        static void Alarm(int unit, string code, DateTime start, DateTime? end, int channel = 0)
        {
            TestEnv.Execute("INSERT INTO AlarmLog (Machine_num, ChannelNum, [TimeStamp], EndTime, AlarmCode) VALUES (@u, @c, @s, @e, @code)",
                "@u", unit, "@c", channel, "@s", start, "@e", end, "@code", code);
        }

        /// <summary>
        /// The named column's value in each grid row, in grid order; Convert.ToString turns a null
        /// cell into an empty string.
        /// </summary>
        static string[] Cells(Form form, string grid, string column)
        {
            return UI.Find<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        [Fact]
        public void AlarmLogListsOpenOrAllAlarmsOfItsUnitOnly()
        {
            int unit = TestEnv.AddUnit(1), other = TestEnv.AddUnit(1);
            Alarm(unit, "G1", Day.AddHours(2), null);
            Alarm(unit, "G2", Day.AddHours(1), Day.AddHours(3));
            Alarm(other, "G3", Day.AddHours(2), null);
            using (var form = new FormAlarmLog(true) { unitnum = unit })
            {
                form.Show();
                // Only G1 has no end time, and G3 belongs to the other unit, so the open-alarms
                // form is expected to show G1 alone.
                Assert.Equal(new[] { "G1" }, Cells(form, "dgvAlarms", "colAlarmCode"));
                Assert.Equal(new[] { "No material alarm" }, Cells(form, "dgvAlarms", "colAlarmName"));
            }
            using (var form = new FormAlarmLog(false) { unitnum = unit })
            {
                form.Show();
                // G1 starts at 02:00 and G2 at 01:00, so this order expects the latest start
                // first.
                Assert.Equal(new[] { "G1", "G2" }, Cells(form, "dgvAlarms", "colAlarmCode"));
            }
        }

        [Fact]
        public void AlarmReportListsTheUnitsChannelWithinTheRange()
        {
            int unit = TestEnv.AddUnit(1), other = TestEnv.AddUnit(1);
            DateTime from = Day.AddHours(10), to = Day.AddHours(12);
            Alarm(unit, "G1", from.AddMinutes(-1), from.AddMinutes(30));
            Alarm(unit, "G2", from, null);
            Alarm(unit, "G3", to, null);
            Alarm(unit, "G4", to.AddMinutes(1), null);
            Alarm(unit, "G5", from.AddHours(1), null, channel: 1);
            Alarm(other, "G6", from.AddHours(1), null);
            using (var form = new FormReportAlarms { unitnum = unit, ChannelNum = 0, UnitName = "Press 4" })
            {
                form.Show();
                Assert.Equal("Press 4", UI.Find<Label>(form, "lblUnitName").Text);
                UI.Find<DateTimePicker>(form, "dtFromDate").Value = from;
                UI.Find<DateTimePicker>(form, "dtToDate").Value = to;
                UI.Click(form, "btnShow_Click");
                // G1 starts a minute before the range and G4 a minute after, G5 is on channel 1
                // and G6 is on another unit. G2 starts exactly at from and G3 exactly at to, so
                // both ends of the range count.
                Assert.Equal(new[] { "G2", "G3" }, Cells(form, "dgvAlarms", "colAlarmCode"));
            }
        }

        [Fact]
        public void CleanDataDeletesOlderRowsOnlyAfterThePassword()
        {
            int unit = TestEnv.AddUnit(1);
            DateTime date = new DateTime(1990, 6, 1);
            foreach (var time in new[] { date.AddMinutes(-1), date.AddMinutes(1) })
            {
                TestEnv.Execute("INSERT INTO MachinePLCDataLog (FillTime, UnitNum, ChannelNum) VALUES (@t, @u, 0)", "@t", time, "@u", unit);
                Alarm(unit, "G1", time, time.AddMinutes(5));
            }
            // The table argument carries its own WHERE clause with @u; the COUNT result is
            // compared with long values below.
            Func<string, object> count = table => TestEnv.Scalar("SELECT COUNT(*) FROM " + table, "@u", unit);
            const string logs = "MachinePLCDataLog WHERE UnitNum = @u", alarms = "AlarmLog WHERE Machine_num = @u";
            using (var form = new FormCleanData())
            {
                form.Show();
                UI.Find<DateTimePicker>(form, "dtDate").Value = date;
                foreach (string password in new[] { "wrong", "tester" })
                {
                    // GV.ConfirmPassword shows FormCheckPassword modally: a timer in its loop answers it.
                    string answer = null;
                    // btnDelete_Click blocks inside the modal password dialog, so this timer ticks
                    // within that dialog's message loop, fills in the password and presses OK.
                    var timer = new Timer { Interval = 20 };
                    timer.Tick += (s, e) =>
                    {
                        var check = Application.OpenForms.OfType<FormCheckPassword>().FirstOrDefault();
                        if (check == null)
                            return;
                        // Stopped before touching the dialog, so a later tick cannot answer it a
                        // second time.
                        timer.Stop();
                        UI.Find<TextBox>(check, "txtPassword").Text = password;
                        UI.Click(check, "btnOK_Click");
                        answer = check.DialogResult + " " + UI.Find<Label>(check, "lblMessage").Text;
                        // A wrong password leaves the dialog open with DialogResult None; setting
                        // Cancel closes it so the click returns.
                        if (check.DialogResult != DialogResult.OK)
                            check.DialogResult = DialogResult.Cancel;
                    };
                    timer.Start();
                    UI.Click(form, "btnDelete_Click");
                    // Disposed only after the click returns, by which time the tick has already
                    // run.
                    timer.Dispose();
                    Assert.Equal(password == "wrong" ? "None Password is incorrect !" : "OK ", answer);
                    Assert.Equal(password == "wrong" ? 2L : 1L, count(logs));
                    Assert.Equal(password == "wrong" ? 2L : 1L, count(alarms));
                }
                Assert.Equal("Deleted log rows: 1, alarm rows: 1", UI.Find<Label>(form, "lblResult").Text);
            }
            // Only the row one minute after the cut-off date is left.
            Assert.Equal(date.AddMinutes(1), TestEnv.Scalar("SELECT FillTime FROM " + logs, "@u", unit));
        }

        [Fact]
        public void StoppedTimeIsTheG10IntervalsClippedToTheRange()
        {
            int unit = TestEnv.AddUnit(1), whole = TestEnv.AddUnit(1), running = TestEnv.AddUnit(1);
            // The range is 08:00 to 18:00, 10 hours. For unit: 07–09 clips to 1 h, 12–13 gives 1
            // h, and the open 17:00 alarm clips to 1 h, so stopped is 3 h and working is 7 h.
            DateTime from = Day.AddHours(8), to = Day.AddHours(18), now = DateTime.Now;
            Alarm(unit, "G10", Day.AddHours(5), Day.AddHours(6));       // before the range
            Alarm(unit, "G10", Day.AddHours(7), Day.AddHours(9));       // across the start: 1 h
            Alarm(unit, "G10", Day.AddHours(12), Day.AddHours(13));     // inside: 1 h
            Alarm(unit, "G1", Day.AddHours(10), Day.AddHours(11));      // not a stop
            Alarm(unit, "G10", Day.AddHours(17), null);                 // open, across the end: 1 h
            Alarm(whole, "G10", Day.AddHours(6), Day.AddHours(20));     // the whole range
            Alarm(running, "G10", now.AddHours(-1), null);              // open until now
            using (var form = new FormCalcMachWorkDisablTime())
            {
                form.Show();
                // Clicks Calculate on every call, so the result uses the current pickers, then
                // reads the row of unit u.
                Func<int, TimeSpan[]> times = u =>
                {
                    UI.Click(form, "btnCalculate_Click");
                    var row = UI.Find<DataGridView>(form, "dgvUnits").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["colUnitNum"].Value) == u);
                    return new[] { (TimeSpan)row.Cells["colStoppedTime"].Value, (TimeSpan)row.Cells["colWorkTime"].Value };
                };
                UI.Find<DateTimePicker>(form, "dtFromDate").Value = from;
                UI.Find<DateTimePicker>(form, "dtToDate").Value = to;
                Assert.Equal(new[] { TimeSpan.FromHours(3), TimeSpan.FromHours(7) }, times(unit));
                Assert.Equal(new[] { TimeSpan.FromHours(10), TimeSpan.Zero }, times(whole));
                Assert.Equal(new[] { TimeSpan.Zero, TimeSpan.FromHours(10) }, times(running));

                UI.Find<DateTimePicker>(form, "dtFromDate").Value = now.AddHours(-2);
                UI.Find<DateTimePicker>(form, "dtToDate").Value = now.AddHours(1);
                // Over now-2 h to now+1 h, the alarm opened an hour ago counts only up to now,
                // about 60 minutes. Working time is the rest of the 180 minutes, about 120. The
                // ranges allow for the clock moving on before the click.
                var t = times(running);
                Assert.InRange(t[0].TotalMinutes, 59.5, 61);
                Assert.InRange(t[1].TotalMinutes, 119, 120.5);
                Assert.InRange(times(unit)[0].TotalMinutes, 119.5, 120.5);     // still open since 2021: the whole range up to now
                Assert.Equal(TimeSpan.Zero, times(whole)[0]);
            }
        }
    }
}
