namespace BLPVSize
{
    /// <summary>
    /// The versions of the four catalogues held in the database, as text such as "1.0".
    /// </summary>
    public class DBVersionData
    {
        public string ModuleDBVersion { get; set; } = string.Empty;
        public string InverterDBVersion { get; set; } = string.Empty;
        public string TransformerDBVersion { get; set; } = string.Empty;
        public string LocationDBVersion { get; set; } = string.Empty;
    }
}
