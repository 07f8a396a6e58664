/*
 * These tests drive the update form as the program runs it and check what it shows and what
 * firmware image each update route writes. MakeUpdate builds an .lfu package from seeded random
 * bytes. Run opens the form on that file and can invoke the Update menu feature through
 * reflection. It then polls the form's private _updating flag while pumping messages, reads the
 * task, alert and progress labels, and always exits through the ApplicationExit feature. Each
 * route test sets environment variables or starts a helper process first, then compares the image
 * file written to the temporary folder with the packaged bytes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CANplusUpdate;
using SolsaTia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The CANplus Update tool (004): FormUpdate driven as the program runs it, through its menu
    /// features, against the stand-ins of each update route.
    /// </summary>
    public class UpdateToolTests
    {
        /// <summary>
        /// Instance and non-public, used for every reflection lookup of the form's private fields
        /// and its menu handler.
        /// </summary>
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>What the form shows: the panel's task line, alert line and progress line.</summary>
        class Shown
        {
            public string Task, Alert, Progress;
            public bool UpdateEnabled;
        }

        /// <summary>
        /// An .lfu made by ProductUpdate.GenerateFile from the given bytes (it saves into the
        /// working folder; the file is moved to the temporary folder).
        /// </summary>
        static string MakeUpdate(ProductId product, byte[] firmware)
        {
            // Both the .bin and the .lfu are named after the product, so each product's package
            // replaces the previous one in the temporary folder.
            string name = "update_" + product;
            string bin = Path.Combine(Path.GetTempPath(), name + ".bin");
            string lfu = Path.Combine(Path.GetTempPath(), name + ".lfu");
            File.WriteAllBytes(bin, firmware);
            Assert.True(ProductUpdate.GenerateFile(product, bin, "Test " + product, 2, 15, 1, "test"));
            // File.Move throws if the destination exists, so a package left by an earlier run is
            // removed first.
            File.Delete(lfu);
            File.Move(name + ".lfu", lfu);
            return lfu;
        }

        static void Feature(FormUpdate form, ComponentFeature feature)
        {
            // Calls the private menu handler with the form as sender, as a menu click would, so
            // tests need no visible menu interaction.
            form.GetType().GetMethod("MenuEventMain", Private).Invoke(form, new object[] { form, new ComponentFeatureEvent(feature) });
        }

        /// <summary>
        /// Starts the form on the file, as Program does, optionally chooses Update and waits for
        /// the update thread to end while pumping messages, then exits through the Exit feature.
        /// </summary>
        static Shown Run(string file, bool update, int timeout = 30000)
        {
            // The form is created on the package path, the same way the program starts it.
            var form = new FormUpdate(file);
            try
            {
                form.Show();
                if (update)
                {
                    Feature(form, ComponentFeature.ActionUpdate);
                    FieldInfo updating = form.GetType().GetField("_updating", Private);
                    var watch = Stopwatch.StartNew();
                    // Polls until _updating turns false or the timeout passes (30 s by default),
                    // checking every 20 ms.
                    while ((bool)updating.GetValue(form) && watch.ElapsedMilliseconds < timeout)
                    {
                        // Pumps the message loop so work posted to the form can run while the test
                        // thread waits.
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    // Fails the test if the update was still running when the timeout expired.
                    Assert.False((bool)updating.GetValue(form), "the update did not end");
                }
                var widget = (Control)form.GetType().GetField("_widgetupdate", Private).GetValue(form);
                var menu = (WidgetMenu)form.GetType().GetField("MenuMain", Private).GetValue(form);
                return new Shown
                {
                    Task = widget.Controls["LabelTask"].Text,
                    Alert = widget.Controls["LabelAlert"].Text,
                    Progress = widget.Controls["LabelProgress"].Text,
                    UpdateEnabled = menu.FeatureEnabled(1),
                };
            }
            finally
            {
                // Runs even when an assertion above throws, so every form is exited through its
                // own Exit feature and then disposed.
                Feature(form, ComponentFeature.ApplicationExit);
                form.Dispose();
            }
        }

        static byte[] Bytes(int length, int seed)
        {
            var data = new byte[length];
            // A fixed seed gives the same bytes on every run, so a failure repeats exactly.
            new Random(seed).NextBytes(data);
            return data;
        }

        [Fact]
        public void CP750IsUpdatedOverCAN()
        {
            string image = Path.Combine(Path.GetTempPath(), "update_can.bin");
            // Deleting the old image first means a stale file cannot make the comparison pass.
            File.Delete(image);
            // The product is passed as its integer value.
            Environment.SetEnvironmentVariable("CANDO_PRODUCT", ((int)ProductId.CP750).ToString());
            Environment.SetEnvironmentVariable("CANDO_FIRMWARE_FILE", image);
            try
            {
                byte[] firmware = Bytes(1000, 1);
                Shown shown = Run(MakeUpdate(ProductId.CP750, firmware), true);

                Assert.Equal("Test CP750  -  CP750 version 2.15", shown.Task);
                Assert.Equal("Update completed.", shown.Progress);
                byte[] flashed = File.ReadAllBytes(image);
                // 1000 packaged bytes are expected as a 1024-byte image whose first 1000 bytes
                // match and whose last 24 are 0xFF.
                Assert.Equal(1024, flashed.Length);
                Assert.Equal(firmware, flashed.Take(1000));
                Assert.All(flashed.Skip(1000), x => Assert.Equal(0xFF, x));
            }
            finally
            {
                // Cleared in finally so later tests in the process do not see these settings.
                Environment.SetEnvironmentVariable("CANDO_PRODUCT", null);
                Environment.SetEnvironmentVariable("CANDO_FIRMWARE_FILE", null);
            }
        }

        [Fact]
        public void CPIOIsUpdatedThroughSiLabs()
        {
            string image = Path.Combine(Path.GetTempPath(), "update_silabs.bin");
            File.Delete(image);
            Environment.SetEnvironmentVariable("SIUTIL_IMAGE", image);
            try
            {
                byte[] firmware = Bytes(3000, 2);
                Shown shown = Run(MakeUpdate(ProductId.CPIO, firmware), true);

                Assert.Equal("Update completed.", shown.Progress);
                Assert.Equal(firmware, File.ReadAllBytes(image));
            }
            finally { Environment.SetEnvironmentVariable("SIUTIL_IMAGE", null); }
        }

        /// <summary>
        /// Needs the serial stand-in (serialdev, a pty linked as /dev/ttyUSB9) and libptyshim.so
        /// preloaded into this process: tests/ptyshim.runsettings sets LD_PRELOAD for the test host.
        /// </summary>
        [Fact]
        public void CP260IsUpdatedOverSerial()
        {
            // Fails early when the preload library is missing, instead of later on the serial
            // port.
            Assert.Contains("libptyshim.so", Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "");
            string image = Path.Combine(Path.GetTempPath(), "update_serial.bin");
            File.Delete(image);
            var start = new ProcessStartInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "serialdev"), "/dev/ttyUSB9")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["SERIAL_IMAGE"] = image;
            // The helper gets the image path but not the preload, so the library applies only to
            // this test process.
            start.EnvironmentVariables.Remove("LD_PRELOAD");
            using (Process device = Process.Start(start))
            {
                try
                {
                    // Waits for the helper's first output line so the device exists before the
                    // update starts.
                    Assert.StartsWith("ready /dev/ttyUSB9", device.StandardOutput.ReadLine());
                    byte[] firmware = Bytes(2500, 3);
                    firmware[firmware.Length - 1] = 0x55;   // XMODEM padding is 0x1A
                    Shown shown = Run(MakeUpdate(ProductId.CP260, firmware), true);

                    Assert.Equal("Update completed.", shown.Progress);
                    Assert.Equal(firmware, File.ReadAllBytes(image));
                }
                finally
                {
                    // The helper is killed and awaited before its device link is deleted.
                    device.Kill();
                    device.WaitForExit();
                    File.Delete("/dev/ttyUSB9");
                }
            }
        }

        [Fact]
        public void CPTIIsProgrammedThroughFlashMagic()
        {
            string image = Path.Combine(Path.GetTempPath(), "update_flashmagic.bin");
            File.Delete(image);
            Environment.SetEnvironmentVariable("FTDI_DEVICES", "GP000123,COM7,JALTARIA Galaxy Programmer");
            // The three variables give the programmer, the target on its port and the output image
            // path; all are cleared in finally.
            Environment.SetEnvironmentVariable("FLASHMAGIC_TARGETS", "COM7=LPC2468");
            Environment.SetEnvironmentVariable("FLASHMAGIC_IMAGE_OUT", image);
            try
            {
                // FlashMagicDriver programs the package as an Intel HEX file.
                byte[] firmware = Bytes(600, 4);
                var hex = new StringBuilder();
                // 600 bytes give 38 data records: 37 of 16 bytes and a last one of 8 at address
                // 592.
                for (int address = 0; address < firmware.Length; address += 16)
                {
                    byte[] data = firmware.Skip(address).Take(16).ToArray();
                    // Each record is length, address high byte, address low byte, record type 0
                    // (data), then the data bytes.
                    byte[] record = new byte[] { (byte)data.Length, (byte)(address >> 8), (byte)address, 0 }.Concat(data).ToArray();
                    hex.Append(':').Append(BitConverter.ToString(record).Replace("-", ""))
                       .AppendFormat("{0:X2}\n", (byte)-record.Sum(x => x));
                }
                // This is the end-of-file record.
                hex.Append(":00000001FF\n");
                Shown shown = Run(MakeUpdate(ProductId.CPTI, Encoding.ASCII.GetBytes(hex.ToString())), true);

                Assert.Equal("Update completed.", shown.Progress);
                Assert.Equal(firmware, File.ReadAllBytes(image));
            }
            finally
            {
                Environment.SetEnvironmentVariable("FTDI_DEVICES", null);
                Environment.SetEnvironmentVariable("FLASHMAGIC_TARGETS", null);
                Environment.SetEnvironmentVariable("FLASHMAGIC_IMAGE_OUT", null);
            }
        }

        [Fact]
        public void AnInvalidFileIsRefused()
        {
            string lfu = Path.Combine(Path.GetTempPath(), "update_invalid.lfu");
            // A JALTARIA root with an empty Updates element holds no update, so loading alone must
            // refuse it.
            File.WriteAllText(lfu, "<JALTARIA><Updates/></JALTARIA>");
            // Update is not chosen, so only the form's loading is checked.
            Shown shown = Run(lfu, false);

            Assert.Equal("update_invalid.lfu is not a valid CANplus update file.", shown.Alert);
            Assert.False(shown.UpdateEnabled);
        }

        [Fact]
        public void AProductNoUpdaterSupportsIsNamed()
        {
            Shown shown = Run(MakeUpdate(ProductId.CP640C, Bytes(100, 5)), true);

            Assert.Equal("No updater supports the CP640C.", shown.Alert);
            // Update is chosen here, yet no progress text should be shown.
            Assert.Equal("", shown.Progress);
        }
    }
}
