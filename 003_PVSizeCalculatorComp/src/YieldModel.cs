namespace PVSizeCalculatorComp
{
    using System;
    using MathWorks.MATLAB.NET.Arrays;

    /// <summary>
    /// The component's top-level functions, run by name through the runtime that
    /// PVSizeYieldCalculator and SubFunctions forward to. PVSizeYieldCalculation chains the
    /// weather functions (SystemWeatherModel) and the balance-of-system functions (BosModel) over
    /// the characteristic day of each month, hour by hour, and sums the plant's monthly energies.
    /// </summary>
    public static class YieldModel
    {
        /// <summary>
        /// results = PVSizeYieldCalculation(Inputs). Inputs is the struct of
        /// CreateInputs.GenerateInputs (directories, system, module, inverter, sizing,
        /// transformer). The result holds MonthX (1x12) and YearX (scalar) for EnergyPV,
        /// EnergyDC, InvTotalLoss, EnergyAC, Yf, Yr, PR, InvDCLoss, InvACLoss, TfoLoss and
        /// InvConsumption: energies in kWh for the whole plant, Yr and Yf in kWh/kWp, PR in %,
        /// TfoLoss in % of EnergyPV. EnergyPV is the arrays' energy at their maximum power point,
        /// EnergyDC what the inverters draw from them, InvDCLoss the difference (off hours,
        /// window edges, power limit), InvACLoss the conversion loss, InvConsumption the
        /// inverters' own night, standby and auxiliary consumption; InvTotalLoss is the sum of
        /// the three and EnergyAC = EnergyPV - InvTotalLoss, the net inverter output before the
        /// transformer. Yf counts the energy after the transformer.
        /// </summary>
        public static MWArray[] PVSizeYieldCalculation(int numArgsOut, MWArray[] argsIn)
        {
            MWStructArray inputs = Args.Struct(argsIn, 0);
            MWStructArray system = (MWStructArray)inputs["system"];
            MWStructArray module = (MWStructArray)inputs["module"];
            MWStructArray inverter = (MWStructArray)inputs["inverter"];
            MWStructArray sizing = (MWStructArray)inputs["sizing"];
            MWArray transformer = inputs["transformer"];

            // Plane irradiance (W/m2), ambient temperature (°C) and irradiance past the module
            // glass, 12 months x 24 hours.
            MWArray[] weather = SystemWeatherModel.GT_SolarTambCalculation(3, new MWArray[] { system["Gh"], system["TempMin"],
                system["TempMax"], system["lat"], system["mounting"], system["tilt"], system["azimuth"], system["axisPanel"] });
            MWStructArray gt = new MWStructArray("G", "Tamb", "Geff");
            gt["G"] = weather[0];
            gt["Tamb"] = weather[1];
            gt["Geff"] = weather[2];

            // One module's operating points, then one inverter's operating case and DC point.
            MWStructArray op = (MWStructArray)BosModel.BS_PV_OperatingPoints(1, new MWArray[] { module, gt })[0];
            MWArray curves = BosModel.BS_InvEfficiencyCurves(1, new MWArray[] { inverter })[0];
            MWArray cases = BosModel.BS_InvOPcasePrecise(1, new MWArray[] { inverter, sizing, op })[0];
            MWArray[] pvArgs = { op, inverter, cases, sizing["Nseries"], sizing["Nparal"] };
            MWArray[] off = BosModel.BS_InvOff(2, pvArgs);
            MWArray[] dc = BosModel.BS_AdjustPrecise(2, pvArgs);

            double modulesPerInverter = Args.Field(sizing, "Nseries") * Args.Field(sizing, "Nparal");
            double[,] pmpp = Args.Matrix(op["Pmpp"]);
            for (int m = 0; m < pmpp.GetLength(0); m++)
                for (int h = 0; h < pmpp.GetLength(1); h++)
                    pmpp[m, h] *= modulesPerInverter;
            MWStructArray dcInputs = new MWStructArray("Pmpp", "Pdc", "Vdc", "Poff", "Night");
            dcInputs["Pmpp"] = pmpp;
            dcInputs["Pdc"] = dc[0];
            dcInputs["Vdc"] = dc[1];
            dcInputs["Poff"] = off[0];
            dcInputs["Night"] = off[1];

            double[] days = SystemWeatherModel.Days();
            MWStructArray inv = (MWStructArray)BosModel.BS_InvEfficiency(1, new MWArray[] { dcInputs, inverter, curves, days })[0];
            double[] tfoLoss = Args.Vector(BosModel.BS_Transformer(1, new MWArray[] { transformer, inv, sizing })[0]);

            // The inverter results are for one inverter; the plant has Ninv of them.
            double ninv = Args.Field(sizing, "Ninv");
            double[] energyPV = Scale(inv["EnergyPV"], ninv), energyDC = Scale(inv["EnergyDC"], ninv);
            double[] energyAC = Scale(inv["EnergyAC"], ninv), dcLoss = Scale(inv["DCLoss"], ninv);
            double[] acLoss = Scale(inv["ACLoss"], ninv), consumption = Scale(inv["Consumption"], ninv);
            double[] totalLoss = new double[12], tfoPercent = new double[12];
            for (int m = 0; m < 12; m++)
            {
                totalLoss[m] = dcLoss[m] + acLoss[m] + consumption[m];
                tfoPercent[m] = energyPV[m] > 0 ? tfoLoss[m] / energyPV[m] * 100.0 : 0.0;
            }

            MWStructArray power = new MWStructArray("EnergyAC", "TfoLoss");
            power["EnergyAC"] = energyAC;
            power["TfoLoss"] = tfoLoss;
            MWArray[] performance = BosModel.BS_Performance(2, new MWArray[] { power, gt, module, sizing });
            MWStructArray monthly = (MWStructArray)performance[0], yearly = (MWStructArray)performance[1];

            MWStructArray results = new MWStructArray();
            Put(results, "EnergyPV", energyPV);
            Put(results, "EnergyDC", energyDC);
            Put(results, "InvTotalLoss", totalLoss);
            Put(results, "EnergyAC", energyAC);
            results["MonthYf"] = monthly["Yf"];
            results["YearYf"] = yearly["Yf"];
            results["MonthYr"] = monthly["Yr"];
            results["YearYr"] = yearly["Yr"];
            results["MonthPR"] = monthly["PR"];
            results["YearPR"] = yearly["PR"];
            Put(results, "InvDCLoss", dcLoss);
            Put(results, "InvACLoss", acLoss);
            results["MonthTfoLoss"] = tfoPercent;
            results["YearTfoLoss"] = Sum(energyPV) > 0 ? Sum(tfoLoss) / Sum(energyPV) * 100.0 : 0.0;
            Put(results, "InvConsumption", consumption);
            return new MWArray[] { results };
        }

        /// <summary>
        /// ok = SF_MCRLoading(). Called once before the yield calculation so the runtime is
        /// started; answers 1.
        /// </summary>
        public static MWArray[] SF_MCRLoading(int numArgsOut, MWArray[] argsIn)
        {
            return new MWArray[] { 1.0 };
        }

        private static double[] Scale(MWArray values, double factor)
        {
            double[] scaled = Args.Vector(values);
            for (int i = 0; i < scaled.Length; i++) scaled[i] *= factor;
            return scaled;
        }

        private static double Sum(double[] values)
        {
            double sum = 0;
            foreach (double value in values) sum += value;
            return sum;
        }

        private static void Put(MWStructArray results, string name, double[] monthly)
        {
            results["Month" + name] = monthly;
            results["Year" + name] = Sum(monthly);
        }
    }

    /// <summary>
    /// Reads the positional arguments of the component's functions as MATLAB does: a missing
    /// required argument is "Not enough input arguments.", numbers come as double matrices.
    /// </summary>
    internal static class Args
    {
        /// <summary>Whether the caller passed argument <paramref name="index"/> (nargin &gt; index).</summary>
        internal static bool Has(MWArray[] argsIn, int index)
        {
            return argsIn.Length > index && argsIn[index] != null;
        }

        internal static MWArray Get(MWArray[] argsIn, int index)
        {
            if (!Has(argsIn, index))
                throw new ArgumentException("Not enough input arguments.");
            return argsIn[index];
        }

        internal static MWStructArray Struct(MWArray[] argsIn, int index)
        {
            MWStructArray value = Get(argsIn, index) as MWStructArray;
            if (value == null)
                throw new ArgumentException("Input " + (index + 1) + " must be a struct.");
            return value;
        }

        internal static double[,] Matrix(MWArray value)
        {
            MWNumericArray numeric = value as MWNumericArray;
            if (numeric == null)
                throw new ArgumentException("Numeric input expected.");
            return (double[,])numeric.ToArray();
        }

        internal static double[,] Matrix(MWArray[] argsIn, int index)
        {
            return Matrix(Get(argsIn, index));
        }

        /// <summary>The elements in MATLAB's column-major order.</summary>
        internal static double[] Vector(MWArray value)
        {
            MWNumericArray numeric = value as MWNumericArray;
            if (numeric == null)
                throw new ArgumentException("Numeric input expected.");
            return numeric.ToVector();
        }

        internal static double Scalar(MWArray[] argsIn, int index)
        {
            return Scalar(Get(argsIn, index));
        }

        internal static double Scalar(MWArray value)
        {
            MWNumericArray numeric = value as MWNumericArray;
            if (numeric == null)
                throw new ArgumentException("Numeric input expected.");
            return numeric.ToScalarDouble();
        }

        internal static double Scalar(MWArray[] argsIn, int index, double absent)
        {
            return Has(argsIn, index) ? Scalar(argsIn, index) : absent;
        }

        internal static double Field(MWStructArray value, string name)
        {
            return Scalar(value[name]);
        }

        /// <summary>
        /// Applies <paramref name="f"/> element by element, as MATLAB's element-wise operators do:
        /// scalars are expanded, every other input must have the same size as the result.
        /// </summary>
        internal static double[,] Map(Func<double[], double> f, params double[][,] inputs)
        {
            int rows = 1, cols = 1;
            foreach (double[,] input in inputs)
            {
                if (input.Length == 1) continue;
                if (rows * cols != 1 && (input.GetLength(0) != rows || input.GetLength(1) != cols))
                    throw new ArgumentException("Matrix dimensions must agree.");
                rows = input.GetLength(0);
                cols = input.GetLength(1);
            }
            double[,] result = new double[rows, cols];
            double[] values = new double[inputs.Length];
            for (int r = 0; r < rows; r++)
                for (int c = 0; c < cols; c++)
                {
                    for (int i = 0; i < inputs.Length; i++)
                        values[i] = inputs[i].Length == 1 ? inputs[i][0, 0] : inputs[i][r, c];
                    result[r, c] = f(values);
                }
            return result;
        }
    }
}
