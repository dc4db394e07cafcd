using System;
using System.Windows.Forms;

namespace TaldaRa
{
    /// <summary>
    /// Shown while the program starts; closes itself after two seconds.
    /// </summary>
    public partial class Splash_Screen : Form
    {
        public Splash_Screen()
        {
            InitializeComponent();
            lblProduct.Text = Application.ProductName;
            lblVersion.Text = "v " + Application.ProductVersion;
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            closeTimer.Stop();
            Close();
        }
    }
}
