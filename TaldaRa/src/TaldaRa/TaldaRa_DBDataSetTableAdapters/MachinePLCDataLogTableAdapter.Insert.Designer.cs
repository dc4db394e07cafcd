namespace TaldaRa.TaldaRa_DBDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class MachinePLCDataLogTableAdapter : global::System.ComponentModel.Component {

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
		public virtual int Insert(global::System.Nullable<global::System.DateTime> FillTime, int UnitNum, global::System.Nullable<int> ChannelNum, global::System.Nullable<double> ShWgt, global::System.Nullable<long> ProdWgt, global::System.Nullable<double> DesiredPerc, global::System.Nullable<double> DesiredKgh, global::System.Nullable<double> ActualPerc, global::System.Nullable<double> ActualKgh, global::System.Nullable<double> HopperWgt, global::System.Nullable<double> MotorSpeed, global::System.Nullable<long> TotWgt, global::System.Nullable<long> TotCycl, string TotTime, global::System.Nullable<double> CyclTime, global::System.Nullable<double> DosingTime, global::System.Nullable<long> ExtrFlow, global::System.Nullable<int> RecipeNo, string RecipeName, global::System.Nullable<double> NewDesirPerc, global::System.Nullable<double> OrigDesirPerc, global::System.Nullable<double> GramR, global::System.Nullable<bool> Convergence, global::System.Nullable<double> InjectTime, global::System.Nullable<long> LastShot, global::System.Nullable<long> LastSample, global::System.Nullable<long> Pulses, global::System.Nullable<long> AnalogInput, global::System.Nullable<int> PulsesFromEncoder, global::System.Nullable<bool> NoMaterAlm, global::System.Nullable<bool> SpeedOver100Alm, global::System.Nullable<bool> SpeedUnd1Alm, global::System.Nullable<bool> MinGrtMaxAlm, global::System.Nullable<bool> FeedDevAlm, global::System.Nullable<bool> CalibErrZero200Alm, global::System.Nullable<bool> CalibErrGainLowAlm, global::System.Nullable<bool> NoRotatAlm, global::System.Nullable<bool> OutOfTolerAlm, global::System.Nullable<int> MaterialNo, string MaterialName, global::System.Nullable<short> Screw) {
			if ((FillTime.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[0].Value = ((System.DateTime)(FillTime.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
			}
			this.Adapter.InsertCommand.Parameters[1].Value = ((int)(UnitNum));
			if ((ChannelNum.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[2].Value = ((int)(ChannelNum.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
			}
			if ((ShWgt.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[3].Value = ((double)(ShWgt.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
			}
			if ((ProdWgt.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[4].Value = ((long)(ProdWgt.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
			}
			if ((DesiredPerc.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[5].Value = ((double)(DesiredPerc.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
			}
			if ((DesiredKgh.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[6].Value = ((double)(DesiredKgh.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
			}
			if ((ActualPerc.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[7].Value = ((double)(ActualPerc.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
			}
			if ((ActualKgh.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[8].Value = ((double)(ActualKgh.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
			}
			if ((HopperWgt.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[9].Value = ((double)(HopperWgt.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
			}
			if ((MotorSpeed.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[10].Value = ((double)(MotorSpeed.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
			}
			if ((TotWgt.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[11].Value = ((long)(TotWgt.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
			}
			if ((TotCycl.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[12].Value = ((long)(TotCycl.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
			}
			if ((TotTime == null)) {
				this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[13].Value = ((string)(TotTime));
			}
			if ((CyclTime.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[14].Value = ((double)(CyclTime.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
			}
			if ((DosingTime.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[15].Value = ((double)(DosingTime.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
			}
			if ((ExtrFlow.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[16].Value = ((long)(ExtrFlow.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
			}
			if ((RecipeNo.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[17].Value = ((int)(RecipeNo.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
			}
			if ((RecipeName == null)) {
				this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[18].Value = ((string)(RecipeName));
			}
			if ((NewDesirPerc.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[19].Value = ((double)(NewDesirPerc.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
			}
			if ((OrigDesirPerc.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[20].Value = ((double)(OrigDesirPerc.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
			}
			if ((GramR.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[21].Value = ((double)(GramR.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
			}
			if ((Convergence.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[22].Value = ((bool)(Convergence.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
			}
			if ((InjectTime.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[23].Value = ((double)(InjectTime.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
			}
			if ((LastShot.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[24].Value = ((long)(LastShot.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
			}
			if ((LastSample.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[25].Value = ((long)(LastSample.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
			}
			if ((Pulses.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[26].Value = ((long)(Pulses.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
			}
			if ((AnalogInput.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[27].Value = ((long)(AnalogInput.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
			}
			if ((PulsesFromEncoder.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[28].Value = ((int)(PulsesFromEncoder.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
			}
			if ((NoMaterAlm.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[29].Value = ((bool)(NoMaterAlm.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
			}
			if ((SpeedOver100Alm.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[30].Value = ((bool)(SpeedOver100Alm.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
			}
			if ((SpeedUnd1Alm.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[31].Value = ((bool)(SpeedUnd1Alm.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
			}
			if ((MinGrtMaxAlm.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[32].Value = ((bool)(MinGrtMaxAlm.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
			}
			if ((FeedDevAlm.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[33].Value = ((bool)(FeedDevAlm.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
			}
			if ((CalibErrZero200Alm.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[34].Value = ((bool)(CalibErrZero200Alm.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
			}
			if ((CalibErrGainLowAlm.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[35].Value = ((bool)(CalibErrGainLowAlm.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
			}
			if ((NoRotatAlm.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[36].Value = ((bool)(NoRotatAlm.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
			}
			if ((OutOfTolerAlm.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[37].Value = ((bool)(OutOfTolerAlm.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
			}
			if ((MaterialNo.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[38].Value = ((int)(MaterialNo.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
			}
			if ((MaterialName == null)) {
				this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
			}
			else {
				this.Adapter.InsertCommand.Parameters[39].Value = ((string)(MaterialName));
			}
			if ((Screw.HasValue == true)) {
				this.Adapter.InsertCommand.Parameters[40].Value = ((short)(Screw.Value));
			}
			else {
				this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
			}
			global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
			if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
						!= global::System.Data.ConnectionState.Open)) {
				this.Adapter.InsertCommand.Connection.Open();
			}
			int returnValue;
			try {
				returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
			}
			finally {
				if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
					this.Adapter.InsertCommand.Connection.Close();
				}
			}
			return returnValue;
		}
	}
}
