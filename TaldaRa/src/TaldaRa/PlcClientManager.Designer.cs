namespace TaldaRa
{
    partial class PlcClientManager
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabUnit = new System.Windows.Forms.TabPage();
            this.gridUnits = new System.Windows.Forms.DataGridView();
            this.pnlTcpSettings = new System.Windows.Forms.Panel();
            this.btnStopLoop = new System.Windows.Forms.Button();
            this.btnStartLoop = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.unitLoopDelayUpDown = new System.Windows.Forms.NumericUpDown();
            this.dataSet = new TaldaRa.TaldaRa_DBDataSet();
            this.plcUnitBS = new System.Windows.Forms.BindingSource(this.components);
            this.plcUnitTA = new TaldaRa.TaldaRa_DBDataSetTableAdapters.PlcUnitTableAdapter();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl.SuspendLayout();
            this.tabUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnits)).BeginInit();
            this.pnlTcpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unitLoopDelayUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plcUnitBS)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabUnit);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(900, 458);
            this.tabControl.TabIndex = 1;
            // 
            // tabUnit
            // 
            this.tabUnit.Controls.Add(this.gridUnits);
            this.tabUnit.Controls.Add(this.pnlTcpSettings);
            this.tabUnit.Location = new System.Drawing.Point(4, 22);
            this.tabUnit.Name = "tabUnit";
            this.tabUnit.Padding = new System.Windows.Forms.Padding(3);
            this.tabUnit.Size = new System.Drawing.Size(892, 432);
            this.tabUnit.TabIndex = 0;
            this.tabUnit.Text = "Unit";
            this.tabUnit.UseVisualStyleBackColor = true;
            // 
            // gridUnits
            // 
            this.gridUnits.AllowUserToResizeRows = false;
            this.gridUnits.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridUnits.ColumnHeadersHeight = 34;
            this.gridUnits.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column3,
            this.Column2,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9});
            this.gridUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUnits.Location = new System.Drawing.Point(3, 73);
            this.gridUnits.Name = "gridUnits";
            this.gridUnits.Size = new System.Drawing.Size(886, 356);
            this.gridUnits.TabIndex = 1;
            // 
            // pnlTcpSettings
            // 
            this.pnlTcpSettings.Controls.Add(this.btnStopLoop);
            this.pnlTcpSettings.Controls.Add(this.btnStartLoop);
            this.pnlTcpSettings.Controls.Add(this.label1);
            this.pnlTcpSettings.Controls.Add(this.unitLoopDelayUpDown);
            this.pnlTcpSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTcpSettings.Location = new System.Drawing.Point(3, 3);
            this.pnlTcpSettings.Name = "pnlTcpSettings";
            this.pnlTcpSettings.Size = new System.Drawing.Size(886, 70);
            this.pnlTcpSettings.TabIndex = 12;
            // 
            // btnStopLoop
            // 
            this.btnStopLoop.Enabled = false;
            this.btnStopLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnStopLoop.Location = new System.Drawing.Point(87, 28);
            this.btnStopLoop.Name = "btnStopLoop";
            this.btnStopLoop.Size = new System.Drawing.Size(75, 23);
            this.btnStopLoop.TabIndex = 19;
            this.btnStopLoop.Text = "Stop";
            this.btnStopLoop.UseVisualStyleBackColor = true;
            this.btnStopLoop.Click += new System.EventHandler(this.btnStopLoop_Click);
            // 
            // btnStartLoop
            // 
            this.btnStartLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.btnStartLoop.Location = new System.Drawing.Point(6, 28);
            this.btnStartLoop.Name = "btnStartLoop";
            this.btnStartLoop.Size = new System.Drawing.Size(75, 23);
            this.btnStartLoop.TabIndex = 18;
            this.btnStartLoop.Text = "Start";
            this.btnStartLoop.UseVisualStyleBackColor = true;
            this.btnStartLoop.Click += new System.EventHandler(this.btnStartLoop_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(558, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = "Unit-to-Unit time delay (ms)";
            // 
            // unitLoopDelayUpDown
            // 
            this.unitLoopDelayUpDown.Increment = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.unitLoopDelayUpDown.Location = new System.Drawing.Point(561, 31);
            this.unitLoopDelayUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.unitLoopDelayUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.unitLoopDelayUpDown.Name = "unitLoopDelayUpDown";
            this.unitLoopDelayUpDown.Size = new System.Drawing.Size(120, 20);
            this.unitLoopDelayUpDown.TabIndex = 12;
            this.unitLoopDelayUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "Seldalor_DBDataSet";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // plcUnitBS
            // 
            this.plcUnitBS.DataMember = "PlcUnit";
            this.plcUnitBS.DataSource = this.dataSet;
            // 
            // plcUnitTA
            // 
            this.plcUnitTA.ClearBeforeFill = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.DataPropertyName = "UnitNum";
            this.Column1.HeaderText = "Unit Number";
            this.Column1.Name = "Column1";
            this.Column1.Width = 70;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column3.DataPropertyName = "UnitID";
            this.Column3.HeaderText = "Unit ID";
            this.Column3.Name = "Column3";
            this.Column3.Width = 50;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.DataPropertyName = "Active";
            this.Column2.HeaderText = "Active";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column2.Width = 50;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Host";
            this.Column4.HeaderText = "Connection host IP or name";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Port";
            this.Column5.HeaderText = "Port";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "ReadTimeout";
            this.Column6.HeaderText = "Read Timeout(ms)";
            this.Column6.Name = "Column6";
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "WriteTimeout";
            this.Column7.HeaderText = "Write Timeout(ms)";
            this.Column7.Name = "Column7";
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "RWDelay";
            this.Column8.HeaderText = "ReadWrite Delay(ms)";
            this.Column8.Name = "Column8";
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "SocketErrorTimeout";
            this.Column9.HeaderText = "Socket error Timeout (sec)";
            this.Column9.Name = "Column9";
            // 
            // PlcClientManager
            // 
            this.Controls.Add(this.tabControl);
            this.Name = "PlcClientManager";
            this.Size = new System.Drawing.Size(900, 458);
            this.tabControl.ResumeLayout(false);
            this.tabUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUnits)).EndInit();
            this.pnlTcpSettings.ResumeLayout(false);
            this.pnlTcpSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unitLoopDelayUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plcUnitBS)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabUnit;
        private System.Windows.Forms.DataGridView gridUnits;
        private System.Windows.Forms.Panel pnlTcpSettings;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown unitLoopDelayUpDown;
        private System.Windows.Forms.Button btnStopLoop;
        private System.Windows.Forms.Button btnStartLoop;
        private TaldaRa_DBDataSet dataSet;
        private System.Windows.Forms.BindingSource plcUnitBS;
        private TaldaRa.TaldaRa_DBDataSetTableAdapters.PlcUnitTableAdapter plcUnitTA;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
    }
}
