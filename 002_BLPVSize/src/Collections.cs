using System.Collections.ObjectModel;

namespace BLPVSize
{
    /// <summary>
    /// This class represents a collection of <see cref="InverterData"/> items
    /// </summary>
    public class InverterCollection : Collection<InverterData> { }

    /// <summary>
    /// This class represents a collection of <see cref="TransformerData"/> items
    /// </summary>
    public class TransformerCollection : Collection<TransformerData> { }

    /// <summary>
    /// This class represents a collection of <see cref="WeatherData"/> items
    /// </summary>
    public class WeatherCollection : Collection<WeatherData> { }

    /// <summary>
    /// This class represents a collection of <see cref="DBVersionData"/> items
    /// </summary>
    public class DBVersionCollection : Collection<DBVersionData> { }

    /// <summary>
    /// This class represents a collection of <see cref="GlobalSolarRadiations"/> items
    /// </summary>
    public class GlobalSolarRadiationCollection : Collection<GlobalSolarRadiations> { }
}
