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

        /// <summary>
        /// Paints at once: the start goes on loading without a message loop until Application.Run.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Application.DoEvents();
            Application.Idle += KeepOnTop;
        }

        /// <summary>
        /// Keeps the splash above the main window until it closes: TopMost has no effect without a
        /// window manager (Mono under X11).
        /// </summary>
        private void KeepOnTop(object sender, EventArgs e)
        {
            BringToFront();
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            closeTimer.Stop();
            Application.Idle -= KeepOnTop;
            Close();
        }
    }
}
