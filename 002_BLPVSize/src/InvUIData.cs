/*
 * Holds three parallel string arrays for the inverter panel: fixed labels, fixed units, and a
 * value array of the same length whose entries start as null for the screen to fill. Index i of
 * each array describes the same specification, so a new label needs a unit at the same position.
 */
namespace BLPVSize
{
    /// <summary>
    /// Labels and units of the inverter specifications the configuration screen shows; the
    /// screen fills ArrValues in the same order.
    /// </summary>
    public class InvUIData
    {
        private string[] arrValues;
        private string[] arrLabel;
        private string[] arrUnit;
        public InvUIData()
        {
            arrLabel = new string[]
            {
                "Maximum DC power",
                "Maximum DC current",
                "Maximum DC voltage",
                "Minimum MPP voltage",
                "Maximum MPP voltage",
                "Nominal AC power",
                "Nominal AC current",
                "Nominal AC voltage",
                "Night consumption",
                "Standby consumption",
                "Minimum auxiliary consumption",
                "Maximum auxiliary consumption",
            };
            arrUnit = new string[]
            {
                "kW",
                "A",
                "V",
                "V",
                "V",
                "kW",
                "A",
                "V",
                "W",
                "W",
                "W",
                "W",
            };
            // GetUpperBound(0) + 1 is the label count, 12 here, so there is one value slot per
            // label.
            arrValues = new string[arrLabel.GetUpperBound(0) +1];
        }
        public string[] ArrValues
        {
            get
            {
                // The constructor always sets arrValues, so this getter returns the same array
                // each time and callers write into it directly.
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
