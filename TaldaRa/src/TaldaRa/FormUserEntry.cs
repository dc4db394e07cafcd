using System;
using System.Windows.Forms;

namespace TaldaRa
{
    /// <summary>
    /// The login dialog. OK closes it only when the name and password make a User.
    /// </summary>
    public partial class FormUserEntry : Form
    {
        public User ActiveUser { get; private set; }

        public FormUserEntry()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                ActiveUser = new User(txtUserName.Text, txtPassword.Text);
                DialogResult = DialogResult.OK;
            }
            catch (ApplicationException ex)
            {
                lblMessage.Text = Translate.Lang.Gs(ex.Message);
            }
        }
    }
}
