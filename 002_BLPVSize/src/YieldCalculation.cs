/*
 * Runs one photovoltaic energy-yield calculation through the MATLAB component and turns its
 * results into table rows for display. CalculateEnergyYield loads the MATLAB runtime and converts
 * weather, site, module, inverter, transformer and sizing data into MWStructArray inputs. It then
 * calls PVSizeYieldCalculation and returns the raw result structure, or null if
 * IsCancelCalculation was set at one of its checkpoints. Between steps it raises hndProgress with
 * rising percentages. ConvertOutputValuesToUIValues takes that structure, unpacks it through
 * MatlabOutputs and builds a thirteen-row table of losses, produced energy, yield and performance
 * ratio.
 */
using System.Collections;
using System.Globalization;

using MathWorks.MATLAB.NET.Arrays;
using MathWorks.MATLAB.NET.Utility;
using PVSizeCalculatorComp;
using DRAVEVIO.Logger;
using System;
using System.IO;

namespace BLPVSize
{
    public class YieldCalculation
    {
        /// <summary>
        /// Checked only between steps of CalculateEnergyYield. Nothing in this class resets it, so
        /// once set, every later call on the same instance returns null at the first checkpoint,
        /// which comes after SubFunctions is created.
        /// </summary>
        private bool isCancelCalculation;
        public bool IsCancelCalculation
        {
            get { return this.isCancelCalculation; }
            set { this.isCancelCalculation = value; }
        }
        /// <summary>
        /// Month labels are kept as a 1×12 array so that month[0, i] lines up with the monthly
        /// result arrays, which are indexed the same way.
        /// </summary>
        private string[,] month;
        public YieldCalculation()
        {
            this.isCancelCalculation = false;
            month = new string[,] { { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" } };
        }
        /// <summary>
        /// Energy Yield Calculation Method which is using other methods and files from the "PVSizeCalculatorComp" assembly
        /// </summary>
        /// <param name="weatherInformation">Weather Site Information</param>
        /// <param name="siteSetupInformation">Site Setup Information</param>
        /// <param name="moduleInformation">Selected Module Information</param>
        /// <param name="inverterInformation">Selected Inverter Information</param>
        /// <param name="disconnectedAtNight">Is disconnected at night or not</param>
        /// <param name="numberOfModulesPerString">Modules number per string</param>
        /// <param name="numberOfParellelStrings">Parellel strings number of the system</param>
        /// <param name="numberofInverters">Inverters number of the system</param>
        /// <param name="transformerType">Type of the transformator</param> 
        /// <param name="hasTransformer">Whether the system has a transformer</param>
        /// <param name="transformerInformation">Selected Transformer Information</param>
        /// <returns>PVSize Matlab Calculation Results</returns>
        public MWStructArray CalculateEnergyYield(WeatherData weatherInformation, SiteSetupData siteSetupInformation, ModuleData moduleInformation, InverterData inverterInformation, bool disconnectedAtNight, string numberOfModulesPerString, string numberOfParellelStrings, string numberofInverters, string transformerType, bool hasTransformer, TransformerData transformerInformation)
        {
            // Every cancellation point returns null before this is assigned, so callers must treat
            // a null return as a cancelled run.
            MWStructArray Results = null;
            this.OnChanged(5);

            Logger.Instance.WriteInfo("The MatLab libraries and environment is loading");
            SubFunctions SF = null;
            try
            {
                // A failure here is thrown on to the caller with its own cause.
                SF = new SubFunctions();
            }
            catch (Exception)
            {
                throw;
            }

            this.OnChanged(10);
            if (IsCancelCalculation) return null;

            // SF_MCRLoading runs before the calculator object is created. Its result is cast to
            // MWNumericArray, which throws InvalidCastException for any other array type.
            MWNumericArray MCR = (MWNumericArray)SF.SF_MCRLoading();
            PVSizeYieldCalculator PVSize = new PVSizeYieldCalculator();
            DRAVEVIO.Logger.Logger.Instance.WriteInfo("The environment and libraries loaded.");

            CreateInputs InputFunc = new CreateInputs();
            this.OnChanged(20);
            if (IsCancelCalculation) return null;

            //read files from the local deployment folder
            //instead of using absolute pathnames which will not work when the software is deployed
            //to the user's PC (in C:\Program Files...)
            DRAVEVIO.Logger.Logger.Instance.WriteInfo("Assigning Directories parameters into Matlab structure array");
            string fullpath1 = Path.Combine(Util.Instance.GetCurrentDirectory, "AllFiles");
            string databasename = @"ModuleDatabase.dat";
            // InputDirectories receives the AllFiles folder under the current directory plus the
            // module database file name. Each input struct built below is also printed to the
            // console.
            MWStructArray directories = InputFunc.InputDirectories(fullpath1, databasename);
            Console.WriteLine(directories);
            this.OnChanged(25);
            if (IsCancelCalculation) return null;

            DRAVEVIO.Logger.Logger.Instance.WriteInfo("Assigning System/Weather parameters into Matlab structure array");
            MOUNT MountType;
            // The three tracking strings map to SingleAxis, and only the exact text "Fixed" maps
            // to Fixed. Any other value, including null or a spelling variant, falls to
            // DoubleAxis. A string added here must also be added to the angle switch below, or it
            // gets default angles.
            switch (siteSetupInformation.Assembly_type)
            {
                case "Fixed":
                    MountType = MOUNT.Fixed;
                    break;
                case "Vertical axis tracking":
                case "East-West oriented single axis tracking":
                case "North-South oriented single axis tracking":
                    MountType = MOUNT.SingleAxis;
                    break;
                default:
                    MountType = MOUNT.DoubleAxis;
                    break;
            }
            // The enum's integer value is what reaches MATLAB, so reordering or renumbering MOUNT
            // changes the mount type the calculation sees.
            int MountTypeNumber = (int)MountType;

            double rot, til, tilM;
            switch (siteSetupInformation.Assembly_type)
            {
                case "Fixed":
                    // Fixed mounts measure the rotation from 180. Azimuth 90 gives 90; azimuth 200
                    // gives -20, which the next line wraps to 340. Only negative results are
                    // wrapped.
                    double rotationFix = 180 - (siteSetupInformation.Azimuth).TryParse();
                    rot = rotationFix < 0 ? 360 + rotationFix : rotationFix;
                    til = (siteSetupInformation.Tilt).TryParse();
                    tilM = 0.0;
                    break;
                case "North-South oriented single axis tracking":
                    // No wrap is applied in this case: azimuth 30 gives 330, and azimuth 0 gives
                    // 360.
                    rot = 360 - (siteSetupInformation.Azimuth).TryParse();
                    til = (siteSetupInformation.Tilt).TryParse();
                    tilM = 0.0;
                    break;
                case "East-West oriented single axis tracking":
                    // Measured from 90 and wrapped like the fixed case: azimuth 120 gives -30,
                    // stored as 330. Tilt is forced to 0 whatever was entered.
                    double rotationEW = 90 - (siteSetupInformation.Azimuth).TryParse();
                    rot = rotationEW < 0 ? 360 + rotationEW : rotationEW;
                    til = 0.0;
                    tilM = 0.0;
                    break;
                case "Vertical axis tracking":
                    // Azimuth passes through unchanged and the tilt slot is fixed at 90. The
                    // entered tilt is complemented into tilM: tilt 30 gives 60.
                    rot = (siteSetupInformation.Azimuth).TryParse();
                    til = 90.0;
                    tilM = 90 - (siteSetupInformation.Tilt).TryParse();
                    break;
                default:
                    // Covers double-axis tracking and any unmatched string, passing azimuth and
                    // tilt exactly as entered.
                    rot = (siteSetupInformation.Azimuth).TryParse();
                    til = (siteSetupInformation.Tilt).TryParse();
                    tilM = 0.0;
                    break;
            }

            this.OnChanged(35);
            if (IsCancelCalculation) return null;

            // Radiation, the temperature range and latitude come straight from the weather data.
            // The angles and mount number worked out above complete the system struct.
            MWStructArray systems = InputFunc.InputSystem(weatherInformation.GlobalHorizontalRadiation, weatherInformation.TemperatureMin, weatherInformation.TemperatureMax, weatherInformation.Latitude, MountTypeNumber, til, rot, tilM);
            Console.WriteLine("PVSystem Parameters:  ===========================================||");
            Console.WriteLine(systems);

            DRAVEVIO.Logger.Logger.Instance.WriteInfo("Assigning PV module parameters into Matlab structure array");
            // The module name joins manufacturer and model with a single space. Convert.ToInt32 on
            // Mod_Id throws if the id cannot be converted to an int.
            string name = moduleInformation.Manufacturer + " " + moduleInformation.Model; int id = System.Convert.ToInt32(moduleInformation.Mod_Id);
            double pmpp = moduleInformation.Mod_pow_stc, vmpp = moduleInformation.Mod_vmpp_stc, impp = moduleInformation.Mod_impp_stc, voc = moduleInformation.Mod_voc_stc, isc = moduleInformation.Mod_isc, vocdeg = moduleInformation.Mod_voc_coef, iscdeg = moduleInformation.Mod_isc_coef, noct = moduleInformation.Mod_noct;

            this.OnChanged(45);
            if (IsCancelCalculation) return null;

            MWStructArray modules = InputFunc.InputModule(name, id, pmpp, vmpp, impp, voc, isc, vocdeg, iscdeg, noct);
            Console.WriteLine("PV Module Parameters: ===========================================||");
            Console.WriteLine(modules);

            DRAVEVIO.Logger.Logger.Instance.WriteInfo("Assigning PV Inverter parameters into Matlab structure array");
            // Each inverter property is copied into a local and handed to InputInverter in this
            // order. The argument position, not the local's name, decides which MATLAB field gets
            // each value.
            string type = inverterInformation.Type; double vdcmax = inverterInformation.Inv_dc_pow, idcmax = inverterInformation.Inv_idc_max, idc_max = inverterInformation.Inv_vdc_max, vmin = inverterInformation.Inv_vmpp_min, vmax = inverterInformation.Inv_vmpp_max, pac = inverterInformation.Inv_acpow, iac = inverterInformation.Inv_iac, vac = inverterInformation.Inv_vac, pow_mul = inverterInformation.Inv_pow_mul, auxCons = inverterInformation.invAuxMin_Con, auxConsmax = inverterInformation.invAuxMax_Con, nconsum = inverterInformation.invNight_Con, sleepCon = inverterInformation.invStandby_Con;
            double[,] powCurve = inverterInformation.Efficiency;
            double[] vdc = inverterInformation.Voltages;

            this.OnChanged(55);
            if (IsCancelCalculation) return null;

            MWStructArray inverters = InputFunc.InputInverter(type, vdcmax, idcmax, idc_max, vmin, vmax, pac, iac, vac, pow_mul, auxCons, auxConsmax, nconsum, sleepCon, vdc, powCurve);
            Console.WriteLine("Inverter Parameters:  ===========================================||");
            Console.WriteLine(inverters);
            DRAVEVIO.Logger.Logger.Instance.WriteInfo("Assigning PV Inverter parameters into Matlab structure array");
            // Sizing counts arrive as text. Convert throws FormatException for non-numeric text
            // and returns 0 for null. The inverter count is widened to long.
            int modulesPerString = System.Convert.ToInt32(numberOfModulesPerString); int parallelStrings = System.Convert.ToInt32(numberOfParellelStrings); long invs = System.Convert.ToInt64(numberofInverters);
            int systemTrans = 0;
            // Transformerless (0) applies when the type text is exactly "no transformer", null or
            // empty, or when hasTransformer is false. Any other type text with hasTransformer true
            // selects 1.
            if (transformerType == "no transformer" || (string.IsNullOrEmpty(transformerType)) || hasTransformer == false)
            {
                systemTrans = 0;
            }
            else
            {
                systemTrans = 1;
            }
            this.OnChanged(65);
            if (IsCancelCalculation) return null;

            DRAVEVIO.Logger.Logger.Instance.WriteInfo("Assigning n Transformer parameters into Matlab structure array");
            int nw, trafoPerInv, disconnectTransAtNight;
            // These zeros are what InputSizing receives in the transformerless case, so
            // disconnectedAtNight has no effect there.
            nw = 0; trafoPerInv = 0; disconnectTransAtNight = 0;
            // This empty struct is replaced in both switch cases below, because systemTrans is
            // only ever 0 or 1.
            MWStructArray transformers = new MWStructArray();
            /**
            * systemTrans  0-> = transformerless/1-> transformer
            * */
            switch (systemTrans)
            {
                case 0:
                    DRAVEVIO.Logger.Logger.Instance.WriteInfo("No Transformer included in the system");
                    Console.WriteLine("No Transformer included in the system");
                    // InputTransformerLVMV is called with no arguments to build the transformer
                    // struct for a system without a transformer.
                    transformers = InputFunc.InputTransformerLVMV();
                    Console.WriteLine("Transformer Parameters:  =====================================||");
                    Console.WriteLine(transformers);


                    break;
                case 1:
                    DRAVEVIO.Logger.Logger.Instance.WriteInfo("One Transformer included in the system");
                    Console.WriteLine("One Transformer included in the system");
                    // Nw is truncated to int before the division: 5 inverters with Nw 2 give
                    // ceiling(2.5) = 3. The night-disconnect flag can become 1 only in this case.
                    nw = (int)transformerInformation.Nw; trafoPerInv = (int)Math.Ceiling((double)invs / (double)nw); disconnectTransAtNight = (disconnectedAtNight == true) ? 1 : 0;
                    string _transType = transformerInformation.TransformerType; double up = transformerInformation.Up, us = transformerInformation.Us, pmax = transformerInformation.Pmax, pll = transformerInformation.Pll, pnl = transformerInformation.Pnl, nph = transformerInformation.Nph, nw1 = transformerInformation.Nw;
                    // InputTransformer receives Nw as an untruncated double, while InputSizing
                    // receives the int nw and the ceiling result.
                    transformers = InputFunc.InputTransformer(_transType, up, us, pmax, pll, pnl, nph, nw1);
                    Console.WriteLine("Transformer Parameters:  =====================================||");
                    Console.WriteLine(transformers);
                    break;
            }

            this.OnChanged(75);
            if (IsCancelCalculation) return null;


            // InputSizing combines the counts parsed above with the transformer values chosen by
            // the switch.
            MWStructArray sizings = InputFunc.InputSizing(modulesPerString, parallelStrings, invs, systemTrans, disconnectTransAtNight, nw, trafoPerInv, systemTrans);
            Console.WriteLine("System Sizing Parameters:  ====================================||");
            Console.WriteLine(sizings);

            // All six structs are joined into the single input for PVSizeYieldCalculation, in the
            // order directories, system, module, inverter, sizing, transformer.
            MWStructArray Inputs = InputFunc.GenerateInputs(directories, systems, modules, inverters, sizings, transformers);
            Console.WriteLine(" ");
            Console.WriteLine("Inputs to .NET Component:  ===================================||");
            Console.WriteLine(Inputs);

            this.OnChanged(80);
            // This is the last cancellation point. Once the MATLAB calculation starts it runs to
            // completion, and progress goes straight from 80 to 100.
            if (IsCancelCalculation) return null;

            Logger.Instance.WriteTrace("Calling the 'PVSizeYieldCalculation'  of PVSizeCalculatorComp assembly");

            // ************************************ Matlab Code Calculation Method Starts Here ************************************
            Results = (MWStructArray)PVSize.PVSizeYieldCalculation(Inputs);
            // ************************************ Matlab Code Calculation Method Ends Here ************************************

            Logger.Instance.WriteTrace("The 'PVSizeYieldCalculation' method returns PVSize results");

            // Reached only when the MATLAB call returns; its result, cast to MWStructArray, is
            // returned unchanged for ConvertOutputValuesToUIValues.
            this.OnChanged(100);
            return Results;
        }

        /// <summary>
        /// Convert MatLab Result Matlab Structure Array ot C# Native Arrays.
        /// </summary>
        /// <param name="PVSizeResults">MatLab Results</param>
        /// <param name="cablingLoss">Cabling Lost</param>
        /// <param name="totalPnominalPower">Total Nominal Power</param>
        /// <param name="annualSystemOutput">Returned "Annual System Output" (kWh) in the outFlag (ref) Parameter</param>
        /// <param name="systemPerformance">Returned "System Performance" ArrayList with Tupple Objects in the outFlag (ref) Parameter</param>
        /// <param name="totalEnergyYield">Returned Total Energy Yield[,] Array in the outFlag (ref) Parameter</param>
        /// <param name="performanceRatio">Returned Performance Ratio[,] Array in the outFlag (ref) Parameter</param>
        public void ConvertOutputValuesToUIValues(MWStructArray PVSizeResults, double cablingLoss, double totalPnominalPower, out double annualSystemOutput, out ArrayList systemPerformance, out double[,] totalEnergyYield, out double[,] performanceRatio)
        {   
            DRAVEVIO.Logger.Logger.Instance.WriteInfo("Results Converted to Native C# double and double Arrays");
            // All MATLAB field reading and conversion happens in this constructor. A result
            // structure with a wrong field type therefore throws here, before any table row is
            // built.
            MatlabOutputs ArrayResults = new MatlabOutputs(PVSizeResults);

            #region Arrays Defenition

            double[,] monthEnergyPV = ArrayResults.MonthEnergyPV();
            double[,] monthEnergyDC = ArrayResults.MonthEnergyDC();
            double[,] monthInvTotalLoss = ArrayResults.MonthInvTotalLoss();

            double yearEnergyPV = ArrayResults.YearEnergyPV();
            double yearEnergyDC = ArrayResults.YearEnergyDC();
            double yearInvTotalLoss = ArrayResults.YearInvTotalLoss();

            double[,] monthEnergyAC = ArrayResults.MonthEnergyAC();
            double[,] monthYf = ArrayResults.MonthYf();
            double[,] monthYr = ArrayResults.MonthYr();
            double[,] monthPR = ArrayResults.MonthPR();
            double[,] monthInvDCLoss = ArrayResults.MonthInvDCLoss();
            double[,] monthInvACLoss = ArrayResults.MonthInvACLoss();
            double[,] monthTfoLoss = ArrayResults.MonthTfoLoss();
            double[,] monthInvConsumption = ArrayResults.MonthAuxConsumption();

            double yearEnergyAC = ArrayResults.YearEnergyAC();
            double yearYf = ArrayResults.YearYf();
            double yearYr = ArrayResults.YearYr();
            double yearPR = ArrayResults.YearPR();
            double yearInvDCLoss = ArrayResults.YearInvDCLoss();
            double yearInvACLoss = ArrayResults.YearInvACLoss();
            double yearTfoLoss = ArrayResults.YearTfoLoss();
            double yearInvConsumption = ArrayResults.YearAuxConsumption();


            // Rows 0 to 11 are months and row 12 is the total. Columns hold the month label, the
            // rounded Yr value, cabling plus misc loss, transformer loss, produced energy, yield
            // and performance ratio, all as formatted text.
            string[,] outputTable = new string[13, 7];

            #endregion
            
            int i = 0;
            for (; i < 13; i++)
            {
                // Month rows read column i of each monthly array. Row 12 uses the yearly scalars
                // instead, so the total row is not a sum of the rounded month rows and can differ
                // from that sum.
                if (i != 12)
                {
                    double _energyPV = monthEnergyPV[0, i];
                    double _energyAC = monthEnergyAC[0, i];
                    outputTable[i, 0] = month[0, i];
                    outputTable[i, 1] = Math.Round(monthYr[0, i]).ToString(CultureInfo.CurrentCulture);
                    double _cablingLoss = _energyPV - _energyAC;
                    // Misc loss is a percentage of AC energy. If cablingLoss plus
                    // Globals.Misc_losses is 3 and AC energy is 1000, misc loss is 30. Column 2
                    // then adds the PV-minus-AC difference: PV 1100 gives 100 + 30 = 130.
                    double _miscLoss = ((cablingLoss + Globals.Misc_losses) / 100.0) * (_energyAC);
                    outputTable[i, 2] = Math.Round(((_cablingLoss) + (_miscLoss))).ToString(CultureInfo.CurrentCulture);
                    // monthTfoLoss is read as a percentage of PV energy. For example, 2 on 1000 gives
                    // 20, and the result is rounded before it is reused.
                    double _transformerLoss = Math.Round((_energyPV) * (monthTfoLoss[0, i] / 100.0));
                    outputTable[i, 3] = (_transformerLoss).ToString(CultureInfo.CurrentCulture);
                    // Produced energy subtracts misc loss and the already-rounded transformer loss
                    // from AC energy. For PV 1100 at 2% transformer loss: 1000 - (30 + 22) = 948.
                    outputTable[i, 4] = Math.Round((_energyAC) - ((_miscLoss) + (_transformerLoss))).ToString(CultureInfo.CurrentCulture);
                    // The yield uses the rounded produced-energy text parsed back, not the
                    // unrounded value. 948 over a nominal power of 10 gives 94.8, rounded to 95.
                    // Math.Round rounds halves to even, so 94.5 gives 94. A nominal power of zero
                    // gives an infinite or NaN value, not an exception.
                    outputTable[i, 5] = Math.Round(outputTable[i, 4].TryParse() / totalPnominalPower).ToString(CultureInfo.CurrentCulture);
                    // Performance ratio divides the rounded yield by the month's Yr and keeps one
                    // decimal. For example, 95 / 120 × 100 = 79.17, shown as 79.2 with the current
                    // culture's decimal separator.
                    outputTable[i, 6] = Math.Round(outputTable[i, 5].TryParse() / monthYr[0, i] * 100.0, 1).ToString("0.0", CultureInfo.CurrentCulture);
                }

                else
                {
                    double _energyPV = yearEnergyPV;
                    double _energyAC = yearEnergyAC;
                    // The total row's label replaces a month name; its other columns repeat the
                    // month formulas using the yearly scalars.
                    outputTable[i, 0] = "Total:";
                    outputTable[i, 1] = Math.Round(yearYr).ToString(CultureInfo.CurrentCulture);
                    double _cablingLoss = _energyPV - _energyAC;
                    double _miscLoss = ((cablingLoss + Globals.Misc_losses) / 100.0) * (_energyAC);
                    outputTable[i, 2] = Math.Round(((_cablingLoss) + (_miscLoss))).ToString(CultureInfo.CurrentCulture);
                    double _transformerLoss = Math.Round((_energyPV) * (yearTfoLoss / 100.0));
                    outputTable[i, 3] = (_transformerLoss).ToString(CultureInfo.CurrentCulture);
                    outputTable[i, 4] = Math.Round((_energyAC) - ((_miscLoss) + (_transformerLoss))).ToString(CultureInfo.CurrentCulture);
                    outputTable[i, 5] = Math.Round(outputTable[i, 4].TryParse() / totalPnominalPower).ToString(CultureInfo.CurrentCulture);
                    outputTable[i, 6] = Math.Round(outputTable[i, 5].TryParse() / yearYr * 100.0, 1).ToString("0.0", CultureInfo.CurrentCulture);
                }
            }
            
            // The table becomes three outputs: every row as an OutputPredictionData entry, the
            // twelve month yields and PR values as 1×12 arrays, and the total row's yield as the
            // annual figure.
            ArrayList _systemPerformance = new ArrayList();
            double[,] _totalEnergyYield = new double[1, 12]; double[,] _performanceRatio = new double[1, 12];
            double _annualSystemOutput = 0;

            i = 0;
            for (; i < outputTable.GetLength(0); i++)
            {
                _systemPerformance.Add(new OutputPredictionData { Month = outputTable[i, 0], SolarEnergyAvailability = outputTable[i, 1], LossesCabling = outputTable[i, 2], LossesTransformer = outputTable[i, 3], ProducedEnergy = outputTable[i, 4], TotalYield = outputTable[i, 5], PR = outputTable[i, 6] });

                if (i <= 11)
                {
                    // Month rows only. The values are parsed back from the table's text, so they
                    // carry the same rounding as the displayed columns.
                    _totalEnergyYield[0, i] = outputTable[i, 5].TryParse();
                    _performanceRatio[0, i] = outputTable[i, 6].TryParse();
                }

                // The annual output is taken from column 5 of the total row, the same yield figure
                // shown in that row.
                if (i == 12) _annualSystemOutput = outputTable[i, 5].TryParse();
            }

            // The out parameters are assigned only here, so an exception anywhere above leaves the
            // caller with no values.
            annualSystemOutput = _annualSystemOutput;
            systemPerformance = _systemPerformance;
            totalEnergyYield = _totalEnergyYield;
            performanceRatio = _performanceRatio;
        }

        /// <summary>
        /// Event which is used to cover the process percentage of the selected worker
        /// </summary>
        /// <param name="percentageValue">Percentage value</param>
        protected virtual void OnChanged(int percentageValue)
        {
            // Handlers run synchronously on the thread running the calculation, so a slow handler
            // delays the next MATLAB step. With no subscribers the call does nothing.
            if (hndProgress != null)
                hndProgress(percentageValue);
        }
        /// <summary>
        /// Receives each percentage from OnChanged: 5, 10, 20, 25, 35, 45, 55, 65, 75, 80 and 100
        /// during a full run, stopping early on cancellation.
        /// </summary>
        public event ProgressEventHandler hndProgress;
    }
}
