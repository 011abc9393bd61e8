using System;
using System.Globalization;

namespace BLPVSize
{
    /// <summary>
    /// Sizes the plant for the configuration screen: modules per string, parallel strings per
    /// inverter and the number of inverters for a target power or number of modules, with each
    /// figure checked against the inverter's limits. The cell temperature is
    /// Tc = Tamb + (NOCT - 20) / 800 * G, and the datasheet values move from STC with their
    /// coefficients in %/°C; the irradiances and the STC temperature come from Globals.
    /// </summary>
    public class PVSizeBLManager
    {
        /// <summary>
        /// Ambient temperature (°C) and irradiance (W/m²) of the NOCT test, which define NOCT.
        /// </summary>
        private const double NoctTamb = 20;
        private const double NoctIrradiance = 800;

        /// <summary>
        /// Power ratio Pdc/Pac (%) below which the inverter is too large for its array: orange
        /// below the first (it runs at part load), red below the second. DC power above the
        /// inverter's PdcMax is red.
        /// </summary>
        private const double RatioAlarmBelow = 80;
        private const double RatioFaultBelow = 50;

        private ModuleData module;
        private InverterData inverter;
        private double tambMin;
        private double tambMax;
        /// <summary>
        /// The plant's target size in modules, from the nominal power or the number of modules.
        /// </summary>
        private double targetModules;
        private ulong modulesPerString;
        private ulong parallelStrings;

        /// <summary>
        /// Sizes the plant for a nominal power.
        /// </summary>
        /// <param name="pnominal">Target PV power (kWp)</param>
        /// <param name="tambMin">Lowest ambient temperature (°C)</param>
        /// <param name="tambMax">Highest ambient temperature (°C)</param>
        /// <param name="module">PV module</param>
        /// <param name="inverter">Inverter</param>
        /// <param name="isDisconnectable">True when each transformer takes a pair of inverters (two LV windings)</param>
        public PlantResults Calculate(double pnominal, double tambMin, double tambMax, ModuleData module, InverterData inverter, bool isDisconnectable)
        {
            return Size(pnominal * 1000 / module.Mod_pow_stc, tambMin, tambMax, module, inverter, isDisconnectable);
        }

        /// <summary>
        /// Sizes the plant for a number of modules.
        /// </summary>
        /// <param name="modules">Target number of modules</param>
        public PlantResults Calculate(ulong modules, double tambMin, double tambMax, ModuleData module, InverterData inverter, bool isDisconnectable)
        {
            return Size(modules, tambMin, tambMax, module, inverter, isDisconnectable);
        }

        /// <summary>
        /// Changes the layout of the last Calculate. A new number of modules per string takes the
        /// most parallel strings the inverter allows, spread over the inverters the target needs;
        /// a new number of parallel strings keeps the modules per string and sets the inverters.
        /// The modules per string come back in ModuleString_MaxNum.
        /// </summary>
        /// <param name="value">Modules per string, or parallel strings</param>
        /// <param name="isModuleString">True when value is the modules per string, false when it is the parallel strings</param>
        /// <param name="isDisconnectable">True when each transformer takes a pair of inverters</param>
        public PlantResults AdjustPlantResults(ulong value, bool isModuleString, bool isDisconnectable)
        {
            if (isModuleString)
            {
                return Layout(value, null, isDisconnectable);
            }
            return Layout(modulesPerString, value, isDisconnectable);
        }

        private PlantResults Size(double targetModules, double tambMin, double tambMax, ModuleData module, InverterData inverter, bool isDisconnectable)
        {
            this.targetModules = targetModules;
            this.tambMin = tambMin;
            this.tambMax = tambMax;
            this.module = module;
            this.inverter = inverter;
            return Layout(null, null, isDisconnectable);
        }

        /// <summary>
        /// Works out the layout and its figures. Voc is highest cold at low irradiance
        /// (TambMin, Mod_g_inc_100); Vmpp is highest at TambMin and Mod_g_inc_600 and lowest, as
        /// Impp is highest, at TambMax and Mod_g_inc. A null modules per string takes the longest
        /// string allowed; null parallel strings take the most the inverter allows, spread evenly
        /// over the inverters. A zero count (the screen passes 0 for a box it cannot read) gives
        /// no strings and no inverters.
        /// </summary>
        private PlantResults Layout(ulong? modules, ulong? strings, bool isDisconnectable)
        {
            double tcVocMax = CellTemperature(tambMin, Globals.Mod_g_inc_100);
            double tcVmppMax = CellTemperature(tambMin, Globals.Mod_g_inc_600);
            double tcVocMin = CellTemperature(tambMax, Globals.Mod_g_inc_1000);
            double tcHot = CellTemperature(tambMax, Globals.Mod_g_inc);
            double vocCold = AtTemperature(module.Mod_voc_stc, module.Mod_voc_coef, tcVocMax);
            double vmppCold = AtTemperature(module.Mod_vmpp_stc, module.Mod_vmpp_coef, tcVmppMax);
            double vmppHot = AtTemperature(module.Mod_vmpp_stc, module.Mod_vmpp_coef, tcHot);
            double imppHot = AtTemperature(module.Mod_impp_stc * Globals.Mod_g_inc / Globals.Mod_g_stc, module.Mod_impp_coef, tcHot);

            ulong minNum = (ulong)Math.Ceiling(inverter.Inv_vmpp_min / vmppHot);
            ulong maxNum = (ulong)Math.Floor(Math.Min(inverter.Inv_vdc_max / vocCold, inverter.Inv_vmpp_max / vmppCold));
            modulesPerString = modules ?? maxNum;
            double stringPower = modulesPerString * module.Mod_pow_stc;
            ulong maxStrings = (ulong)Math.Min(Math.Floor(inverter.Inv_idc_max / imppHot), Math.Floor(inverter.Inv_dc_pow * 1000 / stringPower));
            parallelStrings = strings ?? maxStrings;

            ulong totalStrings = modulesPerString == 0 ? 0 : (ulong)Math.Ceiling(targetModules / modulesPerString);
            ulong inverters = parallelStrings == 0 ? 0 : (totalStrings + parallelStrings - 1) / parallelStrings;
            if (isDisconnectable && inverters % 2 == 1)
            {
                inverters++;
            }
            if (strings == null && inverters > 0)
            {
                parallelStrings = (totalStrings + inverters - 1) / inverters;
            }

            double pvDcPower = parallelStrings * stringPower / 1000;
            double ratio = pvDcPower / inverter.Inv_acpow * 100;
            ResultParmState ratioState = ResultParmState.Normal;
            if (pvDcPower > inverter.Inv_dc_pow || ratio < RatioFaultBelow)
            {
                ratioState = ResultParmState.ValueFault;
            }
            else if (ratio < RatioAlarmBelow)
            {
                ratioState = ResultParmState.ValueAlarm;
            }
            double vmppStc = modulesPerString * module.Mod_vmpp_stc;
            double imppStc = parallelStrings * module.Mod_impp_stc;
            string window = string.Format(CultureInfo.CurrentCulture, "Inverter MPP window = {0} - {1} V", inverter.Inv_vmpp_min, inverter.Inv_vmpp_max);

            PlantResults results = new PlantResults();
            results.ModuleString_MinNum = new CalcParam<ulong>(minNum, State(minNum > maxNum),
                Info("Inverter VmppMin = {0} V; Tcell = {1:0.0} °C", inverter.Inv_vmpp_min, tcHot));
            results.ModuleString_MaxNum = new CalcParam<ulong>(modulesPerString, State(modulesPerString < minNum || modulesPerString > maxNum),
                Info("Range {0} - {1}: inverter VdcMax = {2} V; ", minNum, maxNum, inverter.Inv_vdc_max) + window);
            results.ParallelString_Num = new CalcParam<ulong>(parallelStrings, State(parallelStrings > maxStrings),
                Info("At most {0}: inverter IdcMax = {1} A, PdcMax = {2} kW", maxStrings, inverter.Inv_idc_max, inverter.Inv_dc_pow));
            results.VocMax = Figure(modulesPerString * vocCold, 1, State(modulesPerString * vocCold > inverter.Inv_vdc_max),
                Info("Inverter VdcMax = {0} V; Tcell = {1:0.0} °C", inverter.Inv_vdc_max, tcVocMax));
            results.VocMin = Figure(modulesPerString * AtTemperature(module.Mod_voc_stc, module.Mod_voc_coef, tcVocMin), 1, ResultParmState.Normal,
                Info("Tcell = {0:0.0} °C", tcVocMin));
            results.VmppMax = Figure(modulesPerString * vmppCold, 1, State(modulesPerString * vmppCold > inverter.Inv_vmpp_max),
                Info("Inverter VmppMax = {0} V; Tcell = {1:0.0} °C, G = {2} W/m²", inverter.Inv_vmpp_max, tcVmppMax, Globals.Mod_g_inc_600));
            results.VmppMin = Figure(modulesPerString * vmppHot, 1, State(modulesPerString * vmppHot < inverter.Inv_vmpp_min),
                Info("Inverter VmppMin = {0} V; Tcell = {1:0.0} °C, G = {2} W/m²", inverter.Inv_vmpp_min, tcHot, Globals.Mod_g_inc));
            results.ImppMax = Figure(parallelStrings * imppHot, 2, State(parallelStrings * imppHot > inverter.Inv_idc_max),
                Info("Inverter IdcMax = {0} A; Tcell = {1:0.0} °C, G = {2} W/m²", inverter.Inv_idc_max, tcHot, Globals.Mod_g_inc));
            results.Inverter_Pow_Ratio = Figure(ratio, 1, ratioState,
                Info("Inverter Pac = {0} kW, PdcMax = {1} kW; advised ratio at least {2} %", inverter.Inv_acpow, inverter.Inv_dc_pow, RatioAlarmBelow));
            results.PVdcPower = Figure(pvDcPower, 2, State(pvDcPower > inverter.Inv_dc_pow), Info("Inverter PdcMax = {0} kW", inverter.Inv_dc_pow));
            results.VmppMin_Stc = Figure(vmppStc, 1, State(vmppStc < inverter.Inv_vmpp_min || vmppStc > inverter.Inv_vmpp_max), window);
            results.ImppMax_Stc = Figure(imppStc, 2, State(imppStc > inverter.Inv_idc_max), Info("Inverter IdcMax = {0} A", inverter.Inv_idc_max));
            results.Inverter_Num = new CalcParam<ulong>(inverters, ResultParmState.Normal,
                isDisconnectable ? "Even: each two-winding transformer takes a pair of inverters" : string.Empty);
            results.Total_ModuleNum = new CalcParam<ulong>(inverters * parallelStrings * modulesPerString, ResultParmState.Normal, string.Empty);
            results.TotalPower = Figure(results.Total_ModuleNum.ResultValue * module.Mod_pow_stc / 1000, 2, ResultParmState.Normal, string.Empty);
            results.MinTemp = Temperature(tcVocMax, tambMin, Globals.Mod_g_inc_100);
            results.ModuleTemp600 = Temperature(tcVmppMax, tambMin, Globals.Mod_g_inc_600);
            results.ModuleTemp1000 = Temperature(tcVocMin, tambMax, Globals.Mod_g_inc_1000);
            return results;
        }

        /// <summary>
        /// Cell temperature (°C) at an ambient temperature (°C) and an irradiance (W/m²).
        /// </summary>
        private double CellTemperature(double tamb, double irradiance)
        {
            return tamb + (module.Mod_noct - NoctTamb) / NoctIrradiance * irradiance;
        }

        /// <summary>
        /// A datasheet value moved from STC to a cell temperature with its coefficient in %/°C.
        /// </summary>
        private static double AtTemperature(double stcValue, double coefficient, double cellTemperature)
        {
            return stcValue * (1 + coefficient / 100 * (cellTemperature - Globals.Mod_temp_stc));
        }

        private static ResultParmState State(bool isFault)
        {
            return isFault ? ResultParmState.ValueFault : ResultParmState.Normal;
        }

        private static string Info(string format, params object[] args)
        {
            return string.Format(CultureInfo.CurrentCulture, format, args);
        }

        private static CalcParam<double> Figure(double value, int digits, ResultParmState state, string notifyInfo)
        {
            return new CalcParam<double>(Math.Round(value, digits), state, notifyInfo);
        }

        private static CalcParam<string> Temperature(double cellTemperature, double tamb, ulong irradiance)
        {
            return new CalcParam<string>(cellTemperature.ToString("0.0", CultureInfo.CurrentCulture), ResultParmState.Normal,
                Info("Tamb = {0} °C, G = {1} W/m²", tamb, irradiance));
        }
    }
}
