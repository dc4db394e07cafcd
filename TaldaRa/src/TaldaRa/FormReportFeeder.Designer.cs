namespace TaldaRa
{
    partial class FormReportFeeder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportFeeder));
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.MachinePLCDataLogBS = new System.Windows.Forms.BindingSource(this.components);
            this.taldaRa_DBDataSet = new TaldaRa.TaldaRa_DBDataSet();
            this.panel13 = new System.Windows.Forms.Panel();
            this.Reccmb = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.Matcmb = new System.Windows.Forms.ComboBox();
            this.machinePLCDataLogTA = new TaldaRa.TaldaRa_DBDataSetTableAdapters.MachinePLCDataLogTableAdapter();
            this.MachinePLCDataLog1BS = new System.Windows.Forms.BindingSource(this.components);
            this.machinePLCDataLog1TA = new TaldaRa.TaldaRa_DBDataSetTableAdapters.MachinePLCDataLog1TableAdapter();
            this.MachinePLCDataLog2BS = new System.Windows.Forms.BindingSource(this.components);
            this.machinePLCDataLog2TA = new TaldaRa.TaldaRa_DBDataSetTableAdapters.MachinePLCDataLog2TableAdapter();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.MachinePLCDataLogBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taldaRa_DBDataSet)).BeginInit();
            this.panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MachinePLCDataLog1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MachinePLCDataLog2BS)).BeginInit();
            this.SuspendLayout();
            // 
            // MachinePLCDataLogBS
            // 
            this.MachinePLCDataLogBS.DataMember = "MachinePLCDataLog";
            this.MachinePLCDataLogBS.DataSource = this.taldaRa_DBDataSet;
            // 
            // taldaRa_DBDataSet
            // 
            this.taldaRa_DBDataSet.DataSetName = "TaldaRa_DBDataSet";
            this.taldaRa_DBDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.Reccmb);
            this.panel13.Controls.Add(this.label4);
            this.panel13.Controls.Add(this.label3);
            this.panel13.Controls.Add(this.btnRefresh);
            this.panel13.Controls.Add(this.dtToDate);
            this.panel13.Controls.Add(this.label1);
            this.panel13.Controls.Add(this.dtFromDate);
            this.panel13.Controls.Add(this.label2);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(926, 95);
            this.panel13.TabIndex = 25;
            // 
            // Reccmb
            // 
            this.Reccmb.FormattingEnabled = true;
            this.Reccmb.Location = new System.Drawing.Point(85, 35);
            this.Reccmb.Name = "Reccmb";
            this.Reccmb.Size = new System.Drawing.Size(121, 21);
            this.Reccmb.TabIndex = 15;
            this.Reccmb.SelectedIndexChanged += new System.EventHandler(this.Reccmb_SelectedIndexChanged);
            this.Reccmb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Reccmb_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Material:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Recipe:";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(532, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(25, 23);
            this.btnRefresh.TabIndex = 12;
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dtToDate
            // 
            this.dtToDate.CustomFormat = "yyyy-MM-dd hh:mm:ss";
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Location = new System.Drawing.Point(336, 8);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Size = new System.Drawing.Size(157, 20);
            this.dtToDate.TabIndex = 6;
            this.dtToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtToDate_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(276, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "To:";
            // 
            // dtFromDate
            // 
            this.dtFromDate.CustomFormat = "yyyy-MM-dd hh:mm:ss";
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFromDate.Location = new System.Drawing.Point(85, 8);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Size = new System.Drawing.Size(157, 20);
            this.dtFromDate.TabIndex = 4;
            this.dtFromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtFromDate_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "From:";
            // 
            // Matcmb
            // 
            this.Matcmb.FormattingEnabled = true;
            this.Matcmb.Items.AddRange(new object[] {
            "All"});
            this.Matcmb.Location = new System.Drawing.Point(85, 62);
            this.Matcmb.Name = "Matcmb";
            this.Matcmb.Size = new System.Drawing.Size(121, 21);
            this.Matcmb.TabIndex = 16;
            this.Matcmb.SelectedIndexChanged += new System.EventHandler(this.Matcmb_SelectedIndexChanged);
            this.Matcmb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Matcmb_KeyDown);
            // 
            // machinePLCDataLogTA
            // 
            this.machinePLCDataLogTA.ClearBeforeFill = true;
            // 
            // MachinePLCDataLog1BS
            // 
            this.MachinePLCDataLog1BS.DataMember = "MachinePLCDataLog1";
            this.MachinePLCDataLog1BS.DataSource = this.taldaRa_DBDataSet;
            // 
            // machinePLCDataLog1TA
            // 
            this.machinePLCDataLog1TA.ClearBeforeFill = true;
            // 
            // MachinePLCDataLog2BS
            // 
            this.MachinePLCDataLog2BS.DataMember = "MachinePLCDataLog2";
            this.MachinePLCDataLog2BS.DataSource = this.taldaRa_DBDataSet;
            // 
            // machinePLCDataLog2TA
            // 
            this.machinePLCDataLog2TA.ClearBeforeFill = true;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "MachinePLCDataLog";
            reportDataSource1.Value = this.MachinePLCDataLogBS;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "TaldaRa.ReportFeederInjection.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 95);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.BearerToken = null;
            this.reportViewer1.Size = new System.Drawing.Size(926, 474);
            this.reportViewer1.TabIndex = 26;
            // 
            // FormReportFeeder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 569);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.Matcmb);
            this.Controls.Add(this.panel13);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormReportFeeder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Feeder Report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormReportFeeder_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormReportFeeder_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.MachinePLCDataLogBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taldaRa_DBDataSet)).EndInit();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MachinePLCDataLog1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MachinePLCDataLog2BS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.BindingSource MachinePLCDataLogBS;
        private TaldaRa_DBDataSet taldaRa_DBDataSet;
        private TaldaRa_DBDataSetTableAdapters.MachinePLCDataLogTableAdapter machinePLCDataLogTA;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Matcmb;
        private System.Windows.Forms.ComboBox Reccmb;
        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.BindingSource MachinePLCDataLog1BS;
        private TaldaRa_DBDataSetTableAdapters.MachinePLCDataLog1TableAdapter machinePLCDataLog1TA;
        private System.Windows.Forms.BindingSource MachinePLCDataLog2BS;
        private TaldaRa_DBDataSetTableAdapters.MachinePLCDataLog2TableAdapter machinePLCDataLog2TA;
    }
}
