/*
 * Calls the compiled MATLAB yield model directly through its .NET wrappers. It covers calendar and
 * sun position, plane-of-array irradiance, the inverter chain from operating points to AC power,
 * and the full PVSizeYieldCalculation. One shared CreateInputs builds the input structs from
 * monthly site arrays and a small test module and inverter. Wrapper methods take MWArray values,
 * and those given an int first argument receive it as the number of outputs to return.
 */
using System;
using System.Linq;
using MathWorks.MATLAB.NET.Arrays;
using MathWorks.MATLAB.NET.Utility;
using PVSizeCalculatorComp;
using Xunit;

namespace PVSize.Tests
{
    public class YieldModelTests
    {
        /// <summary>
        /// Twelve monthly values; the tests read index 6 as summer and index 11 as winter.
        /// </summary>
        private static readonly double[] Gh = { 83, 98, 146, 174, 212, 229, 243, 218, 166, 124, 88, 72 };
        private static readonly double[] TempMin = { 5, 6, 8, 10, 13, 17, 19, 20, 17, 13, 9, 6 };
        private static readonly double[] TempMax = { 16, 18, 22, 24, 28, 33, 36, 36, 32, 26, 20, 16 };
        private static readonly CreateInputs Inputs = new CreateInputs();

        private static MWStructArray Module()
        {
            return Inputs.InputModule("Test 250", 1, 250, 30.5, 8.2, 37.6, 8.7, -0.33, 0.05, 45);
        }

        private static MWStructArray Inverter()
        {
            // Six efficiency rows by three columns, one column per DC voltage in the array 200,
            // 350, 480 passed beside it.
            double[,] eff = { { 88.0, 88.5, 89.0 }, { 92.5, 93.0, 93.0 }, { 95.0, 95.4, 95.2 }, { 95.6, 95.9, 95.7 }, { 95.9, 96.2, 96.0 }, { 95.5, 95.9, 95.7 } };
            return Inputs.InputInverter("T", 5.2, 22, 600, 180, 500, 4.6, 20, 230, 1, 0, 15, 0.5, 5, new double[] { 200, 350, 480 }, eff);
        }

        private static double[,] Matrix(MWArray value)
        {
            // Casting to double[,] works only for numeric data. A vector still comes back
            // two-dimensional, which the [0, i] indexing below relies on.
            return (double[,])value.ToArray();
        }

        private static double Scalar(MWArray value)
        {
            return ((MWNumericArray)value).ToScalarDouble();
        }

        [Fact]
        public void CalendarAndSunPositionThroughTheWrapper()
        {
            SystemWeatherFunctions functions = new SystemWeatherFunctions();

            // Month 2 on its own yields 28 days.
            Assert.Equal(28, Scalar(functions.GT_DaysInMonth((MWNumericArray)2)));
            // Solar noon on 21 June at 40°N: altitude 90 - 40 + 23.45 (declination), sun due south.
            MWArray[] position = functions.GT_SolarPosition(2, (MWNumericArray)6, (MWNumericArray)21, (MWNumericArray)12, (MWNumericArray)0, (MWNumericArray)40);
            Assert.Equal(73.45, Scalar(position[0]), 1);
            Assert.Equal(180, Scalar(position[1]), 6);
            // A missing required input is MATLAB's error, not a default.
            Assert.Contains("Not enough input arguments", Assert.Throws<MWException>(() => functions.GT_SolarPosition((MWNumericArray)6)).Message);
        }

        [Fact]
        public void TrackingGetsMoreIrradianceThanFixedAndNightsStayDark()
        {
            SystemWeatherFunctions functions = new SystemWeatherFunctions();
            Func<int, double[,]> plane = mounting => Matrix(functions.GT_SolarTambCalculation((MWNumericArray)Gh, (MWNumericArray)TempMin,
                (MWNumericArray)TempMax, (MWNumericArray)37.4, (MWNumericArray)mounting, (MWNumericArray)31, (MWNumericArray)180, (MWNumericArray)0));
            // fixedPlane uses mounting 1 and dualAxis uses 3. Each result has a row per month and
            // a column per hour.
            double[,] fixedPlane = plane(1), dualAxis = plane(3);

            // Tracking must collect over 20 % more irradiance across the year.
            Assert.True(dualAxis.Cast<double>().Sum() > 1.2 * fixedPlane.Cast<double>().Sum());
            // Summer above winter, and nothing at night (hours 0-4 and 20-23 of solar time).
            Assert.True(Enumerable.Range(0, 24).Sum(h => fixedPlane[6, h]) > Enumerable.Range(0, 24).Sum(h => fixedPlane[11, h]));
            foreach (double[,] g in new[] { fixedPlane, dualAxis })
                for (int m = 0; m < 12; m++)
                    foreach (int h in new[] { 0, 1, 2, 3, 4, 20, 21, 22, 23 })
                        Assert.Equal(0, g[m, h]);
        }

        [Fact]
        public void InverterIsOffAtNightFollowsItsCurveAndClipsAtPac()
        {
            BosFunctions functions = new BosFunctions();
            MWStructArray module = Module(), inverter = Inverter();
            // One month of three hours: night, half load, and an array twice the inverter's size
            // in full sun. 10 modules per string, 4 strings: 10 kWp on a 4.6 kW inverter.
            MWStructArray weather = new MWStructArray("G", "Tamb");
            weather["G"] = new double[] { 0, 240, 1000 };
            weather["Tamb"] = new double[] { 10, 10, 10 };
            // The sizing of 10 modules per string and 4 strings gives 40 modules in total.
            MWStructArray sizing = Inputs.InputSizing(10, 4, 1, 0, 0, 0, 0, 0);
            MWArray op = functions.BS_PV_OperatingPoints(module, weather);
            MWArray cases = functions.BS_InvOPcasePrecise(inverter, sizing, op);
            // Both calls repeat the string length 10 and the string count 4, and ask for two
            // outputs each: off-state power and night flag, then adjusted DC power and voltage.
            MWArray[] off = functions.BS_InvOff(2, op, inverter, cases, (MWNumericArray)10, (MWNumericArray)4);
            MWArray[] dc = functions.BS_AdjustPrecise(2, op, inverter, cases, (MWNumericArray)10, (MWNumericArray)4);

            MWStructArray dcInputs = new MWStructArray("Pmpp", "Pdc", "Vdc", "Poff", "Night");
            // The operating points are built from the module and weather alone, so Pmpp is per
            // module and is scaled by the 40 modules.
            dcInputs["Pmpp"] = Matrix(((MWStructArray)op)["Pmpp"]).Cast<double>().Select(p => p * 40).ToArray();
            dcInputs["Pdc"] = dc[0];
            dcInputs["Vdc"] = dc[1];
            dcInputs["Poff"] = off[0];
            dcInputs["Night"] = off[1];
            MWStructArray results = (MWStructArray)functions.BS_InvEfficiency(dcInputs, inverter, functions.BS_InvEfficiencyCurves(inverter), (MWNumericArray)1);
            double[,] pac = Matrix(results["Pac"]), pnet = Matrix(results["Pnet"]), pdc = Matrix(dc[0]);

            // The three hours fall into three different cases, 0, 1 and 4.
            Assert.Equal(new double[,] { { 0, 1, 4 } }, Matrix(cases));
            Assert.Equal(0, pac[0, 0]);
            // At night AC output is zero while net power goes negative by 0.5.
            Assert.Equal(-0.5, pnet[0, 0]);
            // Half load near 300 V: the efficiency lies within the table's 50 % values.
            Assert.InRange(pac[0, 1] / pdc[0, 1], 0.959, 0.962);
            // Full sun: the MPP would give about 10 kW; the inverter moves off it and delivers Pac.
            Assert.Equal(4600, pac[0, 2], 0);
            // With the third hour pushed off its MPP, DCLoss must exceed 4.
            Assert.True(Matrix(results["DCLoss"])[0, 0] > 4);
        }

        [Fact]
        public void YieldCalculationGivesPlantResultsAndTransformerLossOnlyWithTransformer()
        {
            // SF_MCRLoading must report 1 before the full model is run.
            Assert.Equal(1, Scalar(new SubFunctions().SF_MCRLoading()));
            Func<bool, MWStructArray> calculate = transformer =>
            {
                // The two runs differ only in the sizing flags and the transformer struct. Either
                // way, 10 modules × 2 strings × 2 inverters of the 250 module make 10 kWp.
                MWStructArray inputs = Inputs.GenerateInputs(Inputs.InputDirectories("AllFiles", "ModuleDatabase.dat"),
                    Inputs.InputSystem(Gh, TempMin, TempMax, 37.4, 1, 31, 180, 0), Module(), Inverter(),
                    Inputs.InputSizing(10, 2, 2, transformer ? 1 : 0, 1, transformer ? 2 : 0, transformer ? 1 : 0, transformer ? 1 : 0),
                    transformer ? Inputs.InputTransformer("T", 230, 20000, 10, 180, 40, 3, 2) : Inputs.InputTransformerLVMV());
                return (MWStructArray)new PVSizeYieldCalculator().PVSizeYieldCalculation(inputs);
            };
            MWStructArray without = calculate(false), with = calculate(true);

            // 10 kWp at a sunny 37°N site: plausible yearly yields, summer above winter.
            Assert.Equal(new[] { 1, 12 }, without["MonthEnergyAC"].Dimensions);
            Assert.InRange(Scalar(without["YearYr"]), 1900, 2400);
            Assert.InRange(Scalar(without["YearYf"]), 1500, 2000);
            Assert.InRange(Scalar(without["YearPR"]), 75, 90);
            // Monthly AC energy must add up to the yearly figure to six decimals.
            Assert.Equal(Matrix(without["MonthEnergyAC"]).Cast<double>().Sum(), Scalar(without["YearEnergyAC"]), 6);
            Assert.True(Matrix(without["MonthEnergyAC"])[0, 6] > Matrix(without["MonthEnergyAC"])[0, 11]);

            // Without a transformer every monthly transformer loss is zero; with one, every month
            // lies between 0.5 and 5.
            Assert.All(Matrix(without["MonthTfoLoss"]).Cast<double>(), loss => Assert.Equal(0, loss));
            Assert.All(Matrix(with["MonthTfoLoss"]).Cast<double>(), loss => Assert.InRange(loss, 0.5, 5));
            // Yearly AC energy is equal in both runs, yet YearYf drops with the transformer, so
            // the transformer loss is taken only after the AC figure.
            Assert.Equal(Scalar(without["YearEnergyAC"]), Scalar(with["YearEnergyAC"]), 6);
            Assert.True(Scalar(with["YearYf"]) < Scalar(without["YearYf"]));
        }
    }
}
