using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace TaldaRa
{
    /// <summary>
    /// The main window: one MachDataView per unit and the unit list. One background thread polls
    /// the units in turn; the second channel of a dual unit is read by its partner's worker.
    /// </summary>
    public partial class MachinesViewForm : Form
    {
        private List<DataWorker> polledWorkers = new List<DataWorker>();
        private Thread pollThread;

        public MachinesViewForm()
        {
            InitializeComponent();
            Translate.Lang.ReplaceFormString(this, true);
        }

        private void MachinesViewForm_Load(object sender, EventArgs e)
        {
            GV.bClosing = false;
            foreach (PlcSimpleClient client in plcClientManager.Units)
            {
                DataWorker worker = new DataWorker(client);
                MachDataView view = new MachDataView();
                view.Unit = client;
                view.DataWorker = worker;
                worker.OnUpdatePlcData = view.OnUpdatePlcData;
                worker.OnError += view.OnError;

                DataWorker first = IsDual(worker) ? polledWorkers.FirstOrDefault(w => w.DualIndex == -1 && IsDual(w) &&
                    w.Client.Host == client.Host && w.Client.Port == client.Port) : null;
                if (first != null)
                {
                    first.DualIndex = 0;
                    first.DataWorkerDual = worker;
                    first.MachDataViewDual = view;
                    first.OnUpdatePlcData += view.OnUpdatePlcData;
                    worker.DualIndex = 1;
                }
                else
                    polledWorkers.Add(worker);

                flowLayoutPanel.Controls.Add(view);
                view.OnUpdatePlcData();
            }

            plcClientManager.StartLoop();
            plcClientManager.Controls.Find("btnStartLoop", true)[0].Click += PlcClientManager_Started;
            pollThread = new Thread(PollUnits);
            pollThread.IsBackground = true;
            pollThread.Start();
        }

        private static bool IsDual(DataWorker worker)
        {
            return worker.pur != null && !worker.pur.IsModelNull() && worker.pur.Model == (int)GV.ModelType.TaldaRaDual;
        }

        /// <summary>
        /// The Units tab's Start rebuilds the clients from unsaved grid edits: each view and its
        /// worker (a dual partner's too) then take the client built for their unit.
        /// </summary>
        private void PlcClientManager_Started(object sender, EventArgs e)
        {
            foreach (MachDataView view in flowLayoutPanel.Controls.OfType<MachDataView>())
                view.Unit = view.DataWorker.Client = plcClientManager.Units.Find(u => u.UnitNum == view.Unit.UnitNum) ?? view.Unit;
        }

        private void PollUnits()
        {
            int i = 0;
            while (!GV.bClosing)
            {
                if (polledWorkers.Count > 0)
                {
                    polledWorkers[i].DoWork(null);
                    i = (i + 1) % polledWorkers.Count;
                }
                Thread.Sleep(plcClientManager.UnitLoopDelay);
            }
        }

        private void MachinesViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            GV.bClosing = true;
            plcClientManager.StopLoop();
            if (pollThread != null)
                pollThread.Join();
        }

        private void languageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Translate.FormLanguageSelect frm = new Translate.FormLanguageSelect())
            {
                frm.ShowDialog(this);
            }
        }

        /// <summary>
        /// Writes the Units tab's edits to PlcUnit; the units are rebuilt from them at the next start.
        /// </summary>
        private void saveUnitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                plcClientManager.SaveToDB();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.InnerException != null ? ex.InnerException.Message : ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
