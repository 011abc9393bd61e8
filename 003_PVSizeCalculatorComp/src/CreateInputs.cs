namespace PVSizeCalculatorComp
{
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using MathWorks.MATLAB.NET.Arrays;

    /// <summary>
    /// Packs the plant's data into the MATLAB structures that PVSizeYieldCalculation reads. Each
    /// method returns a 1x1 struct whose field names are the method's parameter names, in order.
    /// </summary>
    public class CreateInputs
    {
        /// <summary>The deployment folder and the module database file name.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MWStructArray InputDirectories(string folder, string database)
        {
            return Fields(MethodBase.GetCurrentMethod(), folder, database);
        }

        /// <summary>
        /// Monthly global horizontal irradiation (kWh/m2), monthly minimum and maximum ambient
        /// temperature (°C), latitude, the MOUNT number and the plane's tilt, azimuth and axis
        /// angle, as GT_SolarTambCalculation takes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MWStructArray InputSystem(double[] Gh, double[] TempMin, double[] TempMax, double lat, int mounting, double tilt, double azimuth, double axisPanel)
        {
            return Fields(MethodBase.GetCurrentMethod(), Gh, TempMin, TempMax, lat, mounting, tilt, azimuth, axisPanel);
        }

        /// <summary>The module's STC datasheet values; coefficients in %/°C.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MWStructArray InputModule(string name, int id, double Pmpp, double Vmpp, double Impp, double Voc, double Isc, double VocCoef, double IscCoef, double NOCT)
        {
            return Fields(MethodBase.GetCurrentMethod(), name, id, Pmpp, Vmpp, Impp, Voc, Isc, VocCoef, IscCoef, NOCT);
        }

        /// <summary>
        /// The inverter's limits (kW, A, V), consumptions (W), the three reference DC voltages
        /// and the efficiency table (%) at 5, 10, 20, 30, 50 and 100 % of Pac for each voltage.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MWStructArray InputInverter(string type, double PdcMax, double IdcMax, double VdcMax, double VmppMin, double VmppMax, double Pac, double Iac, double Vac, double pow_mul, double auxMin, double auxMax, double night, double standby, double[] Udc, double[,] eff)
        {
            return Fields(MethodBase.GetCurrentMethod(), type, PdcMax, IdcMax, VdcMax, VmppMin, VmppMax, Pac, Iac, Vac, pow_mul, auxMin, auxMax, night, standby, Udc, eff);
        }

        /// <summary>The transformer's type, voltages (V), rating (kVA), losses (W), phases and LV windings.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MWStructArray InputTransformer(string type, double Up, double Us, double Pmax, double Pll, double Pnl, double Nph, double Nw)
        {
            return Fields(MethodBase.GetCurrentMethod(), type, Up, Us, Pmax, Pll, Pnl, Nph, Nw);
        }

        /// <summary>A plant without transformer: the transformer struct has no fields.</summary>
        public MWStructArray InputTransformerLVMV()
        {
            return new MWStructArray();
        }

        /// <summary>
        /// The layout: modules per string, parallel strings, inverters, whether there is a
        /// transformer (0/1), whether it is disconnected at night (0/1), its LV windings, the
        /// number of transformers and the transformer selection as in TFOSELECTION.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MWStructArray InputSizing(int Nseries, int Nparal, long Ninv, int hasTransformer, int disconnectAtNight, int Nw, int Ntfo, int tfoSelection)
        {
            return Fields(MethodBase.GetCurrentMethod(), Nseries, Nparal, Ninv, hasTransformer, disconnectAtNight, Nw, Ntfo, tfoSelection);
        }

        /// <summary>All inputs of PVSizeYieldCalculation in one struct.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MWStructArray GenerateInputs(MWStructArray directories, MWStructArray system, MWStructArray module, MWStructArray inverter, MWStructArray sizing, MWStructArray transformer)
        {
            return Fields(MethodBase.GetCurrentMethod(), directories, system, module, inverter, sizing, transformer);
        }

        private static MWStructArray Fields(MethodBase method, params object[] values)
        {
            string[] names = method.GetParameters().Select(p => p.Name).ToArray();
            MWStructArray result = new MWStructArray(names);
            for (int i = 0; i < names.Length; i++)
                result.SetField(names[i], ToArray(values[i]));
            return result;
        }

        private static MWArray ToArray(object value)
        {
            if (value is MWArray) return (MWArray)value;
            if (value is string) return new MWCharArray((string)value);
            if (value is double[]) return new MWNumericArray((double[])value);
            if (value is double[,]) return new MWNumericArray((double[,])value);
            return new MWNumericArray(System.Convert.ToDouble(value));
        }
    }
}
