/*
 * Holds cable-loss preset values as strings written with a period and returns them with the
 * current thread's decimal separator, so under a comma culture such as German "1.5" reads as
 * "1,5". The culture is read on each get, so a later culture change shows up. The five string
 * constants are labels; CUSTOM has no matching value or property.
 */
using System;
using System.Windows;
using System.Threading;

namespace PV_Size_WPF_01
{
    public class CableLoss : DependencyObject
    {
        public CableLoss()
        {
        }

        public const string NOLOSSES = "No losses";
        public const string LOW = "Low";
        public const string MEDIUM = "Medium";
        public const string HIGH = "High";
        public const string CUSTOM = "Custom";

        /// <summary>
        /// Values must use '.' as the separator: each getter replaces only that character, so a
        /// value written with a comma would pass through unchanged.
        /// </summary>
        private string noloss = "0.0";
        private string low = "1.0";
        private string medium = "1.5";
        private string high = "3.0";

        public string Noloss
        {
            get
            {
                return noloss.Replace(".", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            }
        }

        public string Low
        {
            get
            {
                return low.Replace(".", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            }
        }

        public string Medium
        {
            get
            {
                return medium.Replace(".", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            }
        }

        public string High
        {
            get
            {
                return high.Replace(".", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            }
        }

    }
}
