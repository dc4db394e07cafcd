/*
 * Exercises small helpers: boolean text parsing, ToStringSafe, conversions that fall back to zero,
 * row lookup in a DataTable, the special-character check, the column layout of
 * Utilities.DisplayParams and the percentage bar on MachDataView. The layout and bar tests build
 * real WinForms controls and show them, because visibility, positions and handle-backed styles
 * only settle on a shown form.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using CalroRel;
using Xunit;

namespace TaldaRa.Tests
{
    public class HelperTests
    {
        /// <summary>
        /// Its ToString always throws, so the test can see ToStringSafe catch the failure and
        /// return the given default.
        /// </summary>
        class Throwing
        {
            public override string ToString() { throw new InvalidOperationException(); }
        }

        [Fact]
        public void BoolTextIsReadByItsWordsElseGivesTheDefault()
        {
            // A stored " No " reads as false although the default is true, so surrounding blanks
            // and letter case do not matter. A key never written gives the default back.
            GV.WriteGlobalValue("Test", "BoolNo", " No ");
            Assert.False(GV.ReadGlobalValue("Test", "BoolNo", true));
            Assert.True(GV.ReadGlobalValue("Test", "BoolMissing", true));
            foreach (string t in new[] { "true", "T", "1", " yes ", "Y" })
                Assert.True(BoolParser.GetValue(t));
            foreach (string f in new[] { "False", "f", "0", "NO", "n" })
                Assert.False(BoolParser.GetValue(f, true));
            // Null, "2" and "" match neither word list, so each returns the default passed in.
            // IsFalse is true for a false word and false for a true word, whatever default it
            // gets.
            Assert.True(BoolParser.GetValue(null, true));
            Assert.True(BoolParser.GetValue("2", true));
            Assert.False(BoolParser.GetValue("", false));
            Assert.True(BoolParser.IsFalse("n", false));
            Assert.False(BoolParser.IsFalse("yes", true));
        }

        [Fact]
        public void ToStringSafeGivesTheDefaultForNullEmptyOrAFailingToString()
        {
            Assert.Equal("12", 12.ToStringSafe());
            // Null and the empty string both give the default, which is "0" when none is passed.
            Assert.Equal("0", ((object)null).ToStringSafe());
            Assert.Equal("0", "".ToStringSafe());
            Assert.Equal("n/a", new Throwing().ToStringSafe("n/a"));
        }

        [Fact]
        public void FieldLookupFindsTheRowByIntOrLongKey()
        {
            var matrix = new TaldaRa_DBDataSet().DisplayMatrix;
            matrix.AddDisplayMatrixRow(1, 5, 1);
            matrix.AddDisplayMatrixRow(1, 6, 0);
            // Rows are added as (1, ParamID, DisplayType), so ParamID 6 gives DisplayType 0. An
            // absent key gives "", while an absent column gives null.
            Assert.Equal(0, Utilities.ReturnFieldValueFromDataTable(matrix, "DisplayType", "ParamID", 6));
            Assert.Equal("", Utilities.ReturnFieldValueFromDataTable(matrix, "DisplayType", "ParamID", 7));
            Assert.Null(Utilities.ReturnFieldValueFromDataTable(matrix, "NoColumn", "ParamID", 5));

            var log = new DataTable();
            log.Columns.Add("LogID", typeof(long));
            log.Columns.Add("AlarmCode");
            log.Rows.Add(5000000000L, "G3");
            // A long key beyond int range still finds its row. The int key 5 against the long
            // LogID column gives null rather than "", so the key's type has to match the column's.
            Assert.Equal("G3", Utilities.ReturnFieldValueFromDataTable(log, "AlarmCode", "LogID", 5000000000L));
            Assert.Equal("", Utilities.ReturnFieldValueFromDataTable(log, "AlarmCode", "LogID", 1L));
            Assert.Null(Utilities.ReturnFieldValueFromDataTable(log, "AlarmCode", "LogID", 5));
        }

        [Fact]
        public void DisplayParamsLaysOutTheShownLabelsAndBoxesInColumns()
        {
            var matrix = new TaldaRa_DBDataSet().DisplayMatrix;
            matrix.AddDisplayMatrixRow(1, 0, 1);
            matrix.AddDisplayMatrixRow(1, 1, 0);
            var panel = new Panel { Width = 600, Height = 400 };
            Func<string, string, Label> label = (tag, text) => new Label { Tag = tag, Text = text };
            Label cap0 = label("a000", "Shot weight"), cap1 = label("a001", "Percent"), val0 = label("g000", "12.5"), val1 = label("g001", "3.0");
            TextBox box0 = new TextBox { Tag = "000", Width = 60 }, box1 = new TextBox { Tag = "001", Width = 60 };
            // The controls are added in mixed order, and DisplayParams pairs them by Tag (a000
            // caption, 000 box, g000 value), not by position.
            panel.Controls.AddRange(new Control[] { val1, box1, cap1, val0, box0, cap0 });
            using (var form = new Form { Width = 700, Height = 500 })
            {
                form.Controls.Add(panel);
                // The form must be shown, because a WinForms control reports Visible as true only
                // when its parents are visible too.
                form.Show();
                Utilities.DisplayParams(matrix, panel, "000", true, 10, 10, out int right, out int bottom);
                // ParamID 1 has DisplayType 0, so all three of its controls are hidden, and
                // ParamID 0 is placed starting at (10, 10).
                Assert.False(cap1.Visible || box1.Visible || val1.Visible);
                Assert.Equal(new System.Drawing.Point(10, 10), cap0.Location);
                // A row runs caption, a 5-pixel gap, the read-only box, then the value label flush
                // against the box; right is that label's right edge.
                Assert.Equal(new System.Drawing.Point(cap0.Right + 5, 10), box0.Location);
                Assert.True(box0.ReadOnly);
                Assert.Equal(new System.Drawing.Point(box0.Right, 10), val0.Location);
                Assert.Equal(val0.Right, right);
                Assert.Equal(20 + 2 * val0.Height, bottom);
                form.Close();
            }
        }

        [Fact]
        public void ConvertHelpersGiveZeroForTextThatDoesNotParse()
        {
            Assert.Equal(42, Utilities.ConvertToInt("42"));
            Assert.Equal(0, Utilities.ConvertToInt("4x"));
            Assert.Equal(5000000000L, Utilities.ConvertToLong("5000000000"));
            Assert.Equal(0L, Utilities.ConvertToLong(null));
            Assert.Equal(2.5, Utilities.ConvertToDouble("2.5"));
            Assert.Equal(0.0, Utilities.ConvertToDouble("kg"));
        }

        [Fact]
        public void SpecialCharsAreAllButLettersDigitsDashDotUnderscoreAndBlanks()
        {
            Assert.False(GV.HasSpecialChars("PP-BLK_12.5 a"));
            Assert.True(GV.HasSpecialChars("PP#BLK"));
            Assert.True(GV.HasSpecialChars("a/b"));
        }

        [Fact]
        public void UnitViewShowsTheActualPercentageOnAVerticalBar()
        {
            var client = TestEnv.Client(TestEnv.AddUnit(1));
            using (var view = new MachDataView { Unit = client, DataWorker = new DataWorker(client) })
            {
                var bar = UI.Field<GarreLin.VerticalProgressBar>(view, "pbActual");
                // CreateParams is protected on Control, so reflection reads it to check that the
                // 0x04 style bit is set.
                var style = (CreateParams)typeof(Control).GetProperty("CreateParams", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(bar);
                Assert.Equal(0x04, style.Style & 0x04);
                IntPtr handle = view.Handle;
                // The bar shows the whole-number part, held within 0 to 100: 42.7 shows 42, 140
                // shows 100 and -3 shows 0. DoEvents lets queued UI work run before Value is read.
                foreach (var (actual, shown) in new[] { (42.7, 42), (140.0, 100), (-3.0, 0) })
                {
                    view.MachData.ActualPercentage = actual;
                    view.OnUpdatePlcData();
                    Application.DoEvents();
                    Assert.Equal(shown, bar.Value);
                }
            }
        }
    }
}
