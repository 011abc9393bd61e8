using System.Windows.Controls.Primitives;

namespace PV_Size_WPF_01
{
    /// <summary>
    /// The popup that shows a screen's help text; it closes when the user clicks outside it.
    /// </summary>
    public class info_popup : Popup
    {
        public info_popup()
        {
            StaysOpen = false;
        }
    }
}
