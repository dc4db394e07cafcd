/*
 * Holds the application's global state and settings as static members of GV, and runs the startup
 * sequence when the type is initialized. The static _self field builds the single GV instance,
 * whose constructor checks the database connection, accepts a user passed back on a restart,
 * checks the license and then shows the login form. Most settings are properties stored as
 * section/ident rows through GenInfoTableAdapter, read with ReadGlobalValue and written with
 * WriteGlobalValue; many are cached in private fields where -1 or null means "not read yet", and
 * the daily-export settings use an INI file instead. LoadRegisterTB loads the register table from
 * an XML file beside the executable and gives each row a sampling class, and CheckAndUpdateDB
 * brings the stored schema version up to DBVERSION. LogMsg and LogError append tab-separated lines
 * to one log file, which is deleted once it reaches 1,024,000 bytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Reflection;
using System.Configuration;
using System.Windows.Forms;
using System.IO;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Security.Cryptography.X509Certificates;
using ObvoTra; // ObvoTra.Dll
using EvtetoAppLicense;

namespace TaldaRa
{
    public class GV
    {
        // License Managment
        public static TaldaRa_DBDataSetTableAdapters.ObvoTraTableAdapter _ObvoTraTableAdapter = new TaldaRa_DBDataSetTableAdapters.ObvoTraTableAdapter();
        /// <summary>
        /// Stays 0 until CheckLicense gets a Good status, then holds the parsed license's
        /// MaxMachinesNumber.
        /// </summary>
        public static int License_NumberOfUnits = 0;
        /// <summary>
        /// Null until CheckLicense parses a stored license string; with no stored string it stays
        /// null.
        /// </summary>
        public static MyLicense _lic = null;
        public static string LicenseAppName;
        /// <summary>
        /// Certificate bytes read from the embedded resource in CheckLicense, passed both to the
        /// license parser and to the activation form.
        /// </summary>
        public static byte[] _certPubicKeyData;
        // License Managment

        public static string ProductDate = "16/07/2026";

        public static bool Restarted = false;
        private static TaldaRa_DBDataSet _sqlDataSet = new TaldaRa_DBDataSet();
        public static User ActiveUser;
        /// <summary>
        /// One table reused by every string ReadGlobalValue call: each read fills it for one
        /// section/ident pair and takes only row 0.
        /// </summary>
        private static TaldaRa_DBDataSet.GenInfoDataTable _GenInfoDT = new TaldaRa_DBDataSet.GenInfoDataTable();
        private static string _CONNECTION_STRING_NAME = "TaldaRa.Properties.Settings.TaldaRa_DBConnectionString";
        /// <summary>
        /// Opened once during type initialization; the settings entry below is null when the config
        /// file has no connection string under _CONNECTION_STRING_NAME, a case both
        /// StrSqlConnection accessors handle.
        /// </summary>
        private static Configuration _AppConfig = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        private static ConnectionStringsSection _ConnectionStringsSection = _AppConfig.ConnectionStrings;
        private static ConnectionStringSettings _ConnectionStringSettings = _ConnectionStringsSection.ConnectionStrings[_CONNECTION_STRING_NAME];
        private static string _strSqlConnection;
        private static DataSetModbus dataSet = new DataSetModbus();

        /// <summary>
        /// Schema version this build expects; CheckAndUpdateDB compares the DbVersion global value
        /// with it and writes it back after an upgrade.
        /// </summary>
        public const int DBVERSION = 7;
        public const bool NOLOGIN = true;
        public const int PLC_TYPES = 2;
        /// <summary>
        /// Value expected in the first command-line argument after the executable path when a user
        /// is handed over on restart; see CheckRestartedUser.
        /// </summary>
        public const string RESTART_CML = "RESTART";
        public static DataSetModbus.RegisterDataTable registerTB;
        /// <summary>
        /// Set in the constructor to the highest index of the ModelType values.
        /// </summary>
        public static int MaxType = 0;
        /// <summary>
        /// The -1 initial values here and below mean "not read yet": the matching getters load the
        /// stored value on first use and keep it.
        /// </summary>
        private static int _Testing = -1;
        private static string _ServerName = string.Empty;
        private static string _DBAccessMode = string.Empty;
        private static int _plantID = -1;
        private static string _plantName = "";
        public static bool bClosing = false;
        /// <summary>
        /// Null means not read yet; the getters parse the stored value once and cache it, but a
        /// parse failure leaves the field null so the next read tries again.
        /// </summary>
        private static bool? _RelaunchMain = null;
        private static bool? _RelaunchApp = null;
        private static bool? _ForceEnglish = null;
        public static string MainDataSetXmlFileName = Application.StartupPath + "\\MainDataSet.xml";

        private static DateTime _LastExportDailyProdDate = DateTime.MinValue;
        private static int _isExportDailyProd = -1;
        private static int _ExportDailyProdTimeIntervalMinute = -1;
        private static string _exportDailyProdFolderName;

        private static int _TimerInterval = -1;
        private static int _NumberOfCycles = -1;
        private static int _DataLogInterval = -1;
        private static int _LogLevel = -1;

        private static int _DelayForWritingToPlc = -1;

        private static int _PLCSamplingInterval = -1;
        private static int _PLCSamplingWait = -1;
        private static int _ProductionRefresh = -1;

        /// <summary>
        /// The log name takes the leading run of word characters and hyphens from the product name:
        /// for a product named "Foo-Bar 2" the file is "errorlogFoo-Bar.txt" in the startup folder,
        /// and a name with no such prefix gives "errorlog.txt".
        /// </summary>
        private static string _errorLogFileName = Application.StartupPath + @"\errorlog" + Regex.Match(Application.ProductName, @"^([\w\-]+)")?.ToString() + ".txt";

        /// <summary>
        /// Static field initializers run in textual order, so the fields declared above are already
        /// set when this constructor runs as part of the type initializer.
        /// </summary>
        private static GV _self = new GV();

        private static string _HostPart = string.Empty;
        private static int _ExpirationRemainingDays = -1;

        /// <summary>
        /// Runs once from the static _self initializer and drives startup: connection check,
        /// restart hand-over, license check, then login. Every refusal path ends the process with
        /// Environment.Exit(0), so code that runs after GV is initialized can rely on a user being
        /// chosen unless an exception was caught below.
        /// </summary>
        public GV()
        {
            try
            {
                // The "NoLogin" text is added unconditionally; reading RelaunchApp, RelaunchMain
                // and ForceEnglish here already queries the database or the file system and caches
                // the results.
                LogMsg("Program " + Application.ProductName + " v " + Application.ProductVersion + " started at: " + DateTime.Now.ToString("G") + ", NoLogin" + (Restarted ? ", Restarted" : "") + (RelaunchApp ? ", RelaunchApp" : "") + (RelaunchMain ? ", RelaunchMain" : "") + (ForceEnglish ? ", ForceEnglish" : ""));
                // GetUpperBound(0) gives the last index of the value array: ModelType has five
                // values 0..4, so MaxType becomes 4, which equals the largest value only while the
                // values stay contiguous from 0.
                MaxType = Enum.GetValues(typeof(GV.ModelType)).GetUpperBound(0);

                // Sets the folder that a |DataDirectory| token in a connection string resolves to,
                // before any adapter opens a connection.
                AppDomain.CurrentDomain.SetData("DataDirectory", AppDomain.CurrentDomain.BaseDirectory);

                // When ActiveUser is already set, the whole startup sequence is skipped.
                if ((ActiveUser == null))
                {
                    //Check remote database
                    if ((Program.IsServerConnected() == false))
                    {
                        // Lets the user enter a new SQL Server connection when
                        // Program.IsServerConnected reports the server is unreachable.
                        using (Microsoft.Data.ConnectionUI.DataConnectionDialog dcd = new Microsoft.Data.ConnectionUI.DataConnectionDialog()) // Microsoft.Data.ConnectionUI.Dialog.dll
                        {
                            dcd.DataSources.Add(Microsoft.Data.ConnectionUI.DataSource.SqlDataSource);
                            dcd.ConnectionString = StrSqlConnection;
                            DialogResult res = Microsoft.Data.ConnectionUI.DataConnectionDialog.Show(dcd);
                            // Cancelling the dialog ends the process, because nothing further can
                            // work without a database.
                            if (res != DialogResult.OK)
                                Environment.Exit(0);
                            // A changed string is saved to the exe config and the application
                            // restarts so the new process reads it; an unchanged string simply
                            // continues with the same settings.
                            if (StrSqlConnection != dcd.ConnectionString)
                            {
                                StrSqlConnection = dcd.ConnectionString;
                                Application.Restart();
                                Environment.Exit(0);
                            }
                        }
                    }

                    // A restarted process carries its user on the command line, so it skips both
                    // the license check and the login form.
                    if (CheckRestartedUser())
                        return;

                    // License Managment
                    if (!CheckLicense())
                        Environment.Exit(0);
                    // License Managment

                    FormUserEntry form = new FormUserEntry();
                    // Login is modal; only OK keeps the user the form chose, and any other result
                    // ends the process.
                    DialogResult result = form.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        ActiveUser = form.ActiveUser;
                    }
                    else
                    {
                        Environment.Exit(0);
                    }
                }
            }
            catch (Exception ex)
            {
                // Startup errors are shown and logged, and the constructor then returns, possibly
                // leaving ActiveUser null.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogError(ex);
            }

        }

        /// <summary>
        /// Returns true and sets ActiveUser only when the arguments look like "exe RESTART a b";
        /// args[0] is the executable path.
        /// </summary>
        private static bool CheckRestartedUser()
        {
            try
            {
                String[] args = Environment.GetCommandLineArgs();
                // A length check of more than 2 still lets exactly three arguments through;
                // reading args[3] then throws, and the catch logs it and returns false, so normal
                // login follows.
                if ((args.Length <= 2) || (args[1].ToString() != (RESTART_CML)))
                    return false;

                ActiveUser = new User(args[2], args[3]);
                return true;
            }
            catch (Exception ex)
            {
                LogError(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the instance built during type initialization; reading it runs the startup
        /// sequence first if that has not already happened.
        /// </summary>
        public static GV Self
        {
            get { return _self; }
        }

        /// <summary>
        /// Writes the register data set to MainDataSetXmlFileName; failures are only logged.
        /// </summary>
        private static void SaveMainDataSetToXml()
        {
            try
            {
                // AcceptChanges clears the row states first, so the file holds plain current rows
                // with no pending edits.
                dataSet.AcceptChanges();
                // The schema is written with the data so that ReadMainDataSetFromXml can rebuild
                // tables and column types before loading rows.
                dataSet.WriteXml(GV.MainDataSetXmlFileName, XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Loads the register table from XML, exposes it as registerTB, and adds an int SampleType
        /// column holding a RegisterSampleType value for each row. Callers read registerTB after
        /// this returns; any error is only logged, leaving registerTB as far as it got.
        /// </summary>
        public static void LoadRegisterTB()
	    {
		    try
		    {
			    ReadMainDataSetFromXml();

			    registerTB = dataSet.Register;
			    // Columns.Add throws if the table already has a SampleType column; the catch below
			    // then only logs it and no row is re-tagged.
			    registerTB.Columns.Add("SampleType", typeof(int));
                foreach (DataSetModbus.RegisterRow row in registerTB.Rows)
			    {
					// Every row starts as periodic; only descriptions matched by the switch are
					// changed.
					row["SampleType"] = (int) GV.RegisterSampleType.REG_SAMPLE_PERIODIC;
					// Matching is exact and case-sensitive on Desc, so a description spelled
					// differently, e.g. "motor speed", stays periodic.
					switch (row.Desc)
					{
						case "Motor speed":
						case "Total Weight":
						case "Total Cycles":
						case "Actual Kg/h":
						case "Actual percentage":
						case "Desired percentage":
						case "Hopper Weight":
						case "Cycle time":
						case "Convergence":
						case "AType":
						case "Mode":
						case "Dosing / Injection":
						case "No material alarm":
						case "Speed over 100% alarm":
						case "Speed under 1% alarm":
						case "Min fill greater than max fill alarm":
						case "Feed deviation alarm":
						case "Calibration error, zero less than 200 alarm":
						case "Calibration error, gain too low alarm":
						case "No rotation alarm":
						case "Out of tolerance alarm":
						case "Recipe On/Off":
						case "Recipe No":
						case "Recipe Name":
							row["SampleType"] = (int) GV.RegisterSampleType.REG_SAMPLE_ALWAYS;
							break;
						// Read once when sampling starts.
						case "Version":
							row["SampleType"] = (int) GV.RegisterSampleType.REG_SAMPLE_AT_START;
							break;
						// Rows that are never sampled.
						case "RefreshEvent":
						case "Loading":
							row["SampleType"] = (int) GV.RegisterSampleType.REG_SAMPLE_NEVER;
							break;
					}
			    }
		    }
		    catch (Exception ex)
		    {
			    LogError(ex);
		    }
	    }
        
        /// <summary>
        /// Returns true when the database matches DBVERSION or was upgraded to it, and false when
        /// the upgrade threw. A database newer than the software ends the process unless the
        /// Application/AllowOldSoftware flag is set, in which case it returns true without changes.
        /// </summary>
        public static bool CheckAndUpdateDB()
        {
            // A missing DbVersion row reads as 0, so a fresh database takes the upgrade path.
            int dbVersion = ReadGlobalValue("Application", "DbVersion", 0);
            if (dbVersion == GV.DBVERSION)
                return true;

            // Example: stored 8 with DBVERSION 7 shows the out-of-date message and exits; with
            // AllowOldSoftware true it falls through, logs, skips the step below and returns true.
            if (dbVersion > GV.DBVERSION && (!ReadGlobalValue("Application", "AllowOldSoftware", false)))
            {
                MessageBox.Show(Translate.Lang.Gs("The software version is out of date. Please upgrade the software."), Application.ProductName + " version "  + Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Environment.Exit(0);
            }

            LogMsg("upgrading DB from v " + dbVersion.ToString() + " to v " + GV.DBVERSION.ToString());

            // The single step covers every version below 7, so a database at 0 and one at 6 run
            // the same UpdateDB7.
            if (dbVersion <= 6)
            {
                try
                {
                    using (var gen = new TaldaRa_DBDataSetTableAdapters.GenInfoTableAdapter())
                    {
                        gen.UpdateDB7();
                    }

                    // The new version is recorded only after UpdateDB7 succeeds, so a failed
                    // upgrade is tried again at the next start.
                    WriteGlobalValue("Application", "DbVersion", GV.DBVERSION.ToString());
                    LogMsg("upgraded DB from v " + dbVersion.ToString() + " to v " + GV.DBVERSION.ToString());
                }
                catch (Exception e)
                {
                    LogError(e);
                    MessageBox.Show("Failure while upgrading DB from v " + dbVersion.ToString() + " to v " + GV.DBVERSION.ToString() + "\n\n" + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the license string stored in the database, checks it against the embedded
        /// certificate, and returns true when it is usable or when the user completes the
        /// activation form. It returns false when activation is cancelled or anything throws, and
        /// the constructor then exits.
        /// </summary>
        public static bool CheckLicense()
        {
            try
            {
                string verStr = string.Empty;
                LicenseStatus verStatus = default(LicenseStatus);

                // The application name shown in every license message comes from a fresh MyLicense
                // instance, read through its LicenseEntity base.
                LicenseAppName = ((LicenseEntity)(new MyLicense())).AppName;
                Assembly pagentAssemblyInfo = Assembly.GetExecutingAssembly(); // get the executing application assembly.
                using (var memoryStream = new MemoryStream())
                {
                    // GetManifestResourceStream returns null when the resource is absent; the
                    // CopyTo then throws, and the catch turns that into a false result.
                    pagentAssemblyInfo.GetManifestResourceStream("TaldaRa.LicenseVerify.cer").CopyTo(memoryStream);
                    _certPubicKeyData = memoryStream.ToArray();
                }


                string LicenseString;

                // No stored string is treated as an unactivated installation rather than as a
                // parse failure.
                LicenseString = _ObvoTraTableAdapter.GetCurrentLicenseString();
                if (LicenseString != null)
                {
                    _lic = (MyLicense)LicenseHandler.ParseLicenseFromBASE64String(typeof(MyLicense), LicenseString, _certPubicKeyData, out verStatus, out verStr);
                }
                else
                {
                    verStatus = LicenseStatus.InvalidRegistration;
                    verStr = "Your " + LicenseAppName + " application is not activated !";
                }

                // Only Good accepts the parsed license; every other status goes to the activation
                // path.
                switch (verStatus)
                {
                    case LicenseStatus.Good:

                        License_NumberOfUnits = _lic.MaxMachinesNumber;

                        // An expired license is reported and sent to activation even though the
                        // signature check passed.
                        if (_lic.ExpirationDate < DateTime.Now)
                        {
                            verStatus = LicenseStatus.InvalidRegistration;
                            verStr = "Your " + LicenseAppName + " license has been expired !";
                            MessageBox.Show(verStr, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            using (frmActivation frm = new frmActivation())
                            {
                                frm.CertificatePublicKeyData = _certPubicKeyData;
                                if (frm.ShowDialog() != DialogResult.OK)
                                    return false;
                            }

                        }
                        else if ((_lic.ExpirationDate - DateTime.Now).TotalDays < ExpirationRemainingDays)
                        {
                            // Warns when fewer days remain than ExpirationRemainingDays: with the
                            // default 30, a license expiring in 10.5 days warns, one expiring in
                            // 45 does not, and the method returns true in both cases.
                            verStr = "Your " + LicenseAppName + " license will expire on " + _lic.ExpirationDate.ToString();
                            MessageBox.Show(verStr, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        return true;
                    default:
                        // Keeps any message the parser returned and falls back to a generic text
                        // only when it returned none.
                        if (verStr == string.Empty)
                            verStr = "Your " + LicenseAppName + " license key is corrupted !";

                        MessageBox.Show(verStr, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The activation form receives the same certificate bytes; only OK lets
                        // startup continue.
                        using (frmActivation frm = new frmActivation())
                        {
                            frm.CertificatePublicKeyData = _certPubicKeyData;
                            if (frm.ShowDialog() != DialogResult.OK)
                                return false;
                        }

                        return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a database or resource error, counts as no license.
                LogError(ex);
                return false;
            }

        }

        /// <summary>
        /// Loads the register data set, schema first, from MainDataSetXmlFileName; when the file
        /// does not exist it writes the current data set there instead, so the next start finds a
        /// file.
        /// </summary>
        private static void ReadMainDataSetFromXml()
        {
            try
            {
                if (File.Exists(GV.MainDataSetXmlFileName))
                {
                    // Clear removes existing rows before the read so that rows from the file are
                    // not added on top of them.
                    dataSet.Clear();
                    dataSet.ReadXmlSchema(GV.MainDataSetXmlFileName);
                    dataSet.ReadXml(GV.MainDataSetXmlFileName);
                }
                else
                {
                    SaveMainDataSetToXml();
                }
            }
            catch (Exception ex)
            {
                // A read error is shown and logged but not rethrown, so LoadRegisterTB goes on
                // with whatever the data set holds.
                MessageBox.Show("Cannot read: " + GV.MainDataSetXmlFileName + " !\n" + ex.Message);
                LogError(ex);
            }
        }

        /// <summary>
        /// The getter prefers the exe config entry and falls back to the compiled default setting;
        /// the setter writes the config file at once.
        /// </summary>
        public static string StrSqlConnection
        {
            get
            {
                // The value is taken again on every get, so what was assigned shows up only
                // through _ConnectionStringSettings, which the setter updates.
                _strSqlConnection = _ConnectionStringSettings != null ? _ConnectionStringSettings.ConnectionString : TaldaRa.Properties.Settings.Default.TaldaRa_DBConnectionString;
                return _strSqlConnection;
            }
            set
            {
                _strSqlConnection = value;
                if (_ConnectionStringSettings == null)
                {
                    // A missing entry is created and the whole config is saved in Full mode; an
                    // existing entry is changed and saved in Modified mode.
                    _ConnectionStringSettings = new ConnectionStringSettings(_CONNECTION_STRING_NAME, value, "System.Data.SqlClient");
                    _ConnectionStringsSection.ConnectionStrings.Add(_ConnectionStringSettings);
                    _AppConfig.Save(ConfigurationSaveMode.Full);
                }
                else
                {
                    _ConnectionStringSettings.ConnectionString = value;
                    _AppConfig.Save(ConfigurationSaveMode.Modified);
                }
            }
        }

        /// <summary>
        /// True only when RelaunchApp is false and Relaunch/Main parses as true; a missing row
        /// reads as "False".
        /// </summary>
        public static bool RelaunchMain
        {
            get
            {
                try
                {
                    if (!_RelaunchMain.HasValue)
                        _RelaunchMain = !RelaunchApp && bool.Parse(ReadGlobalValue("Relaunch", "Main", false.ToString()));
                    return _RelaunchMain.Value;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Defaults to true both when the Relaunch/App row is missing and when its text does not
        /// parse as a bool (the catch returns true without caching).
        /// </summary>
        public static bool RelaunchApp
        {
            get
            {
                try
                {
                    if (!_RelaunchApp.HasValue)
                        _RelaunchApp = bool.Parse(ReadGlobalValue("Relaunch", "App", true.ToString()));
                    return _RelaunchApp.Value;
                }
                catch
                {
                    return true;
                }
            }
        }
        /// <summary>
        /// True when a file named ForceEnglish exists in the executable's folder; checked once and
        /// cached for the process.
        /// </summary>
        public static bool ForceEnglish
        {
            get
            {
                try
                {
                    if (!_ForceEnglish.HasValue)
                        _ForceEnglish = File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + @"\ForceEnglish");
                    return _ForceEnglish.Value;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Cached after the first successful parse; a non-integer stored value returns 0 and is
        /// read again on the next call.
        /// </summary>
        public static int Testing
        {
            get
            {
                try
                {
                    if (_Testing < 0)
                        _Testing = int.Parse(ReadGlobalValue("Application", "Testing", 0.ToString()));
                    return _Testing;
                }
                catch
                {
                    return 0;
                }
            }
        }

        private static string _ReportLocationDir;
        /// <summary>
        /// Read from the database on every get, defaulting to a Reports subfolder of the startup
        /// path; the backing field only mirrors the last value.
        /// </summary>
        public static string ReportLocationDir
        {
            get
            {
                _ReportLocationDir = ReadGlobalValue("Settings", "ReportSourceDir", Application.StartupPath + "\\Reports\\");
                return _ReportLocationDir;
            
            }
            set {
                _ReportLocationDir = value;
                WriteGlobalValue("Settings", "ReportSourceDir", value.ToString());
            }
        }


        /// <summary>
        /// Cached once read, and the setter updates both cache and database; a stored negative
        /// value would be read again on every get, and a non-integer returns 0.
        /// </summary>
        public static int PlantID
        {
            get
            {
                try
                {
                    if (_plantID < 0)
                        _plantID = int.Parse(ReadGlobalValue("Settings", "PlantID", 0.ToString()));
                    return _plantID;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                _plantID = value;
                WriteGlobalValue("Settings", "PlantID", value.ToString());
            }
        }
        /// <summary>
        /// Read from the database on every get, empty when missing.
        /// </summary>
        public static string PlantName
        {
            get
            {
                _plantName = ReadGlobalValue("Settings", "PlantName", "");
                return _plantName;
            }
            set
            {
                _plantName = value;
                WriteGlobalValue("Settings", "PlantName", value.ToString());
            }
        }

        /// <summary>
        /// Kept in the INI file as dd/MM/yyyy with the invariant culture, so the read and write
        /// formats must stay the same.
        /// </summary>
        public static DateTime LastExportDailyProdDate
        {
            get
            {
                try
                {
                    // A missing key gives the 01/01/1900 default, i.e. a date in the distant past.
                    _LastExportDailyProdDate = DateTime.ParseExact(IniFiles.IniFile.IniReadValue("Settings", "LastExportDailyProdDate", "01/01/1900"), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    return _LastExportDailyProdDate;
                }
                catch
                {
                    // Unparsable text returns the current time without writing it back, so the
                    // file keeps the bad value.
                    _LastExportDailyProdDate = DateTime.Now;
                    return _LastExportDailyProdDate;
                }
            }
            set
            {
                IniFiles.IniFile.IniWriteValue("Settings", "LastExportDailyProdDate", value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                _LastExportDailyProdDate = value;
            }
        }

        /// <summary>
        /// Stored in the INI file as an integer; any non-zero value means true, and the setter
        /// writes 1 or 0.
        /// </summary>
        public static bool IsExportDailyProd
        {
            get
            {
                // There is no catch here, so a non-integer INI value makes int.Parse throw to the
                // caller.
                if(_isExportDailyProd < 0)
                    _isExportDailyProd = int.Parse(IniFiles.IniFile.IniReadValue("Settings", "EnableExportDailyProd", "0"));
                return Convert.ToBoolean(_isExportDailyProd);
            }
            set
            {
                _isExportDailyProd = Convert.ToInt32(value);
                IniFiles.IniFile.IniWriteValue("Settings", "EnableExportDailyProd", _isExportDailyProd.ToString());
            }
        }
        /// <summary>
        /// Defaults to 15 when the INI key is missing and returns 0 without caching when its text
        /// is not an integer.
        /// </summary>
        public static int ExportDailyProdTimeIntervalMinute
        {
            get
            {
                try
                {
                    if (_ExportDailyProdTimeIntervalMinute < 0)
                        _ExportDailyProdTimeIntervalMinute = int.Parse(IniFiles.IniFile.IniReadValue("Settings", "ExportDailyProdTimeIntervalMinute", "15"));
                    return _ExportDailyProdTimeIntervalMinute;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                _ExportDailyProdTimeIntervalMinute = value;
                IniFiles.IniFile.IniWriteValue("Settings", "ExportDailyProdTimeIntervalMinute", value.ToString());
            }
        }
        /// <summary>
        /// Uses the INI key ExportDailyProdFileName and reads it on every get.
        /// </summary>
        public static string ExportDailyProdFolderName
        {
            get
            {
                _exportDailyProdFolderName = IniFiles.IniFile.IniReadValue("Settings", "ExportDailyProdFileName", "");
                return _exportDailyProdFolderName;
            }
            set
            {
                _exportDailyProdFolderName = value;
                IniFiles.IniFile.IniWriteValue("Settings", "ExportDailyProdFileName", value.ToString());
            }
        }

        /// <summary>
        /// Cached unless empty; an empty stored value is read again on every get.
        /// </summary>
        public static string HostPart
        {
            get
            {
                if (_HostPart == string.Empty)
                    _HostPart = ReadGlobalValue("Settings", "HostPart", "192.168.16.20");
                return _HostPart;
            }
            set
            {
                _HostPart = value;
                WriteGlobalValue("Settings", "HostPart", value.ToString());
            }
        }

        /// <summary>
        /// Values below 20000 are treated as not cached: e.g. after setting 10000, each get reads
        /// the row again and returns 10000; a missing row gives 20000, and non-integer text throws
        /// from int.Parse.
        /// </summary>
        public static int TimerInterval
        {
            get
            {
                if (_TimerInterval < 20000)
                    _TimerInterval = int.Parse(ReadGlobalValue("Settings", "SaveInterval", "20000"));
                return _TimerInterval;
            }
            set
            {
                _TimerInterval = value;
                WriteGlobalValue("Settings", "SaveInterval", value.ToString());
            }
        }
        /// <summary>
        /// Caches values of 1 or more; a stored 0 or a negative number is read again on each get; a
        /// missing row gives 3.
        /// </summary>
        public static int NumberOfCycles
        {
            get
            {
                if (_NumberOfCycles < 1)
                    _NumberOfCycles = int.Parse(ReadGlobalValue("Settings", "NumberOfCycles", "3"));
                return _NumberOfCycles;
            }
            set
            {
                _NumberOfCycles = value;
                WriteGlobalValue("Settings", "NumberOfCycles", value.ToString());
            }
        }
        /// <summary>
        /// Same pattern as TimerInterval with a threshold and default of 120000; smaller stored
        /// values are returned but read again each time.
        /// </summary>
        public static int DataLogInterval
        {
            get
            {
                if (_DataLogInterval < 120000)
                    _DataLogInterval = int.Parse(ReadGlobalValue("Settings", "DataLogInterval", "120000"));
                return _DataLogInterval;
            }
            set
            {
                _DataLogInterval = value;
                WriteGlobalValue("Settings", "DataLogInterval", value.ToString());
            }
        }

        /// <summary>
        /// Lower numbers are more important; LogMsg with a level writes only levels up to LogLevel.
        /// </summary>
        public enum LogLevelType
        {
            LOG_LEVEL_ERROR = 0,
            LOG_LEVEL_WARNING = 1,
            LOG_LEVEL_MSG = 2,
            LOG_LEVEL_DEBUG = 3,
            LOG_LEVEL_DEBUG_DETAILED = 4,
            LOG_LEVEL_DEBUG_RTIME = 5,
            LOG_LEVEL_DEBUGPPP = 6
        };

        /// <summary>
        /// Read once through the int overload, so a missing or non-integer row gives LOG_LEVEL_MSG
        /// (2); a stored -1 would be read again on every get.
        /// </summary>
        public static int LogLevel
        {
            get
            {
                if (_LogLevel == -1)
                    _LogLevel = ReadGlobalValue("Application", "LogLevel", (int)LogLevelType.LOG_LEVEL_MSG);
                return _LogLevel;
            }
        }
        /// <summary>
        /// A missing row gives 500 through the string overload's default; 2000 is returned,
        /// uncached, only when the stored text is not an integer.
        /// </summary>
        public static int DelayForWritingToPlc
        {
            get
            {
                try
                {
                    if (_DelayForWritingToPlc < 0)
                        _DelayForWritingToPlc = int.Parse(ReadGlobalValue("Settings", "DelayForWritingToPlc", "500"));
                    return _DelayForWritingToPlc;
                }
                catch
                {
                    return 2000;
                }
            }
            set
            {
                _DelayForWritingToPlc = value;
                WriteGlobalValue("Settings", "DelayForWritingToPlc", value.ToString());
            }
        }

        /// <summary>
        /// Appends one line per exception: timestamp, message (with the inner message when it adds
        /// something), and the last line of the stack trace. Errors while logging are swallowed so
        /// that logging never throws to the caller.
        /// </summary>
        public static void LogError(Exception ex)
        {
            if (File.Exists(_errorLogFileName))
            {
                try
                {
                    FileInfo fi = new FileInfo(_errorLogFileName);
                    // The file is deleted rather than trimmed, so all earlier entries are lost
                    // once it reaches 1,024,000 bytes.
                    if (fi.Length >= 1024000)
                        File.Delete(_errorLogFileName);
                }
                catch { }
            }
            try
            {
                // An exception that was never thrown has a null StackTrace; Split then throws and
                // the empty catch drops the whole entry.
                var stackTrace = ex.StackTrace.Split('\n');
                var StackInfo = string.Empty;
                if (stackTrace.Length > 0)
                    StackInfo = stackTrace[stackTrace.Length - 1];
                var strError = ex.Message;
                // Example: message "Load failed" with inner "Timeout" logs "Load failed, inner:
                // Timeout"; an outer message that already contains "Timeout" is logged as is.
                if (ex.InnerException != null)
                    if (!ex.Message.Contains(ex.InnerException.Message))
                        strError += ", inner: " + ex.InnerException.Message;
                // Line breaks are replaced with spaces so that each entry stays on one
                // tab-separated line.
                strError = strError.Replace('\r', ' ');
                strError = strError.Replace('\n', ' ');
                string myLine = DateTime.Now.ToString("dd/MM/yy HH:mm:ss.fff") + "\t" + strError + "\t" + StackInfo + "\r\n";
                File.AppendAllText(_errorLogFileName, myLine);
            }
            catch { }
        }

        /// <summary>
        /// Returns true when the string contains any character other than letters, digits, '_',
        /// '-', '.' or whitespace: "a b.c" gives false, "a/b" gives true; a null string throws.
        /// </summary>
        public static bool HasSpecialChars(string myString)
        {
            // The filter keeps only the allowed characters; the string differs from the original
            // exactly when something was removed.
            var result = new string(myString.Where(c => !(!char.IsLetterOrDigit(c) && !c.Equals('_') && !c.Equals('-') && !c.Equals('.')) || char.IsWhiteSpace(c)).ToArray());
            return myString != result;
        }

        public static void LogMsg(string msgText, LogLevelType level)
        {
            // Example: with LogLevel 2, a WARNING (1) message is written and a DEBUG (3) message
            // is dropped.
            if (level > (LogLevelType)LogLevel)
                return;
            LogMsg(msgText);
        }

        /// <summary>
        /// Writes unconditionally to the same file and under the same size rule as LogError; the
        /// line ends with an empty third column so that it has the same layout as error lines.
        /// </summary>
        public static void LogMsg(string msgText)
        {
            if (File.Exists(_errorLogFileName))
            {
                try
                {
                    FileInfo fi = new FileInfo(_errorLogFileName);
                    if (fi.Length >= 1024000)
                        File.Delete(_errorLogFileName);
                }
                catch { }
            }
            try
            {
                var msg = msgText;
                msg = msg.Replace('\r', ' ');
                msg = msg.Replace('\n', ' ');
                string myLine = DateTime.Now.ToString("dd/MM/yy HH:mm:ss.fff") + "\t" + msg + "\t" + "\r\n";
                File.AppendAllText(_errorLogFileName, myLine);
            }
            catch { }
        }

        /// <summary>
        /// Shows the password form modally and reports whether it closed with OK.
        /// </summary>
        public static bool ConfirmPassword()
        {
            FormCheckPassword formPassword = new FormCheckPassword();
            DialogResult resPassword = formPassword.ShowDialog();
            return (resPassword == DialogResult.OK);
        }

        /// <summary>
        /// Inserts or updates one section/ident row; failures are only logged, so callers cannot
        /// tell whether the value was saved.
        /// </summary>
        public static void WriteGlobalValue(string section, string ident, string value)
        {
            try
            {
                using (var gen = new TaldaRa_DBDataSetTableAdapters.GenInfoTableAdapter())
                {
                    gen.InsertOrUpdate(section, ident, value);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Default passed to the string overload so that the typed overloads can tell a missing row
        /// from a stored value; a stored value equal to this text looks missing.
        /// </summary>
        public static string NOT_EXISTING_IN_GENINFO()
        {
            return "notexisting";
        }

        /// <summary>
        /// The bool conversion and the default for a missing row are left to BoolParser.GetValue.
        /// </summary>
        public static bool ReadGlobalValue(string section, string ident, bool defValue = false)
        {
            return BoolParser.GetValue(ReadGlobalValue(section, ident, NOT_EXISTING_IN_GENINFO()), defValue);
        }

        /// <summary>
        /// A missing row returns defValue silently; text that is present but not an integer, e.g.
        /// "12a", is logged and also gives defValue.
        /// </summary>
        public static int ReadGlobalValue(string section, string ident, int defValue = 0)
        {
            int retVal;
            string strVal = ReadGlobalValue(section, ident, NOT_EXISTING_IN_GENINFO());
            if (!int.TryParse(strVal, out retVal))
            {
                if (strVal != NOT_EXISTING_IN_GENINFO()) LogMsg("ReadGlobalValue(" + section + "," + ident + ") returns " + strVal + " : string not recognized as an int, set to default : " + defValue.ToString());
                return defValue;
            }
            return retVal;
        }

        public static float ReadGlobalValue(string section, string ident, float defValue = 0)
        {
            float retVal;
            string strVal = ReadGlobalValue(section, ident, NOT_EXISTING_IN_GENINFO());
            // float.TryParse uses the current culture, so stored "1.5" fails where the comma is
            // the decimal separator and the default is returned.
            if (!float.TryParse(strVal, out retVal))
            {
                if (strVal != NOT_EXISTING_IN_GENINFO()) LogMsg("ReadGlobalValue(" + section + "," + ident + ") returns " + strVal + " : string not recognized as a float, set to default : " + defValue.ToString());
                return defValue;
            }
            return retVal;
        }

        /// <summary>
        /// The base reader the other overloads use: returns the Value column of the first matching
        /// row, or defValue when no row matches or the read fails.
        /// </summary>
        public static string ReadGlobalValue(string section, string ident, string defValue)
        {
            using (var gen = new TaldaRa_DBDataSetTableAdapters.GenInfoTableAdapter())
            {
                try
                {
                    // All reads fill the same static _GenInfoDT, so the row read here comes from
                    // this fill.
                    gen.FillBySectionIdent(_GenInfoDT, section, ident);
                    if (_GenInfoDT.Rows.Count == 0)
                    {
                        return defValue;
                    }
                    else
                    {
                        DataRow row = _GenInfoDT.Rows[0];
                        // A database NULL arrives as DBNull, not null, so the cast throws and the
                        // catch logs it and returns defValue.
                        return (row["Value"] != null ? (string)row["Value"] : defValue);
                    }
                }
                catch (Exception ex)
                {
                    LogError(ex);
                    return defValue;
                }
            }

        }

        public static ListDictionary ReadGlobalSection(string section)
        {
            ListDictionary result = new ListDictionary();
            try
            {
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return result;
        }

        /// <summary>
        /// Read on every get; a missing row gives true, and text that is not a bool gives false.
        /// </summary>
        public static bool SamplingActive
        {
            get
            {
                // TryParse writes its result into the backing field even when the value then
                // returned is false.
                if (bool.TryParse(ReadGlobalValue("Sampling", "Active", "True"), out _SamplingActive))
                    return _SamplingActive;
                else
                    return false;
                    
            }
            set
            {
                _SamplingActive = value;
                WriteGlobalValue("Sampling", "Active", value.ToString());
            }
        }

        public enum SampleMode
        {
            ModePeriod = 0,
            ModeEvent = 1
        };

        public enum SampleIntervalUnits
        {
            IntervalSeconds = 0,
            IntervalMinutes = 1
        };

        /// <summary>
        /// Cached once read; a missing row gives 10000, and a non-integer throws from int.Parse
        /// since there is no catch.
        /// </summary>
        public static int PLCSamplingInterval
        {
            get
            {
                if (_PLCSamplingInterval == -1)
                    _PLCSamplingInterval = int.Parse(ReadGlobalValue("Sampling", "PLCSamplingInterval", "10000"));
                return _PLCSamplingInterval;
            }
            set
            {
                _PLCSamplingInterval = value;
                WriteGlobalValue("Sampling", "PLCSamplingInterval", value.ToString());
            }
        }
        /// <summary>
        /// Same caching as PLCSamplingInterval, with a default of 1000.
        /// </summary>
        public static int PLCSamplingWait
        {
            get
            {
                if (_PLCSamplingWait == -1)
                    _PLCSamplingWait = int.Parse(ReadGlobalValue("Sampling", "PLCSamplingWait", "1000"));
                return _PLCSamplingWait;
            }
            set
            {
                _PLCSamplingWait = value;
                WriteGlobalValue("Sampling", "PLCSamplingWait", value.ToString());
            }
        }

        /// <summary>
        /// Backing fields for the sampling properties; those getters read the database on every
        /// call and only store the last result here.
        /// </summary>
        private static bool _SamplingActive;
        private static int _SamplingMode;
        private static int _SamplingInterval;
        private static int _SamplingIntervalUnits;

        /// <summary>
        /// Read on every get; a missing row gives 0 (ModePeriod), and a non-integer throws from
        /// int.Parse.
        /// </summary>
        public static int SamplingMode
        {
            get
            {
                _SamplingMode = int.Parse(ReadGlobalValue("Sampling", "Mode", 0.ToString()));
                return _SamplingMode;
            }
            set
            {
                _SamplingMode = value;
                WriteGlobalValue("Sampling", "Mode", value.ToString());
            }
        }
        public static int SamplingInterval
        {
            get
            {
                _SamplingInterval = int.Parse(ReadGlobalValue("Sampling", "Interval", 40.ToString()));
                return _SamplingInterval;
            }
            set
            {
                _SamplingInterval = value;
                WriteGlobalValue("Sampling", "Interval", value.ToString());
            }

        }
        public static int SamplingIntervalUnits
        {
            get
            {
                _SamplingIntervalUnits = int.Parse(ReadGlobalValue("Sampling", "IntervalUnits", 0.ToString()));
                return _SamplingIntervalUnits;
            }
            set
            {
                _SamplingIntervalUnits = value;
                WriteGlobalValue("Sampling", "IntervalUnits", value.ToString());
            }

        }
        /// <summary>
        /// Cached once read; a missing row and non-integer text both give 500.
        /// </summary>
        public static int ProductionRefresh
        {
            get
            {
                try
                {
                    if (_ProductionRefresh < 0)
                        _ProductionRefresh = int.Parse(ReadGlobalValue("Production", "Refresh", "500"));
                    return _ProductionRefresh;
                }
                catch
                {
                    return 500;
                }
            }
            set
            {
                _ProductionRefresh = value;
                WriteGlobalValue("Production", "Refresh", value.ToString());
            }
        }

        /// <summary>
        /// Read-only threshold for the expiry warning in CheckLicense, default 30 days; non-integer
        /// text returns 30 without caching.
        /// </summary>
        public static int ExpirationRemainingDays
        {
            get
            {
                try
                {
                    if (_ExpirationRemainingDays < 0)
                        _ExpirationRemainingDays = int.Parse(ReadGlobalValue("License", "ExpirationRemainingDays", "30"));
                    return _ExpirationRemainingDays;
                }
                catch
                {
                    return 30;
                }
            }
        }

        public enum PlcKindType
        {
            Fatek,
            Unitronics
        };

        /// <summary>
        /// Values 0 to 3 are stored as ints in the SampleType column that LoadRegisterTB adds.
        /// </summary>
        public enum RegisterSampleType
        {
            REG_SAMPLE_NEVER,
            REG_SAMPLE_AT_START,
            REG_SAMPLE_PERIODIC,
            REG_SAMPLE_ALWAYS,
            /// <summary>
            /// An alias that shares the value 3 with REG_SAMPLE_ALWAYS, so the two are equal when
            /// compared or stored.
            /// </summary>
            REG_SAMPLE_IMPORTANT = REG_SAMPLE_ALWAYS
        };

        /// <summary>
        /// MaxType is derived from how many values this enum has, so adding a value changes it.
        /// </summary>
        public enum ModelType
        {
            GarreLin000ST = 0,
            GarreLin000U = 1,
            TaldaRaMicro = 2,
            TaldaRaDual = 3,
            GarreLin000X = 4,
        };

        public enum UnitKindType
        {
            Undefined = 0,
            Injection = 1,
            Extrusion = 2,
            BlowMolding = 3
        };

        private static bool _GraphDefinitionTime = false;

        /// <summary>
        /// Read on every get from Graph/TimeMeasureMinutes; a missing row gives false, and text
        /// that is not a bool throws from bool.Parse.
        /// </summary>
        public static bool GraphDefinitionTime
        {
            get
            {
                _GraphDefinitionTime = bool.Parse(ReadGlobalValue("Graph", "TimeMeasureMinutes", "False"));
                return _GraphDefinitionTime;
            }
            set
            {
                _GraphDefinitionTime = value;
                WriteGlobalValue("Graph", "TimeMeasureMinutes", value.ToString());
            }
        }

    }
}
