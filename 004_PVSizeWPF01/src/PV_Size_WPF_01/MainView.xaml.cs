/*
 * Code-behind whose constructor just loads this user control's XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace PV_Size_WPF_01
{
    public partial class MainView : UserControl
    {
        public MainView()
        {
            // Named elements from the markup stay null until this runs.
            InitializeComponent();
        }
    }
}
