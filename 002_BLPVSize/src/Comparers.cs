using System.Collections.Generic;

namespace BLPVSize
{
    // Custom comparer for the ModuleData class
    /// <summary>
    /// Class ModuleDataComparer
    /// </summary>
    public class ModuleDataComparer : IEqualityComparer<ModuleData>
    {
        /// <summary>
        /// Method Equals
        /// </summary>
        /// <param name="data1"></param>
        /// <param name="data2"></param>
        /// <returns></returns>
        public bool Equals(ModuleData data1, ModuleData data2)
        {
            // Two ModuleDatas are equal if their PVManufacturer par are equal.
            if (data1.Manufacturer.ToString() != data2.Manufacturer.ToString())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method GetHashCode
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int IEqualityComparer<ModuleData>.GetHashCode(ModuleData obj)
        {
            return obj.Manufacturer.GetHashCode();
        }
    }

    /// <summary>
    /// Class TransformerDataComparer
    /// </summary>
    public class TransformerDataComparer : IEqualityComparer<TransformerData>
    {
        /// <summary>
        /// Method Equals
        /// </summary>
        /// <param name="data1"></param>
        /// <param name="data2"></param>
        /// <returns></returns>
        public bool Equals(TransformerData data1, TransformerData data2)
        {
            // Two TransformerDatas are equal if their TransformerType par are equal.
            if (data1.TransformerType.ToString() != data2.TransformerType.ToString())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method GetHashCode
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int IEqualityComparer<TransformerData>.GetHashCode(TransformerData obj)
        {
            return obj.TransformerType.GetHashCode();
        }
    }

    /// <summary>
    /// class LocationDataComparer
    /// </summary>
    public class LocationDataComparer : IEqualityComparer<WeatherData>
    {
        /// <summary>
        /// Method Equals
        /// </summary>
        /// <param name="data1"></param>
        /// <param name="data2"></param>
        /// <returns></returns>
        public bool Equals(WeatherData data1, WeatherData data2)
        {
            // Two WeatherDatas are equal if their Country par are equal.
            if (data1.Country != data2.Country)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method GetHashCode
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        int IEqualityComparer<WeatherData>.GetHashCode(WeatherData obj)
        {
            return obj.Country.GetHashCode();
        }
    }
}
