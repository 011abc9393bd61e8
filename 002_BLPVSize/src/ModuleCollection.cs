using System.Collections.ObjectModel;

namespace BLPVSize
{
    /// <summary>
    /// This class represents a collection of <see cref="ModuleData"/> items
    /// </summary>
    public class ModuleCollection :Collection<ModuleData>
    {
        /// <summary>
        /// Standard constructor
        /// </summary>
        public ModuleCollection() { }
    }
}
