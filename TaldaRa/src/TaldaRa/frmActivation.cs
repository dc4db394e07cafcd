/*
 * Activates a pasted licence key. The Activate handler parses the trimmed text against the public
 * key given through CertificatePublicKeyData and treats a good but expired licence as a failure.
 * On success it records the key with the current time, then publishes the licence and its machine
 * count in GV. Any failure shows a message and keeps the dialog open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using EvtetoAppLicense;

namespace TaldaRa
{
    /// <summary>
    /// Takes a licence key, checks its signature against the certificate GV supplies and, when it
    /// is good and not expired, stores it as the current licence (a new ObvoTra row).
    /// </summary>
    public partial class frmActivation : Form
    {
        private byte[] _certPubKeyData;

        /// <summary>
        /// Write-only. The caller must set it before the user presses Activate, because nothing in
        /// the form assigns it.
        /// </summary>
        public byte[] CertificatePublicKeyData
        {
            set { _certPubKeyData = value; }
        }

        public frmActivation()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            try
            {
                LicenseStatus status;
                string msg;
                string licenseString = txtLicense.Text.Trim();
                MyLicense lic = (MyLicense)LicenseHandler.ParseLicenseFromBASE64String(typeof(MyLicense), licenseString, _certPubKeyData, out status, out msg);
                // Expiry is read only after the status is Good, so lic is never touched when
                // parsing failed. Relabelling an expired licence InvalidRegistration lets the
                // single failure branch below report it.
                if (status == LicenseStatus.Good && lic.ExpirationDate < DateTime.Now)
                {
                    status = LicenseStatus.InvalidRegistration;
                    msg = "Your " + lic.AppName + " license has been expired !";
                }

                if (status != LicenseStatus.Good)
                {
                    MessageBox.Show(msg, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The row is written before GV is updated, so a database error leaves the previous
                // licence in place and the dialog open.
                using (SqlConnection conn = new SqlConnection(GV.StrSqlConnection))
                using (SqlCommand cmd = new SqlCommand("INSERT INTO ObvoTra (LicenseString, ActivationDate) VALUES (@LicenseString, @ActivationDate)", conn))
                {
                    cmd.Parameters.Add("@LicenseString", SqlDbType.NVarChar, 4000).Value = licenseString;
                    cmd.Parameters.Add("@ActivationDate", SqlDbType.DateTime).Value = DateTime.Now;
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }

                GV._lic = lic;
                GV.License_NumberOfUnits = lic.MaxMachinesNumber;
                // Setting DialogResult on a modal form closes it.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                GV.LogError(ex);
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
