/*
 * Reports how long each unit in PlcUnit was working and how long it was stopped within a chosen
 * date range. On a Calculate click, the form loads the units and every G10 stop interval that
 * overlaps the range, both over one connection. ClipInterval trims each interval to the range, and
 * the trimmed lengths are summed per unit. Working time is the range length minus that sum.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TaldaRa
{
    public partial class FormCalcMachWorkDisablTime : Form
    {
        public FormCalcMachWorkDisablTime()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
            dtFromDate.Value = DateTime.Now.Date;
            dtToDate.Value = DateTime.Now;
        }

        /// <summary>
        /// The part of the interval start..end (an open interval ends at now) that lies within from..to.
        /// </summary>
        public static TimeSpan ClipInterval(DateTime start, DateTime? end, DateTime from, DateTime to, DateTime now)
        {
            // The start is raised to from, an open end becomes now, and the end is then capped at
            // to; e.g. a stop from 08:00 still open, range 09:00–10:00 and now 09:30 gives
            // 09:00–09:30, so 30 minutes.
            DateTime s = start > from ? start : from;
            DateTime e = end ?? now;
            if (e > to) e = to;
            // An interval lying wholly outside the range yields zero instead of a negative span.
            return e > s ? e - s : TimeSpan.Zero;
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                // now is read once, so every open stop in this calculation ends at the same
                // instant.
                DateTime from = dtFromDate.Value, to = dtToDate.Value, now = DateTime.Now;
                DataTable units = new DataTable(), stops = new DataTable();
                using (SqlConnection conn = new SqlConnection(GV.StrSqlConnection))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter("SELECT UnitNum, UnitDesc FROM PlcUnit ORDER BY UnitNum", conn))
                        da.Fill(units);
                    // The stop intervals (G10) that overlap the range; an open one has no EndTime yet.
                    using (SqlDataAdapter da = new SqlDataAdapter("SELECT Machine_num, [TimeStamp], EndTime FROM AlarmLog WHERE AlarmCode = @AlarmCode AND [TimeStamp] < @ToDate AND (EndTime IS NULL OR EndTime > @FromDate)", conn))
                    {
                        da.SelectCommand.Parameters.Add("@AlarmCode", SqlDbType.NVarChar, 10).Value = "G10";
                        da.SelectCommand.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = to;
                        da.SelectCommand.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = from;
                        da.Fill(stops);
                    }
                }
                DataTable dt = new DataTable();
                dt.Columns.Add("UnitNum", typeof(int));
                dt.Columns.Add("UnitDesc", typeof(string));
                dt.Columns.Add("WorkTime", typeof(TimeSpan));
                dt.Columns.Add("StoppedTime", typeof(TimeSpan));
                // An inverted range, with to before from, counts as zero length.
                TimeSpan range = to > from ? to - from : TimeSpan.Zero;
                foreach (DataRow u in units.Rows)
                {
                    int unit = Convert.ToInt32(u["UnitNum"]);
                    TimeSpan stopped = TimeSpan.Zero;
                    // Every unit scans all stop rows, so the work grows with units times stops.
                    foreach (DataRow s in stops.Rows)
                        if (Convert.ToInt32(s["Machine_num"]) == unit)
                            stopped += ClipInterval((DateTime)s["TimeStamp"], s["EndTime"] as DateTime?, from, to, now);
                    // A unit with no matching stop rows gets the whole range as working time.
                    dt.Rows.Add(unit, u["UnitDesc"], range - stopped, stopped);
                }
                dgvUnits.AutoGenerateColumns = false;
                dgvUnits.DataSource = dt;
            }
            catch (Exception ex)
            {
                GV.LogError(ex);
            }
        }
    }
}
