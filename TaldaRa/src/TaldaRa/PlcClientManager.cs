/*
 * Loads PLC unit rows from the database into a grid and into a list of PlcSimpleClient objects,
 * one per row, and starts or stops those clients together. LoadFromDB fills the typed PlcUnit
 * table through the table adapter and rebuilds the client list from it. The grid edits that same
 * table through the binding source, and SaveToDB writes those edits back. StartLoop rebuilds the
 * clients from any pending edits, starts them and locks the grid; StopLoop stops them and unlocks
 * it, with IsStarted and the two buttons following whichever ran last.
 */
namespace TaldaRa
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    [Serializable()]
    public partial class PlcClientManager : UserControl
    {
        /// <summary>
        /// Replaced as a whole by FillListFromDbTable, or through the Units setter.
        /// </summary>
        List<PlcSimpleClient> _units;

        /// <summary>
        /// Default constructor
        /// </summary>
        public PlcClientManager()
        {
            InitializeComponent();

            _units = new List<PlcSimpleClient>();
            // Must follow InitializeComponent, because LoadFromDB uses the adapter and data set
            // created there; a database failure there makes the constructor throw.
            this.LoadFromDB();

            // Keeps only the nine designer columns, each bound to a table column by its
            // DataPropertyName.
            gridUnits.AutoGenerateColumns = false;
            gridUnits.DataSource = plcUnitBS;

            // The up-down's designer range of 100 to 10000 limits what the user can enter, not
            // what code assigns to UnitLoopDelay.
            unitLoopDelayUpDown.DataBindings.Add("Value", this, "UnitLoopDelay");
        }

        /// <summary>
        /// Represents unit client collections 
        /// </summary>
        public List<PlcSimpleClient> Units
        {
            get { return _units; }
            set { _units = value; }
        }

        /// <summary>
        /// Starts at 100, the same as the up-down's Minimum and initial Value.
        /// </summary>
        int _unitLoopDelay = 100;
        /// <summary>
        /// Delay between each unit request to be sent in loop
        /// </summary>
        [Bindable(true)]
        public int UnitLoopDelay
        {
            get { return _unitLoopDelay; }
            set { _unitLoopDelay = value; }
        }

        /// <summary>
        /// Represets the start/stop loop state
        /// </summary>
        public bool IsStarted
        {
            get { return _isStarted; }
        }

        /// <summary>
        /// Creates the collections from database table
        /// </summary>
        public void FillListFromDbTable(TaldaRa_DBDataSet.PlcUnitDataTable tb)
        {
            // A null table leaves the current list untouched.
            if (tb == null)
                return;

            _units.Clear();
            if (tb.Rows.Count > 0)
            {
                foreach (TaldaRa_DBDataSet.PlcUnitRow row in tb.Rows)
                {
                    PlcSimpleClient unit = new PlcSimpleClient();
                    unit.UnitNum = row.UnitNum;
                    // Null columns fall back to 0, an empty string or false, while the sampling
                    // settings below fall back to the GV globals.
                    unit.UnitID = row.IsUnitIDNull() ? 0 : row.UnitID;
                    unit.Active = !row.IsActiveNull() && row.Active;
                    unit.UnitDesc = row.IsUnitDescNull() ? "" : row.UnitDesc;
                    unit.Host = row.IsHostNull() ? "" : row.Host;
                    unit.Port = row.IsPortNull() ? 0 : row.Port;
                    unit.ReadTimeout = row.IsReadTimeoutNull() ? 0 : row.ReadTimeout;
                    unit.WriteTimeout = row.IsWriteTimeoutNull() ? 0 : row.WriteTimeout;
                    unit.RWDelay = row.IsRWDelayNull() ? 0 : row.RWDelay;
                    unit.SocketErrorTimeout = row.IsSocketErrorTimeoutNull() ? 0 : row.SocketErrorTimeout;
                    unit.Department = row.IsDepartmentNull() ? 0 : row.Department;
                    unit.UnitKind = row.IsUnitKindNull() ? 0 : row.UnitKind;
                    unit.PlcKind = row.IsPlcKindNull() ? 0 : row.PlcKind;

                    unit.SamplingActive = row.IsSamplingActiveNull() ? GV.SamplingActive : row.SamplingActive;
                    unit.SamplingMode = row.IsSamplingModeNull() ? GV.SamplingMode : row.SamplingMode;
                    unit.SamplingInterval = row.IsSamplingIntervalNull() ? GV.SamplingInterval : row.SamplingInterval;
                    unit.SamplingIntervalUnits = row.IsSamplingIntervalUnitsNull() ? GV.SamplingIntervalUnits : row.SamplingIntervalUnits;

                    // Client errors go to OnError, which does nothing with them.
                    unit.OnError += new OnErrorDelegate(OnError);
                    _units.Add(unit);
                }
            }
            else
            {
                // An empty table still yields one client with default settings, so any non-null
                // fill leaves at least one client.
                PlcSimpleClient unit = new PlcSimpleClient();
                unit.OnError += new OnErrorDelegate(OnError);
                _units.Add(unit);
            }
        }

        /// <summary>
        /// Method to load Drive collection configuration from DB
        /// </summary>
        public void LoadFromDB()
        {
            try
            {
                // The designer sets ClearBeforeFill, so this replaces the table's rows rather than
                // adding to them.
                this.plcUnitTA.FillNumberOfUnits(this.dataSet.PlcUnit, GV.License_NumberOfUnits);
                FillListFromDbTable(this.dataSet.PlcUnit);
            }
            catch (Exception ex)
            {
                GV.LogError(ex);
                // The caller receives the original exception as InnerException, with the control's
                // name as the message.
                throw new Exception("PlcClientManager", ex);
            }
        }

        /// <summary>
        /// Method to save Drive collection configuration to DB
        /// </summary>
        public void SaveToDB()
        {
            try
            {
                // Commits the grid row still being edited; without it, that row's last change
                // would not reach Update.
                this.plcUnitBS.EndEdit();
                this.plcUnitTA.Update(this.dataSet.PlcUnit);
                // Marks all rows unchanged after the write, so StartLoop's GetChanges returns null
                // until the next edit.
                this.dataSet.AcceptChanges();
            }
            catch (Exception ex)
            {
                GV.LogError(ex);
                throw new Exception("PlcClientManager", ex);
            }
        }

        /// <summary>
        /// Start the cyclic communication to all units.
        /// </summary>
        public void StartLoop()
        {
            // The grid row being edited is committed first, then the clients are rebuilt from an
            // accepted copy of the unsaved edits. The edits stay pending, so SaveToDB writes them.
            plcUnitBS.EndEdit();
            if (this.dataSet.PlcUnit.GetChanges() != null)
            {
                // AcceptChanges on the copy drops deleted rows, whose fields cannot be read,
                // before FillListFromDbTable walks the rows.
                TaldaRa_DBDataSet.PlcUnitDataTable edited = (TaldaRa_DBDataSet.PlcUnitDataTable)dataSet.PlcUnit.Copy();
                edited.AcceptChanges();
                this.FillListFromDbTable(edited);
            }

            // Every client is started, whatever its Active value.
            for (int i = 0; i < _units.Count; i++)
            {
                _units[i].Start();
            }
            this._isStarted = true;
            this.btnStartLoop.Enabled = false;
            this.btnStopLoop.Enabled = true;
            // Rows can't be edited or added again until StopLoop re-enables the grid.
            this.gridUnits.Enabled = false;
            this.gridUnits.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Stops the cyclic communication
        /// </summary>
        public void StopLoop()
        {
            try
            {
                Cursor.Current = Cursors.AppStarting;

                for (int i = 0; i < _units.Count; i++)
                {
                    // Only clients whose Active is set are stopped.
                    if (_units[i].Active)
                        _units[i].Stop();
                }
                this._isStarted = false;
                this.btnStartLoop.Enabled = true;
                this.btnStopLoop.Enabled = false;
                this.gridUnits.Enabled = true;
                this.gridUnits.AllowUserToAddRows = true;
            }
            finally
            {
                // Restores the cursor even if a Stop throws; in that case the started state and
                // button states stay as they were.
                Cursor.Current = Cursors.Default;
            }
        }

        #region Events

        private void OnError(object sender, String errorMessage)
        {
        }
        #endregion Events

        /// <summary>
        /// Set only by StartLoop and StopLoop.
        /// </summary>
        private bool _isStarted = false;

        private void btnStartLoop_Click(object sender, EventArgs e)
        {
            this.StartLoop();
        }

        private void btnStopLoop_Click(object sender, EventArgs e)
        {
            this.StopLoop();
        }
    }
}
