namespace BLPVSize
{
    /// <summary>
    /// The site's mounting type and the plane's azimuth and tilt in degrees, as entered.
    /// </summary>
    public class SiteSetupData
    {
        public string Assembly_type { get; set; }
        public string Azimuth { get; set; }
        public string Tilt { get; set; }
    }
}
