/*
 * Stand-in for the MATLAB Runtime instance (MWMCR) that a compiled component starts. It runs the
 * component's functions by name: a function is a public static method
 * "MWArray[] Name(int numArgsOut, MWArray[] argsIn)" declared in the component assembly that
 * created the runtime. There are no figures, so WaitForFiguresToDie returns at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using MathWorks.MATLAB.NET.Arrays;

namespace MathWorks.MATLAB.NET.Utility
{
    /// <summary>
    /// The error a component function raises, as the runtime reports it.
    /// </summary>
    public class MWException : Exception
    {
        public MWException(string message, Exception inner = null) : base(message, inner) { }
    }

    public class MWMCR
    {
        private readonly Assembly component;

        /// <summary>The array library needs no start-up here.</summary>
        public static bool MCRAppInitialized { get { return true; } }

        /// <summary>
        /// The component that calls this constructor is the one whose functions the runtime runs;
        /// its folder and embedded archive are not needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MWMCR(string componentId, string componentPath, Stream embeddedCtfStream, bool isLibrary)
        {
            component = Assembly.GetCallingAssembly();
        }

        public MWArray EvaluateFunction(string functionName, params MWArray[] argsIn)
        {
            return Run(functionName, 1, argsIn)[0];
        }

        public MWArray[] EvaluateFunction(int numArgsOut, string functionName, params MWArray[] argsIn)
        {
            return Run(functionName, numArgsOut, argsIn);
        }

        public void EvaluateFunction(string functionName, int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            argsOut = Run(functionName, numArgsOut, argsIn);
        }

        public void WaitForFiguresToDie() { }

        private MWArray[] Run(string functionName, int numArgsOut, MWArray[] argsIn)
        {
            MethodInfo function = component.GetTypes()
                .Select(t => t.GetMethod(functionName, BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(int), typeof(MWArray[]) }, null))
                .FirstOrDefault(m => m != null && m.ReturnType == typeof(MWArray[]));
            if (function == null)
                throw new MWException("Undefined function '" + functionName + "' for input arguments of type 'double'.");
            MWArray[] results;
            try
            {
                results = (MWArray[])function.Invoke(null, new object[] { numArgsOut, argsIn ?? new MWArray[0] });
            }
            catch (TargetInvocationException ex)
            {
                throw new MWException("Error using " + functionName + ": " + ex.InnerException.Message, ex.InnerException);
            }
            if (results.Length < Math.Max(numArgsOut, 1))
                throw new MWException("Error using " + functionName + ": Too many output arguments.");
            return results.Take(Math.Max(numArgsOut, 1)).ToArray();
        }
    }
}
