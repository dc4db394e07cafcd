namespace TaldaRa
{
    partial class FormDosator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal MachDataView CurrentMachDataView;
        internal TaldaRa_DBDataSet.PlcUnitRow pur;
        /// <summary>
        /// 0 = rotation, 1 = percentage, 2 = kg/h (what the second chart area shows).
        /// </summary>
        private int ActualChartType;

        public FormDosator(MachDataView view)
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
            CurrentMachDataView = view;
            pur = view.DataWorker.pur;
            // Extrusion units are followed by flow, injection and blow moulding by percentage; an
            // undefined unit shows the rotation only.
            ActualChartType = view.Unit.UnitKind == (int)GV.UnitKindType.Extrusion ? 2 : view.Unit.UnitKind == (int)GV.UnitKindType.Undefined ? 0 : 1;
            chart1.Series[1].YValueMembers = ActualChartType == 2 ? "DesiredKgh" : "DesiredPerc";
            machDataBS.DataSource = view.MachData;
            using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("SELECT ID, ModeIndex, ModeName FROM Mode", GV.StrSqlConnection))
                da.Fill(taldaRa_DBDataSet.Mode);
            LiveRefreshTimer_Tick(null, null);
            // Cavity and regrind: the first pair for injection, the "3" pair for blow moulding, none
            // for extrusion (as FormRecipes hides its switches for UnitKind 2).
            btnCavity.Visible = btnRegrind.Visible = view.Unit.UnitKind != (int)GV.UnitKindType.Extrusion && view.Unit.UnitKind != (int)GV.UnitKindType.BlowMolding;
            btnCavity3.Visible = btnRegrind3.Visible = view.Unit.UnitKind == (int)GV.UnitKindType.BlowMolding;
            LiveRefreshTimer.Interval = GV.ProductionRefresh;
            dtFromDate.Value = System.DateTime.Now.Date;
            dtToDate.Value = System.DateTime.Now;
            Text = Text + " - " + view.Unit.UnitDesc;
        }

        /// <summary>
        /// Redraws the live window on every tick and once when the form is first shown. The timer
        /// stays enabled in both modes: ChartRepaint draws a date range only while it is enabled.
        /// </summary>
        private void ChartRepaintTimer_Tick(object sender, System.EventArgs e)
        {
            if (RealTimeBtn.Checked)
                ChartRepaint();
        }

        /// <summary>
        /// Reads the live values and the mode again: the bindings are not told of MachData's changes
        /// under Mono, and the worker changes them on its own thread. The mode is picked as in
        /// Feeder properties.
        /// </summary>
        private void LiveRefreshTimer_Tick(object sender, System.EventArgs e)
        {
            machDataBS.ResetBindings(false);
            modeBS.Position = System.Math.Max(0, MachSettingsForm.ModeRowIndex(taldaRa_DBDataSet.Mode, CurrentMachDataView.MachData));
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.machineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FeederProptoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CommunicationtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.samplingSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addNewMachineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FeederReptoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmsReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CalcMachTimetoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cleanDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AbouttoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlLive = new System.Windows.Forms.Panel();
            this.lblSetPointCap = new System.Windows.Forms.Label();
            this.lblSetPoint = new System.Windows.Forms.Label();
            this.lblActualPercCap = new System.Windows.Forms.Label();
            this.lblActualPerc = new System.Windows.Forms.Label();
            this.lblActualKghCap = new System.Windows.Forms.Label();
            this.lblActualKgh = new System.Windows.Forms.Label();
            this.lblSpeedCap = new System.Windows.Forms.Label();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.lblHopperWgtCap = new System.Windows.Forms.Label();
            this.lblHopperWgt = new System.Windows.Forms.Label();
            this.lblTotWgtCap = new System.Windows.Forms.Label();
            this.lblTotWgt = new System.Windows.Forms.Label();
            this.lblTotCyclCap = new System.Windows.Forms.Label();
            this.lblTotCycl = new System.Windows.Forms.Label();
            this.lblRecipeCap = new System.Windows.Forms.Label();
            this.lblRecipe = new System.Windows.Forms.Label();
            this.lblModeCap = new System.Windows.Forms.Label();
            this.lblMode = new System.Windows.Forms.Label();
            this.chkTimeControl = new System.Windows.Forms.CheckBox();
            this.lblPulsingTime = new System.Windows.Forms.Label();
            this.txtPulsingTime = new System.Windows.Forms.TextBox();
            this.lblPulsingTimeUnit = new System.Windows.Forms.Label();
            this.lblPulses = new System.Windows.Forms.Label();
            this.txtPulses = new System.Windows.Forms.TextBox();
            this.btnRecipe = new System.Windows.Forms.Button();
            this.btnMaterial = new System.Windows.Forms.Button();
            this.btnCavity = new System.Windows.Forms.Button();
            this.btnRegrind = new System.Windows.Forms.Button();
            this.btnCavity3 = new System.Windows.Forms.Button();
            this.btnRegrind3 = new System.Windows.Forms.Button();
            this.btnAlarm = new System.Windows.Forms.Button();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.RealTimeBtn = new System.Windows.Forms.RadioButton();
            this.DateRangeBtn = new System.Windows.Forms.RadioButton();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.machinePLCDataLogBS = new System.Windows.Forms.BindingSource(this.components);
            this.taldaRa_DBDataSet = new TaldaRa.TaldaRa_DBDataSet();
            this.MachinePLCDataLogTA = new TaldaRa.TaldaRa_DBDataSetTableAdapters.MachinePLCDataLogTableAdapter();
            this.machDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.modeBS = new System.Windows.Forms.BindingSource(this.components);
            this.ChartRepaintTimer = new System.Windows.Forms.Timer(this.components);
            this.LiveRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.Tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.pnlLive.SuspendLayout();
            this.pnlChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.machinePLCDataLogBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taldaRa_DBDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.machDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeBS)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.machineToolStripMenuItem, this.reportsToolStripMenuItem, this.helpToolStripMenuItem });
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            this.machineToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.FeederProptoolStripMenuItem, this.CommunicationtoolStripMenuItem, this.samplingSettingsToolStripMenuItem, this.toolStripSeparator1, this.addNewMachineToolStripMenuItem });
            this.machineToolStripMenuItem.Name = "machineToolStripMenuItem";
            this.machineToolStripMenuItem.Text = "Machine";
            this.FeederProptoolStripMenuItem.Name = "FeederProptoolStripMenuItem";
            this.FeederProptoolStripMenuItem.Text = "Feeder properties";
            this.FeederProptoolStripMenuItem.Click += new System.EventHandler(this.FeederProptoolStripMenuItem_Click);
            this.CommunicationtoolStripMenuItem.Name = "CommunicationtoolStripMenuItem";
            this.CommunicationtoolStripMenuItem.Text = "Communication";
            this.CommunicationtoolStripMenuItem.Click += new System.EventHandler(this.CommunicationtoolStripMenuItem_Click);
            this.samplingSettingsToolStripMenuItem.Name = "samplingSettingsToolStripMenuItem";
            this.samplingSettingsToolStripMenuItem.Text = "Sampling settings";
            this.samplingSettingsToolStripMenuItem.Click += new System.EventHandler(this.samplingSettingsToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.addNewMachineToolStripMenuItem.Name = "addNewMachineToolStripMenuItem";
            this.addNewMachineToolStripMenuItem.Text = "Add new machine";
            this.addNewMachineToolStripMenuItem.Click += new System.EventHandler(this.addNewMachineToolStripMenuItem_Click);
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.FeederReptoolStripMenuItem, this.alarmsReportToolStripMenuItem, this.CalcMachTimetoolStripMenuItem, this.toolStripSeparator2, this.cleanDataToolStripMenuItem });
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Text = "Reports";
            this.FeederReptoolStripMenuItem.Name = "FeederReptoolStripMenuItem";
            this.FeederReptoolStripMenuItem.Text = "Feeder report";
            this.FeederReptoolStripMenuItem.Click += new System.EventHandler(this.FeederReptoolStripMenuItem_Click);
            this.alarmsReportToolStripMenuItem.Name = "alarmsReportToolStripMenuItem";
            this.alarmsReportToolStripMenuItem.Text = "Alarms report";
            this.alarmsReportToolStripMenuItem.Click += new System.EventHandler(this.alarmsReportToolStripMenuItem_Click);
            this.CalcMachTimetoolStripMenuItem.Name = "CalcMachTimetoolStripMenuItem";
            this.CalcMachTimetoolStripMenuItem.Text = "Machine work / stop time";
            this.CalcMachTimetoolStripMenuItem.Click += new System.EventHandler(this.CalcMachTimetoolStripMenuItem_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.cleanDataToolStripMenuItem.Name = "cleanDataToolStripMenuItem";
            this.cleanDataToolStripMenuItem.Text = "Clean data";
            this.cleanDataToolStripMenuItem.Click += new System.EventHandler(this.cleanDataToolStripMenuItem_Click);
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.AbouttoolStripMenuItem });
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            this.AbouttoolStripMenuItem.Name = "AbouttoolStripMenuItem";
            this.AbouttoolStripMenuItem.Text = "About";
            this.AbouttoolStripMenuItem.Click += new System.EventHandler(this.AbouttoolStripMenuItem_Click);
            // 
            // pnlLive: caption labels (row 1), live values bound to machDataBS (row 2), time control (row 3), buttons (row 4)
            // 
            this.pnlLive.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblSetPointCap, this.lblSetPoint, this.lblActualPercCap, this.lblActualPerc, this.lblActualKghCap, this.lblActualKgh,
                this.lblSpeedCap, this.lblSpeed, this.lblHopperWgtCap, this.lblHopperWgt, this.lblTotWgtCap, this.lblTotWgt,
                this.lblTotCyclCap, this.lblTotCycl, this.lblRecipeCap, this.lblRecipe, this.lblModeCap, this.lblMode,
                this.chkTimeControl, this.lblPulsingTime, this.txtPulsingTime, this.lblPulsingTimeUnit, this.lblPulses, this.txtPulses,
                this.btnRecipe, this.btnMaterial, this.btnCavity, this.btnRegrind, this.btnCavity3, this.btnRegrind3, this.btnAlarm });
            this.pnlLive.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLive.Location = new System.Drawing.Point(0, 24);
            this.pnlLive.Name = "pnlLive";
            this.pnlLive.Size = new System.Drawing.Size(1000, 118);
            this.pnlLive.TabIndex = 1;
            this.lblSetPointCap.Location = new System.Drawing.Point(10, 6);
            this.lblSetPointCap.Name = "lblSetPointCap";
            this.lblSetPointCap.Size = new System.Drawing.Size(105, 16);
            this.lblSetPointCap.Text = "Desired %";
            this.lblSetPoint.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "SetPoint", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.lblSetPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblSetPoint.Location = new System.Drawing.Point(10, 24);
            this.lblSetPoint.Name = "lblSetPoint";
            this.lblSetPoint.Size = new System.Drawing.Size(105, 20);
            this.lblActualPercCap.Location = new System.Drawing.Point(120, 6);
            this.lblActualPercCap.Name = "lblActualPercCap";
            this.lblActualPercCap.Size = new System.Drawing.Size(105, 16);
            this.lblActualPercCap.Text = "Actual %";
            this.lblActualPerc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "ActualPercentage", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.lblActualPerc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblActualPerc.Location = new System.Drawing.Point(120, 24);
            this.lblActualPerc.Name = "lblActualPerc";
            this.lblActualPerc.Size = new System.Drawing.Size(105, 20);
            this.lblActualKghCap.Location = new System.Drawing.Point(230, 6);
            this.lblActualKghCap.Name = "lblActualKghCap";
            this.lblActualKghCap.Size = new System.Drawing.Size(105, 16);
            this.lblActualKghCap.Text = "Actual kg/h";
            this.lblActualKgh.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "ActualKgh", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N2"));
            this.lblActualKgh.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblActualKgh.Location = new System.Drawing.Point(230, 24);
            this.lblActualKgh.Name = "lblActualKgh";
            this.lblActualKgh.Size = new System.Drawing.Size(105, 20);
            this.lblSpeedCap.Location = new System.Drawing.Point(340, 6);
            this.lblSpeedCap.Name = "lblSpeedCap";
            this.lblSpeedCap.Size = new System.Drawing.Size(105, 16);
            this.lblSpeedCap.Text = "Motor speed";
            this.lblSpeed.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "Speed", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N1"));
            this.lblSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblSpeed.Location = new System.Drawing.Point(340, 24);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(105, 20);
            this.lblHopperWgtCap.Location = new System.Drawing.Point(450, 6);
            this.lblHopperWgtCap.Name = "lblHopperWgtCap";
            this.lblHopperWgtCap.Size = new System.Drawing.Size(105, 16);
            this.lblHopperWgtCap.Text = "Hopper weight";
            this.lblHopperWgt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "HopperWgt", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N3"));
            this.lblHopperWgt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblHopperWgt.Location = new System.Drawing.Point(450, 24);
            this.lblHopperWgt.Name = "lblHopperWgt";
            this.lblHopperWgt.Size = new System.Drawing.Size(105, 20);
            this.lblTotWgtCap.Location = new System.Drawing.Point(560, 6);
            this.lblTotWgtCap.Name = "lblTotWgtCap";
            this.lblTotWgtCap.Size = new System.Drawing.Size(105, 16);
            this.lblTotWgtCap.Text = "Total weight";
            this.lblTotWgt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "TotWgt", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N1"));
            this.lblTotWgt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblTotWgt.Location = new System.Drawing.Point(560, 24);
            this.lblTotWgt.Name = "lblTotWgt";
            this.lblTotWgt.Size = new System.Drawing.Size(105, 20);
            this.lblTotCyclCap.Location = new System.Drawing.Point(670, 6);
            this.lblTotCyclCap.Name = "lblTotCyclCap";
            this.lblTotCyclCap.Size = new System.Drawing.Size(105, 16);
            this.lblTotCyclCap.Text = "Total cycles";
            this.lblTotCycl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "TotCycl", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblTotCycl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblTotCycl.Location = new System.Drawing.Point(670, 24);
            this.lblTotCycl.Name = "lblTotCycl";
            this.lblTotCycl.Size = new System.Drawing.Size(105, 20);
            this.lblRecipeCap.Location = new System.Drawing.Point(780, 6);
            this.lblRecipeCap.Name = "lblRecipeCap";
            this.lblRecipeCap.Size = new System.Drawing.Size(105, 16);
            this.lblRecipeCap.Text = "Recipe";
            this.lblRecipe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "RecipeNo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblRecipe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblRecipe.Location = new System.Drawing.Point(780, 24);
            this.lblRecipe.Name = "lblRecipe";
            this.lblRecipe.Size = new System.Drawing.Size(105, 20);
            this.lblModeCap.Location = new System.Drawing.Point(890, 6);
            this.lblModeCap.Name = "lblModeCap";
            this.lblModeCap.Size = new System.Drawing.Size(105, 16);
            this.lblModeCap.Text = "Mode";
            this.lblMode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.modeBS, "ModeName", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.lblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.lblMode.Location = new System.Drawing.Point(890, 24);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(105, 20);
            this.chkTimeControl.AutoCheck = false;
            this.chkTimeControl.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.machDataBS, "TimeControl", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.chkTimeControl.Location = new System.Drawing.Point(10, 52);
            this.chkTimeControl.Name = "chkTimeControl";
            this.chkTimeControl.Size = new System.Drawing.Size(110, 22);
            this.chkTimeControl.TabIndex = 2;
            this.chkTimeControl.Text = "Time control";
            this.chkTimeControl.CheckedChanged += new System.EventHandler(this.chkTimeControl_CheckedChanged);
            this.lblPulsingTime.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblPulsingTime.Location = new System.Drawing.Point(125, 56);
            this.lblPulsingTime.Name = "lblPulsingTime";
            this.lblPulsingTime.Size = new System.Drawing.Size(80, 16);
            this.lblPulsingTime.Text = "Pulsing time";
            this.txtPulsingTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "PulsingTime", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "N0"));
            this.txtPulsingTime.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.txtPulsingTime.Location = new System.Drawing.Point(205, 53);
            this.txtPulsingTime.Name = "txtPulsingTime";
            this.txtPulsingTime.ReadOnly = true;
            this.txtPulsingTime.Size = new System.Drawing.Size(70, 20);
            this.txtPulsingTime.TabIndex = 3;
            this.lblPulsingTimeUnit.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblPulsingTimeUnit.Location = new System.Drawing.Point(278, 56);
            this.lblPulsingTimeUnit.Name = "lblPulsingTimeUnit";
            this.lblPulsingTimeUnit.Size = new System.Drawing.Size(30, 16);
            this.lblPulsingTimeUnit.Text = "ms";
            this.lblPulses.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblPulses.Location = new System.Drawing.Point(320, 56);
            this.lblPulses.Name = "lblPulses";
            this.lblPulses.Size = new System.Drawing.Size(50, 16);
            this.lblPulses.Text = "Pulses";
            this.txtPulses.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "Pulses", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtPulses.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.txtPulses.Location = new System.Drawing.Point(370, 53);
            this.txtPulses.Name = "txtPulses";
            this.txtPulses.ReadOnly = true;
            this.txtPulses.Size = new System.Drawing.Size(70, 20);
            this.txtPulses.TabIndex = 4;
            this.btnRecipe.Location = new System.Drawing.Point(10, 82);
            this.btnRecipe.Name = "btnRecipe";
            this.btnRecipe.Size = new System.Drawing.Size(95, 28);
            this.btnRecipe.TabIndex = 5;
            this.btnRecipe.Text = "Recipe";
            this.Tooltip.SetToolTip(this.btnRecipe, "Recipe and live data");
            this.btnRecipe.Click += new System.EventHandler(this.btnRecipe_Click);
            this.btnMaterial.Location = new System.Drawing.Point(110, 82);
            this.btnMaterial.Name = "btnMaterial";
            this.btnMaterial.Size = new System.Drawing.Size(95, 28);
            this.btnMaterial.TabIndex = 6;
            this.btnMaterial.Text = "Material";
            this.btnMaterial.Click += new System.EventHandler(this.btnMaterial_Click);
            this.btnCavity.Location = new System.Drawing.Point(210, 82);
            this.btnCavity.Name = "btnCavity";
            this.btnCavity.Size = new System.Drawing.Size(95, 28);
            this.btnCavity.TabIndex = 7;
            this.btnCavity.Text = "Cavity";
            this.btnCavity.Click += new System.EventHandler(this.btnCavity_Click);
            this.btnRegrind.Location = new System.Drawing.Point(310, 82);
            this.btnRegrind.Name = "btnRegrind";
            this.btnRegrind.Size = new System.Drawing.Size(95, 28);
            this.btnRegrind.TabIndex = 8;
            this.btnRegrind.Text = "Regrind";
            this.btnRegrind.Click += new System.EventHandler(this.btnRegrind_Click);
            this.btnCavity3.Location = new System.Drawing.Point(210, 82);
            this.btnCavity3.Name = "btnCavity3";
            this.btnCavity3.Size = new System.Drawing.Size(95, 28);
            this.btnCavity3.TabIndex = 9;
            this.btnCavity3.Text = "Cavity";
            this.btnCavity3.Visible = false;
            this.btnCavity3.Click += new System.EventHandler(this.btnCavity3_Click);
            this.btnRegrind3.Location = new System.Drawing.Point(310, 82);
            this.btnRegrind3.Name = "btnRegrind3";
            this.btnRegrind3.Size = new System.Drawing.Size(95, 28);
            this.btnRegrind3.TabIndex = 10;
            this.btnRegrind3.Text = "Regrind";
            this.btnRegrind3.Visible = false;
            this.btnRegrind3.Click += new System.EventHandler(this.btnRegrind3_Click);
            this.btnAlarm.Location = new System.Drawing.Point(410, 82);
            this.btnAlarm.Name = "btnAlarm";
            this.btnAlarm.Size = new System.Drawing.Size(95, 28);
            this.btnAlarm.TabIndex = 11;
            this.btnAlarm.Text = "Alarms";
            this.Tooltip.SetToolTip(this.btnAlarm, "Open alarms of this unit");
            this.btnAlarm.Click += new System.EventHandler(this.btnAlarm_Click);
            // 
            // pnlChart: live window or date range
            // 
            this.pnlChart.Controls.AddRange(new System.Windows.Forms.Control[] { this.RealTimeBtn, this.DateRangeBtn, this.dtFromDate, this.dtToDate, this.btnRefresh });
            this.pnlChart.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlChart.Location = new System.Drawing.Point(0, 142);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(1000, 34);
            this.pnlChart.TabIndex = 2;
            this.RealTimeBtn.Checked = true;
            this.RealTimeBtn.Location = new System.Drawing.Point(10, 7);
            this.RealTimeBtn.Name = "RealTimeBtn";
            this.RealTimeBtn.Size = new System.Drawing.Size(80, 22);
            this.RealTimeBtn.TabIndex = 0;
            this.RealTimeBtn.TabStop = true;
            this.RealTimeBtn.Text = "Live";
            this.RealTimeBtn.CheckedChanged += new System.EventHandler(this.RealTimeBtn_CheckedChanged);
            this.DateRangeBtn.Location = new System.Drawing.Point(95, 7);
            this.DateRangeBtn.Name = "DateRangeBtn";
            this.DateRangeBtn.Size = new System.Drawing.Size(95, 22);
            this.DateRangeBtn.TabIndex = 1;
            this.DateRangeBtn.Text = "Date range";
            this.dtFromDate.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtFromDate.Enabled = false;
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFromDate.Location = new System.Drawing.Point(195, 7);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(140, 20);
            this.dtFromDate.TabIndex = 2;
            this.dtToDate.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtToDate.Enabled = false;
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Location = new System.Drawing.Point(340, 7);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(140, 20);
            this.dtToDate.TabIndex = 3;
            this.btnRefresh.Location = new System.Drawing.Point(490, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(80, 25);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Refresh";
            this.Tooltip.SetToolTip(this.btnRefresh, "Draw the chart again");
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // chart1: area 0 rotation, area 1 percentage or flow; X = FillTime of MachinePLCDataLog
            // 
            chartArea1.AxisY.Title = "Motor speed";
            chartArea1.Name = "ChartArea1";
            chartArea2.Name = "ChartArea2";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.ChartAreas.Add(chartArea2);
            this.chart1.DataSource = this.machinePLCDataLogBS;
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.Location = new System.Drawing.Point(0, 176);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Name = "Rotation";
            series1.XValueMember = "FillTime";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            series1.YValueMembers = "MotorSpeed";
            series2.ChartArea = "ChartArea2";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Name = "Desired";
            series2.XValueMember = "FillTime";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            series2.YValueMembers = "DesiredPerc";
            series3.ChartArea = "ChartArea2";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Name = "Actual Percentage";
            series3.XValueMember = "FillTime";
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            series3.YValueMembers = "ActualPerc";
            series4.ChartArea = "ChartArea2";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Name = "Compensated";
            series4.XValueMember = "FillTime";
            series4.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            series4.YValueMembers = "NewDesirPerc";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Size = new System.Drawing.Size(1000, 524);
            this.chart1.TabIndex = 3;
            this.machinePLCDataLogBS.DataMember = "MachinePLCDataLog";
            this.machinePLCDataLogBS.DataSource = this.taldaRa_DBDataSet;
            this.taldaRa_DBDataSet.DataSetName = "TaldaRa_DBDataSet";
            this.taldaRa_DBDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.MachinePLCDataLogTA.ClearBeforeFill = true;
            this.machDataBS.DataSource = typeof(TaldaRa.MachData);
            this.modeBS.DataMember = "Mode";
            this.modeBS.DataSource = this.taldaRa_DBDataSet;
            this.ChartRepaintTimer.Enabled = true;
            this.ChartRepaintTimer.Interval = 30000;
            this.ChartRepaintTimer.Tick += new System.EventHandler(this.ChartRepaintTimer_Tick);
            this.LiveRefreshTimer.Enabled = true;
            this.LiveRefreshTimer.Interval = 500;
            this.LiveRefreshTimer.Tick += new System.EventHandler(this.LiveRefreshTimer_Tick);
            this.Tooltip.OwnerDraw = true;
            this.Tooltip.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.Tooltip_Draw);
            // 
            // FormDosator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.pnlChart);
            this.Controls.Add(this.pnlLive);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormDosator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Feeder";
            this.Shown += new System.EventHandler(this.ChartRepaintTimer_Tick);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlLive.ResumeLayout(false);
            this.pnlLive.PerformLayout();
            this.pnlChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.machinePLCDataLogBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taldaRa_DBDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.machDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem machineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FeederProptoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CommunicationtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem samplingSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem addNewMachineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FeederReptoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alarmsReportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CalcMachTimetoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cleanDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AbouttoolStripMenuItem;
        private System.Windows.Forms.Panel pnlLive;
        private System.Windows.Forms.Label lblSetPointCap;
        private System.Windows.Forms.Label lblSetPoint;
        private System.Windows.Forms.Label lblActualPercCap;
        private System.Windows.Forms.Label lblActualPerc;
        private System.Windows.Forms.Label lblActualKghCap;
        private System.Windows.Forms.Label lblActualKgh;
        private System.Windows.Forms.Label lblSpeedCap;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.Label lblHopperWgtCap;
        private System.Windows.Forms.Label lblHopperWgt;
        private System.Windows.Forms.Label lblTotWgtCap;
        private System.Windows.Forms.Label lblTotWgt;
        private System.Windows.Forms.Label lblTotCyclCap;
        private System.Windows.Forms.Label lblTotCycl;
        private System.Windows.Forms.Label lblRecipeCap;
        private System.Windows.Forms.Label lblRecipe;
        private System.Windows.Forms.Label lblModeCap;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.CheckBox chkTimeControl;
        private System.Windows.Forms.Label lblPulsingTime;
        private System.Windows.Forms.TextBox txtPulsingTime;
        private System.Windows.Forms.Label lblPulsingTimeUnit;
        private System.Windows.Forms.Label lblPulses;
        private System.Windows.Forms.TextBox txtPulses;
        private System.Windows.Forms.Button btnRecipe;
        private System.Windows.Forms.Button btnMaterial;
        private System.Windows.Forms.Button btnCavity;
        private System.Windows.Forms.Button btnRegrind;
        private System.Windows.Forms.Button btnCavity3;
        private System.Windows.Forms.Button btnRegrind3;
        private System.Windows.Forms.Button btnAlarm;
        private System.Windows.Forms.Panel pnlChart;
        private System.Windows.Forms.RadioButton RealTimeBtn;
        private System.Windows.Forms.RadioButton DateRangeBtn;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.BindingSource machinePLCDataLogBS;
        private TaldaRa_DBDataSet taldaRa_DBDataSet;
        private TaldaRa_DBDataSetTableAdapters.MachinePLCDataLogTableAdapter MachinePLCDataLogTA;
        private System.Windows.Forms.BindingSource machDataBS;
        private System.Windows.Forms.BindingSource modeBS;
        private System.Windows.Forms.Timer ChartRepaintTimer;
        private System.Windows.Forms.Timer LiveRefreshTimer;
        private System.Windows.Forms.ToolTip Tooltip;
    }
}
