/*
 * Opens a MachinesViewForm once this window is shown, and a new one each time that form closes;
 * closing this window sets a flag first, so the main form it then closes is not reopened.
 */
using System;
using System.Windows.Forms;

namespace TaldaRa
{
    /// <summary>
    /// Keeps the main window open: MachinesViewForm is opened again whenever it closes, until this
    /// form itself is closed.
    /// </summary>
    public partial class FormLaunch : Form
    {
        private MachinesViewForm mainForm;
        /// <summary>
        /// Must be true before mainForm.Close runs, so that its FormClosed handler skips reopening.
        /// </summary>
        private bool closing = false;

        public FormLaunch()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
        }

        private void OpenMainForm()
        {
            mainForm = new MachinesViewForm();
            mainForm.FormClosed += new FormClosedEventHandler(mainForm_FormClosed);
            mainForm.Show();
        }

        private void FormLaunch_Shown(object sender, EventArgs e)
        {
            OpenMainForm();
        }

        private void mainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // BeginInvoke posts the reopen, so it runs only after the closed form's handler has
            // returned.
            if (!closing)
                BeginInvoke(new MethodInvoker(OpenMainForm));
        }

        private void FormLaunch_FormClosing(object sender, FormClosingEventArgs e)
        {
            closing = true;
            if (mainForm != null && !mainForm.IsDisposed)
                mainForm.Close();
        }
    }
}
