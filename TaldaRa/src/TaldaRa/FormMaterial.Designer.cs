namespace TaldaRa
{
    partial class FormMaterial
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
            this.components = new System.ComponentModel.Container();
            this.machDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.chkMaterial = new System.Windows.Forms.CheckBox();
            this.lblMaterialNo = new System.Windows.Forms.Label();
            this.txtMaterialNo = new System.Windows.Forms.TextBox();
            this.lblMaterialName = new System.Windows.Forms.Label();
            this.txtMaterialName = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.machDataBS)).BeginInit();
            this.SuspendLayout();
            // 
            // machDataBS
            // 
            this.machDataBS.DataSource = typeof(TaldaRa.MachData);
            // 
            // chkMaterial
            // 
            this.chkMaterial.AutoSize = true;
            this.chkMaterial.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.machDataBS, "MaterialSwitch", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.chkMaterial.Enabled = false;
            this.chkMaterial.Location = new System.Drawing.Point(12, 12);
            this.chkMaterial.Name = "chkMaterial";
            this.chkMaterial.Size = new System.Drawing.Size(63, 17);
            this.chkMaterial.TabIndex = 0;
            this.chkMaterial.Text = "Material";
            this.chkMaterial.UseVisualStyleBackColor = true;
            // 
            // lblMaterialNo
            // 
            this.lblMaterialNo.AutoSize = true;
            this.lblMaterialNo.Location = new System.Drawing.Point(12, 43);
            this.lblMaterialNo.Name = "lblMaterialNo";
            this.lblMaterialNo.Size = new System.Drawing.Size(64, 13);
            this.lblMaterialNo.TabIndex = 1;
            this.lblMaterialNo.Text = "Material No:";
            // 
            // txtMaterialNo
            // 
            this.txtMaterialNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "MaterialNo", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtMaterialNo.Location = new System.Drawing.Point(110, 40);
            this.txtMaterialNo.Name = "txtMaterialNo";
            this.txtMaterialNo.ReadOnly = true;
            this.txtMaterialNo.Size = new System.Drawing.Size(80, 20);
            this.txtMaterialNo.TabIndex = 2;
            // 
            // lblMaterialName
            // 
            this.lblMaterialName.AutoSize = true;
            this.lblMaterialName.Location = new System.Drawing.Point(12, 72);
            this.lblMaterialName.Name = "lblMaterialName";
            this.lblMaterialName.Size = new System.Drawing.Size(76, 13);
            this.lblMaterialName.TabIndex = 3;
            this.lblMaterialName.Text = "Material name:";
            // 
            // txtMaterialName
            // 
            this.txtMaterialName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "MaterialName", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtMaterialName.Location = new System.Drawing.Point(110, 69);
            this.txtMaterialName.Name = "txtMaterialName";
            this.txtMaterialName.ReadOnly = true;
            this.txtMaterialName.Size = new System.Drawing.Size(200, 20);
            this.txtMaterialName.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(235, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FormMaterial
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 139);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtMaterialName);
            this.Controls.Add(this.lblMaterialName);
            this.Controls.Add(this.txtMaterialNo);
            this.Controls.Add(this.lblMaterialNo);
            this.Controls.Add(this.chkMaterial);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMaterial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Material";
            this.Load += new System.EventHandler(this.FormMaterial_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMaterial_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.machDataBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource machDataBS;
        private System.Windows.Forms.CheckBox chkMaterial;
        private System.Windows.Forms.Label lblMaterialNo;
        private System.Windows.Forms.TextBox txtMaterialNo;
        private System.Windows.Forms.Label lblMaterialName;
        private System.Windows.Forms.TextBox txtMaterialName;
        private System.Windows.Forms.Button btnOK;
    }
}
