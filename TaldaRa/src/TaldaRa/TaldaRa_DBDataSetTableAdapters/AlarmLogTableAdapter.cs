/*
 * Writes and closes alarm records in AlarmLog through TableAdapterBase. A row whose EndTime is
 * null counts as open. FindMaxLogID returns the highest LogID among the open rows for a machine
 * and alarm code. UpdateEndTimeByLogID then sets EndTime on that row.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace TaldaRa.TaldaRa_DBDataSetTableAdapters
{
    public class AlarmLogTableAdapter : TableAdapterBase
    {
        public AlarmLogTableAdapter() : base("AlarmLog") { }

        protected override SqlDataAdapter InitAdapter()
        {
            SqlDataAdapter adapter = base.InitAdapter();
            // Insert runs this adapter command rather than a command from the collection. Its five
            // parameters are declared in the same order in which Insert passes its arguments.
            adapter.InsertCommand = Command("INSERT INTO [AlarmLog] ([Machine_num], [ChannelNum], [TimeStamp], [EndTime], [AlarmCode]) VALUES (@Machine_num, @ChannelNum, @TimeStamp, @EndTime, @AlarmCode)",
                Param("@Machine_num", SqlDbType.SmallInt), Param("@ChannelNum", SqlDbType.SmallInt), Param("@TimeStamp", SqlDbType.DateTime),
                Param("@EndTime", SqlDbType.DateTime), Param("@AlarmCode", SqlDbType.NVarChar, 10));
            return adapter;
        }

        /// <summary>
        /// FindMaxLogID uses index 0 and UpdateEndTimeByLogID uses index 1. Reordering the commands
        /// would swap what those methods run.
        /// </summary>
        protected override SqlCommand[] InitCommandCollection() => new[]
        {
            Command("SELECT MAX(LogID) FROM AlarmLog WHERE (Machine_num = @Machine_num) AND (AlarmCode = @AlarmCode) AND (EndTime IS NULL)",
                Param("@Machine_num", SqlDbType.SmallInt), Param("@AlarmCode", SqlDbType.NVarChar, 10)),
            Command("UPDATE AlarmLog SET EndTime = @EndTime WHERE (LogID = @Original_LogID)",
                Param("@EndTime", SqlDbType.DateTime), Param("@Original_LogID", SqlDbType.BigInt))
        };

        /// <summary>The LogID (a boxed long) of the open alarm with this code on the machine, or null.</summary>
        public virtual object FindMaxLogID(short MachineNum, string AlarmCode) => ExecuteScalar(0, MachineNum, AlarmCode);

        /// <summary>
        /// EndTime is nullable, so an alarm can be inserted still open and closed later by LogID.
        /// </summary>
        public virtual int Insert(short MachineNum, short ChannelNum, DateTime TimeStamp, DateTime? EndTime, string AlarmCode) =>
            ExecuteNonQuery(Adapter.InsertCommand, MachineNum, ChannelNum, TimeStamp, EndTime, AlarmCode);

        public virtual int UpdateEndTimeByLogID(DateTime EndTime, long Original_LogID) => ExecuteNonQuery(1, EndTime, Original_LogID);
    }
}
