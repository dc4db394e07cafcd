namespace TaldaRa.TaldaRa_DBDataSetTableAdapters {
    
    
    public partial class MachinePLCDataTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<double> ShWgt, global::System.Nullable<long> ProdWgt, global::System.Nullable<double> DesiredPerc, global::System.Nullable<double> DesiredKgh, global::System.Nullable<double> ActualPerc, global::System.Nullable<double> ActualKgh, global::System.Nullable<double> HopperWgt, global::System.Nullable<double> MotorSpeed, global::System.Nullable<long> TotWgt, global::System.Nullable<long> TotCycl, string TotTime, global::System.Nullable<double> CyclTime, global::System.Nullable<double> DosingTime, global::System.Nullable<long> ExtrFlow, global::System.Nullable<int> RecipeNo, string RecipeName, global::System.Nullable<double> NewDesirPerc, global::System.Nullable<double> OrigDesirPerc, global::System.Nullable<double> GramR, global::System.Nullable<bool> Convergence, global::System.Nullable<double> InjectTime, global::System.Nullable<long> LastShot, global::System.Nullable<long> LastSample, global::System.Nullable<long> Pulses, global::System.Nullable<long> AnalogInput, global::System.Nullable<int> PulsesFromEncoder, global::System.Nullable<bool> NoMaterAlm, global::System.Nullable<bool> SpeedOver100Alm, global::System.Nullable<bool> SpeedUnd1Alm, global::System.Nullable<bool> MinGrtMaxAlm, global::System.Nullable<bool> FeedDevAlm, global::System.Nullable<bool> CalibErrZero200Alm, global::System.Nullable<bool> CalibErrGainLowAlm, global::System.Nullable<bool> NoRotatAlm, global::System.Nullable<bool> OutOfTolerAlm, global::System.Nullable<int> MaterialNo, string MaterialName, int Original_UnitNum, global::System.Nullable<double> Original_ShWgt, global::System.Nullable<long> Original_ProdWgt, global::System.Nullable<double> Original_DesiredPerc, global::System.Nullable<double> Original_DesiredKgh, global::System.Nullable<double> Original_ActualPerc, global::System.Nullable<double> Original_ActualKgh, global::System.Nullable<double> Original_HopperWgt, global::System.Nullable<double> Original_MotorSpeed, global::System.Nullable<long> Original_TotWgt, global::System.Nullable<long> Original_TotCycl, string Original_TotTime, global::System.Nullable<double> Original_CyclTime, global::System.Nullable<double> Original_DosingTime, global::System.Nullable<long> Original_ExtrFlow, global::System.Nullable<int> Original_RecipeNo, string Original_RecipeName, global::System.Nullable<double> Original_NewDesirPerc, global::System.Nullable<double> Original_OrigDesirPerc, global::System.Nullable<double> Original_GramR, global::System.Nullable<bool> Original_Convergence, global::System.Nullable<double> Original_InjectTime, global::System.Nullable<long> Original_LastShot, global::System.Nullable<long> Original_LastSample, global::System.Nullable<long> Original_Pulses, global::System.Nullable<long> Original_AnalogInput, global::System.Nullable<int> Original_PulsesFromEncoder, global::System.Nullable<bool> Original_NoMaterAlm, global::System.Nullable<bool> Original_SpeedOver100Alm, global::System.Nullable<bool> Original_SpeedUnd1Alm, global::System.Nullable<bool> Original_MinGrtMaxAlm, global::System.Nullable<bool> Original_FeedDevAlm, global::System.Nullable<bool> Original_CalibErrZero200Alm, global::System.Nullable<bool> Original_CalibErrGainLowAlm, global::System.Nullable<bool> Original_NoRotatAlm, global::System.Nullable<bool> Original_OutOfTolerAlm, global::System.Nullable<int> Original_MaterialNo, string Original_MaterialName) {
            return this.Update(Original_UnitNum, ShWgt, ProdWgt, DesiredPerc, DesiredKgh, ActualPerc, ActualKgh, HopperWgt, MotorSpeed, TotWgt, TotCycl, TotTime, CyclTime, DosingTime, ExtrFlow, RecipeNo, RecipeName, NewDesirPerc, OrigDesirPerc, GramR, Convergence, InjectTime, LastShot, LastSample, Pulses, AnalogInput, PulsesFromEncoder, NoMaterAlm, SpeedOver100Alm, SpeedUnd1Alm, MinGrtMaxAlm, FeedDevAlm, CalibErrZero200Alm, CalibErrGainLowAlm, NoRotatAlm, OutOfTolerAlm, MaterialNo, MaterialName, Original_UnitNum, Original_ShWgt, Original_ProdWgt, Original_DesiredPerc, Original_DesiredKgh, Original_ActualPerc, Original_ActualKgh, Original_HopperWgt, Original_MotorSpeed, Original_TotWgt, Original_TotCycl, Original_TotTime, Original_CyclTime, Original_DosingTime, Original_ExtrFlow, Original_RecipeNo, Original_RecipeName, Original_NewDesirPerc, Original_OrigDesirPerc, Original_GramR, Original_Convergence, Original_InjectTime, Original_LastShot, Original_LastSample, Original_Pulses, Original_AnalogInput, Original_PulsesFromEncoder, Original_NoMaterAlm, Original_SpeedOver100Alm, Original_SpeedUnd1Alm, Original_MinGrtMaxAlm, Original_FeedDevAlm, Original_CalibErrZero200Alm, Original_CalibErrGainLowAlm, Original_NoRotatAlm, Original_OutOfTolerAlm, Original_MaterialNo, Original_MaterialName);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteByUnitNum(int Original_UnitNum) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[1];
            command.Parameters[0].Value = ((int)(Original_UnitNum));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateByUnit(global::System.Nullable<double> ShWgt, global::System.Nullable<long> ProdWgt, global::System.Nullable<double> DesiredPerc, global::System.Nullable<double> DesiredKgh, global::System.Nullable<double> ActualPerc, global::System.Nullable<double> ActualKgh, global::System.Nullable<double> HopperWgt, global::System.Nullable<double> MotorSpeed, global::System.Nullable<long> TotWgt, global::System.Nullable<long> TotCycl, string TotTime, global::System.Nullable<double> CyclTime, global::System.Nullable<double> DosingTime, global::System.Nullable<long> ExtrFlow, global::System.Nullable<int> RecipeNo, string RecipeName, global::System.Nullable<double> NewDesirPerc, global::System.Nullable<double> OrigDesirPerc, global::System.Nullable<double> GramR, global::System.Nullable<bool> Convergence, global::System.Nullable<double> InjectTime, global::System.Nullable<long> LastShot, global::System.Nullable<long> LastSample, global::System.Nullable<long> Pulses, global::System.Nullable<long> AnalogInput, global::System.Nullable<int> PulsesFromEncoder, global::System.Nullable<bool> NoMaterAlm, global::System.Nullable<bool> SpeedOver100Alm, global::System.Nullable<bool> SpeedUnd1Alm, global::System.Nullable<bool> MinGrtMaxAlm, global::System.Nullable<bool> FeedDevAlm, global::System.Nullable<bool> CalibErrZero200Alm, global::System.Nullable<bool> CalibErrGainLowAlm, global::System.Nullable<bool> NoRotatAlm, global::System.Nullable<bool> OutOfTolerAlm, global::System.Nullable<int> MaterialNo, string MaterialName, int UnitNum) {
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[3];
            if ((ShWgt.HasValue == true)) {
                command.Parameters[0].Value = ((double)(ShWgt.Value));
            }
            else {
                command.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            if ((ProdWgt.HasValue == true)) {
                command.Parameters[1].Value = ((long)(ProdWgt.Value));
            }
            else {
                command.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            if ((DesiredPerc.HasValue == true)) {
                command.Parameters[2].Value = ((double)(DesiredPerc.Value));
            }
            else {
                command.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            if ((DesiredKgh.HasValue == true)) {
                command.Parameters[3].Value = ((double)(DesiredKgh.Value));
            }
            else {
                command.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            if ((ActualPerc.HasValue == true)) {
                command.Parameters[4].Value = ((double)(ActualPerc.Value));
            }
            else {
                command.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            if ((ActualKgh.HasValue == true)) {
                command.Parameters[5].Value = ((double)(ActualKgh.Value));
            }
            else {
                command.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            if ((HopperWgt.HasValue == true)) {
                command.Parameters[6].Value = ((double)(HopperWgt.Value));
            }
            else {
                command.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            if ((MotorSpeed.HasValue == true)) {
                command.Parameters[7].Value = ((double)(MotorSpeed.Value));
            }
            else {
                command.Parameters[7].Value = ((object)(global::System.DBNull.Value));
            }
            if ((TotWgt.HasValue == true)) {
                command.Parameters[8].Value = ((long)(TotWgt.Value));
            }
            else {
                command.Parameters[8].Value = ((object)(global::System.DBNull.Value));
            }
            if ((TotCycl.HasValue == true)) {
                command.Parameters[9].Value = ((long)(TotCycl.Value));
            }
            else {
                command.Parameters[9].Value = ((object)(global::System.DBNull.Value));
            }
            if ((TotTime == null)) {
                command.Parameters[10].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[10].Value = ((string)(TotTime));
            }
            if ((CyclTime.HasValue == true)) {
                command.Parameters[11].Value = ((double)(CyclTime.Value));
            }
            else {
                command.Parameters[11].Value = ((object)(global::System.DBNull.Value));
            }
            if ((DosingTime.HasValue == true)) {
                command.Parameters[12].Value = ((double)(DosingTime.Value));
            }
            else {
                command.Parameters[12].Value = ((object)(global::System.DBNull.Value));
            }
            if ((ExtrFlow.HasValue == true)) {
                command.Parameters[13].Value = ((long)(ExtrFlow.Value));
            }
            else {
                command.Parameters[13].Value = ((object)(global::System.DBNull.Value));
            }
            if ((RecipeNo.HasValue == true)) {
                command.Parameters[14].Value = ((int)(RecipeNo.Value));
            }
            else {
                command.Parameters[14].Value = ((object)(global::System.DBNull.Value));
            }
            if ((RecipeName == null)) {
                command.Parameters[15].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[15].Value = ((string)(RecipeName));
            }
            if ((NewDesirPerc.HasValue == true)) {
                command.Parameters[16].Value = ((double)(NewDesirPerc.Value));
            }
            else {
                command.Parameters[16].Value = ((object)(global::System.DBNull.Value));
            }
            if ((OrigDesirPerc.HasValue == true)) {
                command.Parameters[17].Value = ((double)(OrigDesirPerc.Value));
            }
            else {
                command.Parameters[17].Value = ((object)(global::System.DBNull.Value));
            }
            if ((GramR.HasValue == true)) {
                command.Parameters[18].Value = ((double)(GramR.Value));
            }
            else {
                command.Parameters[18].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Convergence.HasValue == true)) {
                command.Parameters[19].Value = ((bool)(Convergence.Value));
            }
            else {
                command.Parameters[19].Value = ((object)(global::System.DBNull.Value));
            }
            if ((InjectTime.HasValue == true)) {
                command.Parameters[20].Value = ((double)(InjectTime.Value));
            }
            else {
                command.Parameters[20].Value = ((object)(global::System.DBNull.Value));
            }
            if ((LastShot.HasValue == true)) {
                command.Parameters[21].Value = ((long)(LastShot.Value));
            }
            else {
                command.Parameters[21].Value = ((object)(global::System.DBNull.Value));
            }
            if ((LastSample.HasValue == true)) {
                command.Parameters[22].Value = ((long)(LastSample.Value));
            }
            else {
                command.Parameters[22].Value = ((object)(global::System.DBNull.Value));
            }
            if ((Pulses.HasValue == true)) {
                command.Parameters[23].Value = ((long)(Pulses.Value));
            }
            else {
                command.Parameters[23].Value = ((object)(global::System.DBNull.Value));
            }
            if ((AnalogInput.HasValue == true)) {
                command.Parameters[24].Value = ((long)(AnalogInput.Value));
            }
            else {
                command.Parameters[24].Value = ((object)(global::System.DBNull.Value));
            }
            if ((PulsesFromEncoder.HasValue == true)) {
                command.Parameters[25].Value = ((int)(PulsesFromEncoder.Value));
            }
            else {
                command.Parameters[25].Value = ((object)(global::System.DBNull.Value));
            }
            if ((NoMaterAlm.HasValue == true)) {
                command.Parameters[26].Value = ((bool)(NoMaterAlm.Value));
            }
            else {
                command.Parameters[26].Value = ((object)(global::System.DBNull.Value));
            }
            if ((SpeedOver100Alm.HasValue == true)) {
                command.Parameters[27].Value = ((bool)(SpeedOver100Alm.Value));
            }
            else {
                command.Parameters[27].Value = ((object)(global::System.DBNull.Value));
            }
            if ((SpeedUnd1Alm.HasValue == true)) {
                command.Parameters[28].Value = ((bool)(SpeedUnd1Alm.Value));
            }
            else {
                command.Parameters[28].Value = ((object)(global::System.DBNull.Value));
            }
            if ((MinGrtMaxAlm.HasValue == true)) {
                command.Parameters[29].Value = ((bool)(MinGrtMaxAlm.Value));
            }
            else {
                command.Parameters[29].Value = ((object)(global::System.DBNull.Value));
            }
            if ((FeedDevAlm.HasValue == true)) {
                command.Parameters[30].Value = ((bool)(FeedDevAlm.Value));
            }
            else {
                command.Parameters[30].Value = ((object)(global::System.DBNull.Value));
            }
            if ((CalibErrZero200Alm.HasValue == true)) {
                command.Parameters[31].Value = ((bool)(CalibErrZero200Alm.Value));
            }
            else {
                command.Parameters[31].Value = ((object)(global::System.DBNull.Value));
            }
            if ((CalibErrGainLowAlm.HasValue == true)) {
                command.Parameters[32].Value = ((bool)(CalibErrGainLowAlm.Value));
            }
            else {
                command.Parameters[32].Value = ((object)(global::System.DBNull.Value));
            }
            if ((NoRotatAlm.HasValue == true)) {
                command.Parameters[33].Value = ((bool)(NoRotatAlm.Value));
            }
            else {
                command.Parameters[33].Value = ((object)(global::System.DBNull.Value));
            }
            if ((OutOfTolerAlm.HasValue == true)) {
                command.Parameters[34].Value = ((bool)(OutOfTolerAlm.Value));
            }
            else {
                command.Parameters[34].Value = ((object)(global::System.DBNull.Value));
            }
            if ((MaterialNo.HasValue == true)) {
                command.Parameters[35].Value = ((int)(MaterialNo.Value));
            }
            else {
                command.Parameters[35].Value = ((object)(global::System.DBNull.Value));
            }
            if ((MaterialName == null)) {
                command.Parameters[36].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                command.Parameters[36].Value = ((string)(MaterialName));
            }
            command.Parameters[37].Value = ((int)(UnitNum));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
