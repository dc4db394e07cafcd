using System.ComponentModel;

namespace TaldaRa
{
    partial class FormRecipes
    {
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.BindingSource machDataBS;
        private System.Windows.Forms.Timer LiveRefreshTimer;
        private System.Windows.Forms.Label Desperclbl;
        private System.Windows.Forms.Label ShotWlbl;
        private System.Windows.Forms.TextBox DesPerctxt;
        private System.Windows.Forms.Label DesPerccap;
        private System.Windows.Forms.TextBox ShotWtxt;
        private System.Windows.Forms.Label ShotWcap;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label DesFlowlbl;
        private System.Windows.Forms.TextBox DesFlowtxt;
        private System.Windows.Forms.Label DesFlowcap;
        private System.Windows.Forms.Label label13;
        private TaldaRa_DBDataSet taldaRa_DBDataSet;
        private System.Windows.Forms.BindingSource screwBS;
        private TaldaRa_DBDataSetTableAdapters.ScrewTableAdapter screwTableAdapter;
        private System.Windows.Forms.Button btnRegrind;
        private System.Windows.Forms.CheckBox chbRegrind;
        private System.Windows.Forms.Button btnCavity;
        private System.Windows.Forms.CheckBox chbCavity;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox MaterialCode;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox MaterialName;
        private System.Windows.Forms.TextBox RecipeCode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox RecipeName;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label RegrindStatelbl;
        private System.Windows.Forms.Label CavityStatelbl;
        private System.Windows.Forms.Button btnMaterial;
        private System.Windows.Forms.Panel pnlSwitches;
        private System.Windows.Forms.Panel pnlLiveData;
        private TaldaRa.TaldaRa_DBDataSetTableAdapters.DisplayMatrixTableAdapter displayMatrixTableAdapter;
        private System.Windows.Forms.Panel pnlLiveDataSub;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaldaRa.FormRecipes));
            this.button1 = new System.Windows.Forms.Button();
            this.btnRegrind = new System.Windows.Forms.Button();
            this.chbRegrind = new System.Windows.Forms.CheckBox();
            this.machDataBS = new System.Windows.Forms.BindingSource(this.components);
            this.btnCavity = new System.Windows.Forms.Button();
            this.chbCavity = new System.Windows.Forms.CheckBox();
            this.Desperclbl = new System.Windows.Forms.Label();
            this.ShotWlbl = new System.Windows.Forms.Label();
            this.DesPerctxt = new System.Windows.Forms.TextBox();
            this.DesPerccap = new System.Windows.Forms.Label();
            this.ShotWtxt = new System.Windows.Forms.TextBox();
            this.ShotWcap = new System.Windows.Forms.Label();
            this.screwBS = new System.Windows.Forms.BindingSource(this.components);
            this.taldaRa_DBDataSet = new TaldaRa.TaldaRa_DBDataSet();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DesFlowlbl = new System.Windows.Forms.Label();
            this.DesFlowtxt = new System.Windows.Forms.TextBox();
            this.DesFlowcap = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.screwTableAdapter = new TaldaRa.TaldaRa_DBDataSetTableAdapters.ScrewTableAdapter();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlLiveData = new System.Windows.Forms.Panel();
            this.pnlLiveDataSub = new System.Windows.Forms.Panel();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.pnlSwitches = new System.Windows.Forms.Panel();
            this.RegrindStatelbl = new System.Windows.Forms.Label();
            this.CavityStatelbl = new System.Windows.Forms.Label();
            this.btnMaterial = new System.Windows.Forms.Button();
            this.MaterialCode = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.MaterialName = new System.Windows.Forms.TextBox();
            this.RecipeCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.RecipeName = new System.Windows.Forms.TextBox();
            this.displayMatrixTableAdapter = new TaldaRa.TaldaRa_DBDataSetTableAdapters.DisplayMatrixTableAdapter();
            this.LiveRefreshTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.machDataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.screwBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taldaRa_DBDataSet)).BeginInit();
            this.panel4.SuspendLayout();
            this.pnlLiveData.SuspendLayout();
            this.pnlLiveDataSub.SuspendLayout();
            this.pnlSwitches.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(346, 264);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(78, 31);
            this.button1.TabIndex = 1;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = false;
            // 
            // btnRegrind
            // 
            this.btnRegrind.BackColor = System.Drawing.Color.Transparent;
            this.btnRegrind.Image = global::TaldaRa.Properties.Resources.right_arrow_small;
            this.btnRegrind.Location = new System.Drawing.Point(146, 37);
            this.btnRegrind.Name = "btnRegrind";
            this.btnRegrind.Size = new System.Drawing.Size(39, 22);
            this.btnRegrind.TabIndex = 129;
            this.btnRegrind.UseVisualStyleBackColor = false;
            this.btnRegrind.Click += new System.EventHandler(this.btnRegrind_Click);
            // 
            // chbRegrind
            // 
            this.chbRegrind.AutoSize = true;
            this.chbRegrind.BackColor = System.Drawing.SystemColors.ControlLight;
            this.chbRegrind.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbRegrind.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.machDataBS, "RegrindSwitch", true));
            this.chbRegrind.Enabled = false;
            this.chbRegrind.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chbRegrind.Location = new System.Drawing.Point(1, 35);
            this.chbRegrind.Name = "chbRegrind";
            this.chbRegrind.Size = new System.Drawing.Size(91, 24);
            this.chbRegrind.TabIndex = 128;
            this.chbRegrind.Text = "Regrind";
            this.chbRegrind.UseVisualStyleBackColor = false;
            // 
            // machDataBS
            // 
            this.machDataBS.DataSource = typeof(TaldaRa.MachData);
            // 
            // btnCavity
            // 
            this.btnCavity.BackColor = System.Drawing.Color.Transparent;
            this.btnCavity.Image = global::TaldaRa.Properties.Resources.right_arrow_small;
            this.btnCavity.Location = new System.Drawing.Point(146, 0);
            this.btnCavity.Name = "btnCavity";
            this.btnCavity.Size = new System.Drawing.Size(39, 22);
            this.btnCavity.TabIndex = 127;
            this.btnCavity.UseVisualStyleBackColor = false;
            this.btnCavity.Click += new System.EventHandler(this.btnCavity_Click);
            // 
            // chbCavity
            // 
            this.chbCavity.AutoSize = true;
            this.chbCavity.BackColor = System.Drawing.SystemColors.ControlLight;
            this.chbCavity.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chbCavity.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.machDataBS, "CavitySwitch", true));
            this.chbCavity.Enabled = false;
            this.chbCavity.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.chbCavity.Location = new System.Drawing.Point(1, 0);
            this.chbCavity.Name = "chbCavity";
            this.chbCavity.Size = new System.Drawing.Size(91, 24);
            this.chbCavity.TabIndex = 126;
            this.chbCavity.Text = "Cavities";
            this.chbCavity.UseVisualStyleBackColor = false;
            // 
            // Desperclbl
            // 
            this.Desperclbl.AutoSize = true;
            this.Desperclbl.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Desperclbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Desperclbl.Location = new System.Drawing.Point(279, 36);
            this.Desperclbl.Name = "Desperclbl";
            this.Desperclbl.Size = new System.Drawing.Size(24, 20);
            this.Desperclbl.TabIndex = 24;
            this.Desperclbl.Tag = "g001";
            this.Desperclbl.Text = "%";
            // 
            // ShotWlbl
            // 
            this.ShotWlbl.AutoSize = true;
            this.ShotWlbl.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ShotWlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ShotWlbl.Location = new System.Drawing.Point(279, 0);
            this.ShotWlbl.Name = "ShotWlbl";
            this.ShotWlbl.Size = new System.Drawing.Size(19, 20);
            this.ShotWlbl.TabIndex = 23;
            this.ShotWlbl.Tag = "g000";
            this.ShotWlbl.Text = "g";
            // 
            // DesPerctxt
            // 
            this.DesPerctxt.BackColor = System.Drawing.SystemColors.Window;
            this.DesPerctxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "SetPoint", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.DesPerctxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.DesPerctxt.Location = new System.Drawing.Point(190, 33);
            this.DesPerctxt.Name = "DesPerctxt";
            this.DesPerctxt.ReadOnly = true;
            this.DesPerctxt.Size = new System.Drawing.Size(87, 23);
            this.DesPerctxt.TabIndex = 22;
            this.DesPerctxt.Tag = "001";
            // 
            // DesPerccap
            // 
            this.DesPerccap.AutoSize = true;
            this.DesPerccap.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DesPerccap.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.DesPerccap.Location = new System.Drawing.Point(3, 36);
            this.DesPerccap.Name = "DesPerccap";
            this.DesPerccap.Size = new System.Drawing.Size(172, 20);
            this.DesPerccap.TabIndex = 21;
            this.DesPerccap.Tag = "a001";
            this.DesPerccap.Text = "Desired percentage:";
            // 
            // ShotWtxt
            // 
            this.ShotWtxt.BackColor = System.Drawing.SystemColors.Window;
            this.ShotWtxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "ShWgt", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N1"));
            this.ShotWtxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ShotWtxt.Location = new System.Drawing.Point(190, -2);
            this.ShotWtxt.Name = "ShotWtxt";
            this.ShotWtxt.ReadOnly = true;
            this.ShotWtxt.Size = new System.Drawing.Size(87, 23);
            this.ShotWtxt.TabIndex = 18;
            this.ShotWtxt.Tag = "000";
            // 
            // ShotWcap
            // 
            this.ShotWcap.AutoSize = true;
            this.ShotWcap.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ShotWcap.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ShotWcap.Location = new System.Drawing.Point(0, 1);
            this.ShotWcap.Name = "ShotWcap";
            this.ShotWcap.Size = new System.Drawing.Size(109, 20);
            this.ShotWcap.TabIndex = 17;
            this.ShotWcap.Tag = "a000";
            this.ShotWcap.Text = "Shot weight:";
            // 
            // screwBS
            // 
            this.screwBS.DataMember = "Screw";
            this.screwBS.DataSource = this.taldaRa_DBDataSet;
            // 
            // taldaRa_DBDataSet
            // 
            this.taldaRa_DBDataSet.DataSetName = "TaldaRa_DBDataSet";
            this.taldaRa_DBDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.SystemColors.Window;
            this.textBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "GramR", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.textBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textBox6.Location = new System.Drawing.Point(178, 0);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(87, 23);
            this.textBox6.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 20);
            this.label2.TabIndex = 25;
            this.label2.Text = "Gram per revolution:";
            // 
            // DesFlowlbl
            // 
            this.DesFlowlbl.AutoSize = true;
            this.DesFlowlbl.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DesFlowlbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.DesFlowlbl.Location = new System.Drawing.Point(279, 71);
            this.DesFlowlbl.Name = "DesFlowlbl";
            this.DesFlowlbl.Size = new System.Drawing.Size(45, 20);
            this.DesFlowlbl.TabIndex = 23;
            this.DesFlowlbl.Tag = "g005";
            this.DesFlowlbl.Text = "Kg/h";
            // 
            // DesFlowtxt
            // 
            this.DesFlowtxt.BackColor = System.Drawing.SystemColors.Window;
            this.DesFlowtxt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "DesiredKgh", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N3"));
            this.DesFlowtxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.DesFlowtxt.Location = new System.Drawing.Point(190, 68);
            this.DesFlowtxt.Name = "DesFlowtxt";
            this.DesFlowtxt.ReadOnly = true;
            this.DesFlowtxt.Size = new System.Drawing.Size(87, 23);
            this.DesFlowtxt.TabIndex = 20;
            this.DesFlowtxt.Tag = "005";
            // 
            // DesFlowcap
            // 
            this.DesFlowcap.AutoSize = true;
            this.DesFlowcap.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DesFlowcap.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.DesFlowcap.Location = new System.Drawing.Point(3, 71);
            this.DesFlowcap.Name = "DesFlowcap";
            this.DesFlowcap.Size = new System.Drawing.Size(113, 20);
            this.DesFlowcap.TabIndex = 17;
            this.DesFlowcap.Tag = "a005";
            this.DesFlowcap.Text = "Desired flow:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label13.Location = new System.Drawing.Point(0, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 20);
            this.label13.TabIndex = 10;
            this.label13.Text = "Screw:";
            // 
            // screwTableAdapter
            // 
            this.screwTableAdapter.ClearBeforeFill = true;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel4.Controls.Add(this.pnlLiveData);
            this.panel4.Controls.Add(this.pnlSwitches);
            this.panel4.Controls.Add(this.btnMaterial);
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.MaterialCode);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.MaterialName);
            this.panel4.Controls.Add(this.RecipeCode);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.RecipeName);
            this.panel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.panel4.Location = new System.Drawing.Point(2, 1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(765, 303);
            this.panel4.TabIndex = 7;
            // 
            // pnlLiveData
            // 
            this.pnlLiveData.Controls.Add(this.pnlLiveDataSub);
            this.pnlLiveData.Controls.Add(this.ShotWcap);
            this.pnlLiveData.Controls.Add(this.ShotWtxt);
            this.pnlLiveData.Controls.Add(this.DesFlowcap);
            this.pnlLiveData.Controls.Add(this.DesPerccap);
            this.pnlLiveData.Controls.Add(this.DesFlowtxt);
            this.pnlLiveData.Controls.Add(this.ShotWlbl);
            this.pnlLiveData.Controls.Add(this.DesPerctxt);
            this.pnlLiveData.Controls.Add(this.DesFlowlbl);
            this.pnlLiveData.Controls.Add(this.Desperclbl);
            this.pnlLiveData.Location = new System.Drawing.Point(10, 84);
            this.pnlLiveData.Name = "pnlLiveData";
            this.pnlLiveData.Size = new System.Drawing.Size(371, 173);
            this.pnlLiveData.TabIndex = 134;
            // 
            // pnlLiveDataSub
            // 
            this.pnlLiveDataSub.Controls.Add(this.label2);
            this.pnlLiveDataSub.Controls.Add(this.label13);
            this.pnlLiveDataSub.Controls.Add(this.textBox6);
            this.pnlLiveDataSub.Controls.Add(this.textBox20);
            this.pnlLiveDataSub.Location = new System.Drawing.Point(7, 102);
            this.pnlLiveDataSub.Name = "pnlLiveDataSub";
            this.pnlLiveDataSub.Size = new System.Drawing.Size(331, 59);
            this.pnlLiveDataSub.TabIndex = 25;
            // 
            // textBox20
            // 
            this.textBox20.BackColor = System.Drawing.SystemColors.Window;
            this.textBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "Screw", true));
            this.textBox20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textBox20.Location = new System.Drawing.Point(178, 32);
            this.textBox20.Name = "textBox20";
            this.textBox20.ReadOnly = true;
            this.textBox20.Size = new System.Drawing.Size(87, 23);
            this.textBox20.TabIndex = 36;
            // 
            // pnlSwitches
            // 
            this.pnlSwitches.Controls.Add(this.btnCavity);
            this.pnlSwitches.Controls.Add(this.chbCavity);
            this.pnlSwitches.Controls.Add(this.RegrindStatelbl);
            this.pnlSwitches.Controls.Add(this.chbRegrind);
            this.pnlSwitches.Controls.Add(this.CavityStatelbl);
            this.pnlSwitches.Controls.Add(this.btnRegrind);
            this.pnlSwitches.Location = new System.Drawing.Point(555, 84);
            this.pnlSwitches.Name = "pnlSwitches";
            this.pnlSwitches.Size = new System.Drawing.Size(197, 71);
            this.pnlSwitches.TabIndex = 133;
            // 
            // RegrindStatelbl
            // 
            this.RegrindStatelbl.AutoSize = true;
            this.RegrindStatelbl.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RegrindStatelbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.RegrindStatelbl.Location = new System.Drawing.Point(106, 37);
            this.RegrindStatelbl.Name = "RegrindStatelbl";
            this.RegrindStatelbl.Size = new System.Drawing.Size(27, 20);
            this.RegrindStatelbl.TabIndex = 131;
            this.RegrindStatelbl.Text = "St";
            // 
            // CavityStatelbl
            // 
            this.CavityStatelbl.AutoSize = true;
            this.CavityStatelbl.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CavityStatelbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CavityStatelbl.Location = new System.Drawing.Point(106, 2);
            this.CavityStatelbl.Name = "CavityStatelbl";
            this.CavityStatelbl.Size = new System.Drawing.Size(27, 20);
            this.CavityStatelbl.TabIndex = 130;
            this.CavityStatelbl.Text = "St";
            // 
            // btnMaterial
            // 
            this.btnMaterial.BackColor = System.Drawing.Color.Transparent;
            this.btnMaterial.Image = global::TaldaRa.Properties.Resources.right_arrow_small;
            this.btnMaterial.Location = new System.Drawing.Point(557, 48);
            this.btnMaterial.Name = "btnMaterial";
            this.btnMaterial.Size = new System.Drawing.Size(39, 23);
            this.btnMaterial.TabIndex = 132;
            this.btnMaterial.UseVisualStyleBackColor = false;
            this.btnMaterial.Click += new System.EventHandler(this.btnMaterial_Click);
            // 
            // MaterialCode
            // 
            this.MaterialCode.BackColor = System.Drawing.SystemColors.Window;
            this.MaterialCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "MaterialNo", true));
            this.MaterialCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.MaterialCode.Location = new System.Drawing.Point(197, 49);
            this.MaterialCode.Name = "MaterialCode";
            this.MaterialCode.ReadOnly = true;
            this.MaterialCode.CausesValidation = false;
            this.MaterialCode.Size = new System.Drawing.Size(87, 23);
            this.MaterialCode.TabIndex = 35;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label19.Location = new System.Drawing.Point(19, 52);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(78, 20);
            this.label19.TabIndex = 34;
            this.label19.Text = "Material:";
            // 
            // MaterialName
            // 
            this.MaterialName.BackColor = System.Drawing.SystemColors.Window;
            this.MaterialName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "MaterialName", true));
            this.MaterialName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.MaterialName.Location = new System.Drawing.Point(290, 49);
            this.MaterialName.Name = "MaterialName";
            this.MaterialName.ReadOnly = true;
            this.MaterialName.Size = new System.Drawing.Size(257, 23);
            this.MaterialName.TabIndex = 33;
            // 
            // RecipeCode
            // 
            this.RecipeCode.BackColor = System.Drawing.SystemColors.Window;
            this.RecipeCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "RecipeNo", true));
            this.RecipeCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.RecipeCode.Location = new System.Drawing.Point(197, 14);
            this.RecipeCode.Name = "RecipeCode";
            this.RecipeCode.ReadOnly = true;
            this.RecipeCode.CausesValidation = false;
            this.RecipeCode.Size = new System.Drawing.Size(87, 23);
            this.RecipeCode.TabIndex = 32;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label6.Location = new System.Drawing.Point(19, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 20);
            this.label6.TabIndex = 31;
            this.label6.Text = "Recipe:";
            // 
            // RecipeName
            // 
            this.RecipeName.BackColor = System.Drawing.SystemColors.Window;
            this.RecipeName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.machDataBS, "RecipeName", true));
            this.RecipeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.RecipeName.Location = new System.Drawing.Point(290, 14);
            this.RecipeName.Name = "RecipeName";
            this.RecipeName.ReadOnly = true;
            this.RecipeName.Size = new System.Drawing.Size(257, 23);
            this.RecipeName.TabIndex = 30;
            // 
            // displayMatrixTableAdapter
            // 
            this.displayMatrixTableAdapter.ClearBeforeFill = true;
            // 
            // LiveRefreshTimer
            // 
            this.LiveRefreshTimer.Enabled = true;
            this.LiveRefreshTimer.Tick += new System.EventHandler(this.LiveRefreshTimer_Tick);
            // 
            // FormRecipes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 307);
            this.Controls.Add(this.panel4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRecipes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Recipe";
            this.Load += new System.EventHandler(this.FormRecipes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.machDataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.screwBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taldaRa_DBDataSet)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlLiveData.ResumeLayout(false);
            this.pnlLiveData.PerformLayout();
            this.pnlLiveDataSub.ResumeLayout(false);
            this.pnlLiveDataSub.PerformLayout();
            this.pnlSwitches.ResumeLayout(false);
            this.pnlSwitches.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
