using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TaldaRa
{
    public partial class FormAlarmLog : Form
    {
        /// <summary>
        /// The unit (AlarmLog.Machine_num) whose alarms are listed; set by the caller before the form loads.
        /// </summary>
        public int unitnum;
        bool OnlyOpen;

        /// <param name="onlyOpen">true: only the alarms still open (EndTime IS NULL)</param>
        public FormAlarmLog(bool onlyOpen)
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
            OnlyOpen = onlyOpen;
        }

        private void FormAlarmLog_Load(object sender, EventArgs e)
        {
            try
            {
                dgvAlarms.AutoGenerateColumns = false;
                dgvAlarms.DataSource = ReadAlarmLog("SELECT [TimeStamp], EndTime, AlarmCode FROM AlarmLog WHERE Machine_num = @Machine_num"
                    + (OnlyOpen ? " AND EndTime IS NULL" : "") + " ORDER BY [TimeStamp] DESC, LogID DESC",
                    new SqlParameter("@Machine_num", SqlDbType.SmallInt) { Value = unitnum });
            }
            catch (Exception ex)
            {
                GV.LogError(ex);
            }
        }

        /// <summary>
        /// The name of an alarm code as DataWorker.SaveToDB writes it to AlarmLog (G1..G10: the alarm
        /// registers' descriptions, G10 = the unit stopped).
        /// </summary>
        public static string AlarmName(string code)
        {
            switch (code)
            {
                case "G1": return Translate.Lang.Gs("No material alarm");
                case "G2": return Translate.Lang.Gs("Speed over 100% alarm");
                case "G3": return Translate.Lang.Gs("Speed under 1% alarm");
                case "G4": return Translate.Lang.Gs("Min fill greater than max fill alarm");
                case "G5": return Translate.Lang.Gs("Feed deviation alarm");
                case "G6": return Translate.Lang.Gs("Calibration error, zero less than 200 alarm");
                case "G7": return Translate.Lang.Gs("Calibration error, gain too low alarm");
                case "G8": return Translate.Lang.Gs("No rotation alarm");
                case "G9": return Translate.Lang.Gs("Out of tolerance alarm");
                case "G10": return Translate.Lang.Gs("Stopped");
                default: return code;
            }
        }

        /// <summary>
        /// Runs a SELECT over AlarmLog that returns AlarmCode and adds the AlarmName column.
        /// </summary>
        public static DataTable ReadAlarmLog(string sql, params SqlParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(GV.StrSqlConnection))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    da.Fill(dt);
            }
            dt.Columns.Add("AlarmName", typeof(string));
            foreach (DataRow r in dt.Rows)
                r["AlarmName"] = AlarmName(r["AlarmCode"] as string);
            return dt;
        }
    }
}
