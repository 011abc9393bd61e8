/*
 * Keeps fixed labels and units for the module panel in matching positions, plus a value array of
 * equal length that the screen fills by index.
 */
namespace BLPVSize
{
    /// <summary>
    /// Labels and units of the PV module specifications the configuration screen shows; the
    /// screen fills ArrValues in the same order.
    /// </summary>
    public class ModUIData
    {
        private string[] arrValues;
        private string[] arrLabel;
        private string[] arrUnit;
        public ModUIData()
        {
            arrLabel = new string[]
            {
                "Technology",
                "Number of cells in series",
                "Nominal power (STC)",
                "Short-circuit current",
                "Open-circuit voltage",
                "MPP current",
                "MPP voltage",
                "Temperature coefficient of Voc",
            };
            // Technology and the cell count have no unit, so their entries are empty strings that
            // keep the positions aligned.
            arrUnit = new string[]
            {
                "",
                "",
                "W",
                "A",
                "V",
                "A",
                "V",
                "%/°C",
            };
            // Sized from the label count, 8 here; every entry starts as null.
            arrValues = new string[arrLabel.GetUpperBound(0) +1];
        }
        public string[] ArrValues
        {
            get
            {
                if (arrValues != null)
                {
                    return arrValues;
                }
                return null;
            }
        }
        public string[] ArrLabel
        {
            get
            {
                return arrLabel;
            }
        }
        /// <summary>
        /// The array itself is returned, so a caller that changes an entry changes it for every
        /// later reader of this instance.
        /// </summary>
        public string[] ArrUnit
        {
            get
            {
                return arrUnit;
            }
        }
    }
}
