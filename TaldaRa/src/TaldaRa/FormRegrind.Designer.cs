namespace TaldaRa
{
    partial class FormRegrind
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
            this.chkRegrind = new System.Windows.Forms.CheckBox();
            this.lblRegrindPerc = new System.Windows.Forms.Label();
            this.numRegrindPerc = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numRegrindPerc)).BeginInit();
            this.SuspendLayout();
            // 
            // chkRegrind
            // 
            this.chkRegrind.AutoSize = true;
            this.chkRegrind.Location = new System.Drawing.Point(12, 12);
            this.chkRegrind.Name = "chkRegrind";
            this.chkRegrind.Size = new System.Drawing.Size(63, 17);
            this.chkRegrind.TabIndex = 0;
            this.chkRegrind.Text = "Regrind";
            this.chkRegrind.UseVisualStyleBackColor = true;
            // 
            // lblRegrindPerc
            // 
            this.lblRegrindPerc.AutoSize = true;
            this.lblRegrindPerc.Location = new System.Drawing.Point(12, 43);
            this.lblRegrindPerc.Name = "lblRegrindPerc";
            this.lblRegrindPerc.Size = new System.Drawing.Size(58, 13);
            this.lblRegrindPerc.TabIndex = 1;
            this.lblRegrindPerc.Text = "Regrind %:";
            // 
            // numRegrindPerc
            // 
            this.numRegrindPerc.DecimalPlaces = 2;
            this.numRegrindPerc.Location = new System.Drawing.Point(130, 41);
            this.numRegrindPerc.Name = "numRegrindPerc";
            this.numRegrindPerc.Size = new System.Drawing.Size(90, 20);
            this.numRegrindPerc.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(64, 77);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(145, 77);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormRegrind
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(234, 112);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.numRegrindPerc);
            this.Controls.Add(this.lblRegrindPerc);
            this.Controls.Add(this.chkRegrind);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegrind";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Regrind";
            this.Load += new System.EventHandler(this.FormRegrind_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numRegrindPerc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkRegrind;
        private System.Windows.Forms.Label lblRegrindPerc;
        private System.Windows.Forms.NumericUpDown numRegrindPerc;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
