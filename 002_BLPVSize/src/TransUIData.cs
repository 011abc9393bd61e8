/*
 * Holds the transformer input fields as index-aligned arrays, so position i in the labels, units
 * and values arrays describes the same field.
 */
namespace BLPVSize
{
    /// <summary>
    /// class TransUIData
    /// </summary>
    public class TransUIData
    {
        private string[] arrValues;
        private string[] arrLabel;
        /// <summary>
        /// Labels and units match by position, so a new label needs a unit at the same index; an
        /// empty unit marks a unitless field.
        /// </summary>
        private string[] arrUnit;
        public TransUIData()
        {
            arrLabel = new string[]
            {
                "Rated total power",
                "Number of phases",
                "Number of LV windings",
                "Nominal LV voltage",
                "Nominal grid side voltage",
                "Load loss at rated power",
                "No-load loss",
            };
            arrUnit = new string[]
            {
                "kVA",
                "",
                "",
                "V",
                "V",
                "W",
                "W",
            };
            // GetUpperBound(0)+1 equals the label count, here 6+1 = 7, so each label gets one
            // value slot, all null until filled.
            arrValues = new string[arrLabel.GetUpperBound(0) +1];
        }
        /// <summary>
        /// Returns the array itself, so callers fill values by writing into its indexes.
        /// </summary>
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
        public string[] ArrUnit
        {
            get
            {
                return arrUnit;
            }
        }
    }
}
