using System;
using System.Windows.Forms;

namespace TaldaRa
{
    /// <summary>
    /// Asks the logged-in user for the password again; OK only when it matches.
    /// </summary>
    public partial class FormCheckPassword : Form
    {
        public FormCheckPassword()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (GV.ActiveUser != null && txtPassword.Text == GV.ActiveUser.UserPassword)
                DialogResult = DialogResult.OK;
            else
            {
                lblMessage.Text = Translate.Lang.Gs("Password is incorrect !");
                txtPassword.SelectAll();
            }
        }
    }
}
