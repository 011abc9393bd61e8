using MathWorks.MATLAB.NET.Arrays;

namespace BLPVSize
{
    /// <summary>
    /// One sizing study: the inputs of a yield calculation, its results and the manager that runs
    /// the calculation.
    /// </summary>
    public class SizingStudyClass
    {
        public WeatherData WeatherInformation;
        public SiteSetupData SiteSetupInformation;
        public ModuleData ModuleInformation;
        public InverterData InverterInformation;
        public bool DisconnectedAtNight;
        public string NumberOfModulesPerString;
        public string NumberOfParellelStrings;
        public string NumberofInverters;
        public string TransformerType;
        public bool HasTransformer;
        public TransformerData TransformerInformation;

        /// <summary>
        /// The model's results of the last run; null until a run has finished, and after a
        /// cancelled one.
        /// </summary>
        public MWStructArray Results;

        public DLLManagerClass DLLManager;

        public SizingStudyClass()
        {
            DLLManager = new DLLManagerClass(this);
        }

        /// <summary>
        /// Runs the yield calculation of its study and cancels it.
        /// </summary>
        public class DLLManagerClass
        {
            private SizingStudyClass study;
            private YieldCalculation yieldCalculation = new YieldCalculation();

            public DLLManagerClass(SizingStudyClass study)
            {
                this.study = study;
            }

            /// <summary>
            /// Runs the yield calculation on the study's inputs and keeps its results in the
            /// study. It is a thread's start method; the start argument is not read.
            /// </summary>
            public void StartPvSizeCalculating(object state)
            {
                yieldCalculation.IsCancelCalculation = false;
                study.Results = yieldCalculation.CalculateEnergyYield(study.WeatherInformation, study.SiteSetupInformation, study.ModuleInformation, study.InverterInformation, study.DisconnectedAtNight, study.NumberOfModulesPerString, study.NumberOfParellelStrings, study.NumberofInverters, study.TransformerType, study.HasTransformer, study.TransformerInformation);
            }

            /// <summary>
            /// Cancels the running calculation; it stops at its next stage and leaves no results.
            /// </summary>
            public void TerminateSizingStudy()
            {
                yieldCalculation.IsCancelCalculation = true;
            }
        }
    }
}
