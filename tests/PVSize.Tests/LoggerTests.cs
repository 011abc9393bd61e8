/*
 * Checks the Logger through its files. One test writes a line at each level via the shared
 * instance and finds each line in the log file beside the assembly. The other builds a Logger from
 * a temporarily swapped config that disables logging, and expects no file to be written.
 */
using System;
using System.IO;
using DRAVEVIO.Logger;
using Xunit;

namespace PVSize.Tests
{
    /// <summary>
    /// xUnit never runs tests of one collection in parallel, which keeps the config rewrite below
    /// from racing other logger tests.
    /// </summary>
    [Collection("Logger")]
    public class LoggerTests
    {
        private static readonly string Folder = Path.GetDirectoryName(typeof(Logger).Assembly.Location);

        [Fact]
        public void WritesEachKindOfLineToTheConfiguredFile()
        {
            string logFile = Path.Combine(Folder, "PVSize 2.2_logs.txt");
            // A new GUID per run stops lines left by earlier runs from matching.
            string mark = Guid.NewGuid().ToString();

            Logger.Instance.WriteInfo("info " + mark);
            Logger.Instance.WriteError("error " + mark);
            Logger.Instance.WriteWarning("warning " + mark);
            Logger.Instance.WriteTrace("trace " + mark);

            string text = File.ReadAllText(logFile);
            Assert.Contains(" : Info:  info " + mark, text);
            Assert.Contains(" : Error:  error " + mark, text);
            Assert.Contains(" : Warning:  warning " + mark, text);
            Assert.Contains(" : Trace:  trace " + mark, text);
        }

        [Fact]
        public void WritesNothingWhenDisabledInTheConfig()
        {
            // Touching the shared instance first lets it be built from the shipped config rather
            // than the disabled one.
            Logger shared = Logger.Instance;
            string config = Path.Combine(Folder, "DRAVEVIO.dll.config");
            string shipped = File.ReadAllText(config);
            string logFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            Logger disabled;
            try
            {
                File.WriteAllText(config, "<configuration><appSettings><add key=\"Path\" value=\"" + logFile +
                    "\" /><add key=\"IsDisableLog\" value=\"True\" /></appSettings></configuration>");
                disabled = new Logger();
            }
            finally
            {
                // The shipped config is put back even if the constructor throws.
                File.WriteAllText(config, shipped);
            }

            disabled.WriteInfo("info");
            disabled.WriteError("error");

            Assert.False(File.Exists(logFile));
        }
    }
}
