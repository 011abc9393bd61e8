/*
 * Checks that the business layer's managers read the bundled catalogue script correctly: the order
 * of the rows, the parsed field values, rows that are left out, and the constants held in Globals.
 * Each test builds a fresh manager and compares its collection with values expected from the
 * catalogue. The last test moves the script away and expects an OleDbException, then puts the
 * script back. Because that test renames a shared file, the assembly-level setting that turns off
 * test parallelization keeps the other tests from reading while the file is missing.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using BLPVSize;
using Xunit;

namespace PVSize.Tests
{
    public class CatalogueTests
    {
        /// <summary>
        /// The script lies in a Data folder beside the assembly that holds ModuleManager, so the
        /// path follows the test output folder.
        /// </summary>
        private static readonly string Script =
            Path.Combine(Path.GetDirectoryName(typeof(ModuleManager).Assembly.Location), "Data", "Modules.sql");

        [Fact]
        public void LocationsComeInCountryThenCityOrderWithEveryFieldFilled()
        {
            WeatherCollection locations = new LocationManager().GetLocationData();

            Assert.Equal(new[] { "Cote d'Ivoire/Abidjan", "Cote d'Ivoire/Yamoussoukro", "Germany/Berlin", "Germany/Munich", "Spain/Madrid", "Spain/Seville" },
                locations.Select(l => l.Country + "/" + l.City));
            // Index 2 is Berlin because of the country-then-city order asserted just above:
            // Abidjan, Yamoussoukro, Berlin.
            WeatherData berlin = locations[2];
            Assert.Equal(52.52, berlin.Latitude);
            Assert.Equal(13.4, berlin.Longitude);
            Assert.Equal(34, berlin.Altitude);
            Assert.Equal(new double[] { 19, 33, 66, 108, 145, 151, 150, 125, 83, 48, 22, 14 }, berlin.GlobalHorizontalRadiation);
            Assert.Equal(-2.8, berlin.TemperatureMin[0]);
            Assert.Equal(3.6, berlin.TemperatureMax[11]);
            // For every location and every month, the maximum temperature must exceed the minimum.
            // A swapped or misread column would make some difference zero or negative and fail the
            // test.
            Assert.All(locations, l => Assert.All(l.TemperatureMax.Zip(l.TemperatureMin, (max, min) => max - min), d => Assert.True(d > 0)));
        }

        [Theory]
        [InlineData("Germany", "Berlin", "Munich")]
        [InlineData("Cote d'Ivoire", "Abidjan", "Yamoussoukro")]
        public void CitiesOfOneCountry(string country, string first, string second)
        {
            // Only the named country's cities should come back, in city order. The second case has
            // a quote in the country name.
            WeatherCollection cities = new LocationManager().GetCountryCitiesData(country);

            Assert.Equal(new[] { first, second }, cities.Select(c => c.City));
        }

        [Fact]
        public void ModulesComeByManufacturerWithTheirDatasheet()
        {
            ModuleCollection modules = new ModuleManager().GetModuleData();

            Assert.Equal(new[] { "Nordlicht PV", "Nordlicht PV", "Sunwell Solar", "Sunwell Solar" }, modules.Select(m => m.Manufacturer));
            // Single fails if no module, or more than one, has this model, so the model must be
            // unique in the catalogue.
            ModuleData module = modules.Single(m => m.Model == "SW 360 M");
            Assert.Equal(3, module.Mod_Id);
            Assert.Equal("Monocrystalline", module.Technology);
            Assert.Equal(new[] { 360, 360, 47.6, 39.2, 9.19, 9.72 },
                new[] { module.Mod_pow_stc, module.Mod_pmpp_stc, module.Mod_voc_stc, module.Mod_vmpp_stc, module.Mod_impp_stc, module.Mod_isc });
            Assert.Equal(new[] { -0.29, -0.37, 0.04, 0.05, 44 },
                new[] { module.Mod_voc_coef, module.Mod_vmpp_coef, module.Mod_impp_coef, module.Mod_isc_coef, module.Mod_noct });
            Assert.Equal(72UL, module.NumberofCells);
        }

        [Fact]
        public void InvertersComeByPowerWithEfficiencyTableAndVoltages()
        {
            InverterCollection inverters = new InverterManager().GetInverterData();

            Assert.Equal(new[] { "Sunconvert 20 TL", "Sunconvert 100 LV", "Sunconvert 250 HV" }, inverters.Select(i => i.Type));
            Assert.Equal(new[] { "none", "optional", "mandatory" }, inverters.Select(i => i.TransformerSel));
            // Index 1 is the middle inverter in the order asserted above, "Sunconvert 100 LV".
            InverterData inverter = inverters[1];
            Assert.Equal(100f, inverter.Inv_acpow);
            Assert.Equal(new double[] { 104, 230, 1000, 450, 850, 145, 400 },
                new[] { inverter.Inv_dc_pow, inverter.Inv_idc_max, inverter.Inv_vdc_max, inverter.Inv_vmpp_min, inverter.Inv_vmpp_max, inverter.Inv_iac, inverter.Inv_vac });
            Assert.Equal(new double[] { 5, 20, 40, 350 },
                new[] { inverter.invNight_Con, inverter.invStandby_Con, inverter.invAuxMin_Con, inverter.invAuxMax_Con });
            Assert.Equal("45", inverter.Inv_pow_con);
            Assert.Equal(1.1f, inverter.Inv_pow_mul);
            Assert.Equal(new double[] { 480, 640, 820 }, inverter.Voltages);
            // The three cells sample both corners and the middle of the efficiency table, to catch
            // a transposed or shifted read.
            Assert.Equal(90.1, inverter.Efficiency[0, 0]);
            Assert.Equal(97.8, inverter.Efficiency[3, 1]);
            Assert.Equal(97.3, inverter.Efficiency[5, 2]);
        }

        [Fact]
        public void TransformersLeaveOutTheRowWithoutType()
        {
            TransformerCollection transformers = new TransformerManager().GetTransformerData();

            // The catalogue has a row with no type, and it must be missing from these eight. The
            // rows are ordered by type, then by Pmax.
            Assert.Equal(new[] { "Cast resin/125/1", "Cast resin/250/2", "Cast resin/315/1", "Cast resin/630/2",
                "Oil immersed/100/1", "Oil immersed/200/2", "Oil immersed/250/1", "Oil immersed/500/2" },
                transformers.Select(t => t.TransformerType + "/" + t.Pmax + "/" + t.Nw));
            // Index 4 is the first oil-immersed unit, "Oil immersed/100/1", following the order
            // above.
            TransformerData transformer = transformers[4];
            Assert.Equal(new ulong[] { 3, 400, 20000, 1750, 210 },
                new[] { transformer.Nph, transformer.Up, transformer.Us, transformer.Pll, transformer.Pnl });
        }

        [Fact]
        public void DatabaseVersionsAreReadFromTheVersionRow()
        {
            // Assert.Single fails unless the version table yields exactly one row, and it returns
            // that row.
            DBVersionData version = Assert.Single(new DBVersionManager().GetDBVersionData());

            Assert.Equal(new[] { "1.2", "1.1", "1.0", "1.3" },
                new[] { version.ModuleDBVersion, version.InverterDBVersion, version.TransformerDBVersion, version.LocationDBVersion });
        }

        [Fact]
        public void GlobalsHoldTheConstantsOfTheTable()
        {
            Assert.Equal(2, Globals.Misc_losses);
            Assert.Equal(new ulong[] { 100, 600, 1000, 1200, 1000, 25 },
                new[] { Globals.Mod_g_inc_100, Globals.Mod_g_inc_600, Globals.Mod_g_inc_1000, Globals.Mod_g_inc, Globals.Mod_g_stc, Globals.Mod_temp_stc });
            Assert.Equal(0.9, Globals.TransLowerlimit_pow_mul);
            Assert.Equal(1.3, Globals.TransUpperlimit_pow_mul);
        }

        [Fact]
        public void MissingDatabaseFileThrowsOleDbException()
        {
            File.Move(Script, Script + ".away");
            try
            {
                Assert.Throws<OleDbException>(() => new ModuleManager().GetModuleData());
            }
            finally
            {
                // The finally block restores the script even when the assertion fails, so later
                // tests still find the catalogue.
                File.Move(Script + ".away", Script);
            }
        }
    }
}
