using System;

namespace TaldaRa
{
    /// <summary>
    /// TaldaRa's licence terms: how many units may be polled and until when.
    /// </summary>
    public class MyLicense : EvtetoAppLicense.LicenseEntity
    {
        public int MaxMachinesNumber { get; set; }

        public DateTime ExpirationDate { get; set; }

        public MyLicense()
        {
            AppName = "TaldaRa";
        }
    }
}
