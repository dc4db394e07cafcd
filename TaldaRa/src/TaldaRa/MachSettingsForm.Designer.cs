namespace TaldaRa
{
    partial class MachSettingsForm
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
            this.lblMode = new System.Windows.Forms.Label();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.lblAlarm = new System.Windows.Forms.Label();
            this.cmbAlarm = new System.Windows.Forms.ComboBox();
            this.lblScrew = new System.Windows.Forms.Label();
            this.numScrew = new System.Windows.Forms.NumericUpDown();
            this.lblMinWgt = new System.Windows.Forms.Label();
            this.numMinWgt = new System.Windows.Forms.NumericUpDown();
            this.lblMaxWgt = new System.Windows.Forms.Label();
            this.numMaxWgt = new System.Windows.Forms.NumericUpDown();
            this.lblSetPoint = new System.Windows.Forms.Label();
            this.numSetPoint = new System.Windows.Forms.NumericUpDown();
            this.lblOrigDesirPerc = new System.Windows.Forms.Label();
            this.numOrigDesirPerc = new System.Windows.Forms.NumericUpDown();
            this.chkRecipe = new System.Windows.Forms.CheckBox();
            this.chkToler = new System.Windows.Forms.CheckBox();
            this.numTolerPerc = new System.Windows.Forms.NumericUpDown();
            this.chkCavity = new System.Windows.Forms.CheckBox();
            this.lblCavityWgt = new System.Windows.Forms.Label();
            this.numCavityWgt = new System.Windows.Forms.NumericUpDown();
            this.lblNoOfCavit = new System.Windows.Forms.Label();
            this.numNoOfCavit = new System.Windows.Forms.NumericUpDown();
            this.chkRegrind = new System.Windows.Forms.CheckBox();
            this.numRegrindPerc = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numScrew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinWgt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxWgt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSetPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrigDesirPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTolerPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCavityWgt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoOfCavit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRegrindPerc)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.Location = new System.Drawing.Point(12, 15);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(30, 13);
            this.lblMode.TabIndex = 0;
            this.lblMode.Text = "Mode:";
            // 
            // cmbMode
            // 
            this.cmbMode.DisplayMember = "ModeName";
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.ValueMember = "ID";
            this.cmbMode.Location = new System.Drawing.Point(190, 12);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(170, 21);
            this.cmbMode.TabIndex = 1;
            // 
            // lblAlarm
            // 
            this.lblAlarm.AutoSize = true;
            this.lblAlarm.Location = new System.Drawing.Point(12, 44);
            this.lblAlarm.Name = "lblAlarm";
            this.lblAlarm.Size = new System.Drawing.Size(108, 13);
            this.lblAlarm.TabIndex = 2;
            this.lblAlarm.Text = "Alarm N.O. / N.C.:";
            // 
            // cmbAlarm
            // 
            this.cmbAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm.Location = new System.Drawing.Point(190, 41);
            this.cmbAlarm.Name = "cmbAlarm";
            this.cmbAlarm.Size = new System.Drawing.Size(170, 21);
            this.cmbAlarm.TabIndex = 3;
            // 
            // lblScrew
            // 
            this.lblScrew.AutoSize = true;
            this.lblScrew.Location = new System.Drawing.Point(12, 73);
            this.lblScrew.Name = "lblScrew";
            this.lblScrew.Size = new System.Drawing.Size(36, 13);
            this.lblScrew.TabIndex = 4;
            this.lblScrew.Text = "Screw:";
            // 
            // numScrew
            // 
            this.numScrew.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numScrew.Location = new System.Drawing.Point(190, 70);
            this.numScrew.Name = "numScrew";
            this.numScrew.Size = new System.Drawing.Size(90, 20);
            this.numScrew.TabIndex = 5;
            // 
            // lblMinWgt
            // 
            this.lblMinWgt.AutoSize = true;
            this.lblMinWgt.Location = new System.Drawing.Point(12, 102);
            this.lblMinWgt.Name = "lblMinWgt";
            this.lblMinWgt.Size = new System.Drawing.Size(90, 13);
            this.lblMinWgt.TabIndex = 6;
            this.lblMinWgt.Text = "Minimum weight:";
            // 
            // numMinWgt
            // 
            this.numMinWgt.DecimalPlaces = 2;
            this.numMinWgt.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numMinWgt.Location = new System.Drawing.Point(190, 99);
            this.numMinWgt.Name = "numMinWgt";
            this.numMinWgt.Size = new System.Drawing.Size(90, 20);
            this.numMinWgt.TabIndex = 7;
            // 
            // lblMaxWgt
            // 
            this.lblMaxWgt.AutoSize = true;
            this.lblMaxWgt.Location = new System.Drawing.Point(12, 131);
            this.lblMaxWgt.Name = "lblMaxWgt";
            this.lblMaxWgt.Size = new System.Drawing.Size(90, 13);
            this.lblMaxWgt.TabIndex = 8;
            this.lblMaxWgt.Text = "Maximum weight:";
            // 
            // numMaxWgt
            // 
            this.numMaxWgt.DecimalPlaces = 2;
            this.numMaxWgt.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numMaxWgt.Location = new System.Drawing.Point(190, 128);
            this.numMaxWgt.Name = "numMaxWgt";
            this.numMaxWgt.Size = new System.Drawing.Size(90, 20);
            this.numMaxWgt.TabIndex = 9;
            // 
            // lblSetPoint
            // 
            this.lblSetPoint.AutoSize = true;
            this.lblSetPoint.Location = new System.Drawing.Point(12, 160);
            this.lblSetPoint.Name = "lblSetPoint";
            this.lblSetPoint.Size = new System.Drawing.Size(114, 13);
            this.lblSetPoint.TabIndex = 10;
            this.lblSetPoint.Text = "Desired percentage:";
            // 
            // numSetPoint
            // 
            this.numSetPoint.DecimalPlaces = 2;
            this.numSetPoint.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numSetPoint.Location = new System.Drawing.Point(190, 157);
            this.numSetPoint.Name = "numSetPoint";
            this.numSetPoint.Size = new System.Drawing.Size(90, 20);
            this.numSetPoint.TabIndex = 11;
            // 
            // lblOrigDesirPerc
            // 
            this.lblOrigDesirPerc.AutoSize = true;
            this.lblOrigDesirPerc.Location = new System.Drawing.Point(12, 189);
            this.lblOrigDesirPerc.Name = "lblOrigDesirPerc";
            this.lblOrigDesirPerc.Size = new System.Drawing.Size(168, 13);
            this.lblOrigDesirPerc.TabIndex = 12;
            this.lblOrigDesirPerc.Text = "Original desired percentage:";
            // 
            // numOrigDesirPerc
            // 
            this.numOrigDesirPerc.DecimalPlaces = 2;
            this.numOrigDesirPerc.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numOrigDesirPerc.Location = new System.Drawing.Point(190, 186);
            this.numOrigDesirPerc.Name = "numOrigDesirPerc";
            this.numOrigDesirPerc.Size = new System.Drawing.Size(90, 20);
            this.numOrigDesirPerc.TabIndex = 13;
            // 
            // chkRecipe
            // 
            this.chkRecipe.AutoSize = true;
            this.chkRecipe.Location = new System.Drawing.Point(12, 215);
            this.chkRecipe.Name = "chkRecipe";
            this.chkRecipe.Size = new System.Drawing.Size(56, 17);
            this.chkRecipe.TabIndex = 14;
            this.chkRecipe.Text = "Recipe";
            this.chkRecipe.UseVisualStyleBackColor = true;
            // 
            // chkToler
            // 
            this.chkToler.AutoSize = true;
            this.chkToler.Location = new System.Drawing.Point(12, 244);
            this.chkToler.Name = "chkToler";
            this.chkToler.Size = new System.Drawing.Size(86, 17);
            this.chkToler.TabIndex = 15;
            this.chkToler.Text = "Tolerance %";
            this.chkToler.UseVisualStyleBackColor = true;
            // 
            // numTolerPerc
            // 
            this.numTolerPerc.DecimalPlaces = 2;
            this.numTolerPerc.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numTolerPerc.Location = new System.Drawing.Point(190, 244);
            this.numTolerPerc.Name = "numTolerPerc";
            this.numTolerPerc.Size = new System.Drawing.Size(90, 20);
            this.numTolerPerc.TabIndex = 16;
            // 
            // chkCavity
            // 
            this.chkCavity.AutoSize = true;
            this.chkCavity.Location = new System.Drawing.Point(12, 273);
            this.chkCavity.Name = "chkCavity";
            this.chkCavity.Size = new System.Drawing.Size(68, 17);
            this.chkCavity.TabIndex = 17;
            this.chkCavity.Text = "Cavities";
            this.chkCavity.UseVisualStyleBackColor = true;
            // 
            // lblCavityWgt
            // 
            this.lblCavityWgt.AutoSize = true;
            this.lblCavityWgt.Location = new System.Drawing.Point(12, 305);
            this.lblCavityWgt.Name = "lblCavityWgt";
            this.lblCavityWgt.Size = new System.Drawing.Size(84, 13);
            this.lblCavityWgt.TabIndex = 18;
            this.lblCavityWgt.Text = "Cavity weight:";
            // 
            // numCavityWgt
            // 
            this.numCavityWgt.DecimalPlaces = 2;
            this.numCavityWgt.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numCavityWgt.Location = new System.Drawing.Point(190, 302);
            this.numCavityWgt.Name = "numCavityWgt";
            this.numCavityWgt.Size = new System.Drawing.Size(90, 20);
            this.numCavityWgt.TabIndex = 19;
            // 
            // lblNoOfCavit
            // 
            this.lblNoOfCavit.AutoSize = true;
            this.lblNoOfCavit.Location = new System.Drawing.Point(12, 334);
            this.lblNoOfCavit.Name = "lblNoOfCavit";
            this.lblNoOfCavit.Size = new System.Drawing.Size(90, 13);
            this.lblNoOfCavit.TabIndex = 20;
            this.lblNoOfCavit.Text = "No of cavities:";
            // 
            // numNoOfCavit
            // 
            this.numNoOfCavit.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numNoOfCavit.Location = new System.Drawing.Point(190, 331);
            this.numNoOfCavit.Name = "numNoOfCavit";
            this.numNoOfCavit.Size = new System.Drawing.Size(90, 20);
            this.numNoOfCavit.TabIndex = 21;
            // 
            // chkRegrind
            // 
            this.chkRegrind.AutoSize = true;
            this.chkRegrind.Location = new System.Drawing.Point(12, 360);
            this.chkRegrind.Name = "chkRegrind";
            this.chkRegrind.Size = new System.Drawing.Size(74, 17);
            this.chkRegrind.TabIndex = 22;
            this.chkRegrind.Text = "Regrind %";
            this.chkRegrind.UseVisualStyleBackColor = true;
            // 
            // numRegrindPerc
            // 
            this.numRegrindPerc.DecimalPlaces = 2;
            this.numRegrindPerc.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numRegrindPerc.Location = new System.Drawing.Point(190, 360);
            this.numRegrindPerc.Name = "numRegrindPerc";
            this.numRegrindPerc.Size = new System.Drawing.Size(90, 20);
            this.numRegrindPerc.TabIndex = 23;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(190, 395);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 24;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(285, 395);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // MachSettingsForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(374, 430);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.numRegrindPerc);
            this.Controls.Add(this.chkRegrind);
            this.Controls.Add(this.numNoOfCavit);
            this.Controls.Add(this.lblNoOfCavit);
            this.Controls.Add(this.numCavityWgt);
            this.Controls.Add(this.lblCavityWgt);
            this.Controls.Add(this.chkCavity);
            this.Controls.Add(this.numTolerPerc);
            this.Controls.Add(this.chkToler);
            this.Controls.Add(this.chkRecipe);
            this.Controls.Add(this.numOrigDesirPerc);
            this.Controls.Add(this.lblOrigDesirPerc);
            this.Controls.Add(this.numSetPoint);
            this.Controls.Add(this.lblSetPoint);
            this.Controls.Add(this.numMaxWgt);
            this.Controls.Add(this.lblMaxWgt);
            this.Controls.Add(this.numMinWgt);
            this.Controls.Add(this.lblMinWgt);
            this.Controls.Add(this.numScrew);
            this.Controls.Add(this.lblScrew);
            this.Controls.Add(this.cmbAlarm);
            this.Controls.Add(this.lblAlarm);
            this.Controls.Add(this.cmbMode);
            this.Controls.Add(this.lblMode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MachSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Feeder properties";
            this.Load += new System.EventHandler(this.MachSettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numScrew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMinWgt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxWgt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSetPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOrigDesirPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTolerPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCavityWgt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoOfCavit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRegrindPerc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Label lblAlarm;
        private System.Windows.Forms.ComboBox cmbAlarm;
        private System.Windows.Forms.Label lblScrew;
        private System.Windows.Forms.NumericUpDown numScrew;
        private System.Windows.Forms.Label lblMinWgt;
        private System.Windows.Forms.NumericUpDown numMinWgt;
        private System.Windows.Forms.Label lblMaxWgt;
        private System.Windows.Forms.NumericUpDown numMaxWgt;
        private System.Windows.Forms.Label lblSetPoint;
        private System.Windows.Forms.NumericUpDown numSetPoint;
        private System.Windows.Forms.Label lblOrigDesirPerc;
        private System.Windows.Forms.NumericUpDown numOrigDesirPerc;
        private System.Windows.Forms.CheckBox chkRecipe;
        private System.Windows.Forms.CheckBox chkToler;
        private System.Windows.Forms.NumericUpDown numTolerPerc;
        private System.Windows.Forms.CheckBox chkCavity;
        private System.Windows.Forms.Label lblCavityWgt;
        private System.Windows.Forms.NumericUpDown numCavityWgt;
        private System.Windows.Forms.Label lblNoOfCavit;
        private System.Windows.Forms.NumericUpDown numNoOfCavit;
        private System.Windows.Forms.CheckBox chkRegrind;
        private System.Windows.Forms.NumericUpDown numRegrindPerc;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
