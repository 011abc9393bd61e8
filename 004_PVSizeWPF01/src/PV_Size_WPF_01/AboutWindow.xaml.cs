using System.Linq;
using System.Windows;
using BLPVSize;

namespace PV_Size_WPF_01
{
    /// <summary>
    /// Help > About: the program's version and the versions of the four catalogues in the
    /// database.
    /// </summary>
    public partial class AboutWindow : Window
    {
        public AboutWindow()
        {
            InitializeComponent();

            Version_output.Text = "PVSize " + App.AboutBoxVersion;
            // The version table holds one row; without it only the program's version is shown.
            DBVersionData versions = new DBVersionManager().GetDBVersionData().FirstOrDefault();
            if (versions != null)
            {
                ModuleDBVersion_output.Text = "Module database version " + versions.ModuleDBVersion;
                InverterDBVersion_output.Text = "Inverter database version " + versions.InverterDBVersion;
                TransformerDBVersion_output.Text = "Transformer database version " + versions.TransformerDBVersion;
                LocationDBVersion_output.Text = "Location database version " + versions.LocationDBVersion;
            }
        }

        private void OKClicked(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
