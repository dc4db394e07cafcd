namespace TaldaRa
{
    using System;

    /// <summary>
    /// static class with extension methods for objects
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// convert an object to string - if the ToString method fails, returns the default parameter value
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="sDefault"></param>
        /// <returns></returns>
        public static string ToStringSafe(this Object obj, string sDefault = "0")
        {
            // Stays empty only until obj.ToString() runs; every path returns either that result or
            // sDefault.
            string sValue = string.Empty;

            try
            {
                // A null obj throws here and is caught, so null returns sDefault instead of
                // failing.
                sValue = obj.ToString();

                // An empty result is treated like a failure, so "" becomes "0" with the default
                // sDefault.
                if (sValue == string.Empty)
                    sValue = sDefault;

                return sValue;
            }
            catch (Exception)
            {
                return sDefault;
            }
        }
    }
}
