/*
 * Shows one unit's alarm log over a chosen time span. The caller sets unitnum, ChannelNum and
 * UnitName before showing the form. Show runs a parameterized query through
 * FormAlarmLog.ReadAlarmLog and binds the result to the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TaldaRa
{
    public partial class FormReportAlarms : Form
    {
        /// <summary>
        /// Set by the caller: the unit (AlarmLog.Machine_num), its channel (the worker's DualIndex) and its description.
        /// </summary>
        public int unitnum;
        public int ChannelNum;
        public string UnitName;

        public FormReportAlarms()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
            // The range starts at midnight today and ends at the moment the form is built; the
            // query includes both ends (>= and <=).
            dtFromDate.Value = DateTime.Now.Date;
            dtToDate.Value = DateTime.Now;
        }

        private void FormReportAlarms_Load(object sender, EventArgs e)
        {
            lblUnitName.Text = UnitName;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // With column generation off, the grid shows only the designer columns, each
                // filled from the result column named in its DataPropertyName.
                dgvAlarms.AutoGenerateColumns = false;
                dgvAlarms.DataSource = FormAlarmLog.ReadAlarmLog("SELECT [TimeStamp], EndTime, AlarmCode FROM AlarmLog WHERE Machine_num = @Machine_num AND ChannelNum = @ChannelNum"
                    + " AND [TimeStamp] >= @FromDate AND [TimeStamp] <= @ToDate ORDER BY [TimeStamp], LogID",
                    new SqlParameter("@Machine_num", SqlDbType.SmallInt) { Value = unitnum },
                    new SqlParameter("@ChannelNum", SqlDbType.SmallInt) { Value = ChannelNum },
                    new SqlParameter("@FromDate", SqlDbType.DateTime) { Value = dtFromDate.Value },
                    new SqlParameter("@ToDate", SqlDbType.DateTime) { Value = dtToDate.Value });
            }
            catch (Exception ex)
            {
                // A failed query is only logged, so the grid keeps whatever rows it showed before.
                GV.LogError(ex);
            }
        }
    }
}
