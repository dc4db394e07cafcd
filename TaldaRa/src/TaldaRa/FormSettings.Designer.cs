namespace TaldaRa
{
    partial class FormSettings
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
            this.chkSamplingActive = new System.Windows.Forms.CheckBox();
            this.lblSamplingMode = new System.Windows.Forms.Label();
            this.cmbSamplingMode = new System.Windows.Forms.ComboBox();
            this.lblSamplingInterval = new System.Windows.Forms.Label();
            this.numSamplingInterval = new System.Windows.Forms.NumericUpDown();
            this.lblSamplingIntervalUnits = new System.Windows.Forms.Label();
            this.cmbSamplingIntervalUnits = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numSamplingInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSamplingActive
            // 
            this.chkSamplingActive.AutoSize = true;
            this.chkSamplingActive.Location = new System.Drawing.Point(12, 12);
            this.chkSamplingActive.Name = "chkSamplingActive";
            this.chkSamplingActive.Size = new System.Drawing.Size(102, 17);
            this.chkSamplingActive.TabIndex = 0;
            this.chkSamplingActive.Text = "Sampling active";
            this.chkSamplingActive.UseVisualStyleBackColor = true;
            // 
            // lblSamplingMode
            // 
            this.lblSamplingMode.AutoSize = true;
            this.lblSamplingMode.Location = new System.Drawing.Point(12, 42);
            this.lblSamplingMode.Name = "lblSamplingMode";
            this.lblSamplingMode.Size = new System.Drawing.Size(81, 13);
            this.lblSamplingMode.TabIndex = 1;
            this.lblSamplingMode.Text = "Sampling mode:";
            // 
            // cmbSamplingMode
            // 
            this.cmbSamplingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSamplingMode.Location = new System.Drawing.Point(140, 39);
            this.cmbSamplingMode.Name = "cmbSamplingMode";
            this.cmbSamplingMode.Size = new System.Drawing.Size(160, 21);
            this.cmbSamplingMode.TabIndex = 2;
            // 
            // lblSamplingInterval
            // 
            this.lblSamplingInterval.AutoSize = true;
            this.lblSamplingInterval.Location = new System.Drawing.Point(12, 72);
            this.lblSamplingInterval.Name = "lblSamplingInterval";
            this.lblSamplingInterval.Size = new System.Drawing.Size(92, 13);
            this.lblSamplingInterval.TabIndex = 3;
            this.lblSamplingInterval.Text = "Sampling interval:";
            // 
            // numSamplingInterval
            // 
            this.numSamplingInterval.Location = new System.Drawing.Point(140, 70);
            this.numSamplingInterval.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numSamplingInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numSamplingInterval.Name = "numSamplingInterval";
            this.numSamplingInterval.Size = new System.Drawing.Size(80, 20);
            this.numSamplingInterval.TabIndex = 4;
            this.numSamplingInterval.Value = new decimal(new int[] { 40, 0, 0, 0 });
            // 
            // lblSamplingIntervalUnits
            // 
            this.lblSamplingIntervalUnits.AutoSize = true;
            this.lblSamplingIntervalUnits.Location = new System.Drawing.Point(12, 102);
            this.lblSamplingIntervalUnits.Name = "lblSamplingIntervalUnits";
            this.lblSamplingIntervalUnits.Size = new System.Drawing.Size(73, 13);
            this.lblSamplingIntervalUnits.TabIndex = 5;
            this.lblSamplingIntervalUnits.Text = "Interval units:";
            // 
            // cmbSamplingIntervalUnits
            // 
            this.cmbSamplingIntervalUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSamplingIntervalUnits.Location = new System.Drawing.Point(140, 99);
            this.cmbSamplingIntervalUnits.Name = "cmbSamplingIntervalUnits";
            this.cmbSamplingIntervalUnits.Size = new System.Drawing.Size(160, 21);
            this.cmbSamplingIntervalUnits.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(144, 136);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(225, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(314, 171);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbSamplingIntervalUnits);
            this.Controls.Add(this.lblSamplingIntervalUnits);
            this.Controls.Add(this.numSamplingInterval);
            this.Controls.Add(this.lblSamplingInterval);
            this.Controls.Add(this.cmbSamplingMode);
            this.Controls.Add(this.lblSamplingMode);
            this.Controls.Add(this.chkSamplingActive);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sampling settings";
            this.Load += new System.EventHandler(this.FormSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numSamplingInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkSamplingActive;
        private System.Windows.Forms.Label lblSamplingMode;
        private System.Windows.Forms.ComboBox cmbSamplingMode;
        private System.Windows.Forms.Label lblSamplingInterval;
        private System.Windows.Forms.NumericUpDown numSamplingInterval;
        private System.Windows.Forms.Label lblSamplingIntervalUnits;
        private System.Windows.Forms.ComboBox cmbSamplingIntervalUnits;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
