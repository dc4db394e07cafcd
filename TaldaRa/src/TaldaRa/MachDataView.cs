/*
 * Shows one unit's live values and status in a small panel. The caller sets Unit and DataWorker.
 * OnUpdatePlcData and OnError may be called off the UI thread, so they queue their work onto it
 * with BeginInvoke. RefreshView reads the worker's current MachData on each call. A double-click
 * on the panel or on any of its direct child controls opens a FormDosator for this view.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TaldaRa
{
    /// <summary>
    /// The live values of one unit on the main window. The unit's DataWorker calls OnUpdatePlcData
    /// from the polling thread; the labels are refreshed on the UI thread.
    /// </summary>
    public partial class MachDataView : UserControl
    {
        /// <summary>
        /// Both Unit and DataWorker must be set before RefreshView shows anything.
        /// </summary>
        public PlcSimpleClient Unit { get; set; }
        public DataWorker DataWorker { get; set; }

        public MachData MachData
        {
            get { return DataWorker == null ? null : DataWorker.MachData; }
        }

        public MachDataView()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
            foreach (Control c in Controls)
                c.DoubleClick += new EventHandler(MachDataView_DoubleClick);
        }

        public void OnUpdatePlcData()
        {
            // BeginInvoke posts without waiting, so the polling thread is not blocked. The handle
            // check avoids invoking before the handle exists or after disposal. Each call queues
            // one full refresh.
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke(new MethodInvoker(RefreshView));
        }

        public void OnError(object sender, string errorMessage)
        {
            if (IsHandleCreated && !IsDisposed)
                BeginInvoke(new MethodInvoker(delegate { lblError.Text = errorMessage; }));
        }

        private void RefreshView()
        {
            MachData md = MachData;
            if (md == null || Unit == null)
                return;

            lblDesc.Text = Unit.UnitNum.ToString() + "  " + md.UnitDesc;
            // Checked in priority order: inactive, stopped, ComStatus 1 means connected, anything
            // else means disconnected.
            if (!Unit.Active)
                SetLink("Inactive", Color.LightGray);
            else if (Unit.Stopped)
                SetLink("Stopped", Color.Khaki);
            else if (md.ComStatus == 1)
                SetLink("Connected", Color.PaleGreen);
            else
                SetLink("Disconnected", Color.Tomato);

            lblSetPoint.Text = md.SetPoint.ToString("0.00");
            lblActual.Text = md.ActualPercentage.ToString("0.00");
            // The value is clamped to the bar's range and truncated; with a maximum of 100, 123.4
            // gives 100 and 57.9 gives 57.
            pbActual.Value = (int)Math.Max(pbActual.Minimum, Math.Min(pbActual.Maximum, md.ActualPercentage));
            lblSpeed.Text = md.Speed.ToString("0.0");
            lblTotWgt.Text = md.TotWgt.ToString("0.0");

            // In the order of the alarm codes G1..G9 that DataWorker writes to AlarmLog.
            bool[] active = { md.NoMaterAlm, md.SpeedOver100Alm, md.SpeedUnd1Alm, md.MinGrtMaxAlm, md.FeedDevAlm,
                md.CalibErrZero200Alm, md.CalibErrGainLowAlm, md.NoRotatAlm, md.OutOfTolerAlm };
            List<string> alarms = new List<string>();
            // Index i maps to alarm code G(i+1), so FeedDevAlm at index 4 is named "G5";
            // reordering the array renames the alarms.
            for (int i = 0; i < active.Length; i++)
                if (active[i])
                    alarms.Add(FormAlarmLog.AlarmName("G" + (i + 1)));
            lblAlarms.Text = string.Join("\n", alarms);
            lblAlarms.BackColor = alarms.Count > 0 ? Color.Tomato : SystemColors.Control;
        }

        private void SetLink(string text, Color color)
        {
            lblLink.Text = Translate.Lang.Gs(text);
            lblLink.BackColor = color;
        }

        private void MachDataView_DoubleClick(object sender, EventArgs e)
        {
            // Opens a new non-modal window on each double-click.
            new FormDosator(this).Show();
        }
    }
}
