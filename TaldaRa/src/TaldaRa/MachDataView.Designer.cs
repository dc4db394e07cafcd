namespace TaldaRa
{
    partial class MachDataView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblLink = new System.Windows.Forms.Label();
            this.lblSetPointCap = new System.Windows.Forms.Label();
            this.lblSetPoint = new System.Windows.Forms.Label();
            this.lblActualCap = new System.Windows.Forms.Label();
            this.lblActual = new System.Windows.Forms.Label();
            this.lblSpeedCap = new System.Windows.Forms.Label();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.lblTotWgtCap = new System.Windows.Forms.Label();
            this.lblTotWgt = new System.Windows.Forms.Label();
            this.lblAlarms = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.pbActual = new GarreLin.VerticalProgressBar();
            this.SuspendLayout();
            // 
            // lblDesc
            // 
            this.lblDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblDesc.Location = new System.Drawing.Point(0, 0);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(210, 24);
            this.lblDesc.TabIndex = 0;
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLink
            // 
            this.lblLink.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLink.Location = new System.Drawing.Point(3, 28);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(160, 20);
            this.lblLink.TabIndex = 1;
            this.lblLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSetPointCap
            // 
            this.lblSetPointCap.Location = new System.Drawing.Point(3, 56);
            this.lblSetPointCap.Name = "lblSetPointCap";
            this.lblSetPointCap.Size = new System.Drawing.Size(95, 18);
            this.lblSetPointCap.TabIndex = 2;
            this.lblSetPointCap.Text = "Set point %";
            // 
            // lblSetPoint
            // 
            this.lblSetPoint.Location = new System.Drawing.Point(100, 56);
            this.lblSetPoint.Name = "lblSetPoint";
            this.lblSetPoint.Size = new System.Drawing.Size(63, 18);
            this.lblSetPoint.TabIndex = 3;
            this.lblSetPoint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblActualCap
            // 
            this.lblActualCap.Location = new System.Drawing.Point(3, 78);
            this.lblActualCap.Name = "lblActualCap";
            this.lblActualCap.Size = new System.Drawing.Size(95, 18);
            this.lblActualCap.TabIndex = 4;
            this.lblActualCap.Text = "Actual %";
            // 
            // lblActual
            // 
            this.lblActual.Location = new System.Drawing.Point(100, 78);
            this.lblActual.Name = "lblActual";
            this.lblActual.Size = new System.Drawing.Size(63, 18);
            this.lblActual.TabIndex = 5;
            this.lblActual.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSpeedCap
            // 
            this.lblSpeedCap.Location = new System.Drawing.Point(3, 100);
            this.lblSpeedCap.Name = "lblSpeedCap";
            this.lblSpeedCap.Size = new System.Drawing.Size(95, 18);
            this.lblSpeedCap.TabIndex = 6;
            this.lblSpeedCap.Text = "Speed";
            // 
            // lblSpeed
            // 
            this.lblSpeed.Location = new System.Drawing.Point(100, 100);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(63, 18);
            this.lblSpeed.TabIndex = 7;
            this.lblSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotWgtCap
            // 
            this.lblTotWgtCap.Location = new System.Drawing.Point(3, 122);
            this.lblTotWgtCap.Name = "lblTotWgtCap";
            this.lblTotWgtCap.Size = new System.Drawing.Size(95, 18);
            this.lblTotWgtCap.TabIndex = 8;
            this.lblTotWgtCap.Text = "Total weight";
            // 
            // lblTotWgt
            // 
            this.lblTotWgt.Location = new System.Drawing.Point(100, 122);
            this.lblTotWgt.Name = "lblTotWgt";
            this.lblTotWgt.Size = new System.Drawing.Size(63, 18);
            this.lblTotWgt.TabIndex = 9;
            this.lblTotWgt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAlarms
            // 
            this.lblAlarms.Location = new System.Drawing.Point(3, 162);
            this.lblAlarms.Name = "lblAlarms";
            this.lblAlarms.Size = new System.Drawing.Size(202, 58);
            this.lblAlarms.TabIndex = 10;
            // 
            // lblError
            // 
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(3, 222);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(202, 30);
            this.lblError.TabIndex = 11;
            // 
            // pbActual
            // 
            this.pbActual.Location = new System.Drawing.Point(172, 28);
            this.pbActual.Name = "pbActual";
            this.pbActual.Size = new System.Drawing.Size(30, 130);
            this.pbActual.TabIndex = 12;
            // 
            // MachDataView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pbActual);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.lblLink);
            this.Controls.Add(this.lblSetPointCap);
            this.Controls.Add(this.lblSetPoint);
            this.Controls.Add(this.lblActualCap);
            this.Controls.Add(this.lblActual);
            this.Controls.Add(this.lblSpeedCap);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.lblTotWgtCap);
            this.Controls.Add(this.lblTotWgt);
            this.Controls.Add(this.lblAlarms);
            this.Controls.Add(this.lblError);
            this.Name = "MachDataView";
            this.Size = new System.Drawing.Size(212, 256);
            this.DoubleClick += new System.EventHandler(this.MachDataView_DoubleClick);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.Label lblLink;
        private System.Windows.Forms.Label lblSetPointCap;
        private System.Windows.Forms.Label lblSetPoint;
        private System.Windows.Forms.Label lblActualCap;
        private System.Windows.Forms.Label lblActual;
        private System.Windows.Forms.Label lblSpeedCap;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.Label lblTotWgtCap;
        private System.Windows.Forms.Label lblTotWgt;
        private System.Windows.Forms.Label lblAlarms;
        private System.Windows.Forms.Label lblError;
        private GarreLin.VerticalProgressBar pbActual;
    }
}
