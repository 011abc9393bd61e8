namespace PV_Size_WPF_01
{
    /// <summary>
    /// Small calculations shared by the views.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Gives the smallest and the largest value of the array; with no array (no results yet)
        /// both are 0.
        /// </summary>
        public static void GetMinMax(double[,] values, out double min, out double max)
        {
            min = 0;
            max = 0;
            if (values == null) return;

            min = double.MaxValue;
            max = double.MinValue;
            foreach (double value in values)
            {
                if (value < min) min = value;
                if (value > max) max = value;
            }
        }
    }
}
