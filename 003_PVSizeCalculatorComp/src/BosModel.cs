namespace PVSizeCalculatorComp
{
    using System;
    using System.Collections.Generic;
    using MathWorks.MATLAB.NET.Arrays;

    /// <summary>
    /// The balance-of-system functions of the yield model (BS_*), run by name through the runtime
    /// that BosFunctions forwards to. Hourly values are 12 months x 24 hours matrices of one
    /// characteristic day per month; powers in W, voltages in V, currents in A, monthly energies
    /// in kWh. The inputs are the structs of CreateInputs: module (Pmpp, Vmpp, Impp, Voc, Isc,
    /// VocCoef, IscCoef, NOCT), inverter (PdcMax, Pac in kW, IdcMax, VdcMax, VmppMin, VmppMax,
    /// auxMin, auxMax, night, standby in W, Udc, eff), sizing and transformer.
    /// </summary>
    public static class BosModel
    {
        /// <summary>Inverter operating cases, as BS_InvOPcasePrecise returns them.</summary>
        private const double Off = 0, InWindow = 1, BelowWindow = 2, AboveWindow = 3, PowerLimited = 4;

        /// <summary>Relative change of the module voltages per unit of ln(G / 1000 W/m2).</summary>
        private const double LowLightVoltage = 0.03;

        /// <summary>The output powers of the efficiency table, per unit of Pac.</summary>
        private static readonly double[] EfficiencyPoints = { 0.05, 0.10, 0.20, 0.30, 0.50, 1.00 };

        #region PV array

        /// <summary>
        /// results = BS_PV_OperatingPoints(Parameters, Data): one module's maximum power point
        /// each hour. Parameters is the module struct, Data a struct with G (plane irradiance,
        /// W/m2), Tamb (°C) and optionally Geff (irradiance past the glass, W/m2; G when absent)
        /// of equal size. The cell temperature follows the NOCT model, Tcell = Tamb + (NOCT - 20)
        /// / 800 x G; currents scale with Geff and IscCoef, voltages shift with
        /// VocCoef (in V, applied to Voc and Vmpp alike) and fall slightly at low irradiance.
        /// results has Tcell, Pmpp, Vmpp, Impp, Voc and Isc, each the size of G; all zero without
        /// irradiance.
        /// </summary>
        public static MWArray[] BS_PV_OperatingPoints(int numArgsOut, MWArray[] argsIn)
        {
            MWStructArray module = Args.Struct(argsIn, 0), data = Args.Struct(argsIn, 1);
            double[,] g = Args.Matrix(data["G"]), tamb = Args.Matrix(data["Tamb"]);
            double[,] geff = data.IsField("Geff") ? Args.Matrix(data["Geff"]) : g;
            double pmpp0 = Args.Field(module, "Pmpp"), vmpp0 = Args.Field(module, "Vmpp"), impp0 = Args.Field(module, "Impp");
            double voc0 = Args.Field(module, "Voc"), isc0 = Args.Field(module, "Isc"), noct = Args.Field(module, "NOCT");
            double dVoc = Args.Field(module, "VocCoef") / 100.0 * voc0, dIsc = Args.Field(module, "IscCoef") / 100.0;

            double[,] tcell = Args.Map(v => v[1] + (noct - 20.0) / 800.0 * v[0], g, tamb);
            Func<double[], double> lowLight = v => v[0] > 0 ? LowLightVoltage * Math.Log(v[0] / 1000.0) : 0;
            double[,] voc = Args.Map(v => v[0] > 0 ? Math.Max(0, voc0 + dVoc * (v[1] - 25) + voc0 * lowLight(v)) : 0, geff, tcell);
            double[,] vmpp = Args.Map(v => v[0] > 0 ? Math.Max(0, vmpp0 + dVoc * (v[1] - 25) + vmpp0 * lowLight(v)) : 0, geff, tcell);
            double[,] isc = Args.Map(v => Math.Max(0, isc0 * v[0] / 1000.0 * (1 + dIsc * (v[1] - 25))), geff, tcell);
            double[,] pmpp = Args.Map(v => pmpp0 * (v[2] / vmpp0) * Math.Max(0, v[0] / 1000.0 * (1 + dIsc * (v[1] - 25))), geff, tcell, vmpp);
            double[,] impp = Args.Map(v => v[1] > 0 ? v[0] / v[1] : 0, pmpp, vmpp);

            MWStructArray results = new MWStructArray("Tcell", "Pmpp", "Vmpp", "Impp", "Voc", "Isc");
            results["Tcell"] = tcell;
            results["Pmpp"] = pmpp;
            results["Vmpp"] = vmpp;
            results["Impp"] = impp;
            results["Voc"] = voc;
            results["Isc"] = isc;
            return new MWArray[] { results };
        }

        /// <summary>
        /// The I-V curve of an array of nSeries x nParal modules through (0, Isc), (Vmpp, Impp)
        /// and (Voc, ~0): I = Isc (1 - C1 (exp(V / (C2 Voc)) - 1)).
        /// </summary>
        private struct IVCurve
        {
            private readonly double isc, voc, c1, c2;
            public readonly double Vmpp, Pmpp;

            public IVCurve(MWStructArray op, int m, int h, double nSeries, double nParal)
            {
                isc = Args.Matrix(op["Isc"])[m, h] * nParal;
                voc = Args.Matrix(op["Voc"])[m, h] * nSeries;
                Vmpp = Args.Matrix(op["Vmpp"])[m, h] * nSeries;
                Pmpp = Args.Matrix(op["Pmpp"])[m, h] * nSeries * nParal;
                double ratio = isc > 0 && Vmpp > 0 ? Math.Min(Pmpp / Vmpp / isc, 0.98) : 0.9;
                c2 = voc > 0 ? (Vmpp / voc - 1) / Math.Log(1 - ratio) : 1;
                c1 = (1 - ratio) * Math.Exp(-Vmpp / (c2 * Math.Max(voc, 1e-9)));
            }

            public double Voc { get { return voc; } }

            public double Current(double v)
            {
                return v >= voc ? 0 : Math.Max(0, isc * (1 - c1 * (Math.Exp(v / (c2 * voc)) - 1)));
            }

            /// <summary>Power at voltage v, the maximum power point's own power at Vmpp.</summary>
            public double Power(double v)
            {
                return v == Vmpp ? Pmpp : v * Current(v);
            }
        }

        #endregion PV array

        #region Inverter

        /// <summary>
        /// results = BS_InvEfficiencyCurves(PA): the inverter's efficiency curves, one per
        /// reference DC voltage, as the loss model Ploss = k0 + k1 p + k2 p^2 (p = output power
        /// per unit of Pac) fitted by least squares to the table's six points. results has Udc
        /// (1 x n, ascending) and K (n x 3: k0, k1, k2); voltages or points without data (0) are
        /// left out.
        /// </summary>
        public static MWArray[] BS_InvEfficiencyCurves(int numArgsOut, MWArray[] argsIn)
        {
            MWStructArray inverter = Args.Struct(argsIn, 0);
            double[] udc = Args.Vector(inverter["Udc"]);
            double[,] eff = Args.Matrix(inverter["eff"]);
            SortedList<double, double[]> curves = new SortedList<double, double[]>();
            for (int j = 0; j < udc.Length; j++)
            {
                // Normal equations of the least-squares fit.
                double[,] a = new double[3, 3];
                double[] b = new double[3];
                int points = 0;
                for (int i = 0; i < EfficiencyPoints.Length; i++)
                {
                    if (eff[i, j] <= 0) continue;
                    double p = EfficiencyPoints[i], loss = p * (100.0 / eff[i, j] - 1);
                    double[] x = { 1, p, p * p };
                    for (int r = 0; r < 3; r++)
                    {
                        b[r] += x[r] * loss;
                        for (int c = 0; c < 3; c++) a[r, c] += x[r] * x[c];
                    }
                    points++;
                }
                if (points >= 3 && udc[j] > 0 && !curves.ContainsKey(udc[j]))
                    curves.Add(udc[j], Solve(a, b));
            }
            if (curves.Count == 0)
                throw new ArgumentException("The inverter has no efficiency curve.");
            double[,] k = new double[curves.Count, 3];
            for (int j = 0; j < curves.Count; j++)
                for (int c = 0; c < 3; c++) k[j, c] = curves.Values[j][c];
            MWStructArray results = new MWStructArray("Udc", "K");
            results["Udc"] = new List<double>(curves.Keys).ToArray();
            results["K"] = k;
            return new MWArray[] { results };
        }

        /// <summary>Solves the 3 x 3 system a x = b (Cramer's rule).</summary>
        private static double[] Solve(double[,] a, double[] b)
        {
            Func<double[,], double> det = m => m[0, 0] * (m[1, 1] * m[2, 2] - m[1, 2] * m[2, 1])
                - m[0, 1] * (m[1, 0] * m[2, 2] - m[1, 2] * m[2, 0]) + m[0, 2] * (m[1, 0] * m[2, 1] - m[1, 1] * m[2, 0]);
            double d = det(a);
            double[] x = new double[3];
            for (int c = 0; c < 3; c++)
            {
                double[,] ac = (double[,])a.Clone();
                for (int r = 0; r < 3; r++) ac[r, c] = b[r];
                x[c] = det(ac) / d;
            }
            return x;
        }

        /// <summary>The loss coefficients at a DC voltage, linear between the reference voltages and constant beyond them.</summary>
        private static double[] LossAt(MWStructArray curves, double v)
        {
            double[] udc = Args.Vector(curves["Udc"]);
            double[,] k = Args.Matrix(curves["K"]);
            int j = 0;
            while (j < udc.Length - 2 && v > udc[j + 1]) j++;
            double w = udc.Length == 1 ? 0 : SystemWeatherModel.Clamp((v - udc[j]) / (udc[j + 1] - udc[j]), 0, 1);
            double[] loss = new double[3];
            for (int c = 0; c < 3; c++)
                loss[c] = udc.Length == 1 ? k[0, c] : k[j, c] + w * (k[j + 1, c] - k[j, c]);
            return loss;
        }

        /// <summary>Output power per unit of Pac for an input power per unit: the root of pin = p + k0 + k1 p + k2 p^2; 0 below k0.</summary>
        private static double OutputPerUnit(double pin, double[] k)
        {
            double net = pin - k[0];
            if (net <= 0) return 0;
            double b = 1 + k[1];
            return 2 * net / (b + Math.Sqrt(Math.Max(0, b * b + 4 * k[2] * net)));
        }

        /// <summary>The DC power (W) at which the output reaches Pac at voltage v, capped by PdcMax.</summary>
        private static double PowerLimit(MWStructArray inverter, MWStructArray curves, double v)
        {
            double pac = Args.Field(inverter, "Pac") * 1000.0;
            double[] k = LossAt(curves, v);
            return Math.Min(Args.Field(inverter, "PdcMax") * 1000.0, pac * (1 + k[0] + k[1] + k[2]));
        }

        /// <summary>
        /// The voltage the inverter tracks before any limit: the array's MPP voltage held inside
        /// the MPP window.
        /// </summary>
        private static double WindowVoltage(MWStructArray inverter, IVCurve iv)
        {
            return SystemWeatherModel.Clamp(iv.Vmpp, Args.Field(inverter, "VmppMin"), Args.Field(inverter, "VmppMax"));
        }

        /// <summary>
        /// results = BS_InvOPcasePrecise(PA, DT, OP): the operating case of one inverter each
        /// hour. PA is the inverter, DT the sizing (Nseries modules per string, Nparal strings
        /// per inverter), OP the module operating points. Cases: 0 off (no sun, array voltage
        /// above VdcMax or unable to reach VmppMin, or too little power to start), 1 MPP inside
        /// the window, 2 MPP below VmppMin (runs at VmppMin), 3 MPP above VmppMax (runs at
        /// VmppMax), 4 power limited (DC power above PdcMax, output above Pac, or current above
        /// IdcMax).
        /// </summary>
        public static MWArray[] BS_InvOPcasePrecise(int numArgsOut, MWArray[] argsIn)
        {
            MWStructArray inverter = Args.Struct(argsIn, 0), sizing = Args.Struct(argsIn, 1), op = Args.Struct(argsIn, 2);
            MWStructArray curves = (MWStructArray)BS_InvEfficiencyCurves(1, new MWArray[] { inverter })[0];
            double nSeries = Args.Field(sizing, "Nseries"), nParal = Args.Field(sizing, "Nparal");
            double pac = Args.Field(inverter, "Pac") * 1000.0;
            double[,] pmpp = Args.Matrix(op["Pmpp"]);
            double[,] cases = new double[pmpp.GetLength(0), pmpp.GetLength(1)];
            for (int m = 0; m < cases.GetLength(0); m++)
                for (int h = 0; h < cases.GetLength(1); h++)
                {
                    IVCurve iv = new IVCurve(op, m, h, nSeries, nParal);
                    double v = WindowVoltage(inverter, iv), p = iv.Power(v);
                    if (iv.Pmpp <= 0 || iv.Voc > Args.Field(inverter, "VdcMax") || iv.Voc <= Args.Field(inverter, "VmppMin")
                        || p <= LossAt(curves, v)[0] * pac)
                        cases[m, h] = Off;
                    else if (p > PowerLimit(inverter, curves, v) || iv.Current(v) > Args.Field(inverter, "IdcMax"))
                        cases[m, h] = PowerLimited;
                    else
                        cases[m, h] = v == iv.Vmpp ? InWindow : iv.Vmpp < v ? BelowWindow : AboveWindow;
                }
            return new MWArray[] { cases };
        }

        /// <summary>
        /// [Pcons, Night] = BS_InvOff(PVdata, InvData, OPindex, Nseries, Nparal): for the hours
        /// the inverter is off (OPindex 0), its consumption (W): the night consumption while the
        /// array gives no power, the standby consumption while it does; 0 in the other hours.
        /// Night is 1 in the hours without array power (the sun down), else 0.
        /// </summary>
        public static MWArray[] BS_InvOff(int numArgsOut, MWArray[] argsIn)
        {
            MWStructArray op = Args.Struct(argsIn, 0), inverter = Args.Struct(argsIn, 1);
            double[,] cases = Args.Matrix(argsIn, 2);
            double modules = Args.Scalar(argsIn, 3) * Args.Scalar(argsIn, 4);
            double night = Args.Field(inverter, "night"), standby = Args.Field(inverter, "standby");
            double[,] dark = Args.Map(v => v[0] * modules > 0 ? 0 : 1, Args.Matrix(op["Pmpp"]));
            double[,] consumption = Args.Map(v => v[0] != Off ? 0 : v[1] == 1 ? night : standby, cases, dark);
            return new MWArray[] { consumption, dark };
        }

        /// <summary>
        /// [Pdc, Vdc] = BS_AdjustPrecise(PVdata, InvData, OPindex, Nseries, Nparal): the DC
        /// operating point of one inverter each hour (W, V). Case 1 at the MPP; 2 and 3 on the
        /// array's I-V curve at the window edge; 4 moved from the MPP towards Voc until the DC
        /// power and current are within the limits, so the output stays at or below Pac; off
        /// hours 0.
        /// </summary>
        public static MWArray[] BS_AdjustPrecise(int numArgsOut, MWArray[] argsIn)
        {
            MWStructArray op = Args.Struct(argsIn, 0), inverter = Args.Struct(argsIn, 1);
            double[,] cases = Args.Matrix(argsIn, 2);
            double nSeries = Args.Scalar(argsIn, 3), nParal = Args.Scalar(argsIn, 4);
            MWStructArray curves = (MWStructArray)BS_InvEfficiencyCurves(1, new MWArray[] { inverter })[0];
            double idcMax = Args.Field(inverter, "IdcMax");
            double[,] pdc = new double[cases.GetLength(0), cases.GetLength(1)], vdc = new double[cases.GetLength(0), cases.GetLength(1)];
            for (int m = 0; m < cases.GetLength(0); m++)
                for (int h = 0; h < cases.GetLength(1); h++)
                {
                    if (cases[m, h] == Off) continue;
                    IVCurve iv = new IVCurve(op, m, h, nSeries, nParal);
                    double v = WindowVoltage(inverter, iv);
                    if (cases[m, h] == PowerLimited)
                    {
                        // Right of the MPP power and current both fall as the voltage rises:
                        // bisect for the lowest voltage that keeps both within the limits.
                        double low = Math.Max(v, iv.Vmpp), high = iv.Voc;
                        double limit = PowerLimit(inverter, curves, low);
                        for (int i = 0; i < 50; i++)
                        {
                            double mid = (low + high) / 2;
                            if (mid * iv.Current(mid) > limit || iv.Current(mid) > idcMax) low = mid; else high = mid;
                        }
                        v = high;
                    }
                    vdc[m, h] = v;
                    pdc[m, h] = cases[m, h] == PowerLimited ? v * iv.Current(v) : iv.Power(v);
                }
            return new MWArray[] { pdc, vdc };
        }

        /// <summary>
        /// results = BS_InvEfficiency(InvDCinputs, PA, Data, daysPerMonth): one inverter's hourly
        /// AC output and monthly energies. InvDCinputs has Pmpp (the array's MPP power), Pdc,
        /// Vdc (the DC operating point), Poff (consumption while off) and Night, in W and V; PA is
        /// the inverter; Data its efficiency curves (BS_InvEfficiencyCurves, computed from PA when
        /// absent); daysPerMonth the days of months 1..12 (a common year when absent). The
        /// efficiency comes from the curves at the DC voltage; the output is clipped at Pac; the
        /// auxiliary consumption while feeding runs from auxMin to auxMax with the output.
        /// results has Pac (gross AC output, W), Pnet (after consumption, W) and Night hourly,
        /// and per month (kWh): EnergyPV (at MPP), EnergyDC, DCLoss (EnergyPV - EnergyDC),
        /// ACLoss (conversion), Consumption and EnergyAC (net AC output).
        /// </summary>
        public static MWArray[] BS_InvEfficiency(int numArgsOut, MWArray[] argsIn)
        {
            MWStructArray dc = Args.Struct(argsIn, 0), inverter = Args.Struct(argsIn, 1);
            MWStructArray curves = Args.Has(argsIn, 2) ? Args.Struct(argsIn, 2)
                : (MWStructArray)BS_InvEfficiencyCurves(1, new MWArray[] { inverter })[0];
            double[] days = Args.Has(argsIn, 3) ? Args.Vector(argsIn[3])
                : SystemWeatherModel.Days();
            double pacNom = Args.Field(inverter, "Pac") * 1000.0;
            double auxMin = Args.Field(inverter, "auxMin"), auxMax = Args.Field(inverter, "auxMax");
            double[,] pmpp = Args.Matrix(dc["Pmpp"]), pdc = Args.Matrix(dc["Pdc"]), vdc = Args.Matrix(dc["Vdc"]), poff = Args.Matrix(dc["Poff"]);

            int months = pdc.GetLength(0), hours = pdc.GetLength(1);
            double[,] pac = new double[months, hours], pnet = new double[months, hours];
            double[] energyPV = new double[months], energyDC = new double[months], energyAC = new double[months];
            double[] dcLoss = new double[months], acLoss = new double[months], consumption = new double[months];
            for (int m = 0; m < months; m++)
            {
                for (int h = 0; h < hours; h++)
                {
                    double cons = poff[m, h];
                    if (pdc[m, h] > 0)
                    {
                        pac[m, h] = Math.Min(pacNom, pacNom * OutputPerUnit(pdc[m, h] / pacNom, LossAt(curves, vdc[m, h])));
                        if (pac[m, h] > 0) cons += auxMin + (auxMax - auxMin) * pac[m, h] / pacNom;
                    }
                    pnet[m, h] = pac[m, h] - cons;
                    energyPV[m] += pmpp[m, h];
                    energyDC[m] += pdc[m, h];
                    acLoss[m] += pdc[m, h] - pac[m, h];
                    consumption[m] += cons;
                    energyAC[m] += pnet[m, h];
                }
                double toKWh = days[m] / 1000.0;
                energyPV[m] *= toKWh;
                energyDC[m] *= toKWh;
                acLoss[m] *= toKWh;
                consumption[m] *= toKWh;
                energyAC[m] *= toKWh;
                dcLoss[m] = energyPV[m] - energyDC[m];
            }

            MWStructArray results = new MWStructArray("Pac", "Pnet", "Night", "EnergyPV", "EnergyDC", "DCLoss", "ACLoss", "Consumption", "EnergyAC");
            results["Pac"] = pac;
            results["Pnet"] = pnet;
            results["Night"] = dc["Night"];
            results["EnergyPV"] = energyPV;
            results["EnergyDC"] = energyDC;
            results["DCLoss"] = dcLoss;
            results["ACLoss"] = acLoss;
            results["Consumption"] = consumption;
            results["EnergyAC"] = energyAC;
            return new MWArray[] { results };
        }

        #endregion Inverter

        #region Transformer

        /// <summary>
        /// [lossMonth, lossHour] = BS_Transformer(Tfo, InvResults, SizingPA): the plant's
        /// transformer losses. Without a transformer (SizingPA.hasTransformer 0, tfoSelection 0,
        /// or a Tfo struct without fields) both are zero; otherwise they are
        /// BS_TransformerLVMV's.
        /// </summary>
        public static MWArray[] BS_Transformer(int numArgsOut, MWArray[] argsIn)
        {
            MWStructArray tfo = Args.Struct(argsIn, 0), inv = Args.Struct(argsIn, 1), sizing = Args.Struct(argsIn, 2);
            if (Args.Field(sizing, "hasTransformer") != 0 && Args.Field(sizing, "tfoSelection") != 0 && tfo.FieldNames.Length > 0)
                return BS_TransformerLVMV(numArgsOut, argsIn);
            double[,] pac = Args.Matrix(inv["Pac"]);
            return new MWArray[] { new double[pac.GetLength(0)], new double[pac.GetLength(0), pac.GetLength(1)] };
        }

        /// <summary>
        /// [lossMonth, lossHour] = BS_TransformerLVMV(Tfo, InvResults, SizingPA): losses of the
        /// plant's Ntfo LV/MV transformers (Tfo: Pmax in kVA, Pnl no-load and Pll full-load
        /// losses in W), which share the Ninv inverters' output (InvResults of one inverter, unit
        /// power factor). Each hour: no-load loss Pnl while connected - not in the night hours
        /// when SizingPA.disconnectAtNight is 1 - plus load loss Pll x (P / Pmax)^2. lossHour is
        /// in kW (12 x 24), lossMonth in kWh (1 x 12, a common year's days).
        /// </summary>
        public static MWArray[] BS_TransformerLVMV(int numArgsOut, MWArray[] argsIn)
        {
            MWStructArray tfo = Args.Struct(argsIn, 0), inv = Args.Struct(argsIn, 1), sizing = Args.Struct(argsIn, 2);
            double pn = Args.Field(tfo, "Pmax"), pll = Args.Field(tfo, "Pll") / 1000.0, pnl = Args.Field(tfo, "Pnl") / 1000.0;
            double ntfo = Args.Field(sizing, "Ntfo"), share = Args.Field(sizing, "Ninv") / ntfo;
            bool disconnect = Args.Field(sizing, "disconnectAtNight") != 0;
            double[,] pnet = Args.Matrix(inv["Pnet"]), night = Args.Matrix(inv["Night"]);
            double[] days = SystemWeatherModel.Days();

            double[,] hourly = new double[pnet.GetLength(0), pnet.GetLength(1)];
            double[] monthly = new double[pnet.GetLength(0)];
            for (int m = 0; m < hourly.GetLength(0); m++)
            {
                for (int h = 0; h < hourly.GetLength(1); h++)
                {
                    double load = Math.Max(0, pnet[m, h]) / 1000.0 * share / pn;
                    double perTfo = (disconnect && night[m, h] == 1 ? 0 : pnl) + pll * load * load;
                    hourly[m, h] = perTfo * ntfo;
                    monthly[m] += hourly[m, h];
                }
                monthly[m] *= days[m];
            }
            return new MWArray[] { monthly, hourly };
        }

        #endregion Transformer

        #region Performance

        /// <summary>
        /// [monthly, yearly] = BS_Performance(PowerRES, GT, ModuleData, SizingPA): reference
        /// yield Yr (plane irradiation in kWh/m2 over 1 kW/m2, so kWh/kWp), final yield Yf (AC
        /// energy after the transformer per installed kWp) and performance ratio PR = Yf / Yr
        /// (%). PowerRES has the plant's monthly EnergyAC and TfoLoss (kWh), GT the hourly plane
        /// irradiance G (W/m2, 12 x 24); the installed power is the module's Pmpp x Nseries x
        /// Nparal x Ninv. monthly has Yr, Yf, PR (1 x 12), yearly the same as scalars.
        /// </summary>
        public static MWArray[] BS_Performance(int numArgsOut, MWArray[] argsIn)
        {
            MWStructArray power = Args.Struct(argsIn, 0), gt = Args.Struct(argsIn, 1);
            MWStructArray module = Args.Struct(argsIn, 2), sizing = Args.Struct(argsIn, 3);
            double kWp = Args.Field(module, "Pmpp") * Args.Field(sizing, "Nseries") * Args.Field(sizing, "Nparal") * Args.Field(sizing, "Ninv") / 1000.0;
            double[] energyAC = Args.Vector(power["EnergyAC"]), tfoLoss = Args.Vector(power["TfoLoss"]);
            double[,] g = Args.Matrix(gt["G"]);
            double[] days = SystemWeatherModel.Days();

            double[] yr = new double[12], yf = new double[12], pr = new double[12];
            double yearYr = 0, yearYf = 0;
            for (int m = 0; m < 12; m++)
            {
                for (int h = 0; h < g.GetLength(1); h++) yr[m] += g[m, h];
                yr[m] *= days[m] / 1000.0;
                yf[m] = (energyAC[m] - tfoLoss[m]) / kWp;
                pr[m] = yr[m] > 0 ? yf[m] / yr[m] * 100.0 : 0.0;
                yearYr += yr[m];
                yearYf += yf[m];
            }
            MWStructArray monthly = new MWStructArray("Yr", "Yf", "PR"), yearly = new MWStructArray("Yr", "Yf", "PR");
            monthly["Yr"] = yr;
            monthly["Yf"] = yf;
            monthly["PR"] = pr;
            yearly["Yr"] = yearYr;
            yearly["Yf"] = yearYf;
            yearly["PR"] = yearYr > 0 ? yearYf / yearYr * 100.0 : 0.0;
            return new MWArray[] { monthly, yearly };
        }

        #endregion Performance
    }
}
