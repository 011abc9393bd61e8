namespace BLPVSize
{
    /// <summary>
    /// The chosen site's figures as the site setup screen shows them, formatted in the current
    /// culture.
    /// </summary>
    public class LocationUIData
    {
        /// <summary>
        /// Latitude in degrees, north positive.
        /// </summary>
        public string Latitude { get; set; }

        /// <summary>
        /// Longitude in degrees, east positive.
        /// </summary>
        public string Longitude { get; set; }

        /// <summary>
        /// Altitude in m.
        /// </summary>
        public string Altitude { get; set; }

        /// <summary>
        /// Yearly global radiation on the horizontal in kWh/m².
        /// </summary>
        public string TotalRadiation { get; set; }
    }
}
