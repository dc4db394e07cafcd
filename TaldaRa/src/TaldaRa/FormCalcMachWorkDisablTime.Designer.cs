namespace TaldaRa
{
    partial class FormCalcMachWorkDisablTime
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvUnits = new System.Windows.Forms.DataGridView();
            this.colUnitNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnitDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStoppedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnits)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCalculate);
            this.panel1.Controls.Add(this.dtToDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtFromDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(634, 38);
            this.panel1.TabIndex = 0;
            // 
            // btnCalculate
            // 
            this.btnCalculate.Location = new System.Drawing.Point(520, 6);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(75, 23);
            this.btnCalculate.TabIndex = 4;
            this.btnCalculate.Text = "Calculate";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // dtToDate
            // 
            this.dtToDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Location = new System.Drawing.Point(316, 8);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(157, 20);
            this.dtToDate.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(270, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "To:";
            // 
            // dtFromDate
            // 
            this.dtFromDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFromDate.Location = new System.Drawing.Point(70, 8);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(157, 20);
            this.dtFromDate.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "From:";
            // 
            // dgvUnits
            // 
            this.dgvUnits.AllowUserToAddRows = false;
            this.dgvUnits.AllowUserToDeleteRows = false;
            this.dgvUnits.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colUnitNum,
            this.colUnitDesc,
            this.colWorkTime,
            this.colStoppedTime});
            this.dgvUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnits.Location = new System.Drawing.Point(0, 38);
            this.dgvUnits.Name = "dgvUnits";
            this.dgvUnits.ReadOnly = true;
            this.dgvUnits.RowHeadersVisible = false;
            this.dgvUnits.Size = new System.Drawing.Size(634, 263);
            this.dgvUnits.TabIndex = 1;
            // 
            // colUnitNum
            // 
            this.colUnitNum.DataPropertyName = "UnitNum";
            this.colUnitNum.HeaderText = "Unit";
            this.colUnitNum.Name = "colUnitNum";
            this.colUnitNum.ReadOnly = true;
            this.colUnitNum.Width = 50;
            // 
            // colUnitDesc
            // 
            this.colUnitDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colUnitDesc.DataPropertyName = "UnitDesc";
            this.colUnitDesc.HeaderText = "Description";
            this.colUnitDesc.Name = "colUnitDesc";
            this.colUnitDesc.ReadOnly = true;
            // 
            // colWorkTime
            // 
            this.colWorkTime.DataPropertyName = "WorkTime";
            this.colWorkTime.HeaderText = "Working time";
            this.colWorkTime.Name = "colWorkTime";
            this.colWorkTime.ReadOnly = true;
            this.colWorkTime.Width = 120;
            // 
            // colStoppedTime
            // 
            this.colStoppedTime.DataPropertyName = "StoppedTime";
            this.colStoppedTime.HeaderText = "Stopped time";
            this.colStoppedTime.Name = "colStoppedTime";
            this.colStoppedTime.ReadOnly = true;
            this.colStoppedTime.Width = 120;
            // 
            // FormCalcMachWorkDisablTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 301);
            this.Controls.Add(this.dgvUnits);
            this.Controls.Add(this.panel1);
            this.Name = "FormCalcMachWorkDisablTime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Working and stopped time";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnits)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCalculate;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvUnits;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnitDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStoppedTime;
    }
}
