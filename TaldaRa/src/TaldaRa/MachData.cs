using System;




using System.ComponentModel;






using System.Drawing;


using System.Collections.Generic;





namespace TaldaRa
{
    /// <summary>
    /// Holds one dosing unit's values for binding to the screen. Almost every property setter
    /// raises PropertyChanged on every assignment, even when the new value equals the old one. So a
    /// poll loop that writes the same reading again still makes bound controls refresh. Each alarm
    /// property and its FlagChng partner are independent: setting an alarm never sets or clears its
    /// flag. Whoever raises the pending-notice marker must also clear it once the user has been
    /// told.
    /// </summary>
    public class MachData : System.ComponentModel.INotifyPropertyChanged
    {
        //PutParameterToPlc

        public bool WritingToPlc { get { return _WritingToPlc; } set { _WritingToPlc = value; } }
        /// <summary>
        /// A plain flag with no change event, unlike WriteToPlc. Setting it never notifies the
        /// screen, so nothing bound to it refreshes.
        /// </summary>
        private bool _WritingToPlc = false;


        /// <summary>
        /// The array sizes are fixed here at 5, 5 and 3. Readers must stay inside those bounds or
        /// they get an IndexOutOfRangeException.
        /// </summary>
        public ushort[] laststatcalibr2 = new ushort[5];
        public ushort[] laststatcalibr = new ushort[5];
        public ushort[] timeSpan = new ushort[3];
        // passed from UIControl
        /// <summary>
        /// Line Number that Measurement Device is installed on
        /// </summary>
        private int _MachineNum;
        /// <summary>
        /// Machine Number that the Measurement Device is installed on
        /// </summary>
        public int MachineNum
        {
            get { return _MachineNum; }
            // This is also set from the constructor. No handler can be attached yet at that point,
            // so that first assignment reaches no listener.
            set { _MachineNum = value; NotifyPropertyChanged("MachineNum"); }
        }

        private int _UnitKind;
        //1 Gravimetric or 2 Saw Cut or 3 Impulse OEM or
        //11 Gravimetric ControlX or
        //21 Gravimetric ControlTec or
        //4 Gravimetric IMM or
        //5 MAIN_UNIT_GRAVIFFEEDACCESS or
        //6 MAIN_UNIT_DOSEACCESS
        public int UnitKind { get { return _UnitKind; } set { _UnitKind = value; NotifyPropertyChanged("UnitKind"); } }

        private string _UnitDesc;
        public string UnitDesc { get { return _UnitDesc; } set { _UnitDesc = value; NotifyPropertyChanged("UnitDesc"); } }

        private int _MachUnitID;
        public int MachUnitID { get { return _MachUnitID; } set { _MachUnitID = value; NotifyPropertyChanged("MachUnitID"); } }

        private int _ProdStatus; //0 wait, 1 process, 2 finished
        /// <summary>
        /// DisplayProcessColor and ProdStatusDesc are both derived from this value and ErrStatus.
        /// Both setters re-announce them so a bound colour and text repaint when either changes.
        /// </summary>
        public int ProdStatus { get { return _ProdStatus; } set { _ProdStatus = value; NotifyPropertyChanged("ProdStatus"); NotifyPropertyChanged("DisplayProcessColor"); NotifyPropertyChanged("ProdStatusDesc"); } }

        private int _ErrStatus;
        public int ErrStatus { get { return _ErrStatus; } set { _ErrStatus = value; NotifyPropertyChanged("ErrStatus"); NotifyPropertyChanged("DisplayProcessColor"); NotifyPropertyChanged("ProdStatusDesc"); } }

        private string _ProdStatusDesc;
        /// <summary>
        /// This is derived text rather than stored text. Every read rebuilds it from ErrStatus and
        /// ProdStatus, so a value assigned through the setter lasts only until the next read.
        /// </summary>
        public string ProdStatusDesc
        {
            get
            {
                // Any nonzero ErrStatus wins over the production stage. For example, ErrStatus 3
                // with ProdStatus 1 reads "ERROR!", not "PROCESS". Stage values outside 0 to 2
                // read "XXXX".
                if (ErrStatus == 0)
                    switch (_ProdStatus)
                    {
                        case 0:
                            _ProdStatusDesc = "WAIT";
                            break;
                        case 1:
                            _ProdStatusDesc = "PROCESS";
                            break;
                        case 2:
                            _ProdStatusDesc = "FINISHED";
                            break;
                        default:
                            _ProdStatusDesc = "XXXX";
                            break;
                    }
                else
                    _ProdStatusDesc = "ERROR!";

                return _ProdStatusDesc;
            }
            set
            {
                // Unlike the other setters, this one compares before storing. Assigning the same
                // text again raises nothing.
                if (_ProdStatusDesc != value)
                {
                    _ProdStatusDesc = value;
                    NotifyPropertyChanged("ProdStatusDesc");
                }
            }
        }

        private System.Drawing.Color _DisplayProcessColor;
        /// <summary>
        /// This colour is read-only and derived the same way as ProdStatusDesc. An error shows
        /// Tomato whatever the stage is. Without an error, only stage 1 is PaleGreen, and every
        /// other stage value, including unknown ones, is WhiteSmoke.
        /// </summary>
        public System.Drawing.Color DisplayProcessColor
        {
            get
            {
                if (ErrStatus == 0)
                    switch (_ProdStatus)
                    {
                        case 0:
                            _DisplayProcessColor = System.Drawing.Color.WhiteSmoke;
                            break;
                        // Only a running process gets its own colour. Waiting, finished and
                        // unknown stages all share the neutral one.
                        case 1:
                            _DisplayProcessColor = System.Drawing.Color.PaleGreen;
                            break;
                        case 2:
                            _DisplayProcessColor = System.Drawing.Color.WhiteSmoke;
                            break;
                        default:
                            _DisplayProcessColor = System.Drawing.Color.WhiteSmoke;
                            break;
                    }
                else
                    _DisplayProcessColor = System.Drawing.Color.Tomato;

                return _DisplayProcessColor;
            }
        }

        /// <summary>
        /// The public fields ending in 2 are bare fields with no property around them. Writing them
        /// raises no change event, so nothing bound to them refreshes.
        /// </summary>
        public double _SetPoint2;
        private double _SetPoint; ///// from PLC
        public double SetPoint { get { return _SetPoint; } set { _SetPoint = value; NotifyPropertyChanged("SetPoint"); } }

        private double _ShWgt; ///// from PLC
        public double ShWgt { get { return _ShWgt; } set { _ShWgt = value; NotifyPropertyChanged("ShWgt"); } }

        private long _ProdWgt; ///// from PLC
        public long ProdWgt { get { return _ProdWgt; } set { _ProdWgt = value; NotifyPropertyChanged("ProdWgt"); } }

        private double _DesiredKgh; ///// from PLC  // Expected throughput kg/h
        public double DesiredKgh { get { return _DesiredKgh; } set { _DesiredKgh = value; NotifyPropertyChanged("DesiredKgh"); } }

        /// <summary>
        /// Running throughput kg/h PROTOTYPE!!!
        /// </summary>
        public double _ActualKgh2;
        private double _ActualKgh; ///// from PLC
        public double ActualKgh { get { return _ActualKgh; } set { _ActualKgh = value; NotifyPropertyChanged("ActualKgh"); } } //1 cumulative, 2 running, 3 extruder

        private double _HopperWgt; ///// from PLC // extruder kg/h
        public double HopperWgt { get { return _HopperWgt; } set { _HopperWgt = value; NotifyPropertyChanged("HopperWgt"); } }

        private double _HopperWgt2;
        public double HopperWgt2 { get { return _HopperWgt2; } set { _HopperWgt2 = value; NotifyPropertyChanged("HopperWgt2"); } }

        public double _TotWgt2;
        private double _TotWgt; ///// from PLC
        public double TotWgt { get { return _TotWgt; } set { _TotWgt = value; NotifyPropertyChanged("TotWgt"); } }

        private int _TotCyclPrevious; ///// from PLC
        public int TotCyclPrevious { get { return _TotCyclPrevious; } set { _TotCyclPrevious = value; NotifyPropertyChanged("TotCyclPrevious"); } }

        private int _TotCycl; ///// from PLC
        public int TotCycl { get { return _TotCycl; } set { _TotCycl = value; NotifyPropertyChanged("TotCycl"); } }

        private string _TotTimeLbl;
        /// <summary>
        /// This text has no setter of its own. It is rebuilt only when TotTime is assigned, and it
        /// stays null until that first assignment.
        /// </summary>
        public string TotTimeLbl { get { return _TotTimeLbl; } }

        private TimeSpan _TotTime; ///// from PLC
        public TimeSpan TotTime { get { return _TotTime; }
            set
            {
                _TotTime = value;
                // Hours come from (int)TotalHours, so they run past 24 instead of wrapping into
                // days. For example, 1 day 2 h 5 min 7 s gives "26:05:07". Minutes and seconds are
                // always padded to two digits. A negative span makes each part negative, so minus
                // 1 h 5 min 7 s gives "-1:-05:-07".
                _TotTimeLbl = ((int)value.TotalHours).ToString() + ":" + value.Minutes.ToString("D2") + ":" + value.Seconds.ToString("D2");
                // The field and the label are both updated before either event is raised. A
                // handler for TotTime that reads TotTimeLbl therefore already sees the matching
                // text.
                NotifyPropertyChanged("TotTime");
                NotifyPropertyChanged("TotTimeLbl");
            } }

        private string _RecipeName; ///// from PLC
        public string RecipeName { get { return _RecipeName; } set { _RecipeName = value; NotifyPropertyChanged("RecipeName"); } }

        private double _CyclTime; ///// from PLC
        public double CyclTime { get { return _CyclTime; } set { _CyclTime = value; NotifyPropertyChanged("CyclTime"); } }

        private double _DosingTime; ///// from PLC
        public double DosingTime { get { return _DosingTime; } set { _DosingTime = value; NotifyPropertyChanged("DosingTime"); } }

        private double _FeedingTime; ///// from PLC
        public double FeedingTime { get { return _FeedingTime; } set { _FeedingTime = value; NotifyPropertyChanged("FeedingTime"); } }

        private UInt16 _ExtrFlow; ///// 0 to 1 Extruder flow 5 sec ago; 1 to 2 Extruder actual flow; 2 to 3 Extruder future flow
        public UInt16 ExtrFlow { get { return _ExtrFlow; } set { _ExtrFlow = value; NotifyPropertyChanged("ExtrFlow"); } }

        private UInt16 _RecipeNo; ///// from PLC
        public UInt16 RecipeNo { get { return _RecipeNo; } set { _RecipeNo = value; NotifyPropertyChanged("RecipeNo"); } }

        private double _NewDesirPerc; ///// from PLC
        public double NewDesirPerc { get { return _NewDesirPerc; } set { _NewDesirPerc = value; NotifyPropertyChanged("NewDesirPerc"); } }

        private double _OrigDesirPerc; ///// from PLC
        public double OrigDesirPerc { get { return _OrigDesirPerc; } set { _OrigDesirPerc = value; NotifyPropertyChanged("OrigDesirPerc"); } }

        /// <summary>
        /// Convergence Sample Distance below which we consider convergence done
        /// 4 digits after position
        /// </summary>
        public float _GramR2;
        /// <summary>
        /// Convergence Sample Distance below which we consider convergence done
        /// 4 digits after position
        /// </summary>
        private float _GramR; ///// from PLC
        /// <summary>
        /// Distance below which we consider convergence done
        /// </summary>
        public float GramR { get { return _GramR; } set { _GramR = value; NotifyPropertyChanged("GramR"); } }

        private float _GramRMaterial; ///// from PLC
        /// <summary>
        /// Convergence Sample Distance below which we consider convergence done for this material
        /// </summary>
        public float GramRMaterial { get { return _GramRMaterial; } set { _GramRMaterial = value; NotifyPropertyChanged("GramRMaterial"); } }

        private bool? _Convergence;
        /// <summary>
        /// True if Convergence procedure has finished 
        /// </summary>
        public bool? Convergence { get { return _Convergence; } set { _Convergence = value; NotifyPropertyChanged("Convergence"); } }

        private bool? _Start; ///// from PLC
        public bool? Start { get { return _Start; } set { _Start = value; NotifyPropertyChanged("Start"); } }

        private double _InjectTime; ///// from PLC
        public double InjectTime { get { return _InjectTime; } set { _InjectTime = value; NotifyPropertyChanged("InjectTime"); } }

        private double _LastShot; ///// from PLC
        public double LastShot { get { return _LastShot; } set { _LastShot = value; NotifyPropertyChanged("LastShot"); } }

        private int _LastSample; ///// from PLC  // weighings so far
        public int LastSample { get { return _LastSample; } set { _LastSample = value; NotifyPropertyChanged("LastSample"); } }

        /// <summary>
        /// Gates sent to axis drive
        /// </summary>
        public int _Pulses2;
        private int _Pulses; ///// from PLC
        public int Pulses { get { return _Pulses; } set { _Pulses = value; NotifyPropertyChanged("Pulses"); } }

        private int _AnalogInput; ///// from PLC
        public int AnalogInput { get { return _AnalogInput; } set { _AnalogInput = value; NotifyPropertyChanged("AnalogInput"); } }

        private UInt16 _PulsesFromEncoder; ///// from PLC
        public UInt16 PulsesFromEncoder { get { return _PulsesFromEncoder; } set { _PulsesFromEncoder = value; NotifyPropertyChanged("PulsesFromEncoder"); } }

        private bool _RefreshEvent;
        public bool RefreshEvent { get { return _RefreshEvent; } set { _RefreshEvent = value; NotifyPropertyChanged("RefreshEvent"); } }


        /// <summary>
        /// no material alarm
        /// </summary>
        public bool NoMaterAlm2;
        /// <summary>
        /// no material alarm
        /// </summary>
        private bool _NoMaterAlm; ///// from PLC
        /// <summary>
        /// no material alarm
        /// </summary>
        public bool NoMaterAlm { get { return _NoMaterAlm; } set { _NoMaterAlm = value; NotifyPropertyChanged("NoMaterAlm"); } }
        /// <summary>
        /// flag that material alarm has arrived and the user hasn't been informed yet
        /// </summary>
        public bool FlagChngNoMaterAlm2;
        /// <summary>
        /// flag that material alarm has arrived and the user hasn't been informed yet
        /// </summary>
        private bool _FlagChngNoMaterAlm;
        /// <summary>
        /// flag that material alarm has arrived and the user hasn't been informed yet
        /// </summary>
        public bool FlagChngNoMaterAlm { get { return _FlagChngNoMaterAlm; } set {_FlagChngNoMaterAlm = value; NotifyPropertyChanged("FlagChngNoMaterAlm"); } }

        /// <summary>
        /// speed greater than 100A/D no material alarm
        /// </summary>
        public bool SpeedOver100Alm2;
        /// <summary>
        /// speed greater than 100A/D no material alarm
        /// </summary>
        private bool _SpeedOver100Alm; ///// from PLC
        /// <summary>
        /// speed greater than 100A/D no material alarm
        /// </summary>
        public bool SpeedOver100Alm { get { return _SpeedOver100Alm; } set { _SpeedOver100Alm = value; NotifyPropertyChanged("SpeedOver100Alm"); } }
        /// <summary>
        /// flag that speed greater than 100A/D no material alarm
        /// </summary>
        public bool FlagChngSpeedOver100Alm2;
        /// <summary>
        /// flag that speed greater than 100A/D no material alarm
        /// </summary>
        private bool _FlagChngSpeedOver100Alm;
        /// <summary>
        /// flag that speed greater than 100A/D no material alarm
        /// </summary>
        public bool FlagChngSpeedOver100Alm { get { return _FlagChngSpeedOver100Alm; } set { _FlagChngSpeedOver100Alm = value; NotifyPropertyChanged("FlagChngSpeedOver100Alm"); } }

        /// <summary>
        /// lowwer speed 1 no material alarm
        /// </summary>
        public bool SpeedUnd1Alm2;
        /// <summary>
        /// lowwer speed 1 no material alarm
        /// </summary>
        private bool _SpeedUnd1Alm; ///// from PLC
        /// <summary>
        /// lowwer speed 1 no material alarm
        /// </summary>
        public bool SpeedUnd1Alm { get { return _SpeedUnd1Alm; } set { _SpeedUnd1Alm = value; NotifyPropertyChanged("SpeedUnd1Alm"); } }

        /// <summary>
        /// flag that lowwer speed 1 no material alarm
        /// </summary>
        public bool FlagChngSpeedUnd1Alm2;
        /// <summary>
        /// flag that lowwer speed 1 no material alarm
        /// </summary>
        private bool _FlagChngSpeedUnd1Alm;
        /// <summary>
        /// flag that lowwer speed 1 no material alarm
        /// </summary>
        public bool FlagChngSpeedUnd1Alm { get { return _FlagChngSpeedUnd1Alm; } set { _FlagChngSpeedUnd1Alm = value; NotifyPropertyChanged("FlagChngSpeedUnd1Alm"); } }

        /// <summary>
        /// min gt than max range of knob alarm
        /// </summary>
        private bool _MinGrtMaxAlm; ///// from PLC
        /// <summary>
        /// min gt than max range of knob alarm
        /// </summary>
        public bool MinGrtMaxAlm { get { return _MinGrtMaxAlm; } set { _MinGrtMaxAlm = value; NotifyPropertyChanged("MinGrtMaxAlm"); } }

        /// <summary>
        /// flag that min gt than max range of knob alarm
        /// </summary>
        private bool _FlagChngMinGrtMaxAlm;
        /// <summary>
        /// flag that min gt than max range of knob alarm
        /// </summary>
        public bool FlagChngMinGrtMaxAlm { get { return _FlagChngMinGrtMaxAlm; } set { _FlagChngMinGrtMaxAlm = value; NotifyPropertyChanged("FlagChngMinGrtMaxAlm"); } }

        /// <summary>
        /// Feeding Deviation Alarm
        /// </summary>
        public bool FeedDevAlm2;
        /// <summary>
        /// Feeding Deviation Alarm
        /// </summary>
        private bool _FeedDevAlm; ///// from PLC
        /// <summary>
        /// Feeding Deviation Alarm
        /// </summary>
        public bool FeedDevAlm { get { return _FeedDevAlm; } set { _FeedDevAlm = value; NotifyPropertyChanged("FeedDevAlm"); } }

        /// <summary>
        /// flag that Feeding Deviation Alarm
        /// </summary>
        public bool FlagChngFeedDevAlm2;
        /// <summary>
        /// flag that Feeding Deviation Alarm
        /// </summary>
        private bool _FlagChngFeedDevAlm;
        /// <summary>
        /// flag that Feeding Deviation Alarm
        /// </summary>
        public bool FlagChngFeedDevAlm { get { return _FlagChngFeedDevAlm; } set { _FlagChngFeedDevAlm = value; NotifyPropertyChanged("FlagChngFeedDevAlm"); } }

        /// <summary>
        /// Hopper Calibration Error - Zero above 200 g
        /// </summary>
        private bool _CalibErrZero200Alm; ///// from PLC
        /// <summary>
        /// Hopper Calibration Error - Zero above 200 g
        /// </summary>
        public bool CalibErrZero200Alm { get { return _CalibErrZero200Alm; } set { _CalibErrZero200Alm = value; NotifyPropertyChanged("CalibErrZero200Alm"); } }

        /// <summary>
        /// flag that Hopper Calibration Error - Zero above 200 g
        /// </summary>
        private bool _FlagChngCalibErrZero200Alm;
        /// <summary>
        /// flag that Hopper Calibration Error - Zero above 200 g
        /// </summary>
        public bool FlagChngCalibErrZero200Alm { get { return _FlagChngCalibErrZero200Alm; } set { _FlagChngCalibErrZero200Alm = value; NotifyPropertyChanged("FlagChngCalibErrZero200Alm"); } }

        /// <summary>
        /// Hopper Calibration Error No Gain Below Limit
        /// </summary>
        private bool _CalibErrGainLowAlm; ///// from PLC
        /// <summary>
        /// Hopper Calibration Error No Gain Below Limit
        /// </summary>
        public bool CalibErrGainLowAlm { get { return _CalibErrGainLowAlm; } set { _CalibErrGainLowAlm = value; NotifyPropertyChanged("CalibErrGainLowAlm"); } }

        /// <summary>
        /// flag that Hopper Calibration Error No Gain Below Limit
        /// </summary>
        private bool _FlagChngCalibErrGainLowAlm;
        /// <summary>
        /// flag that Hopper Calibration Error No Gain Below Limit
        /// </summary>
        public bool FlagChngCalibErrGainLowAlm { get { return _FlagChngCalibErrGainLowAlm; } set { _FlagChngCalibErrGainLowAlm = value; NotifyPropertyChanged("FlagChngCalibErrGainLowAlm"); } }

        /// <summary>
        /// No rotation alarm
        /// </summary>
        private bool _NoRotatAlm; ///// from PLC
        /// <summary>
        /// No rotation alarm
        /// </summary>
        public bool NoRotatAlm { get { return _NoRotatAlm; } set { _NoRotatAlm = value; NotifyPropertyChanged("NoRotatAlm"); } }

        /// <summary>
        /// flag that no rotation alarm
        /// </summary>
        private bool _FlagChngNoRotatAlm;
        /// <summary>
        /// flag that no rotation alarm
        /// </summary>
        public bool FlagChngNoRotatAlm { get { return _FlagChngNoRotatAlm; } set { _FlagChngNoRotatAlm = value; NotifyPropertyChanged("FlagChngNoRotatAlm"); } }

        /// <summary>
        /// Out Of Tolerance Alarm
        /// </summary>
        public bool OutOfTolerAlm2;
        /// <summary>
        /// Out Of Tolerance Alarm
        /// </summary>
        private bool _OutOfTolerAlm; ///// from PLC
        /// <summary>
        /// Out Of Tolerance Alarm
        /// </summary>
        public bool OutOfTolerAlm { get { return _OutOfTolerAlm; } set { _OutOfTolerAlm = value; NotifyPropertyChanged("OutOfTolerAlm"); } }

        /// <summary>
        /// flag that Out Of Tolerance Alarm
        /// </summary>
        public bool FlagChngOutOfTolerAlm2;
        /// <summary>
        /// flag that Out Of Tolerance Alarm
        /// </summary>
        private bool _FlagChngOutOfTolerAlm;
        /// <summary>
        /// flag that Out Of Tolerance Alarm
        /// </summary>
        public bool FlagChngOutOfTolerAlm { get { return _FlagChngOutOfTolerAlm; } set { _FlagChngOutOfTolerAlm = value; NotifyPropertyChanged("FlagChngOutOfTolerAlm"); } }

        public double _MinWgt2;
        private double _MinWgt; ///// from PLC
        public double MinWgt { get { return _MinWgt; } set { _MinWgt = value; NotifyPropertyChanged("MinWgt"); } }

        private double _MaxWgt; ///// from PLC
        public double MaxWgt { get { return _MaxWgt; } set { _MaxWgt = value; NotifyPropertyChanged("MaxWgt"); } }

        private double _MaxWgt2;
        public double MaxWgt2 { get { return _MaxWgt2; } set { _MaxWgt2 = value; NotifyPropertyChanged("MaxWgt2"); } }

        private string _DefGateway;
        public string DefGateway { get { return _DefGateway; } set { _DefGateway = value; NotifyPropertyChanged("DefGateway"); } }



        /// <summary>
        /// Extruder Screw HP
        /// </summary>
        public UInt16 _Screw2;
        /// <summary>
        /// Extruder Screw HP
        /// </summary>
        private UInt16 _Screw; ///// from PLC
        /// <summary>
        /// Extruder Screw HP
        /// </summary>
        public UInt16 Screw { get { return _Screw; } set { _Screw = value; NotifyPropertyChanged("Screw"); } }

        private bool _RecipeSwitch; ///// from PLC
        public bool RecipeSwitch { get { return _RecipeSwitch; } set { _RecipeSwitch = value; NotifyPropertyChanged("RecipeSwitch"); } }

        private bool _CavitySwitch; ///// from PLC
        public bool CavitySwitch { get { return _CavitySwitch; } set { _CavitySwitch = value; NotifyPropertyChanged("CavitySwitch"); } }

        private double _CavityWgt; ///// from PLC
        public double CavityWgt { get { return _CavityWgt; } set { _CavityWgt = value; NotifyPropertyChanged("CavityWgt"); } }

        private short _NoOfCavit; ///// from PLC
        public short NoOfCavit { get { return _NoOfCavit; } set { _NoOfCavit = value; NotifyPropertyChanged("NoOfCavit"); } }

        private bool _TolerSwitch; ///// from PLC
        public bool TolerSwitch { get { return _TolerSwitch; } set { _TolerSwitch = value; NotifyPropertyChanged("TolerSwitch"); } }

        public float _TolerPerc2;
        private float _TolerPerc; ///// from PLC
        public float TolerPerc { get { return _TolerPerc; } set { _TolerPerc = value; NotifyPropertyChanged("TolerPerc"); } }

        private bool _RegrindSwitch; ///// from PLC
        public bool RegrindSwitch { get { return _RegrindSwitch; } set { _RegrindSwitch = value; NotifyPropertyChanged("RegrindSwitch"); } }

        private float _RegrindPerc; ///// from PLC
        public float RegrindPerc { get { return _RegrindPerc; } set { _RegrindPerc = value; NotifyPropertyChanged("RegrindPerc"); } }

        private int _ExtruderMaxCons; ///// from PLC
        public int ExtruderMaxCons { get { return _ExtruderMaxCons; } set { _ExtruderMaxCons = value; NotifyPropertyChanged("ExtruderMaxCons"); } }

        private int _ExtrMaxRPM; ///// from PLC
        public int ExtrMaxRPM { get { return _ExtrMaxRPM; } set { _ExtrMaxRPM = value; NotifyPropertyChanged("ExtrMaxRPM"); } }

        private int _EncPulsPerRevol; ///// from PLC
        public int EncPulsPerRevol { get { return _EncPulsPerRevol; } set { _EncPulsPerRevol = value; NotifyPropertyChanged("EncPulsPerRevol"); } }

        private Int16 _SampleTime; ///// from PLC
        public Int16 SampleTime { get { return _SampleTime; } set { _SampleTime = value; NotifyPropertyChanged("SampleTime"); } }

        private int _Version; ///// from PLC
        public int Version { get { return _Version; } set { _Version = value; NotifyPropertyChanged("Version"); } }

        private DateTime _LastStatCalib = new DateTime(2001, 1, 1, 0, 0, 0);
        public DateTime LastStatCalib { get { return _LastStatCalib; } set { _LastStatCalib = value; NotifyPropertyChanged("LastStatCalib"); } }// from PLC

        private int _ComStatus; ///// what is coming from the PLC
        /// <summary>
        /// Assigning a communication status also raises a change for DisplayCOMColor.
        /// </summary>
        public int ComStatus { get { return _ComStatus; } set { _ComStatus = value; NotifyPropertyChanged("ComStatus"); NotifyPropertyChanged("DisplayCOMColor"); } }

        /// <summary>
        /// Actual Percentage2 Prototype
        /// </summary>
        public double _ActualPercentage2;
        /// <summary>
        /// Actual Percentage
        /// </summary>
        private double _ActualPercentage; ///// from PLC
        /// <summary>
        /// Actual Percentage
        /// </summary>
        public double ActualPercentage { get { return _ActualPercentage; } set { _ActualPercentage = value; NotifyPropertyChanged("ActualPercentage"); } }


        /// <summary>
        /// Index 0 is the empty entry for "nothing". The three entries line up with the 0 to 2
        /// range that the DosingOrInjection setter allows, so no other index can reach SetSpeedLbl.
        /// </summary>
        private string[] _DosingMode = new string[] { "", "Dosing", "Injection" };

        private string _SpeedLbl;
        /// <summary>
        /// This stays null until Speed or DosingOrInjection is first assigned, because only those
        /// two setters call SetSpeedLbl.
        /// </summary>
        public string SpeedLbl { get { return _SpeedLbl; } }
        /// <summary>
        /// The label is shown only for UnitKind 1 with a speed above zero. A zero or negative
        /// speed, or any other unit kind, gives an empty label. The word comes from
        /// _DosingMode[_DosingOrInjection] and is passed through Translate.Lang.Gs. When the mode
        /// is 0, that means the empty entry is passed.
        /// </summary>
        private void SetSpeedLbl()
        {
            if ((_UnitKind == (int)GV.UnitKindType.Injection) && (_Speed > 0))
                _SpeedLbl = Translate.Lang.Gs(_DosingMode[_DosingOrInjection]);
            else
                _SpeedLbl = string.Empty;
        }

        public double _Speed2;
        private double _Speed; /// auto tune calculated speed
        public double Speed
        {
            get { return _Speed; }
            // The order matters here. The field is stored first so SetSpeedLbl sees the new speed.
            // The label is rebuilt before either event is raised, so a SpeedLbl handler reads text
            // that matches the new speed.
            set { _Speed = value; SetSpeedLbl(); NotifyPropertyChanged("Speed"); NotifyPropertyChanged("SpeedLbl"); }
        }

        private bool _TimeControl; ///// on/off timed signal for feeding profile
        public bool TimeControl { get { return _TimeControl; } set { _TimeControl = value; NotifyPropertyChanged("TimeControl"); } }

        private double _PulsingTime; ///// in msec
        public double PulsingTime { get { return _PulsingTime; } set { _PulsingTime = value; NotifyPropertyChanged("PulsingTime"); } }

        private double _OperateTime; ///// in msec
        public double OperateTime { get { return _OperateTime; } set { _OperateTime = value; NotifyPropertyChanged("OperateTime"); } }

        UInt16 _DosingOrInjection; ///// 0 nothing 1 dosing 2 injection
        public UInt16 DosingOrInjection
        {
            get { return _DosingOrInjection; }
            // Values above 2 are stored as 0, so the setter never keeps an out-of-range mode. For
            // example, 5 becomes 0 and the label falls back to the empty entry. This guard is what
            // keeps _DosingMode[_DosingOrInjection] in range, so it must stay in step with the
            // size of that array.
            set { _DosingOrInjection = value <= 2 ? value : (UInt16)0; SetSpeedLbl(); NotifyPropertyChanged("DosingOrInjection"); NotifyPropertyChanged("SpeedLbl"); }
        }

        private double _NoZeroSpeed; ///// No zero speed signal (zero speed auto detection)
        public double NoZeroSpeed { get { return _NoZeroSpeed; } set { _NoZeroSpeed = value; NotifyPropertyChanged("NoZeroSpeed"); } }

        private int _ModeID;
        public int ModeID { get { return _ModeID; } set { _ModeID = value; NotifyPropertyChanged("ModeID"); } }

        /// <summary>
        /// This starts at -1 rather than 0 until a value is assigned. SynchronizationType below
        /// does the same.
        /// </summary>
        private int _Mode = -1; ///// from PLC
        public int Mode { get { return _Mode; } set { _Mode = value; NotifyPropertyChanged("Mode"); } }

        private string _ModeDescr;
        /// <summary>
        /// This setter raises no change event. A bound control keeps showing the old description
        /// until some other event makes it re-read.
        /// </summary>
        public string ModeDescr { get { return _ModeDescr; } set { _ModeDescr = value; } }

        private UInt16 _Alarm;
        public UInt16 Alarm { get { return _Alarm; } set { _Alarm = value; NotifyPropertyChanged("Alarm"); } }

        private bool? _Loading; /// not yet used
        public bool? Loading { get { return _Loading; } set { _Loading = value; NotifyPropertyChanged("Loading"); } }

        private int _SynchronizationType = -1;
        public int SynchronizationType { get { return _SynchronizationType; } set { _SynchronizationType = value; NotifyPropertyChanged("SynchronizationType"); } }

        private float _Diff;
        public float Diff { get { return _Diff; } set { _Diff = value; NotifyPropertyChanged("Diff"); } }

        private bool _ExtruderSwitch;
        public bool ExtruderSwitch { get { return _ExtruderSwitch; } set { _ExtruderSwitch = value; NotifyPropertyChanged("ExtruderSwitch"); } }

        private UInt16 _MaterialNo; ///// from PLC
        public UInt16 MaterialNo { get { return _MaterialNo; } set { _MaterialNo = value; NotifyPropertyChanged("MaterialNo"); } }

        private string _MaterialName; ///// from PLC
        public string MaterialName { get { return _MaterialName; } set { _MaterialName = value; NotifyPropertyChanged("MaterialName"); } }

        private bool _MaterialSwitch; ///// from PLC
        public bool MaterialSwitch { get { return _MaterialSwitch; } set { _MaterialSwitch = value; NotifyPropertyChanged("MaterialSwitch"); } }

        private bool _AutoLoad; ///// Auto Load
        public bool AutoLoad { get { return _AutoLoad; } set { _AutoLoad = value; NotifyPropertyChanged("AutoLoad"); } }

        private double _LoadingTime; ///// Auto Loading Time 3sec default
        public double LoadingTime { get { return _LoadingTime; } set { _LoadingTime = value; NotifyPropertyChanged("LoadingTime"); } }

        private double _DelayTime; ///// Auto Pause Delay Time 1sec default
        public double DelayTime { get { return _DelayTime; } set { _DelayTime = value; NotifyPropertyChanged("DelayTime"); } }


        private int _StoppedTimeSeconds; ///// Seconds that Operation is stopped fro Access unit
        public int StoppedTimeSeconds { get { return _StoppedTimeSeconds; } set { _StoppedTimeSeconds = value; NotifyPropertyChanged("StoppedTimeSeconds"); } }

        private bool _Stopped; ///// True if Access unit is stopped
        public bool Stopped { get { return _Stopped; } set { _Stopped = value; NotifyPropertyChanged("Stopped"); } }

        /// <summary>
        /// flag that Material not loaded for over 3 min alert
        /// </summary>
        private bool _FlagChngStopped;
        /// <summary>
        /// flag that Material not loaded for over 3 min alert
        /// </summary>
        public bool FlagChngStopped { get { return _FlagChngStopped; } set { _FlagChngStopped = value; NotifyPropertyChanged("FlagChngStopped"); } }



        /// <summary>
        /// Raising the event is the whole effect of this setter. The class itself neither watches
        /// the value nor clears it. WriteParamDesc and WriteValue go with WriteToPlc. WriteBoolAddr
        /// and WriteBoolValue go with WriteBoolToPlc.
        /// </summary>
        public bool WriteToPlc { get { return _WriteToPlc; } set { _WriteToPlc = value; NotifyPropertyChanged("WriteToPlc"); } }
        public bool WriteBoolToPlc { get { return _WriteBoolToPlc; } set { _WriteBoolToPlc = value; NotifyPropertyChanged("WriteBoolToPlc"); } }

        private bool _WriteToPlc = false;
        private bool _WriteBoolToPlc = false;
        private string _WriteParamDesc;
        public string WriteParamDesc { get { return _WriteParamDesc; } set { _WriteParamDesc = value; NotifyPropertyChanged("WriteParamDesc"); } }

        private double _WriteValue;
        public double WriteValue { get { return _WriteValue; } set { _WriteValue = value; NotifyPropertyChanged("WriteValue"); } }

        private int _WriteBoolAddr;
        public int WriteBoolAddr { get { return _WriteBoolAddr; } set { _WriteBoolAddr = value; NotifyPropertyChanged("WriteBoolAddr"); } }

        private bool _WriteBoolValue;
        public bool WriteBoolValue { get { return _WriteBoolValue; } set { _WriteBoolValue = value; NotifyPropertyChanged("WriteBoolValue"); } }

        /// <summary>
        /// This is a public List with no notification. Adding or removing items raises nothing;
        /// only WriteListToPlc announces a batch. The class itself never locks this list.
        /// </summary>
        public List<ParamToWrite> ParamList = new List<ParamToWrite>();

        private bool _WritingListToPlc = false;
        /// <summary>
        /// Like WritingToPlc, this raises no event when it changes.
        /// </summary>
        public bool WritingListToPlc { get { return _WritingListToPlc; } set { _WritingListToPlc = value; } }


        private bool _WriteListToPlc = false;
        public bool WriteListToPlc { get { return _WriteListToPlc; } set { _WriteListToPlc = value; NotifyPropertyChanged("WriteListToPlc"); } }



        /// <summary>
        /// The only constructor needs the machine number. Every other value starts at its type
        /// default, except the fields given explicit starting values above.
        /// </summary>
        public MachData(int machineNum)
        {
            MachineNum = machineNum;
        }

        #region Events //===============================================================================
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers run on whichever thread calls a setter. With Windows Forms, a handler that
        /// touches controls must be on the UI thread when a setter is called from elsewhere.
        /// </summary>
        public void NotifyPropertyChanged(String propertyName)
        {
            // With no subscribers, a property change raises nothing and the new value is simply
            // stored.
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
