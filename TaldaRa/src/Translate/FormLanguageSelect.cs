/*
 * Modal dialog for choosing the application language. The constructor builds the controls, passes
 * the form to Lang.ReplaceFormString, then fills the dropdown from Lang.GetAvailableLanguages with
 * the current language preselected. OK applies the choice through Lang.SetLanguage, records it in
 * SelectedLanguage on success and asks for a restart. Cancel closes the dialog without setting
 * SelectedLanguage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Translate
{
    /// <summary>
    /// Simple dialog that lets the user select which language to use.
    /// The combobox is populated from <see cref="Lang.GetAvailableLanguages"/>.
    /// </summary>
    public class FormLanguageSelect : Form
    {
        private Label lblTitle;
        private ComboBox cmbLanguages;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// The language that was selected by the user (null if cancelled).
        /// </summary>
        public string SelectedLanguage { get; private set; }

        public FormLanguageSelect()
        {
            InitializeComponent();
            Lang.ReplaceFormString(this, true);
            LoadLanguages();
        }

        // -----------------------------------------------------------------
        //  UI
        // -----------------------------------------------------------------
        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.cmbLanguages = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            // lblTitle
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Microsoft Sans Serif", 14.25F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.lblTitle.Location = new Point(12, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(151, 24);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Select language:";

            // cmbLanguages
            this.cmbLanguages.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLanguages.Location = new Point(36, 52);
            this.cmbLanguages.Name = "cmbLanguages";
            this.cmbLanguages.Size = new Size(240, 32);
            this.cmbLanguages.TabIndex = 1;

            // btnOK
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(41, 105);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(96, 39);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            // btnCancel
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(173, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(103, 39);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";

            // FormLanguageSelect
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(365, 169);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cmbLanguages);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Microsoft Sans Serif", 14.25F,
                FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLanguageSelect";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Language";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        // -----------------------------------------------------------------
        //  Data
        // -----------------------------------------------------------------
        private void LoadLanguages()
        {
            List<string> available = Lang.GetAvailableLanguages();
            this.cmbLanguages.DataSource = available;

            string current = Lang.CurrentLanguage;
            int idx = available.IndexOf(current);
            // Falls back to the first entry when the current language is not listed, or to -1 when
            // the list is empty; e.g. current "fr" with list ["en","he"] selects index 0.
            this.cmbLanguages.SelectedIndex = idx >= 0 ? idx : (available.Count > 0 ? 0 : -1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.cmbLanguages.SelectedIndex == -1)
            {
                // btnOK carries DialogResult.OK, so the form would close after this handler;
                // resetting to None keeps it open.
                this.DialogResult = DialogResult.None; // cancel close
                return;
            }

            string lang = (string)this.cmbLanguages.SelectedItem;
            if (!Lang.SetLanguage(lang))
            {
                MessageBox.Show(this, "Failed to set language '" + lang + "'.",
                    "Language", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Keeps the dialog open so another language can be chosen.
                this.DialogResult = DialogResult.None;
                return;
            }

            // Set only after SetLanguage succeeds, so it stays null on cancel, empty selection or
            // failure.
            this.SelectedLanguage = lang;

            MessageBox.Show(this,
                "Language changed to " + lang + ".\n" +
                "Please restart the application for all screens to fully apply the new language.",
                "Language",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
    }
}
