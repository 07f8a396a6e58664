/*
 * Drives the Customizer through its menu features and checks the results. Each test first calls
 * Customizer.Install, saying whether regional settings count as configured, then builds a
 * Customizer, clicks features and queues dialog answers. It then asserts on the shown controls,
 * messages, form title and the process-wide FactoryProducts parameters. Input files are written to
 * the temp folder by SavedConfiguration or as raw text. Panel tests read and write the panel
 * directly through PanelIdleSpeed with a separate Driver. CANDO_PRODUCT and CANDO_VERSION change
 * what the tests expect from the panel, so they are cleared around every test.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using SolsaTia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Customizer's jobs, driven through FormMain's menu features against the libCANdo.so
    /// panel (a CP640C at 0x28 with firmware 99.99 unless a test says otherwise).
    /// </summary>
    public class CustomizerTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a fresh instance for every test, so this constructor clears both variables
        /// before each test runs.
        /// </summary>
        public CustomizerTests()
        {
            Environment.SetEnvironmentVariable("CANDO_PRODUCT", null);
            Environment.SetEnvironmentVariable("CANDO_VERSION", null);
        }

        /// <summary>
        /// Clears the variables again after each test, so a value set by one test is not left
        /// behind for later tests in the same process.
        /// </summary>
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("CANDO_PRODUCT", null);
            Environment.SetEnvironmentVariable("CANDO_VERSION", null);
        }

        /// <summary>
        /// Fixed names in the shared temp folder mean reruns overwrite earlier files, so tests that
        /// check written output delete those files first.
        /// </summary>
        static string Temp(string name)
        {
            return Path.Combine(Path.GetTempPath(), name);
        }

        /// <summary>
        /// Reads the CP640C idle speed from the shared FactoryProducts tables as a raw ushort. This
        /// is where the tests see the value the editor loaded or created.
        /// </summary>
        static ushort IdleSpeed
        {
            get
            {
                ushort value;
                FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.THROTTLE_REQUEST_IDLE_SPEED).GetRawValueAs(out value);
                return value;
            }
        }

        /// <summary>A configuration file of one product, CP640C with the given idle speed and
        /// PIN 1-2-3-4 unless another product is given.</summary>
        static string SavedConfiguration(string name, ushort idle, ProductId product = ProductId.CP640C)
        {
            FactoryProducts.Setup();
            // Idle speed and PIN are always set on CP640C, even when another product is exported.
            // The PIN 0x1234 holds the four hex digits that the editor shows as 1, 2, 3, 4.
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.THROTTLE_REQUEST_IDLE_SPEED).SetRawValueFrom(idle);
            FactoryProducts.GetParameterById(ProductId.CP640C, ParameterId.SYSTEM_PIN_KEY).SetRawValueFrom(0x1234);
            var file = new Configuration();
            file.Create();
            // Only the chosen product is exported. A CP800C file therefore holds no CP640C rows,
            // which ReadTakesThePanelsValuesAndAnOpenedFileReplacesThem relies on.
            FactoryProducts.GetProductById(product).ConfigExportFile(file);
            string path = Temp(name);
            file.SaveCSV(path);
            return path;
        }

        [Fact]
        public void StartWithAFileOpensItOnceRegionalSettingsAreConfigured()
        {
            string path = SavedConfiguration("truck.lfc", 750);

            // With regional settings unconfigured, the test expects the file not to open: the
            // editor is not shown and the title carries no file name.
            Customizer.Install(regionalConfigured: false);
            using (var customizer = new Customizer(path))
            {
                Assert.DoesNotContain(customizer.Editor.Control, customizer.Shown);
                Assert.Equal("CANplus Customizer", customizer.Form.Text);
            }

            // The same file is used again once regional settings are configured. Now the editor
            // should show only CP640C with the file's 750.
            Customizer.Install(regionalConfigured: true);
            using (var customizer = new Customizer(path))
            {
                Assert.Contains(customizer.Editor.Control, customizer.Shown);
                Assert.Equal(new[] { "CP640C" }, customizer.EditedProducts);
                Assert.Equal(750, IdleSpeed);
                Assert.StartsWith("    CANplus Adapter S/N:", customizer.Status);
            }
        }

        [Fact]
        public void NewStartsFromTheDefaultConfiguration()
        {
            Customizer.Install(regionalConfigured: true);
            var defaults = new Configuration();
            // Rewrites the default template in the user folder. The bytes 0x02, 0xBC read
            // big-endian give 0x02BC = 700, so IdleSpeed of 700 after Create shows that New took
            // its values from this template.
            defaults.Load(Path.Combine(Customizer.UserFolder, "JALTARIA.xml"));
            defaults.SettingWrite("CP640C", "THROTTLE_REQUEST_IDLE_SPEED", new byte[] { 0x02, 0xBC });
            defaults.Save(Path.Combine(Customizer.UserFolder, "JALTARIA.xml"));

            using (var customizer = new Customizer())
            {
                customizer.Click("New");
                // Create with no product picked must give exactly one message and create nothing.
                customizer.Click("Create");
                Assert.Equal("Need to select at least 1 product to configure", customizer.Messages.Single());

                // Picks CP640C before Create is clicked a second time.
                customizer.Tile("CP640C");
                customizer.Click("Create");
                Assert.Equal(new[] { "CP640C" }, customizer.EditedProducts);
                Assert.Equal(700, IdleSpeed);
                Assert.Equal("Untitled - CANplus Customizer", customizer.Form.Text);
            }
        }

        [Fact]
        public void OpenShowsASavedFileAndSaveWritesItBack()
        {
            string opened = SavedConfiguration("opened.lfc", 650);
            string csv = Temp("saved.lfc");
            string xml = Temp("saved.lfx");
            // Old outputs are deleted so the file checks after the using block see only this run's
            // writes.
            File.Delete(csv);
            File.Delete(xml);
            Customizer.Install(regionalConfigured: true);
            using (var customizer = new Customizer())
            {
                // Answers stands in for the file dialog, so Open takes this path.
                customizer.Answers.Enqueue(opened);
                customizer.Click("Open");
                Assert.Equal(650, IdleSpeed);
                Assert.Equal("opened - CANplus Customizer", customizer.Form.Text);
                // The PIN appears as four NumericUpDown digits under OPTION_PIN_ENTRY. The saved
                // 0x1234 splits into 1, 2, 3, 4.
                var pin = customizer.EditorControls<NumericUpDown>(ProductId.CP640C, ParameterGroupId.GROUP_SYSTEM, "OPTION_PIN_ENTRY");
                Assert.Equal(new decimal[] { 1, 2, 3, 4 }, pin.Select(digit => digit.Value));

                var speed = customizer.EditorControl<NumericUpDown>(ProductId.CP640C, ParameterGroupId.GROUP_THROTTLING, ParameterId.THROTTLE_REQUEST_IDLE_SPEED);
                speed.Value = 800;
                // Pump gives the form time to handle the value change before the title is checked.
                // The leading asterisk marks unsaved edits.
                customizer.Pump(300);
                Assert.Equal("*opened - CANplus Customizer", customizer.Form.Text);

                customizer.Click("View Changes");
                Form changes = Application.OpenForms.OfType<CANplusConfiguration.FormChanges>().Single();
                // Lines flattens the change tree, so Original and Modified entries are found at
                // any depth.
                string[] lines = Lines(((TreeView)changes.Controls[0]).Nodes);
                Assert.Contains(lines, line => line.StartsWith("Original: 650"));
                Assert.Contains(lines, line => line.StartsWith("Modified: 800"));
                changes.Close();

                // The answer's extension chooses the format: .lfc is written as CSV and .lfx as
                // XML. Both saves must report success, and the title then takes the base name
                // "saved".
                customizer.Answers.Enqueue(csv);
                customizer.Click("Save");
                customizer.Answers.Enqueue(xml);
                customizer.Click("Save");
                Assert.Equal(new[] { "File Saved.", "File Saved." }, customizer.Messages);
                Assert.Equal("saved - CANplus Customizer", customizer.Form.Text);
            }

            // CSV: product, event flag, address, event number, event parameter, value.
            Assert.Contains("CP640C,0,0024,0000,0000,00000320", File.ReadAllLines(csv));
            // Address 0x07EB holds the PIN 0x1234. The row above it holds 0x0024 = 36, the idle
            // speed address, with value 0x320 = 800.
            Assert.Contains("CP640C,0,07EB,0000,0000,00001234", File.ReadAllLines(csv));
            var document = new XmlDocument();
            document.Load(xml);
            // The XML stores the same 800 as the hex string "0320".
            Assert.Equal("0320", document.SelectSingleNode("//Product[@Id='CP640C']/Parameter[@Id='THROTTLE_REQUEST_IDLE_SPEED']/@HexValue").Value);
        }

        [Fact]
        public void OpenShowsAPinHeldInTwoBytes()
        {
            string path = Temp("shortpin.lfx");
            // HexValue here has only four hex digits, so the PIN is held in two bytes. The test
            // expects it to be read as 4, 3, 2, 1.
            File.WriteAllText(path, "<JALTARIA><Products><Product Id=\"CP640C\"><Parameter Id=\"SYSTEM_PIN_KEY\" HexValue=\"4321\"/></Product></Products></JALTARIA>");
            Customizer.Install(regionalConfigured: true);
            using (var customizer = new Customizer(path))
            {
                var pin = customizer.EditorControls<NumericUpDown>(ProductId.CP640C, ParameterGroupId.GROUP_SYSTEM, "OPTION_PIN_ENTRY");
                Assert.Equal(new decimal[] { 4, 3, 2, 1 }, pin.Select(digit => digit.Value));
            }
        }

        [Fact]
        public void ViewChangesListsTheEditsOfTwoProductsEachWithItsPins()
        {
            Customizer.Install(regionalConfigured: true);
            using (var customizer = new Customizer())
            {
                customizer.Click("New");
                customizer.Tile("CP640C");
                customizer.Tile("CP800C");
                customizer.Click("Create");
                foreach (ProductId product in new[] { ProductId.CP640C, ProductId.CP800C })
                {
                    // Each product gets its own four super-user PIN digits under
                    // OPTION_SU_PIN_ENTRY.
                    Assert.Equal(4, customizer.EditorControls<NumericUpDown>(product, ParameterGroupId.GROUP_SYSTEM, "OPTION_SU_PIN_ENTRY").Length);
                    customizer.EditorControl<NumericUpDown>(product, ParameterGroupId.GROUP_THROTTLING, ParameterId.THROTTLE_REQUEST_IDLE_SPEED).Value = 900;
                    customizer.Pump(200);
                }

                customizer.Click("View Changes");
                Form changes = Application.OpenForms.OfType<CANplusConfiguration.FormChanges>().Single();
                // Exactly two Modified lines of 900 are expected, one for each product's edit.
                Assert.Equal(2, Lines(((TreeView)changes.Controls[0]).Nodes).Count(line => line.StartsWith("Modified: 900")));
                changes.Close();
            }
        }

        /// <summary>
        /// Depth-first walk that lists each node's text before the texts of its children.
        /// </summary>
        static string[] Lines(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n.Text }.Concat(Lines(n.Nodes))).ToArray();
        }

        /// <summary>Reads or writes the panel's idle speed (address 36, 2 bytes) with a Driver of its own.</summary>
        static ushort PanelIdleSpeed(ushort? write = null)
        {
            // The Driver is disconnected in finally, so a failed status assertion still releases
            // the connection.
            Driver driver = DriverTests.Connect();
            try
            {
                var message = new MessageBDT { Address = 36, _totalbytes = 2 };
                // A write splits the value big-endian, e.g. 750 = 0x02EE gives {0x02, 0xEE}. A
                // read starts with null and takes the bytes back through ref.
                byte[] value = write.HasValue ? new[] { (byte)(write >> 8), (byte)write } : null;
                MessageStatus status = write.HasValue ? driver.MessageParameterWrite(message, 0x28, 100, ref value, 0x28)
                    : driver.MessageParameterRead(message, 0x28, 100, ref value);
                Assert.Equal(MessageStatus.OKAY, status);
                // Rebuilds the ushort big-endian from whatever the array holds after the call,
                // e.g. {0x03, 0x84} gives 900.
                return (ushort)(value[0] << 8 | value[1]);
            }
            finally { driver.Disconnect(); }
        }

        [Fact]
        public void ReadTakesThePanelsValuesAndAnOpenedFileReplacesThem()
        {
            // Puts a known 750 on the panel so the values Read brings into the editor can be
            // checked.
            PanelIdleSpeed(750);
            // This file holds only CP800C, with idle speed 650 set on the unexported CP640C.
            string opened = SavedConfiguration("cp800c.lfc", 650, ProductId.CP800C);
            string saved = Temp("resaved.lfc");
            File.Delete(saved);
            Customizer.Install(regionalConfigured: true);
            using (var customizer = new Customizer())
            {
                // The test clicks Read twice, then expects the editor to show the panel's CP640C
                // with 750.
                customizer.Click("Read");
                customizer.Click("Read");
                Assert.Contains(customizer.Editor.Control, customizer.Shown);
                Assert.Equal(new[] { "CP640C" }, customizer.EditedProducts);
                Assert.Equal(750, IdleSpeed);

                // Finished leaves the editor before another file is opened.
                customizer.Click("Finished");
                customizer.Answers.Enqueue(opened);
                customizer.Click("Open");
                Assert.Equal(new[] { "CP800C" }, customizer.EditedProducts);
                // Opening the CP800C file must mark CP640C as not configured, so the later Save
                // writes only CP800C rows.
                Assert.False(FactoryProducts.GetProductById(ProductId.CP640C).IsConfigured);
                customizer.Answers.Enqueue(saved);
                customizer.Click("Save");
            }
            Assert.DoesNotContain(File.ReadAllLines(saved), line => line.StartsWith("CP640C"));
            Assert.Contains(File.ReadAllLines(saved), line => line.StartsWith("CP800C"));
        }

        [Fact]
        public void ReadWithNoPanelConnectedWarns()
        {
            // Makes the panel report a CP260. The test expects a not-configured warning that stays
            // after Retry, with the Read feature then gone.
            Environment.SetEnvironmentVariable("CANDO_PRODUCT", ((int)ProductId.CP260).ToString());
            Customizer.Install(regionalConfigured: true);
            using (var customizer = new Customizer())
            {
                customizer.Click("Read");
                // Field reaches the form's import widget so its alert label can be read.
                var import = Customizer.Field(customizer.Form, "_widgetimport");
                Assert.Equal("UI_WARNING_NOTCONFIGURED", Customizer.Label(import, "LabelAlert"));
                customizer.Click("Retry");
                Assert.Equal("UI_WARNING_NOTCONFIGURED", Customizer.Label(import, "LabelAlert"));
                Assert.False(customizer.HasFeature("Read"));
            }
        }

        /// <summary>New CP640C, idle speed set in the editor, then Write.</summary>
        static Customizer EditedNewConfiguration(ushort idle)
        {
            // The caller must call Customizer.Install first and owns the returned Customizer,
            // disposing it through using.
            var customizer = new Customizer();
            customizer.Click("New");
            customizer.Tile("CP640C");
            customizer.Click("Create");
            customizer.EditorControl<NumericUpDown>(ProductId.CP640C, ParameterGroupId.GROUP_THROTTLING, ParameterId.THROTTLE_REQUEST_IDLE_SPEED).Value = idle;
            customizer.Pump(200);
            return customizer;
        }

        [Fact]
        public void WriteSendsTheEditedValueToThePanel()
        {
            PanelIdleSpeed(750);
            Customizer.Install(regionalConfigured: true);
            using (var customizer = EditedNewConfiguration(900))
            {
                // The test clicks Write twice, then expects the progress label to report one
                // finished product.
                customizer.Click("Write");
                customizer.Click("Write");
                var export = Customizer.Field(customizer.Form, "_widgetexport");
                Assert.Equal("Finished configuring 1 products.", Customizer.Label(export, "LabelProgress"));
            }
            // Checked after the Customizer is disposed, with a fresh Driver reading the value back
            // from the panel.
            Assert.Equal(900, PanelIdleSpeed());
        }

        [Fact]
        public void WriteIsRefusedBelowTheFirmwareTheTemplateRequires()
        {
            // Version 0.9 is below the 1.0 named in the expected message, so Write must be refused
            // and the editor stays open.
            Environment.SetEnvironmentVariable("CANDO_VERSION", "0.9");
            Customizer.Install(regionalConfigured: true);
            using (var customizer = EditedNewConfiguration(900))
            {
                customizer.Click("Write");
                Assert.Equal("To write this configuration, please update the device CP640C's firmware version to 1.0.", customizer.Messages.Single());
                Assert.True(customizer.HasFeature("Finished"));
            }
        }

        [Fact]
        public void FinishedAndExitAskFirst()
        {
            Customizer.Install(regionalConfigured: true);
            using (var customizer = EditedNewConfiguration(900))
            {
                // The queued Cancel keeps the first Finished in the editor. The second Finished,
                // with no answer queued, leaves for the New screen. Both clicks show the same
                // unsaved warning.
                customizer.Answers.Enqueue(DialogResult.Cancel);
                customizer.Click("Finished");
                Assert.True(customizer.HasFeature("Finished"));
                customizer.Click("Finished");
                Assert.Equal(new[] { "Changes Not Saved!", "Changes Not Saved!" }, customizer.Messages);
                Assert.True(customizer.HasFeature("New"));

                // Answering No to the exit prompt keeps the form visible.
                customizer.Answers.Enqueue(DialogResult.No);
                customizer.Click("Exit");
                Assert.True(customizer.Form.Visible);
                // The driver is fetched before the second Exit so it can still be checked once the
                // form has closed.
                var driver = (Driver)Customizer.Field(customizer.Form, "_driver");
                // With no answer queued, this Exit goes through. The form is hidden and the driver
                // has stopped running.
                customizer.Click("Exit");
                Assert.Equal("Exit?", customizer.Messages.Last());
                Assert.False(customizer.Form.Visible);
                Assert.False(driver.IsRunning);
            }
        }

        [Fact]
        public void RegionalSettingsAreSavedAndMarked()
        {
            Customizer.Install(regionalConfigured: false);
            using (var customizer = new Customizer())
            {
                customizer.Click("System");
                customizer.Click("Regional");
                Assert.Equal(new[] { "REGION" }, customizer.EditedProducts);
                // Picking index 2 must be stored as the hex string "02" in Regional.xml.
                customizer.EditorControl<ComboBox>(ProductId.REGION, ParameterGroupId.GROUP_REGIONAL, ParameterId.SYSTEM_REGIONAL_PRESSURE1).SelectedIndex = 2;
                customizer.Pump(200);
                customizer.Click("Save");
                // Saving regional settings reports an overwrite of the existing file.
                Assert.Equal("File Overwritten.", customizer.Messages.Single());
            }
            var regional = new XmlDocument();
            regional.Load(Path.Combine(Customizer.UserFolder, "Regional.xml"));
            Assert.Equal("02", regional.SelectSingleNode("//Product[@Id='REGION']/Parameter[@Id='SYSTEM_REGIONAL_PRESSURE1']/@HexValue").Value);
            // After the save, the regional settings must be marked configured at version "1.2".
            Assert.True(FactoryResources.RegionalVersionCheck("REGIONAL_SETTINGS_CONFIGURED", "1.2"));
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            Customizer.Install(regionalConfigured: true);
            using (var customizer = new Customizer())
            {
                customizer.Click("System");
                customizer.Click("About");
                var about = (WidgetAbout)Customizer.Field(customizer.Form, "_widgetabout");
                Assert.Contains(about, customizer.Shown);
                // The name label must end in a version made of digits, a dot and exactly two
                // digits.
                Assert.Matches(@"^CANplus Customizer v\d+\.\d\d$", Customizer.Label(about, "LabelName"));
            }
        }

        [Fact]
        public void UpdateTellsWhetherANewerVersionIsServed()
        {
            Customizer.Install(regionalConfigured: true);
            using (var customizer = new Customizer())
            {
                var update = (WidgetUpdate)Customizer.Field(customizer.Form, "_widgetupdate");
                customizer.Click("System");
                customizer.Click("Update");
                // No server is listening yet, so the update check must show its error label.
                Assert.True(((Label)Customizer.Field(update, "LabelUpdateError")).Visible);

                using (var server = new HttpListener())
                {
                    // A local listener on port 8765 answers the second update check.
                    server.Prefixes.Add("http://127.0.0.1:8765/");
                    server.Start();
                    // BeginGetContext accepts a single request, which Serve answers.
                    server.BeginGetContext(Serve, server);
                    customizer.Click("Back");
                    customizer.Click("System");
                    customizer.Click("Update");
                }
                // The label is checked after the listener is disposed, since the check already ran
                // during the second Update click.
                Assert.True(((Label)Customizer.Field(update, "LabelUpdateAvailable")).Visible);
            }
        }

        /// <summary>
        /// Answers one request with the appversioninfo.xml found in the test's base folder. The
        /// test then expects the update screen to report a newer version.
        /// </summary>
        static void Serve(IAsyncResult result)
        {
            var server = (HttpListener)result.AsyncState;
            HttpListenerContext context = server.EndGetContext(result);
            byte[] body = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "appversioninfo.xml"));
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        [Fact]
        public void OpenRefusesAFileThatDoesNotParse()
        {
            string bad = Temp("bad.lfc");
            // The address field is not hex, so parsing this line must fail.
            File.WriteAllText(bad, "CP640C,0,not-an-address\n");
            Customizer.Install(regionalConfigured: true);
            using (var customizer = new Customizer())
            {
                customizer.Answers.Enqueue(bad);
                customizer.Click("Open");
                // The test expects one read-failure message, no editor, and New still offered.
                Assert.Equal("The file could not be read.", customizer.Messages.Single());
                Assert.DoesNotContain(customizer.Editor.Control, customizer.Shown);
                Assert.True(customizer.HasFeature("New"));
            }
        }
    }
}
