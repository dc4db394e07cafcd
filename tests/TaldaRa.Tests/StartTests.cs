/*
 * Checks the start path that TestEnv.Start replays: the database upgrade, the login form and the
 * User constructor, typed reading and writing of global values, and the sample types the loaded
 * register map holds. Each test's constructor calls TestEnv.Start, which does its work only on its
 * first call in a run. Every test therefore sees the database already upgraded and the register
 * table already loaded.
 */
using System;
using Xunit;

namespace TaldaRa.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Start is guarded by a lock and a flag, so only the first test constructed runs the
        /// upgrade and later constructors return at once.
        /// </summary>
        public StartTests() { TestEnv.Start(); }

        [Fact]
        public void StartUpgradesAVersion6DatabaseTo7()
        {
            // DbVersionBefore is read before the first CheckAndUpdateDB call, so 0 here means the
            // database held no DbVersion value, or 0, when the run began.
            Assert.Equal(0, TestEnv.DbVersionBefore);
            Assert.Equal(GV.DBVERSION, GV.ReadGlobalValue("Application", "DbVersion", 0));
            // These queries throw if the upgrade did not add MaterialNo and MaterialName to both
            // the live table and the log table.
            TestEnv.Query("SELECT MaterialNo, MaterialName FROM MachinePLCData");
            TestEnv.Query("SELECT MaterialNo, MaterialName FROM MachinePLCDataLog");
            // A second call on the already upgraded database must still report success, so the
            // check can run on every start.
            Assert.True(GV.CheckAndUpdateDB());
        }

        [Fact]
        public void LoginFormLogsADatabaseUserIn()
        {
            // The active user was set before any test ran, not by this test.
            Assert.Equal("tester", GV.ActiveUser.UserName);
            using (var form = new FormUserEntry())
            {
                UI.Find<System.Windows.Forms.TextBox>(form, "txtUserName").Text = "tester";
                UI.Find<System.Windows.Forms.TextBox>(form, "txtPassword").Text = "wrong";
                // UI.Click runs the private handler directly by reflection, so the form never
                // needs to be shown.
                UI.Click(form, "btnOK_Click");
                // With a wrong password, ActiveUser stays null and only the message label reports
                // the failure.
                Assert.Null(form.ActiveUser);
                Assert.Equal("User not found or Password is incorrect !", UI.Find<System.Windows.Forms.Label>(form, "lblMessage").Text);

                UI.Find<System.Windows.Forms.TextBox>(form, "txtPassword").Text = "tester";
                UI.Click(form, "btnOK_Click");
                Assert.Equal(System.Windows.Forms.DialogResult.OK, form.DialogResult);
                Assert.Equal(UserKinds.Supervisor, form.ActiveUser.UserKind);
            }
        }

        [Fact]
        public void LoginRefusesAnEmptyNameOrPassword()
        {
            // An empty name and an empty password are each refused in the constructor with their
            // own message.
            Assert.Equal("User Name was not entered !", Assert.Throws<ApplicationException>(() => new User("", "tester")).Message);
            Assert.Equal("Password was not entered !", Assert.Throws<ApplicationException>(() => new User("tester", "")).Message);
        }

        [Fact]
        public void GlobalValuesAreWrittenAndReadBackByType()
        {
            // Values are stored as text and converted on read to the type of the default argument.
            GV.WriteGlobalValue("Test", "Int", "42");
            GV.WriteGlobalValue("Test", "Bool", "True");
            GV.WriteGlobalValue("Test", "Float", "2.5");
            GV.WriteGlobalValue("Test", "Text", "first");
            GV.WriteGlobalValue("Test", "Text", "second");
            Assert.Equal(42, GV.ReadGlobalValue("Test", "Int", 0));
            Assert.True(GV.ReadGlobalValue("Test", "Bool", false));
            Assert.Equal(2.5f, GV.ReadGlobalValue("Test", "Float", 0f));
            // A second write to the same section and key replaces the first value.
            Assert.Equal("second", GV.ReadGlobalValue("Test", "Text", "none"));
            // A key that was never written returns the default.
            Assert.Equal(7, GV.ReadGlobalValue("Test", "Missing", 7));
            // Text that does not parse as the default's type also returns the default, here -1,
            // instead of throwing.
            Assert.Equal(-1, GV.ReadGlobalValue("Test", "Text", -1));

            // Intervals an earlier run saved are read on this run's first read.
            GV.WriteGlobalValue("Settings", "SaveInterval", "30000");
            GV.WriteGlobalValue("Settings", "NumberOfCycles", "5");
            GV.WriteGlobalValue("Settings", "DataLogInterval", "240000");
            // TimerInterval is read from the SaveInterval key, so the property and key names
            // differ.
            Assert.Equal(30000, GV.TimerInterval);
            Assert.Equal(5, GV.NumberOfCycles);
            Assert.Equal(240000, GV.DataLogInterval);
        }

        [Fact]
        public void RegisterMapGetsItsSampleTypes()
        {
            // Takes the first register row with that Desc and casts its SampleType to int; if no
            // row matches, the indexing throws.
            Func<string, int> type = desc => (int)GV.registerTB.Select("Desc = '" + desc + "'")[0]["SampleType"];
            Assert.Equal((int)GV.RegisterSampleType.REG_SAMPLE_ALWAYS, type("Motor speed"));
            Assert.Equal((int)GV.RegisterSampleType.REG_SAMPLE_AT_START, type("Version"));
            Assert.Equal((int)GV.RegisterSampleType.REG_SAMPLE_NEVER, type("Loading"));
            Assert.Equal((int)GV.RegisterSampleType.REG_SAMPLE_PERIODIC, type("Screw"));
            // Rows with a SampleType at or above REG_SAMPLE_IMPORTANT count as important, and the
            // map must hold 24 of them.
            Assert.Equal(24, GV.registerTB.Select("SampleType >= " + (int)GV.RegisterSampleType.REG_SAMPLE_IMPORTANT).Length);
        }
    }
}
