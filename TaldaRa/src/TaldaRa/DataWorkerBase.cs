/*
 * Holds a PLC client for derived workers and routes exceptions to OnError subscribers as message
 * text.
 */
using System;

namespace TaldaRa
{
    public delegate void UpdatePlcDataHandler();
    public delegate void CurrentUnitChangedHandler(object sender);

    public class DataWorkerBase
    {
        public PlcSimpleClient Client { get; set; }

        public CurrentUnitChangedHandler OnCurrentUnitChanged;

        public event OnErrorDelegate OnError;

        protected void ErrorOccurred(Exception ex)
        {
            // With no subscribers, the exception is dropped.
            if (OnError != null)
                OnError(this, ex.Message);
        }
    }
}
