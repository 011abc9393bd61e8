/*
 * Static label tables for the setup, configuration and result rows, plus month abbreviations.
 */
namespace PV_Size_WPF_01
{
    class Constants
    {
        public Constants()
        {
        }

        public static string[] SetupInfo = { "Location:", "Coordinates of the site:", "Mounting method:", "Azimuth (orientation):", "Tilt angle:"};
        public static string[] ConfigInfo = { "Solar module type:", "Solar inverter type:", "Transformer type:", "Disconnected at night:", "Cabling losses:" };
        public static string[] ResultInfo = { "Total number of modules:", "Number of modules in series:", "Number of parallel strings:", "Number of inverters:","Total nominal power:"};
        /// <summary>
        /// Month is a two-dimensional array with a single row, so entries are read as Month[0, i]
        /// with i from 0 to 11, not Month[i].
        /// </summary>
        public static string[,] Month = { { "JAN", "FEB", "MAR", "APR" , "MAY","JUN","JUL","AUG","SEP","OCT","NOV", "DEC"} };
    }
}
