/*
 * Exercises the Driver end to end: it connects and hears a panel's heartbeat, writes a CP640C
 * configuration to the device and reads it back, fails a read when no panel answers, sends a
 * firmware image and sends simulation frames. Connect is the shared entry: it sets up the
 * products, subscribes to ProductConnected, sets up and connects the driver, and blocks until the
 * first heartbeat. Each test disconnects in a finally. The firmware and simulation tests point the
 * driver at output files through environment variables and clear those variables afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using SolsaTia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The real Driver against the libCANdo.so stand-in (an adapter and one CP640C at 0x28,
    /// firmware 99.99, by default).
    /// </summary>
    public class DriverTests
    {
        const byte PanelAddress = 0x28;

        /// <summary>
        /// Sets up the products and a connected Driver, and waits for the panel's heartbeat.
        /// </summary>
        internal static Driver Connect(List<ProductId> connected = null)
        {
            // FactoryProducts holds the products statically, so Setup runs before any product is
            // touched.
            FactoryProducts.Setup();
            var driver = new Driver();
            var heard = new ManualResetEventSlim();
            // The handler records the product when a list is given and releases the wait. It is
            // attached before Setup and Connect, so a heartbeat that arrives at once is not
            // missed.
            driver.ProductConnected += (sender, e) => { if (connected != null) connected.Add(e.ProductId); heard.Set(); };
            driver.Setup();
            Assert.True(driver.Connect());
            // The test waits up to five seconds for the first heartbeat; a timeout fails it with
            // the message given.
            Assert.True(heard.Wait(5000), "no heartbeat");
            return driver;
        }

        [Fact]
        public void HeartbeatConnectsTheProduct()
        {
            var connected = new List<ProductId>();
            Driver driver = Connect(connected);
            try
            {
                Product product = FactoryProducts.GetProductById(ProductId.CP640C);
                // Exactly one product, the CP640C, must have announced itself.
                Assert.Equal(new[] { ProductId.CP640C }, connected.ToArray());
                Assert.True(product.IsConnected);
                Assert.Equal(new Version(99, 99), product.Version);
                Assert.Equal(PanelAddress, product.Address);
                Assert.True(driver.ValidateAdapter());
                Assert.StartsWith("CANplus Adapter S/N:", driver.DriverInfo());
            }
            finally { driver.Disconnect(); }
        }

        [Fact]
        public void ConfigurationWrittenToTheDeviceIsReadBack()
        {
            Driver driver = Connect();
            try
            {
                Product product = FactoryProducts.GetProductById(ProductId.CP640C);
                Parameter plain = product.GetParameterById(ParameterId.SYSTEM_J1939_ALARM_FILTER);
                Parameter wide = product.GetParameterById(ParameterId.GAUGE_LAYOUT_1_UL);
                Parameter evt = product.GetParameterById(ParameterId.EVENT_LOW_BATT_WRN_COMPARE_VALUE);
                // The parameters are one, two and four bytes wide, so the round trip covers each
                // raw value size.
                plain.SetRawValueFrom((byte)0x5A);
                wide.SetRawValueFrom((ushort)1240);
                evt.SetRawValueFrom((uint)123456);

                var written = new List<ProductConfigurationEventArgs.ConfigurationStatus>();
                product.ConfigurationActivity += (sender, e) => written.Add(e.ConfigStatus);
                product.ConfigExportDevice(driver);
                Assert.Equal(ProductConfigurationEventArgs.ConfigurationStatus.Completed, written.Last());
                Assert.DoesNotContain(ProductConfigurationEventArgs.ConfigurationStatus.WriteFailed, written);

                // The values are zeroed before the import, so the asserted values can only have
                // come from the device.
                plain.SetRawValueFrom((byte)0);
                wide.SetRawValueFrom((ushort)0);
                evt.SetRawValueFrom((uint)0);
                written.Clear();
                product.ConfigImportDevice(driver);

                Assert.Equal(ProductConfigurationEventArgs.ConfigurationStatus.Completed, written.Last());
                byte b; ushort u; uint e32;
                plain.GetRawValueAs(out b);
                wide.GetRawValueAs(out u);
                evt.GetRawValueAs(out e32);
                Assert.Equal(0x5A, b);
                Assert.Equal(1240, u);
                Assert.Equal(123456u, e32);
                // A value just read from the device does not count as a change.
                Assert.False(evt.Modified);
            }
            finally { driver.Disconnect(); }
        }

        [Fact]
        public void ReadingAPanelThatDoesNotAnswerFails()
        {
            Driver driver = Connect();
            try
            {
                Product product = FactoryProducts.GetProductById(ProductId.CP640C);
                // No panel sits at 0x33, so every request to this address goes unanswered.
                product._address = 0x33;
                var read = new List<ProductConfigurationEventArgs.ConfigurationStatus>();
                product.ConfigurationActivity += (sender, e) => read.Add(e.ConfigStatus);
                product.ConfigImportDevice(driver);

                // The events show that the import gives up after the first timeout: one read, its
                // timeout, then the failure, with nothing after it.
                Assert.Equal(new[] { ProductConfigurationEventArgs.ConfigurationStatus.ReadParameter,
                    ProductConfigurationEventArgs.ConfigurationStatus.ReadParameterTimeout,
                    ProductConfigurationEventArgs.ConfigurationStatus.ReadFailed }, read.ToArray());
            }
            finally { driver.Disconnect(); }
        }

        [Fact]
        public void FirmwareReachesThePanel()
        {
            string image = Path.Combine(Path.GetTempPath(), "driver_firmware.bin");
            File.Delete(image);
            Environment.SetEnvironmentVariable("CANDO_FIRMWARE_FILE", image);
            Driver driver = Connect();
            try
            {
                byte[] firmware = new byte[1000];
                // A fixed seed gives the same 1000 bytes on every run.
                new Random(7).NextBytes(firmware);
                Assert.Equal(MessageStatus.OKAY, driver.FirmwareUpdate(PanelAddress, firmware));

                // Whole 256-byte blocks go over the bus, the last one padded with 0xFF.
                byte[] flashed = File.ReadAllBytes(image);
                // The 1000 bytes make four blocks (3 × 256 = 768, leaving 232 for the fourth), so
                // 1024 bytes arrive and the last 24 are padding.
                Assert.Equal(1024, flashed.Length);
                Assert.Equal(firmware, flashed.Take(1000));
                Assert.All(flashed.Skip(1000), x => Assert.Equal(0xFF, x));
            }
            finally
            {
                driver.Disconnect();
                Environment.SetEnvironmentVariable("CANDO_FIRMWARE_FILE", null);
            }
        }

        [Fact]
        public void SimulationFramesReachTheBus()
        {
            string log = Path.Combine(Path.GetTempPath(), "simulation_bus.log");
            string simulation = Path.Combine(Path.GetTempPath(), "simulation.xml");
            File.Delete(log);
            // The definition holds a single interval entry for parameter group 65262 and one data
            // item whose only option has the value 120.
            File.WriteAllText(simulation,
                "<Simulation><Definition>" +
                "<Interval Name=\"Engine Temperature\" ParameterId=\"65262\" Frequency=\"1000\"/>" +
                "<Data Name=\"Coolant\" ParameterId=\"65262\" SuspectId=\"110\" Size=\"1\" Position=\"1\" Visible=\"1\" Default=\"0\">" +
                "<DataOption Name=\"80 C\" Value=\"120\"/></Data>" +
                "</Definition></Simulation>");
            Environment.SetEnvironmentVariable("CANDO_LOG", log);
            FactoryResources.Setup();
            // DriverDebug is used, with CANDO_LOG set before it connects, so the frames it sends
            // end up in the log file.
            var driver = new DriverDebug();
            try
            {
                Assert.True(driver.Connect());
                var simulator = new WidgetSimulation(driver);
                simulator.SimulationStart(simulation);
                // The 2.5 seconds give the interval entry time to send at least once before the
                // simulation stops.
                Thread.Sleep(2500);
                simulator.SimulationStop();

                // 65262 is 0xFEEE and 120 is 0x78, and the expected line carries both.
                Assert.Contains(File.ReadAllLines(log), line => line.StartsWith("18FEEE00 8 78 FF"));
            }
            finally
            {
                driver.Disconnect();
                Environment.SetEnvironmentVariable("CANDO_LOG", null);
            }
        }
    }
}
