/*
 * Checks PVSizeBLManager's plant sizing against fixed catalogue entries: string lengths, parallel
 * strings, inverter counts, voltages, currents, and their alarm or fault states. Calculate takes a
 * nominal power as a double, or in one test a ulong. AdjustPlantResults reworks the layout held by
 * the same manager, so the tests that adjust a layout call Calculate first on that instance.
 */
using System.Linq;
using BLPVSize;
using Xunit;

namespace PVSize.Tests
{
    public class SizingTests
    {
        private static ModuleData Module(string model)
        {
            return new ModuleManager().GetModuleData().Single(m => m.Model == model);
        }

        private static InverterData Inverter(string type)
        {
            return new InverterManager().GetInverterData().Single(i => i.Type == type);
        }

        /// <summary>
        /// Sizes with SW 300 M modules and a Sunconvert 250 HV inverter between -10 and 40 degrees.
        /// Passing in a manager lets later AdjustPlantResults calls work on this result.
        /// </summary>
        private static PlantResults SizeSevilleLike(double pnominal, bool isDisconnectable, PVSizeBLManager manager = null)
        {
            return (manager ?? new PVSizeBLManager()).Calculate(pnominal, -10, 40, Module("SW 300 M"), Inverter("Sunconvert 250 HV"), isDisconnectable);
        }

        [Fact]
        public void SizingFromNominalPowerMatchesTheHandCalculation()
        {
            PlantResults r = SizeSevilleLike(1000, false);

            // The counts multiply out: 22 modules × 38 strings × 4 inverters = 3344 modules.
            Assert.Equal(new ulong[] { 19, 22, 38, 4, 3344 }, new[] { r.ModuleString_MinNum.ResultValue, r.ModuleString_MaxNum.ResultValue,
                r.ParallelString_Num.ResultValue, r.Inverter_Num.ResultValue, r.Total_ModuleNum.ResultValue });
            // 3344 × 0.3 = 1003.2 total power, which is 250.8 per inverter, and 250.8 over a
            // rating near 250 gives the 100.3 ratio. Three inverters would reach only 752.4.
            Assert.Equal(new[] { 956.5, 761.5, 574.1, 428.8, 100.3, 250.8, 717.2, 349.98, 1003.2 }, new[] { r.VocMax.ResultValue, r.VmppMax.ResultValue,
                r.VmppMin.ResultValue, r.ImppMax.ResultValue, r.Inverter_Pow_Ratio.ResultValue, r.PVdcPower.ResultValue,
                r.VmppMin_Stc.ResultValue, r.ImppMax_Stc.ResultValue, r.TotalPower.ResultValue });
            Assert.All(new[] { r.VocMax, r.VmppMax, r.VmppMin, r.ImppMax, r.Inverter_Pow_Ratio, r.PVdcPower, r.VmppMin_Stc, r.ImppMax_Stc },
                p => Assert.Equal(ResultParmState.Normal, p.ResultParmState));
            // These temperatures come back as strings, so they are compared as text.
            Assert.Equal(new[] { "-6.9", "8.8", "71.3" }, new[] { r.MinTemp.ResultValue, r.ModuleTemp600.ResultValue, r.ModuleTemp1000.ResultValue });
        }

        [Fact]
        public void SizingFromNumberOfModulesTakesWholeStringsOnEveryInverter()
        {
            PlantResults r = new PVSizeBLManager().Calculate(500UL, -10, 40, Module("NL 270 P"), Inverter("Sunconvert 20 TL"), false);

            // 552 = 23 × 3 × 8, and the 149.04 is 552 × 0.27, so every inverter carries the same
            // three full strings.
            Assert.Equal(new ulong[] { 23, 3, 8, 552 }, new[] { r.ModuleString_MaxNum.ResultValue, r.ParallelString_Num.ResultValue,
                r.Inverter_Num.ResultValue, r.Total_ModuleNum.ResultValue });
            Assert.Equal(149.04, r.TotalPower.ResultValue);
        }

        [Fact]
        public void AdjustingModulesPerStringRefillsTheInvertersWithStrings()
        {
            PVSizeBLManager manager = new PVSizeBLManager();
            SizeSevilleLike(1000, false, manager);

            // With 20 modules per string, each inverter refills to 42 strings: 20 × 42 × 4 = 3360
            // modules.
            PlantResults r = manager.AdjustPlantResults(20, true, false);

            Assert.Equal(new ulong[] { 20, 42, 4, 3360 }, new[] { r.ModuleString_MaxNum.ResultValue, r.ParallelString_Num.ResultValue,
                r.Inverter_Num.ResultValue, r.Total_ModuleNum.ResultValue });
            Assert.Equal(ResultParmState.Normal, r.VmppMin.ResultParmState);
            // The screen writes the layout back into its boxes, which feeds it in again unchanged.
            Assert.Equal(3360UL, manager.AdjustPlantResults(42, false, false).Total_ModuleNum.ResultValue);
        }

        [Fact]
        public void AdjustingParallelStringsKeepsTheStringAndSetsTheInverters()
        {
            PVSizeBLManager manager = new PVSizeBLManager();
            SizeSevilleLike(1000, false, manager);

            // Keeping 22-module strings at 30 per inverter gives 22 × 30 × 0.3 = 198 per inverter.
            // Five inverters would total 990, below the 1000 asked for, so six are used.
            PlantResults r = manager.AdjustPlantResults(30, false, false);

            Assert.Equal(new ulong[] { 22, 30, 6, 3960 }, new[] { r.ModuleString_MaxNum.ResultValue, r.ParallelString_Num.ResultValue,
                r.Inverter_Num.ResultValue, r.Total_ModuleNum.ResultValue });
            Assert.Equal(198, r.PVdcPower.ResultValue);
        }

        [Fact]
        public void StringTooLongForTheColdMorningIsAFaultNamingVdcMax()
        {
            PVSizeBLManager manager = new PVSizeBLManager();
            SizeSevilleLike(1000, false, manager);

            // 25 modules per string exceeds the 22 that Calculate allowed, so both the cold
            // open-circuit voltage and the maximum MPP voltage break the inverter limits quoted in
            // NotifyInfo.
            PlantResults r = manager.AdjustPlantResults(25, true, false);

            Assert.Equal(ResultParmState.ValueFault, r.VocMax.ResultParmState);
            Assert.Contains("Inverter VdcMax = 1000 V", r.VocMax.NotifyInfo);
            Assert.Equal(ResultParmState.ValueFault, r.VmppMax.ResultParmState);
            Assert.Contains("Inverter VmppMax = 850 V", r.VmppMax.NotifyInfo);
        }

        [Fact]
        public void TwoWindingTransformerTakesInvertersInPairs()
        {
            PlantResults single = SizeSevilleLike(700, false);
            // Both layouts total 712.8: 3 × 36 × 22 × 0.3 with single inverters, and 4 × 27 × 22 ×
            // 0.3 in pairs. The even inverter count comes with fewer strings on each.
            PlantResults paired = SizeSevilleLike(700, true);

            Assert.Equal(new ulong[] { 3, 36 }, new[] { single.Inverter_Num.ResultValue, single.ParallelString_Num.ResultValue });
            Assert.Equal(new ulong[] { 4, 27 }, new[] { paired.Inverter_Num.ResultValue, paired.ParallelString_Num.ResultValue });
        }

        [Theory]
        [InlineData(1000.0, ResultParmState.Normal)]
        [InlineData(150.0, ResultParmState.ValueAlarm)]
        [InlineData(100.0, ResultParmState.ValueFault)]
        public void PowerRatioBandOfAnOversizedInverter(double pnominal, ResultParmState state)
        {
            // Only the nominal power varies, and that alone moves the power ratio from the normal
            // band through alarm to fault.
            Assert.Equal(state, SizeSevilleLike(pnominal, false).Inverter_Pow_Ratio.ResultParmState);
        }

        [Fact]
        public void HotSiteLeavesNoStringLengthInsideTheMppWindow()
        {
            // At 80 degrees the minimum string length, 23, overtakes the maximum, 22, so the MPP
            // voltage fault names the inverter minimum while VocMax stays normal.
            PlantResults r = new PVSizeBLManager().Calculate(1000.0, -10, 80, Module("SW 300 M"), Inverter("Sunconvert 250 HV"), false);

            Assert.Equal(new ulong[] { 23, 22 }, new[] { r.ModuleString_MinNum.ResultValue, r.ModuleString_MaxNum.ResultValue });
            Assert.Equal(ResultParmState.ValueFault, r.VmppMin.ResultParmState);
            Assert.Contains("Inverter VmppMin = 480 V", r.VmppMin.NotifyInfo);
            Assert.Equal(ResultParmState.Normal, r.VocMax.ResultParmState);
        }

        [Fact]
        public void UnreadableBoxGivesAnEmptyLayoutRatherThanAnError()
        {
            PVSizeBLManager manager = new PVSizeBLManager();
            SizeSevilleLike(1000, false, manager);

            // A zero for either parallel strings or modules per string yields an empty layout
            // instead of throwing.
            Assert.Equal(0UL, manager.AdjustPlantResults(0, false, false).Inverter_Num.ResultValue);
            Assert.Equal(0UL, manager.AdjustPlantResults(0, true, false).Total_ModuleNum.ResultValue);
        }
    }
}
