namespace BLPVSize
{
    /// <summary>
    /// One row of the Constants table: the irradiances (W/m²) and the STC temperature (°C) used
    /// for sizing, the transformer power window as multiples of the inverter's AC power, and the
    /// miscellaneous losses in %.
    /// </summary>
    public class GlobalSolarRadiations
    {
        public ulong Mod_g_inc_100 { get; set; }
        public ulong Mod_g_inc_600 { get; set; }
        public ulong Mod_g_inc_1000 { get; set; }
        public ulong Mod_g_inc { get; set; }
        public ulong Mod_g_stc { get; set; }
        public ulong Mod_temp_stc { get; set; }
        public double TransLowerlimit_pow_mul { get; set; }
        public double TransUpperlimit_pow_mul { get; set; }
        public double Misc_losses { get; set; }
    }
}
