/*
 * Pairs the descriptions of the string sizing results with a same-length array of value slots, so
 * value i belongs to description i.
 */
using System;

namespace BLPVSize
{
    class UIStringData
    {
        private string[] arrDescription;
        private string[] arrValues;
        public UIStringData()
        {
            // Two entries span two lines through Environment.NewLine, with the second line padded
            // by leading spaces.
            arrDescription = new string[]
            {
                "Number of modules per string",
                "Number of parallel strings",
                "PV Array Uoc min (V) Tcell = °C",
                "PV Array Uoc max (V) Tcell = °C",
                "PV Array Impp STC (A)" ,
                "PV Array Impp max (A) Tcell = °C"  +Environment.NewLine +"               G = 1200 W/m2",
                "PV Array Umpp STC (V)",
                "PV Array Umpp min (V) Tcell = °C",
                "PV Array Umpp min (V) Tcell = °C"  +Environment.NewLine +"               G = 600 W/m2",
                "PV power Pdc on each inverter",
                "Inverter power ratio Pdc/AC (%)",
                "Number of inverters",
                "Total number of modules",
                "Total nominal PV power (kWp)"

            };
            // 14 descriptions give an upper bound of 13, so 13+1 = 14 value slots, all null until
            // set.
            arrValues = new string[arrDescription.GetUpperBound(0)+1];
        }

        public string[] ArrDescription{ get { return arrDescription; } }
        /// <summary>
        /// Hands out the stored array, so results are set by writing into its indexes.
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
    }
}
