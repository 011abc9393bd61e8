using System.Linq;

namespace BLPVSize
{
    /// <summary>
    /// One location of the catalogue with its monthly climate. Slot 0 of each array is January.
    /// Irradiation is the global horizontal irradiation in kWh/m² per month; temperatures in °C.
    /// </summary>
    public class WeatherData
    {
        public string Country { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Altitude { get; set; }
        public double[] GlobalHorizontalRadiation { get; set; } = new double[12];
        public double[] TemperatureMin { get; set; } = new double[12];
        public double[] TemperatureMax { get; set; } = new double[12];

        /// <summary>The year's global horizontal irradiation in kWh/m².</summary>
        public double TotalRadiation
        {
            get { return GlobalHorizontalRadiation.Sum(); }
        }

        /// <summary>The highest monthly maximum temperature.</summary>
        public double AmbientTemperatureMax
        {
            get { return TemperatureMax.Max(); }
        }

        /// <summary>The lowest monthly minimum temperature.</summary>
        public double AmbientTemperatureMin
        {
            get { return TemperatureMin.Min(); }
        }
    }
}
