namespace TaldaRa
{
    using System;

    ///<summary>
    /// parser class for boolean values
    ///</summary>
    public static class BoolParser
    {
        ///<summary>
        /// get value for given string, if string is null or not successfully parsed this methods returns given default.
        ///</summary>
        ///<param name="value">String to be converted to bool</param>
        ///<param name="bDefault">Default return value in case of parse error or null</param>
        ///<returns>if string is null or not successfully parsed this methods returns given default</returns>
        ///<remarks>No Exceptions are thrown</remarks>
        public static bool GetValue(string value, bool bDefault = false)
        {
            // Same rules as IsTrue: a null or unrecognised string yields bDefault, with a log
            // entry.
            return IsTrue(value, bDefault);
        }

        ///<summary>
        /// get value for given string, if string is null or not successfully parsed this methods returns given default.
        ///</summary>
        ///<param name="value">String to be converted to bool</param>
        ///<param name="bDefault">Default return value in case of parse error or null</param>
        ///<returns>if string is null or not successfully parsed this methods returns given default</returns>
        ///<remarks>No Exceptions are thrown</remarks>
        public static bool IsFalse(string value, bool bDefault)
        {
            // Negates IsTrue, so bDefault is returned negated too: IsFalse(null, true) gives
            // false, not true.
            return !IsTrue(value, bDefault);
        }

        ///<summary>
        /// get value for given string, if string is null or not successfully parsed this methods returns given default.
        ///</summary>
        ///<param name="value">String to be converted to bool</param>
        ///<param name="bDefault">Default return value in case of parse error or null</param>
        ///<returns>if string is null or not successfully parsed this methods returns given default</returns>
        ///<remarks>No Exceptions are thrown</remarks>
        public static bool IsTrue(string value, bool bDefault)
        {
            // Logging inside the try means a failing GV.LogMsg also falls through to the catch and
            // still yields bDefault.
            try
            {
                if (value == null)
                {
                    GV.LogMsg("BoolParser.GetValue error : string is null, set to default : " + bDefault.ToString());
                    return bDefault;
                }

                // Trim and ToLower let " YES " and "True" match; an empty or all-space string
                // matches nothing and falls back to bDefault.
                value = value.Trim();
                value = value.ToLower();

                // Accepted true words are true, t, 1, yes and y; false words are false, f, 0, no
                // and n. Any other text, such as "2", returns bDefault.
                if (value == "true")
                    return true;

                if (value == "t")
                    return true;

                if (value == "1")
                    return true;

                if (value == "yes")
                    return true;

                if (value == "y")
                    return true;

                if (value == "false")
                    return false;

                if (value == "f")
                    return false;

                if (value == "0")
                    return false;

                if (value == "no")
                    return false;

                if (value == "n")
                    return false;

                // The GV.NOT_EXISTING_IN_GENINFO() value is still returned as bDefault, only
                // without a log line.
                if (value != GV.NOT_EXISTING_IN_GENINFO())
                    GV.LogMsg("BoolParser.GetValue error : string not recognized as a bool : " + value + ", set to default : " + bDefault.ToString());

                return bDefault;
            }
            catch (Exception ex)
            {
                // value here is already trimmed and lowercased if the failure came after those
                // steps.
                GV.LogMsg("BoolParser.GetValue(" + value + ") error : " + ex.Message + ", set to default : " + bDefault.ToString());
                return bDefault;
            }
        }
    }
}
