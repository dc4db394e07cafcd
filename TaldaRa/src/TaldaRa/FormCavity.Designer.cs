namespace TaldaRa
{
    partial class FormCavity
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
            this.chkCavity = new System.Windows.Forms.CheckBox();
            this.lblCavityWgt = new System.Windows.Forms.Label();
            this.numCavityWgt = new System.Windows.Forms.NumericUpDown();
            this.lblNoOfCavit = new System.Windows.Forms.Label();
            this.numNoOfCavit = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numCavityWgt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoOfCavit)).BeginInit();
            this.SuspendLayout();
            // 
            // chkCavity
            // 
            this.chkCavity.AutoSize = true;
            this.chkCavity.Location = new System.Drawing.Point(12, 12);
            this.chkCavity.Name = "chkCavity";
            this.chkCavity.Size = new System.Drawing.Size(66, 17);
            this.chkCavity.TabIndex = 0;
            this.chkCavity.Text = "Cavities";
            this.chkCavity.UseVisualStyleBackColor = true;
            // 
            // lblCavityWgt
            // 
            this.lblCavityWgt.AutoSize = true;
            this.lblCavityWgt.Location = new System.Drawing.Point(12, 43);
            this.lblCavityWgt.Name = "lblCavityWgt";
            this.lblCavityWgt.Size = new System.Drawing.Size(74, 13);
            this.lblCavityWgt.TabIndex = 1;
            this.lblCavityWgt.Text = "Cavity weight:";
            // 
            // numCavityWgt
            // 
            this.numCavityWgt.DecimalPlaces = 2;
            this.numCavityWgt.Location = new System.Drawing.Point(130, 41);
            this.numCavityWgt.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numCavityWgt.Name = "numCavityWgt";
            this.numCavityWgt.Size = new System.Drawing.Size(90, 20);
            this.numCavityWgt.TabIndex = 2;
            // 
            // lblNoOfCavit
            // 
            this.lblNoOfCavit.AutoSize = true;
            this.lblNoOfCavit.Location = new System.Drawing.Point(12, 72);
            this.lblNoOfCavit.Name = "lblNoOfCavit";
            this.lblNoOfCavit.Size = new System.Drawing.Size(79, 13);
            this.lblNoOfCavit.TabIndex = 3;
            this.lblNoOfCavit.Text = "No of cavities:";
            // 
            // numNoOfCavit
            // 
            this.numNoOfCavit.Location = new System.Drawing.Point(130, 70);
            this.numNoOfCavit.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.numNoOfCavit.Name = "numNoOfCavit";
            this.numNoOfCavit.Size = new System.Drawing.Size(90, 20);
            this.numNoOfCavit.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(64, 106);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(145, 106);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormCavity
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(234, 141);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.numNoOfCavit);
            this.Controls.Add(this.lblNoOfCavit);
            this.Controls.Add(this.numCavityWgt);
            this.Controls.Add(this.lblCavityWgt);
            this.Controls.Add(this.chkCavity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCavity";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cavities";
            this.Load += new System.EventHandler(this.FormCavity_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numCavityWgt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNoOfCavit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkCavity;
        private System.Windows.Forms.Label lblCavityWgt;
        private System.Windows.Forms.NumericUpDown numCavityWgt;
        private System.Windows.Forms.Label lblNoOfCavit;
        private System.Windows.Forms.NumericUpDown numNoOfCavit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
