/*
 * Appends timestamped, level-tagged lines to a text log file whose path and on/off switch come
 * from the appSettings of the executing assembly's config file. Callers normally go through the
 * lazily created shared Instance. Each public write method opens the file in append mode, writes
 * one line and closes it again, so the file is never held open between calls. Logging stays off
 * unless the config sets IsDisableLog to something other than "true", because the flag starts as
 * true.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Configuration;

namespace DRAVEVIO.Logger
{
    public class Logger
    {
        /// <summary>
        /// Static, so the writer is shared by every Logger object, not only by Instance.
        /// </summary>
        static StreamWriter logFile = null;
        static Logger log;
        
        private string FileName { get; set; }

        /// <summary>
        /// Defaults to true, so if the config file is absent nothing is ever written.
        /// </summary>
        private bool disableLog = true;
        public bool IsDisableLog
        {
            get { return disableLog; }
            set { disableLog = value; }
        }
        
        public static Logger Instance
        {
            get
            {
                // Created on first access; later calls return the same object.
                if (log == null)
                    log = new Logger();
                return log;
            }
        }
        public Logger()
        {
            // OpenExeConfiguration takes this path and reads its matching .config file.
            string configFile = Assembly.GetExecutingAssembly().Location;
            if (File.Exists(configFile))
            {
                Configuration conFile=ConfigurationManager.OpenExeConfiguration(configFile);
                foreach (string key in conFile.AppSettings.Settings.AllKeys)
                {
                    KeyValueConfigurationElement element = conFile.AppSettings.Settings[key];
                    Console.WriteLine("Key: {0}, Value: {1}",key, element.Value);
                    string currentConfigValue = element.Value;
                    switch (key)
                    {
                        case "Path":
                            // A bare name such as "app.log" has an empty directory part, so it is
                            // placed beside the assembly; any value with a directory is used as
                            // given.
                            if (string.IsNullOrEmpty(Path.GetDirectoryName(currentConfigValue)))
                                this.FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), currentConfigValue);
                            else
                                this.FileName = currentConfigValue;
                            break;
                        case "IsDisableLog":
                            // Case-insensitive, so "TRUE" or "True" also disables logging; any
                            // other value enables it.
                            this.disableLog = string.Compare(currentConfigValue,"true",true)==0;
                            break;
                    }
                }
                // Falls back to PVSize.log beside the assembly when no Path key was given.
                if(string.IsNullOrEmpty(FileName))
                    this.FileName = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "PVSize.log");
            }
        }

        private void OpenLogFile(string fileName, bool isAppend)
        {
            if (!disableLog)
            {
                // Closes any writer left from an earlier call before replacing the shared field.
                if (logFile != null)
                    logFile.Close();

                // File.Exists is false for a directory, so CreateDirectory runs on each open; it
                // leaves an existing folder unchanged.
                if (!File.Exists(Path.GetDirectoryName(fileName)))
                    Directory.CreateDirectory(Path.GetDirectoryName(fileName));

                logFile = new StreamWriter(fileName, isAppend);
            }
        }

        private void CloseLogFile()
        {
            if (!disableLog)
            {
                if (logFile != null)
                    logFile.Close();
            }
        }
        public void WriteLine(string info)
        {
            OpenLogFile(FileName, true);
            // When logging is disabled no writer was opened here, and logFile may be null or an
            // earlier closed writer, so both checks guard the write.
            if (logFile != null)
                if (!disableLog)
                {
                    logFile.WriteLine(info);
                }
            CloseLogFile();
        }
        public void WriteInfo(string info)
        {
            OpenLogFile(FileName, true);
            if (logFile != null)
                if (!disableLog)
                {
                    // Produces lines of the form " <long time> : Info:  <text>"; the other levels
                    // differ only in the tag.
                    string infoStr = string.Format(" {0} : Info:  {1}", DateTime.Now.ToLongTimeString(), info);
                    logFile.WriteLine(infoStr);
                }
            CloseLogFile();
        }

        public void WriteError(string errMsg)
        {
            OpenLogFile(FileName, true);
            if (logFile != null)
                if (!disableLog)
                {
                    string infoStr = string.Format(" {0} : Error:  {1}", DateTime.Now.ToLongTimeString(), errMsg);
                    logFile.WriteLine(infoStr);
                }
            CloseLogFile();
        }

        public void WriteTrace(string traceInfo)
        {
            OpenLogFile(FileName, true);
            if (logFile != null)
                if (!disableLog)
                {
                    string infoStr = string.Format(" {0} : Trace:  {1}", DateTime.Now.ToLongTimeString(), traceInfo);
                    logFile.WriteLine(infoStr);
                }
            CloseLogFile();
        }

        public void WriteWarning(string warningMsg)
        {
            OpenLogFile(FileName, true);
            if (logFile != null)
                if (!disableLog)
                {
                    string infoStr = string.Format(" {0} : Warning:  {1}", DateTime.Now.ToLongTimeString(), warningMsg);
                    logFile.WriteLine(infoStr);
                }
            CloseLogFile();
        }
    }
}
