/*
 * Entry point that allows one running instance, unless launched with RESTART as the first
 * argument, then checks the SQL server and the database before showing a splash screen and running
 * one of two main forms. A named mutex decides which process is the first instance, and MyHandler
 * logs unhandled exceptions.
 */
namespace TaldaRa
{
    using System;
    using System.Data.SqlClient;
    using System.Threading;
    using System.Windows.Forms;

    static class Program
    {
        private static Splash_Screen splash_s;

        [STAThread]
        static void Main()
        {
            bool firstAppInstance = true;
            // The out argument reports whether this call created the mutex, and only then does
            // this process own it and release it at the end.
            Mutex MyMutex = new Mutex(firstAppInstance, Application.ProductName, out firstAppInstance);

            Application.EnableVisualStyles();
            AppDomain.CurrentDomain.UnhandledException += MyHandler;

            String[] args = Environment.GetCommandLineArgs();
            bool bRestart = false;
            // args[0] is the executable path, so the flag is read from the first real argument.
            if (args.Length > 1)
                bRestart = (args[1].ToString() == "RESTART");

            // A restart runs even while another instance holds the mutex.
            if ((bRestart == true) || (firstAppInstance == true))
            {
                try
                {
                    // With no connection, Main ends after the error is logged, without showing
                    // anything.
                    if (IsServerConnected())
                    {
                        LaunchSplashScreen();
                        // A failed database check ends Main before any form runs; the finally
                        // block still releases the mutex.
                        if (!GV.CheckAndUpdateDB())
                            return;

                        if (bRestart == true)
                            GV.Restarted = true;
                        else
                            GV.Restarted = false;

                        GV.LoadRegisterTB();

                        if (GV.RelaunchMain)
                        {
                            Application.Run(new FormLaunch());
                        }
                        else
                        {
                            Application.Run(new MachinesViewForm());

                        }
                    }
                }
                finally
                {
                    if (MyMutex != null && firstAppInstance)
                        MyMutex.ReleaseMutex();
                }
            }
            else
            {
                MessageBox.Show(String.Format("{0} is already running !",  Application.ProductName));
            }
        }

        static void MyHandler(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception)args.ExceptionObject;
            GV.LogMsg("UnhandledExceptionEvent");
            GV.LogError(e);
            GV.LogMsg(e.StackTrace);
        }

        /// <summary>
        /// Method to launch the splash screen
        /// </summary>
        public static void LaunchSplashScreen()
        {
            splash_s = new Splash_Screen();
            splash_s.Show();
        }

        /// <summary>
        /// Tests connection to SQL server
        /// </summary>
        public static bool IsServerConnected()
        {
            try
            {
                // The using block closes the connection, and only SqlException is caught, so any
                // other exception type reaches the caller.
                using (SqlConnection conn = new SqlConnection(GV.StrSqlConnection))
                {
                    conn.Open();
                    return true;
                }
            }
            catch (SqlException ex) // not connected
            {
                GV.LogError(ex);
                return false;
            }
        }
    }
}
