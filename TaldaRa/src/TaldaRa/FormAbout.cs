/*
 * An About dialog that translates its fixed strings, then shows the product name, "Version" plus
 * the product version, and GV.ProductDate.
 */
using System.Windows.Forms;

namespace TaldaRa
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
            lblProductName.Text = Application.ProductName;
            lblVersion.Text = Translate.Lang.Gs("Version") + " " + Application.ProductVersion;
            lblDate.Text = GV.ProductDate;
        }
    }
}
