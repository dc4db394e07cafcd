/*
 * Static helpers for WinForms screens. One looks up a column value from a DataTable row matched on
 * an integer field. Another lays out tagged labels and text boxes in a panel in columns, using
 * that lookup to show or hide each control. Others parse strings with a zero fallback, end or
 * restart the application, and render a ReportViewer's local report to PDF, Excel or Word files.
 * Lookup and save failures are logged through TaldaRa.GV rather than thrown.
 */
namespace CalroRel
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    public static class Utilities
    {
        /// <summary>
        /// Evaluated once when the class is first used: the RecordedPlcData folder under the
        /// executable's folder.
        /// </summary>
        public static string BUFFOLDER = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\RecordedPlcData";
        /// <summary>
        /// Returns the ReturnFieldName value of the first row whose FilterFieldName equals the
        /// value, compared as int. Returns string.Empty when no row matches, and null when anything
        /// throws. This includes a missing column, a long-typed column, or a DBNull filter cell.
        /// </summary>
        public static object ReturnFieldValueFromDataTable(DataTable TB, string ReturnFieldName, string FilterFieldName, int FilterFieldValue)
        {
            try
            {
                var row = TB.Rows.Cast<DataRow>().FirstOrDefault(x => x.Field<int>(FilterFieldName) == FilterFieldValue);
                if (null == row)
                    return string.Empty;
                return row[ReturnFieldName];
            }
            catch(Exception E)
            {
                TaldaRa.GV.LogError(E);
                return null;
            }
        }

        /// <summary>
        /// Places tagged labels top to bottom in columns starting at LeftInit/TopInit, in Tag
        /// order. At the label tagged "g"+sFirst, it starts a new column holding every tagged text
        /// box, then continues the labels in a further column. Right and Bottom return the extent
        /// reached.
        /// </summary>
        public static void DisplayParams(DataTable TB, Panel pnl, string sFirst, bool bSetStyle, int LeftInit, int TopInit, out int Right, out int Bottom)
        {
            int Top = TopInit;
            int Left = LeftInit;
            int ColMaxWidth = 0;
            int RowHeight = 0;
            int ColMargin = 5;
            int RowMargin = 0;
            int XMargin = 10;
            // Tags are ordered by their own comparison, so string tags sort by text: "g10" comes
            // before "g2".
            var results = from c in pnl.Controls.OfType<Label>() where c.Tag != null orderby (c.Tag) select c;
            foreach (Label c in results.ToList())
            {
                if ((c.Tag.ToString() == ("g" + sFirst)))
                {
                    Top = TopInit;
                    // Example: LeftInit 10 and widest label so far 100 give a text box column at
                    // 10+100+5 = 115.
                    Left = Left + ColMaxWidth + ColMargin;
                    ColMaxWidth = 0;
                    var results2 = from c2 in pnl.Controls.OfType<TextBox>() where c2.Tag != null orderby (c2.Tag) select c2;
                    foreach (TextBox c2 in results2.ToList())
                    {
                        // Text box tags are parsed whole as the ParamID; a non-numeric tag throws
                        // FormatException, which is not caught here. The control shows only when
                        // DisplayType reads "1", so an unmatched row ("") or failed lookup (null)
                        // hides it.
                        c2.Visible = (Convert.ToString(ReturnFieldValueFromDataTable(TB, "DisplayType", "ParamID", int.Parse(c2.Tag.ToString()))) == "1");
                        if (!c2.Visible)
                            continue;
                        c2.ReadOnly = true;
                        if (bSetStyle)
                        {
                            c2.BackColor = System.Drawing.SystemColors.Window;
                            c2.ForeColor = System.Drawing.SystemColors.ControlText;
                            c2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Bold);
                            c2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                        }
                        c2.Top = Top;
                        c2.Left = Left;
                        ColMaxWidth = Math.Max(ColMaxWidth, c2.Width);
                        // RowHeight is the height of the last label placed before this column, or
                        // 0 if the triggering label came first.
                        Top = Top + RowHeight + XMargin;

                    }
                    Top = TopInit;
                    // RowMargin is 0, so the next labels start right at the widest text box's
                    // edge: 115+80 = 195 for an 80-wide box.
                    Left = Left + ColMaxWidth + RowMargin;
                    ColMaxWidth = 0;
                }
                // Label tags drop their first character before parsing, so "g12" looks up ParamID
                // 12. The triggering label itself is placed at the top of the new column.
                c.Visible = (Convert.ToString(ReturnFieldValueFromDataTable(TB, "DisplayType", "ParamID", int.Parse(c.Tag.ToString().Substring(1)))) == "1");
                if (!c.Visible)
                    continue;
                c.AutoSize = true;
                if (bSetStyle)
                {
                    c.BackColor = System.Drawing.SystemColors.ControlLight;
                    c.ForeColor = System.Drawing.SystemColors.ControlText;
                    c.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0F, System.Drawing.FontStyle.Bold);
                    c.BorderStyle = System.Windows.Forms.BorderStyle.None;
                }
                c.Top = Top;
                c.Left = Left;
                ColMaxWidth = Math.Max(ColMaxWidth, c.Width);
                // Keeps the latest visible label's height, not the tallest.
                RowHeight = c.Height;
                Top = Top + RowHeight + XMargin;
            }
            Right = Left + ColMaxWidth;
            // Top has already moved past the last label, so with Top 80 and RowHeight 20, Bottom
            // is 100.
            Bottom = Top + RowHeight;
        }

        /// <summary>
        /// Same as the int overload, but the filter column must hold Int64; an int literal argument
        /// binds to the int overload instead.
        /// </summary>
        public static object ReturnFieldValueFromDataTable(DataTable TB, string ReturnFieldName, string FilterFieldName, long FilterFieldValue)
        {
            try
            {
                var row = TB.Rows.Cast<DataRow>().FirstOrDefault(x => x.Field<Int64>(FilterFieldName) == FilterFieldValue);
                if (null == row)
                    return string.Empty;
                return row[ReturnFieldName];
            }
            catch (Exception E)
            {
                TaldaRa.GV.LogError(E);
                return null;
            }
        }

        /// <summary>
        /// Returns 0 for null, empty, non-numeric or out-of-range text, so "0" and "abc" give the
        /// same result.
        /// </summary>
        public static int ConvertToInt(string stringAsInt)
        {
            return int.TryParse(stringAsInt, out int result) ? result : 0;
        }

        public static long ConvertToLong(string stringAsLong)
        {
            return long.TryParse(stringAsLong, out long result) ? result : 0;
        }

        public static double ConvertToDouble(string stringAsDouble)
        {
            return double.TryParse(stringAsDouble, out double result) ? result : 0;
        }

        /// <summary>
        /// Invokes WinForms' non-public static Application.ExitInternal through reflection, with no
        /// arguments.
        /// </summary>
        public static void ExitApp()
        {
            MethodInfo Exit = typeof(System.Windows.Forms.Application).GetMethod("ExitInternal", BindingFlags.Static | BindingFlags.NonPublic);
            Exit.Invoke(null, null);

        }

        /// <summary>
        /// Copies the current process's start info, sets args and the running executable's path,
        /// and starts the new instance only after calling the exit routine.
        /// </summary>
        public static void RestartApp(String args)
        {
            var startInfo = Process.GetCurrentProcess().StartInfo;
            startInfo.Arguments = args;
            startInfo.FileName = Application.ExecutablePath;
            MethodInfo Exit = typeof(System.Windows.Forms.Application).GetMethod("ExitInternal", BindingFlags.Static | BindingFlags.NonPublic);
            Exit.Invoke(null, null);
            Process.Start(startInfo);
        }

        /// <summary>
        /// Renders the local report as PDF, with empty device info, and overwrites savePath. On
        /// failure it logs and also shows a translated error dialog.
        /// </summary>
        public static void SavePDF(Microsoft.Reporting.WinForms.ReportViewer viewer, string savePath)
        {
            try
            {
                byte[] bytes = viewer.LocalReport.Render("PDF", "");
                using (FileStream fileStream = new FileStream(savePath, FileMode.Create))
                {
                    fileStream.Write(bytes, 0, bytes.Length);
                }
            }
            catch (Exception E)
            {
                TaldaRa.GV.LogMsg("SavePDF Error, savePath: " + savePath + ": " + E.Message);
                MessageBox.Show(Translate.Lang.Gs("SavePDF Error, savePath:") + " " + savePath + ": " + E.Message,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Renders the Excel Open XML format; failures are only logged.
        /// </summary>
        public static void SaveXLS(Microsoft.Reporting.WinForms.ReportViewer viewer, string savePath)
        {
            try
            {
                byte[] bytes = viewer.LocalReport.Render("EXCELOPENXML", "");
                using (FileStream fileStream = new FileStream(savePath, FileMode.Create))
                {
                    fileStream.Write(bytes, 0, bytes.Length);
                }
            }
            catch (Exception E)
            {
                TaldaRa.GV.LogError(E);
            }
        }

        /// <summary>
        /// Renders the Word Open XML format; failures are only logged.
        /// </summary>
        public static void SaveWORD(Microsoft.Reporting.WinForms.ReportViewer viewer, string savePath)
        {
            try
            {
                byte[] bytes = viewer.LocalReport.Render("WORDOPENXML", "");
                using (FileStream fileStream = new FileStream(savePath, FileMode.Create))
                {
                    fileStream.Write(bytes, 0, bytes.Length);
                }
            }
            catch (Exception E)
            {
                TaldaRa.GV.LogError(E);
            }
        }

    }
}
