using System.Globalization;

namespace BLPVSize
{
    /// <summary>
    /// class ExtensionsClass
    /// </summary>
    public static class ExtensionsClass
    {
        /// <summary>
        /// method TryParse
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static double TryParse(this string text)
        {
            double value;
            decimal number;
            // This check allows strings with digit values, sign, group and decimal separators, like 10.5 or 1,000.5
            decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number);
            // The number variable contains only digits
            double.TryParse(number.ToString(), out value);
           
            return value;           
        }
    }
}
