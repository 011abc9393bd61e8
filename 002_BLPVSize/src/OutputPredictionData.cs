namespace BLPVSize
{
    /// <summary>
    /// One row of the monthly output table: the reference yield, the losses, the produced energy,
    /// the specific yield and the performance ratio, as displayed text.
    /// </summary>
    public class OutputPredictionData
    {
        public string Month { get; set; }
        public string SolarEnergyAvailability { get; set; }
        public string LossesCabling { get; set; }
        public string LossesTransformer { get; set; }
        public string ProducedEnergy { get; set; }
        public string TotalYield { get; set; }
        public string PR { get; set; }
    }
}
