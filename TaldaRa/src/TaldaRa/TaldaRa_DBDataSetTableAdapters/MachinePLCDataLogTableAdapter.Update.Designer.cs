#pragma warning disable 1591
namespace TaldaRa.TaldaRa_DBDataSetTableAdapters {
    public partial class MachinePLCDataLogTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<global::System.DateTime> FillTime, int UnitNum, global::System.Nullable<int> ChannelNum, global::System.Nullable<double> ShWgt, global::System.Nullable<long> ProdWgt, global::System.Nullable<double> DesiredPerc, global::System.Nullable<double> DesiredKgh, global::System.Nullable<double> ActualPerc, global::System.Nullable<double> ActualKgh, global::System.Nullable<double> HopperWgt, global::System.Nullable<double> MotorSpeed, global::System.Nullable<long> TotWgt, global::System.Nullable<long> TotCycl, string TotTime, global::System.Nullable<double> CyclTime, global::System.Nullable<double> DosingTime, global::System.Nullable<long> ExtrFlow, global::System.Nullable<int> RecipeNo, string RecipeName, global::System.Nullable<double> NewDesirPerc, global::System.Nullable<double> OrigDesirPerc, global::System.Nullable<double> GramR, global::System.Nullable<bool> Convergence, global::System.Nullable<double> InjectTime, global::System.Nullable<long> LastShot, global::System.Nullable<long> LastSample, global::System.Nullable<long> Pulses, global::System.Nullable<long> AnalogInput, global::System.Nullable<int> PulsesFromEncoder, global::System.Nullable<bool> NoMaterAlm, global::System.Nullable<bool> SpeedOver100Alm, global::System.Nullable<bool> SpeedUnd1Alm, global::System.Nullable<bool> MinGrtMaxAlm, global::System.Nullable<bool> FeedDevAlm, global::System.Nullable<bool> CalibErrZero200Alm, global::System.Nullable<bool> CalibErrGainLowAlm, global::System.Nullable<bool> NoRotatAlm, global::System.Nullable<bool> OutOfTolerAlm, global::System.Nullable<int> MaterialNo, string MaterialName, global::System.Nullable<short> Screw, long Original_LogID, global::System.Nullable<global::System.DateTime> Original_FillTime, int Original_UnitNum, global::System.Nullable<int> Original_ChannelNum, global::System.Nullable<double> Original_ShWgt, global::System.Nullable<long> Original_ProdWgt, global::System.Nullable<double> Original_DesiredPerc, global::System.Nullable<double> Original_DesiredKgh, global::System.Nullable<double> Original_ActualPerc, global::System.Nullable<double> Original_ActualKgh, global::System.Nullable<double> Original_HopperWgt, global::System.Nullable<double> Original_MotorSpeed, global::System.Nullable<long> Original_TotWgt, global::System.Nullable<long> Original_TotCycl, string Original_TotTime, global::System.Nullable<double> Original_CyclTime, global::System.Nullable<double> Original_DosingTime, global::System.Nullable<long> Original_ExtrFlow, global::System.Nullable<int> Original_RecipeNo, string Original_RecipeName, global::System.Nullable<double> Original_NewDesirPerc, global::System.Nullable<double> Original_OrigDesirPerc, global::System.Nullable<double> Original_GramR, global::System.Nullable<bool> Original_Convergence, global::System.Nullable<double> Original_InjectTime, global::System.Nullable<long> Original_LastShot, global::System.Nullable<long> Original_LastSample, global::System.Nullable<long> Original_Pulses, global::System.Nullable<long> Original_AnalogInput, global::System.Nullable<int> Original_PulsesFromEncoder, global::System.Nullable<bool> Original_NoMaterAlm, global::System.Nullable<bool> Original_SpeedOver100Alm, global::System.Nullable<bool> Original_SpeedUnd1Alm, global::System.Nullable<bool> Original_MinGrtMaxAlm, global::System.Nullable<bool> Original_FeedDevAlm, global::System.Nullable<bool> Original_CalibErrZero200Alm, global::System.Nullable<bool> Original_CalibErrGainLowAlm, global::System.Nullable<bool> Original_NoRotatAlm, global::System.Nullable<bool> Original_OutOfTolerAlm, global::System.Nullable<int> Original_MaterialNo, string Original_MaterialName, global::System.Nullable<short> Original_Screw, long LogID) {
            if ((FillTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((System.DateTime)(FillTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(UnitNum));
            if ((ChannelNum.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(ChannelNum.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((ShWgt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((double)(ShWgt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((ProdWgt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((long)(ProdWgt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((DesiredPerc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((double)(DesiredPerc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((DesiredKgh.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((double)(DesiredKgh.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((ActualPerc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((double)(ActualPerc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((ActualKgh.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((double)(ActualKgh.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((HopperWgt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((double)(HopperWgt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((MotorSpeed.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((double)(MotorSpeed.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((TotWgt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((long)(TotWgt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((TotCycl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((long)(TotCycl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((TotTime == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(TotTime));
            }
            if ((CyclTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((double)(CyclTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((DosingTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((double)(DosingTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((ExtrFlow.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((long)(ExtrFlow.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((RecipeNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((int)(RecipeNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((RecipeName == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(RecipeName));
            }
            if ((NewDesirPerc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((double)(NewDesirPerc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((OrigDesirPerc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((double)(OrigDesirPerc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((GramR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((double)(GramR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((Convergence.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((bool)(Convergence.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((InjectTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((double)(InjectTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((LastShot.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((long)(LastShot.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((LastSample.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((long)(LastSample.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Pulses.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((long)(Pulses.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((AnalogInput.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((long)(AnalogInput.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((PulsesFromEncoder.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((int)(PulsesFromEncoder.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((NoMaterAlm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((bool)(NoMaterAlm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((SpeedOver100Alm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((bool)(SpeedOver100Alm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((SpeedUnd1Alm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((bool)(SpeedUnd1Alm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((MinGrtMaxAlm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((bool)(MinGrtMaxAlm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((FeedDevAlm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((bool)(FeedDevAlm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((CalibErrZero200Alm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((bool)(CalibErrZero200Alm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((CalibErrGainLowAlm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((bool)(CalibErrGainLowAlm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((NoRotatAlm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((bool)(NoRotatAlm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((OutOfTolerAlm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((bool)(OutOfTolerAlm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((MaterialNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((int)(MaterialNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((MaterialName == null)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(MaterialName));
            }
            if ((Screw.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((short)(Screw.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[41].Value = ((long)(Original_LogID));
            if ((Original_FillTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[43].Value = ((System.DateTime)(Original_FillTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[44].Value = ((int)(Original_UnitNum));
            if ((Original_ChannelNum.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[46].Value = ((int)(Original_ChannelNum.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Original_ShWgt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[48].Value = ((double)(Original_ShWgt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((Original_ProdWgt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[50].Value = ((long)(Original_ProdWgt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((Original_DesiredPerc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[52].Value = ((double)(Original_DesiredPerc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Original_DesiredKgh.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[54].Value = ((double)(Original_DesiredKgh.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Original_ActualPerc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[56].Value = ((double)(Original_ActualPerc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Original_ActualKgh.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[58].Value = ((double)(Original_ActualKgh.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Original_HopperWgt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((double)(Original_HopperWgt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Original_MotorSpeed.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((double)(Original_MotorSpeed.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Original_TotWgt.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[64].Value = ((long)(Original_TotWgt.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Original_TotCycl.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((long)(Original_TotCycl.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_TotTime == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(Original_TotTime));
            }
            if ((Original_CyclTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((double)(Original_CyclTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Original_DosingTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((double)(Original_DosingTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((Original_ExtrFlow.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((long)(Original_ExtrFlow.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_RecipeNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((int)(Original_RecipeNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((Original_RecipeName == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(Original_RecipeName));
            }
            if ((Original_NewDesirPerc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((double)(Original_NewDesirPerc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_OrigDesirPerc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((double)(Original_OrigDesirPerc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_GramR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((double)(Original_GramR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_Convergence.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((bool)(Original_Convergence.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_InjectTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((double)(Original_InjectTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_LastShot.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((long)(Original_LastShot.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_LastSample.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((long)(Original_LastSample.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_Pulses.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((long)(Original_Pulses.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_AnalogInput.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((long)(Original_AnalogInput.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_PulsesFromEncoder.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((int)(Original_PulsesFromEncoder.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_NoMaterAlm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((bool)(Original_NoMaterAlm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_SpeedOver100Alm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((bool)(Original_SpeedOver100Alm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            if ((Original_SpeedUnd1Alm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((bool)(Original_SpeedUnd1Alm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_MinGrtMaxAlm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((bool)(Original_MinGrtMaxAlm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_FeedDevAlm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((bool)(Original_FeedDevAlm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_CalibErrZero200Alm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((bool)(Original_CalibErrZero200Alm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_CalibErrGainLowAlm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((bool)(Original_CalibErrGainLowAlm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_NoRotatAlm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((bool)(Original_NoRotatAlm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            if ((Original_OutOfTolerAlm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((bool)(Original_OutOfTolerAlm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_MaterialNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((int)(Original_MaterialNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_MaterialName == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((string)(Original_MaterialName));
            }
            if ((Original_Screw.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((short)(Original_Screw.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[123].Value = ((long)(LogID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
