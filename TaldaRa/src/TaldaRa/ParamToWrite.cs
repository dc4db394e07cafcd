namespace TaldaRa
{
    /// <summary>
    /// Used to Issue a write request to lot of parameters at once
    /// </summary>
    public class ParamToWrite
    {
        /// <summary>
        /// Fields have no initial values: a new instance holds a null description and a value of 0.
        /// </summary>
        string _WriteParamDesc;
        double _WriteValue;

        /// <summary>
        /// Empty constructor
        /// </summary>
        public ParamToWrite()
        {
        }

        /// <summary>
        /// paramDesc, the param desc we want to set
        /// </summary>
        public string WriteParamDesc
        {
            // No validation on either property; any string, including null, is accepted.
            get { return _WriteParamDesc; }
            set { _WriteParamDesc = value; }
        }
        /// <summary>
        /// the new value to be assigned
        /// </summary>
        public double WriteValue
        {
            get { return _WriteValue; }
            set { _WriteValue = value; }
        }
    }
}
