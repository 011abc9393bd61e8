/*
 * Compares the monthly tables that yield runs produce for different sites, with and without a
 * transformer. Run fixes the module, the inverter, the transformer and a fixed 30-degree mounting,
 * so only the site and the transformer flag change between calls.
 */
using System.Collections;
using System.Linq;
using BLPVSize;
using MathWorks.MATLAB.NET.Arrays;
using Xunit;

namespace PVSize.Tests
{
    /// <summary>
    /// "Calculate results" as ProgressLightbox runs it: a plant sized by PVSizeBLManager from the
    /// catalogue, CalculateEnergyYield, then ConvertOutputValuesToUIValues.
    /// </summary>
    public class YieldCalculationTests
    {
        private const double CablingLoss = 1;

        /// <summary>
        /// The layout is passed as strings taken from the sizing results. Without a transformer,
        /// the type is "no transformer" and the transformer data is null.
        /// </summary>
        private static MWStructArray Run(YieldCalculation yield, string city, bool hasTransformer, out PlantResults plant)
        {
            WeatherData site = new LocationManager().GetLocationData().Single(l => l.City == city);
            ModuleData module = new ModuleManager().GetModuleData().Single(m => m.Model == "SW 300 M");
            InverterData inverter = new InverterManager().GetInverterData().Single(i => i.Type == "Sunconvert 100 LV");
            TransformerData transformer = new TransformerManager().GetTransformerData().Single(t => t.TransformerType == "Oil immersed" && t.Pmax == 100);
            plant = new PVSizeBLManager().Calculate(200, site.AmbientTemperatureMin, site.AmbientTemperatureMax, module, inverter, false);
            SiteSetupData setup = new SiteSetupData { Assembly_type = "Fixed", Azimuth = "0", Tilt = "30" };
            return yield.CalculateEnergyYield(site, setup, module, inverter, true, plant.ModuleString_MaxNum.ResultValue.ToString(),
                plant.ParallelString_Num.ResultValue.ToString(), plant.Inverter_Num.ResultValue.ToString(),
                hasTransformer ? transformer.TransformerType : "no transformer", hasTransformer, hasTransformer ? transformer : null);
        }

        private static OutputPredictionData[] Table(string city, bool hasTransformer)
        {
            YieldCalculation yield = new YieldCalculation();
            PlantResults plant;
            MWStructArray results = Run(yield, city, hasTransformer, out plant);
            double annual;
            ArrayList rows;
            double[,] energyYield, performanceRatio;
            // Only the rows are read here, and they are built with a cabling loss of 1.
            yield.ConvertOutputValuesToUIValues(results, CablingLoss, plant.TotalPower.ResultValue, out annual, out rows, out energyYield, out performanceRatio);
            return rows.Cast<OutputPredictionData>().ToArray();
        }

        [Fact]
        public void MonthlyTableIsHigherInTheSunnySouthAndInSummer()
        {
            OutputPredictionData[] seville = Table("Seville", false);
            OutputPredictionData[] berlin = Table("Berlin", false);

            // Rows 0 to 11 are the months and row 12 is the total, so index 5 is June and index 11
            // is December.
            Assert.Equal(13, seville.Length);
            Assert.Equal("Total:", seville[12].Month);
            Assert.True(seville[12].ProducedEnergy.TryParse() > 1.3 * berlin[12].ProducedEnergy.TryParse());
            Assert.True(berlin[5].ProducedEnergy.TryParse() > 3 * berlin[11].ProducedEnergy.TryParse());
            Assert.InRange(seville[12].PR.TryParse(), 50, 95);
            Assert.InRange(berlin[12].PR.TryParse(), 50, 95);
        }

        [Fact]
        public void OnlyAPlantWithTransformerLosesTransformerEnergy()
        {
            // Without a transformer the loss cell reads exactly "0"; with one it must parse above
            // zero.
            Assert.Equal("0", Table("Madrid", false)[12].LossesTransformer);
            Assert.True(Table("Madrid", true)[12].LossesTransformer.TryParse() > 0);
        }

        [Fact]
        public void CancelledBeforeTheRunReturnsNull()
        {
            YieldCalculation yield = new YieldCalculation { IsCancelCalculation = true };
            PlantResults plant;

            // Sizing still runs inside Run; only CalculateEnergyYield sees the cancel flag and
            // returns null.
            Assert.Null(Run(yield, "Madrid", false, out plant));
        }
    }
}
