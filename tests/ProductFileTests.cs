/*
 * Checks how CP640C values travel between products and Configuration objects. It covers a save to
 * either file format and a reload, the fallback to a defaults configuration for values a file
 * lacks, the regional save and reload of the REGION product, and which products get editor views.
 * Each test calls FactoryProducts.Setup first because the products are static. The helpers read
 * raw CP640C values through that factory.
 */
using System;
using System.IO;
using System.Linq;
using SolsaTia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Moving values between the products and configuration files, as the Customizer's Open,
    /// New and Save do.
    /// </summary>
    public class ProductFileTests
    {
        static Product CP640C
        {
            get { return FactoryProducts.GetProductById(ProductId.CP640C); }
        }

        /// <summary>
        /// Both readers fetch the product afresh from the factory, so they see whichever products
        /// the last Setup built.
        /// </summary>
        static byte ReadByte(ParameterId id)
        {
            byte value;
            CP640C.GetParameterById(id).GetRawValueAs(out value);
            return value;
        }

        static uint ReadUInt(ParameterId id)
        {
            uint value;
            CP640C.GetParameterById(id).GetRawValueAs(out value);
            return value;
        }

        [Theory]
        [InlineData(".lfc")]
        [InlineData(".lfx")]
        public void ValuesComeBackFromASavedFile(string extension)
        {
            FactoryProducts.Setup();
            CP640C.GetParameterById(ParameterId.SYSTEM_BUTTON_BEEP_ENABLE).SetRawValueFrom((byte)1);
            CP640C.GetParameterById(ParameterId.EVENT_LOW_BATT_WRN_COMPARE_VALUE).SetRawValueFrom((uint)1234);
            var saved = new Configuration();
            saved.Create();
            CP640C.ConfigExportFile(saved);
            string path = Path.Combine(Path.GetTempPath(), "roundtrip" + extension);
            // .lfc goes through SaveCSV and any other extension through Save, so Load has to read
            // either format.
            if (extension == ".lfc")
                saved.SaveCSV(path);
            else
                saved.Save(path);

            // Setup runs again before loading, so the asserted values must come from the file
            // rather than from the values set above.
            FactoryProducts.Setup();
            var loaded = new Configuration();
            Assert.True(loaded.Load(path));
            // An unloaded defaults file, as when the user's default configuration is missing.
            CP640C.ConfigImportFile(loaded, new Configuration());

            Assert.True(CP640C.IsConfigured);
            Assert.Equal(1, ReadByte(ParameterId.SYSTEM_BUTTON_BEEP_ENABLE));
            Assert.Equal(1234u, ReadUInt(ParameterId.EVENT_LOW_BATT_WRN_COMPARE_VALUE));
            // An imported value is not marked as modified.
            Assert.False(CP640C.GetParameterById(ParameterId.SYSTEM_BUTTON_BEEP_ENABLE).Modified);
            File.Delete(path);
        }

        [Fact]
        public void MissingValuesComeFromTheDefaultsElseAreCleared()
        {
            FactoryProducts.Setup();
            var file = new Configuration();
            file.Create();
            file.SettingWrite("CP640C", "SYSTEM_PIN_ENABLE", new byte[] { 1 });
            var defaults = new Configuration();
            defaults.Create();
            defaults.SettingWrite("CP640C", "SYSTEM_PIN_ENABLE", new byte[] { 7 });
            defaults.SettingWrite("CP640C", "SYSTEM_BUTTON_BEEP_ENABLE", new byte[] { 5 });
            CP640C.GetParameterById(ParameterId.SYSTEM_J1939_ALARM_FILTER).SetRawValueFrom((byte)9);

            // PIN comes from the file (1, not the default 7). BEEP is missing from the file and
            // takes the default 5. ALARM_FILTER is in neither configuration, so its 9 must be
            // cleared to 0.
            CP640C.ConfigImportFile(file, defaults);

            Assert.Equal(1, ReadByte(ParameterId.SYSTEM_PIN_ENABLE));
            Assert.Equal(5, ReadByte(ParameterId.SYSTEM_BUTTON_BEEP_ENABLE));
            Assert.Equal(0, ReadByte(ParameterId.SYSTEM_J1939_ALARM_FILTER));
        }

        [Fact]
        public void RegionalSettingsAreSavedAndReadBack()
        {
            FactoryProducts.Setup();
            Product region = FactoryProducts.GetProductById(ProductId.REGION);
            region.GetParameterById(ParameterId.SYSTEM_REGIONAL_PRESSURE1).SetRawValueFrom((byte)2);
            region.GetParameterById(ParameterId.GAUGE_LAYOUT_ADJUST_ENABLE).SetRawValueFrom((byte)1);
            var regional = new Configuration();
            regional.Create();
            region.SaveRegional(regional);

            // Only the five regional settings are written, compared here in ordinal order.
            // GAUGE_LAYOUT_ADJUST_ENABLE, set above, is not among them.
            Assert.Equal(new[] { "SYSTEM_REGIONAL_DISTANCE1", "SYSTEM_REGIONAL_LANGUAGE1", "SYSTEM_REGIONAL_PRESSURE1",
                "SYSTEM_REGIONAL_TEMPERATURE1", "SYSTEM_REGIONAL_VOLUME1" }, regional.Settings("REGION").OrderBy(s => s, StringComparer.Ordinal));

            FactoryProducts.Setup();
            region = FactoryProducts.GetProductById(ProductId.REGION);
            // The first configuration is empty, so the pressure of 2 can only come from the
            // regional one.
            region.RegionalImportFile(new Configuration(), regional);
            byte pressure;
            region.GetParameterById(ParameterId.SYSTEM_REGIONAL_PRESSURE1).GetRawValueAs(out pressure);
            Assert.Equal(2, pressure);
        }

        [Fact]
        public void ViewsAreBuiltForTheEditedProducts()
        {
            FactoryProducts.Setup();
            FactoryViews.Setup();
            Assert.NotEmpty(FactoryViews.GetViewsByProduct(ProductId.CP640C));
            Assert.NotEmpty(FactoryViews.GetViewsByProduct(ProductId.CP800C));
            // A product without views is left out of the editor.
            Assert.False(CP640C.IgnoreViews);
            Assert.True(FactoryProducts.GetProductById(ProductId.LED_DISPLAY).IgnoreViews);
        }
    }
}
