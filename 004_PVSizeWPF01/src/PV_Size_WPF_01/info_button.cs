using System.Windows.Controls;

namespace PV_Size_WPF_01
{
    /// <summary>
    /// The small "i" button placed beside a group of inputs or outputs.
    /// </summary>
    public class info_button : Button
    {
        public info_button()
        {
            Content = "i";
        }
    }
}
