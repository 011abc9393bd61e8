namespace PVSizeCalculatorComp
{
    using MathWorks.MATLAB.NET.Arrays;
    using MathWorks.MATLAB.NET.Utility;

    /// <summary>
    /// The PVSizeYieldCalculator class provides a CLS compliant interface to the yield MATLAB
    /// function contained in the compiled library: PVSizeCalculatorComp.dll
    /// </summary>
    public class PVSizeYieldCalculator
    {
        /// <summary>
        /// Shares the runtime that SubFunctions builds for this component, so the yield function
        /// runs in the instance that SF_MCRLoading started.
        /// </summary>
        static PVSizeYieldCalculator()
        {
            mcr = SubFunctions.Runtime;
        }

        /// <summary>
        /// Provides a single output, 1-input interface to the PVSizeYieldCalculation MATLAB
        /// function: the inputs struct built by CreateInputs.GenerateInputs in, the struct of
        /// monthly and yearly results out.
        /// </summary>
        public MWArray PVSizeYieldCalculation(MWArray Inputs)
        {
            return mcr.EvaluateFunction("PVSizeYieldCalculation", Inputs);
        }

        private static MWMCR mcr = null;
    }
}
