/*
 * Converts a bound string to an int, with 0 as the fallback, and hands values back unchanged.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace PV_Size_WPF_01
{
    public class StringToIntConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            int newValue=0;
            if (value != null)
            {
                // Unparseable text such as "12a" gives 0, because TryParse sets newValue to 0 on
                // failure.
                Int32.TryParse((string)value, out newValue);
                
            }

                return newValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        #endregion
    }
}
