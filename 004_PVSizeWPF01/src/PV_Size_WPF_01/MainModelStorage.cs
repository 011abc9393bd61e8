namespace PV_Size_WPF_01
{
    /// <summary>
    /// State shared by every MainViewModel instance: the current view's name and the flags that
    /// File > New and File > Open leave for the main window.
    /// </summary>
    public class MainModelStorage
    {
        public static readonly MainModelStorage Singleton = new MainModelStorage();

        /// <summary>
        /// The name of the view shown, as in the main window's navigation bar.
        /// </summary>
        public string NavigationCurrent { get; set; } = "Site setup";

        /// <summary>
        /// Set when File > New has loaded the default settings.
        /// </summary>
        public bool LoadingDefaultSettings { get; set; }

        /// <summary>
        /// Set when File > Open has loaded a project whose results are to be shown again.
        /// </summary>
        public bool IsRecalculate { get; set; }
    }
}
