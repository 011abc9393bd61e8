/*
 * Acts as the application object: it records version information, writes a startup banner to the
 * log and catches unhandled UI-thread exceptions. The constructor first subscribes the exception
 * handler, then reads the assembly version into a static field that the version properties use.
 * The handler logs the message, the inner exception and the stack trace, then marks the exception
 * as handled.
 */
namespace PV_Size_WPF_01
{
    using System;
    using System.Windows;
    using System.Diagnostics;
    using System.Reflection;
    using System.IO;
    using System.Windows.Threading;

    using Microsoft.Win32;
    using System.Windows.Interop;

    using BLPVSize;
    using Logger = DRAVEVIO.Logger;

    public partial class App : System.Windows.Application
    {

        static string _PhaseofRelease = " RC 2.2 ";
        /// <summary>
        /// File name only; LogFile joins it to the current directory.
        /// </summary>
        static string _LogFileName = "PVSize 2.2_logs.txt";

        static Version _ApplicationVersion;

        public static string ApplicationVersion
        {
            get { return _ApplicationVersion.Major + "." + _ApplicationVersion.Minor; }
        }
        public static string AboutBoxVersion
        {
            get { return _ApplicationVersion.Major + "." + _ApplicationVersion.Minor ; }
        }

        static DateTime _ExpiryDate = new DateTime(2013, 12, 19, 0, 0, 1);

        /// <summary>
        /// Read-only access to the fixed moment stored in _ExpiryDate.
        /// </summary>
        public static DateTime ExpiryDate
        {
            get
            {
                return _ExpiryDate;
            }
        }

        public static string LogFile { get { return Path.Combine(Util.Instance.GetCurrentDirectory, _LogFileName); } }

        public App()
        {
            this.DispatcherUnhandledException += new DispatcherUnhandledExceptionEventHandler(App_DispatcherUnhandledException);
            _ApplicationVersion = new System.Version(Assembly.GetExecutingAssembly().GetName().Version.ToString());
            

            Logger.Logger.Instance.WriteLine("===========================================================================");
            // ApplicationVersion works here because _ApplicationVersion was set on the line above.
            Logger.Logger.Instance.WriteLine("Application Name\t: PVSize " +ApplicationVersion );
            Logger.Logger.Instance.WriteLine("Version\t\t\t: " + _ApplicationVersion);
            Logger.Logger.Instance.WriteLine("Time\t\t\t: " + System.DateTime.Now.ToString());
            Logger.Logger.Instance.WriteLine("===========================================================================");

            Logger.Logger.Instance.WriteInfo("The PVSize application is launched.");
        }

        void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            Logger.Logger.Instance.WriteError("Mesage :: " + e.Exception.Message);
            Logger.Logger.Instance.WriteError("Inner Exception :: " + e.Exception.InnerException);
            Logger.Logger.Instance.WriteError("Trace :: " + e.Exception.StackTrace);
            // Marking the exception handled stops WPF from ending the process, so the application
            // keeps running after the error is logged.
            e.Handled = true;
        }


    }
}
