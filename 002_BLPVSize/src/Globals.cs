/*
 * Copies the first row of the Constants table into static properties when the class is first
 * initialized. Only the static constructor assigns them, since their setters are private, so every
 * sizing step reads the same values afterwards.
 */
namespace BLPVSize
{
    /// <summary>
    /// Result codes of the data layer and the constants of the catalogue's Constants table, read
    /// once, on first use, through GlobalSolarRadiationManager.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// Success and Failure are what FillDBValues of InverterData and ModuleData return; any
        /// exception caught there becomes Failure.
        /// </summary>
        public enum ReturnType
        {
            Success,
            Failure
        }

        static Globals()
        {
            GlobalSolarRadiationCollection rows = new GlobalSolarRadiationManager().GetGlobalSolarRadiation();
            // Only the first row is read; an empty table does not fail but leaves every constant
            // at its default of zero.
            GlobalSolarRadiations constants = rows.Count > 0 ? rows[0] : new GlobalSolarRadiations();
            Mod_g_inc_100 = constants.Mod_g_inc_100;
            Mod_g_inc_600 = constants.Mod_g_inc_600;
            Mod_g_inc_1000 = constants.Mod_g_inc_1000;
            Mod_g_inc = constants.Mod_g_inc;
            Mod_g_stc = constants.Mod_g_stc;
            Mod_temp_stc = constants.Mod_temp_stc;
            TransLowerlimit_pow_mul = constants.TransLowerlimit_pow_mul;
            TransUpperlimit_pow_mul = constants.TransUpperlimit_pow_mul;
            Misc_losses = constants.Misc_losses;
        }

        public static ulong Mod_g_inc_100 { get; private set; }
        public static ulong Mod_g_inc_600 { get; private set; }
        public static ulong Mod_g_inc_1000 { get; private set; }
        /// <summary>The highest irradiance the array is sized for (W/m²).</summary>
        public static ulong Mod_g_inc { get; private set; }
        public static ulong Mod_g_stc { get; private set; }
        public static ulong Mod_temp_stc { get; private set; }
        public static double TransLowerlimit_pow_mul { get; private set; }
        public static double TransUpperlimit_pow_mul { get; private set; }
        public static double Misc_losses { get; private set; }
    }
}
