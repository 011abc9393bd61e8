namespace PVSizeCalculatorComp
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using MathWorks.MATLAB.NET.Arrays;
    using MathWorks.MATLAB.NET.Utility;

    /// <summary>
    /// The SubFunctions class provides a CLS compliant interface to the helper MATLAB functions
    /// contained in the compiled library: PVSizeCalculatorComp.dll
    /// </summary>
    public class SubFunctions
    {
        /// <summary>
        /// Builds the one runtime that every SubFunctions instance shares, from this assembly's
        /// folder and its embedded component archive, as the other wrappers of the library do.
        /// </summary>
        static SubFunctions()
        {
            if (!MWMCR.MCRAppInitialized)
                throw new ApplicationException("MWArray assembly could not be initialized");
            Assembly assembly = Assembly.GetExecutingAssembly();
            string ctfName = assembly.GetManifestResourceNames().FirstOrDefault(n => n.Contains("PVSizeCalculatorComp.ctf"));
            Stream embeddedCtfStream = ctfName == null ? null : assembly.GetManifestResourceStream(ctfName);
            mcr = new MWMCR("", Path.GetDirectoryName(assembly.Location), embeddedCtfStream, true);
        }

        /// <summary>
        /// Provides a single output, 0-input interface to the SF_MCRLoading MATLAB function, which
        /// starts the runtime and answers 1 once it is ready.
        /// </summary>
        public MWArray SF_MCRLoading()
        {
            return mcr.EvaluateFunction("SF_MCRLoading", new MWArray[] { });
        }

        private static MWMCR mcr = null;

        /// <summary>The component's runtime, shared with the other wrappers built on it.</summary>
        internal static MWMCR Runtime { get { return mcr; } }
    }
}
