using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SolsaTia;

namespace CANplusUpdate
{
    /// <summary>
    /// Main window of the update tool: opens one .lfu firmware package, shows what it holds, and
    /// flashes it into the product through the updater that supports that product.
    /// </summary>
    public partial class FormUpdate : Form
    {
        /// <summary>
        /// Constructor for the CANplus Update main form
        /// </summary>
        /// <param name="file_to_open">.lfu file to load at start, or null</param>
        public FormUpdate(string file_to_open)
        {
            InitializeComponent();
            if (!string.IsNullOrEmpty(file_to_open))
                _updatefile = file_to_open;
        }

        /// <summary>
        /// Initializes the menu: Open, Update (only with a valid package loaded) and Exit.
        /// </summary>
        private void MenuSetupMain()
        {
            MenuMain.FeatureEvent -= MenuEventMain;

            MenuMain.FeatureSet(0, "Open", ComponentFeature.ConfigLfc, FactoryResources.ResourceImage("IMAGE_OPEN"), FactoryResources.ResourceImage("IMAGE_OPEN_DISABLED"));
            MenuMain.FeatureSet(1, "Update", ComponentFeature.ActionUpdate, FactoryResources.ResourceImage("IMAGE_UPDATE"), FactoryResources.ResourceImage("IMAGE_UPDATE_DISABLED"));
            MenuMain.FeatureClear(2);
            MenuMain.FeatureClear(3);
            MenuMain.FeatureClear(4);
            MenuMain.FeatureClear(5);
            MenuMain.FeatureSet(6, "Exit", ComponentFeature.ApplicationExit, FactoryResources.ResourceImage("IMAGE_CLOSE"), FactoryResources.ResourceImage("IMAGE_CLOSE_DISABLED"));
            MenuMain.FeatureEvent += MenuEventMain;

            if (_update == null)
                MenuMain.FeatureDisable(1);

            // Only the CAN route needs the adapter, so Update stays available without one.
            if (_driver.ValidateAdapter())
                componentTrail1.Text = "    " + _driver.DriverInfo();
            else
                componentTrail1.Text = "    CANplus Adapter not found!";
        }

        #region Events

        /// <summary>
        /// Feature event for the main menu.
        /// </summary>
        private void MenuEventMain(object sender, ComponentFeatureEvent e)
        {
            switch (e.Feature)
            {
                case ComponentFeature.ConfigLfc:
                    FeatureOpen();
                    break;

                case ComponentFeature.ActionUpdate:
                    FeatureUpdate();
                    break;

                case ComponentFeature.ApplicationExit:
                    FeatureExit();
                    break;
            }
        }

        /// <summary>
        /// Raised by the updater on the update thread; shown on the UI thread.
        /// </summary>
        private void UpdateActivity(object sender, UpdateEventArgs e)
        {
            Invoke((MethodInvoker)delegate () { ShowStatus(e.Status, e.Progress); });
        }

        #endregion

        #region Features

        private void FeatureOpen()
        {
            OpenFileDialog fileOpen = new OpenFileDialog();

            fileOpen.Filter = "lfu files (*.lfu)|*.lfu";
            fileOpen.RestoreDirectory = true;
            fileOpen.InitialDirectory = FactorySettings.PathFirmware();

            if (fileOpen.ShowDialog() == DialogResult.OK)
                FeatureLoad(fileOpen.FileName);
        }

        /// <summary>
        /// Checks and loads an update package and shows its name, product and version. An invalid
        /// file is refused in the panel's alert line and leaves no package loaded.
        /// </summary>
        private void FeatureLoad(string file)
        {
            _widgetupdate.AlertNone();
            _widgetupdate.ProgressReset();

            if (!ProductUpdate.ValidateFile(file))
            {
                _update = null;
                _widgetupdate.TaskName(Path.GetFileName(file));
                _widgetupdate.AlertWarning(string.Format("{0} is not a valid CANplus update file.", Path.GetFileName(file)));
                Text = "CANplus Update";
                MenuSetupMain();
                return;
            }

            _update = new ProductUpdate(file);
            _widgetupdate.TaskName(string.Format("{0}  -  {1} version {2}.{3}", _update.Name, _update.ProductId, _update.VersionMajor, _update.VersionMinor));
            _widgetupdate.ProgressInformation(file);
            Text = string.Format("{0} - CANplus Update", Path.GetFileName(file));
            MenuSetupMain();
        }

        /// <summary>
        /// Flashes the loaded package off the UI thread: through the first library updater that
        /// supports the product (Detect, then Update), else through FlashMagicDriver for the
        /// products it programs.
        /// </summary>
        private void FeatureUpdate()
        {
            if (_update == null || _updating)
                return;

            ProductUpdate update = _update;
            IUpdater updater = null;
            foreach (IUpdater candidate in new IUpdater[] { new UpdaterCAN(_driver), new UpdaterSiLabs(), new UpdaterSerial() })
            {
                if (candidate.IsSupported(update.ProductId))
                {
                    updater = candidate;
                    break;
                }
            }

            bool flashmagic = update.ProductId == ProductId.CPTI || update.ProductId == ProductId.LED_DISPLAY || update.ProductId == ProductId.CPTI850;
            _widgetupdate.AlertNone();
            _widgetupdate.ProgressReset();
            if (updater == null && !flashmagic)
            {
                _widgetupdate.AlertWarning(string.Format("No updater supports the {0}.", update.ProductId));
                return;
            }

            _updating = true;
            MenuMain.FeatureDisable(0);
            MenuMain.FeatureDisable(1);
            MenuMain.FeatureDisable(6);

            Thread worker = new Thread(() =>
            {
                UpdateStatus result;
                string detail = null;
                try
                {
                    if (updater != null)
                    {
                        updater.UpdateEvent += UpdateActivity;
                        result = updater.Detect(update);
                        if (result == UpdateStatus.UPDATE_STATUS_DETECTED)
                            result = updater.Update(update);
                        updater.UpdateEvent -= UpdateActivity;
                    }
                    else
                    {
                        UpdateActivity(this, new UpdateEventArgs(update.ProductId, UpdateStatus.UPDATE_STATUS_STARTING));
                        Func<ProductUpdate, bool> program = FlashMagicDriver.bProgram;
                        IAsyncResult running = program.BeginInvoke(update, null, null);
                        while (!running.AsyncWaitHandle.WaitOne(200))
                            UpdateActivity(this, new UpdateEventArgs(update.ProductId, UpdateStatus.UPDATE_STATUS_PROGRESS, (int)FlashMagicDriver.getProgress()));
                        result = program.EndInvoke(running) ? UpdateStatus.UPDATE_STATUS_OKAY : UpdateStatus.UPDATE_STATUS_FAILED;
                        if (result != UpdateStatus.UPDATE_STATUS_OKAY)
                            detail = FlashMagicDriver.getFailedStatus();
                    }
                }
                catch (Exception ex)
                {
                    result = UpdateStatus.UPDATE_STATUS_EXCEPTION;
                    detail = ex.Message;
                }
                Invoke((MethodInvoker)delegate () { UpdateDone(result, detail); });
            });
            worker.IsBackground = true;
            worker.Start();
        }

        private void FeatureExit()
        {
            Close();
        }

        #endregion

        #region Status

        private static string StatusText(UpdateStatus status)
        {
            switch (status)
            {
                case UpdateStatus.UPDATE_STATUS_NOTSUPPORTED: return "The product is not supported.";
                case UpdateStatus.UPDATE_STATUS_DETECTING: return "Detecting the product...";
                case UpdateStatus.UPDATE_STATUS_NOTDETECTED: return "Product not detected.";
                case UpdateStatus.UPDATE_STATUS_DETECTED: return "Product detected.";
                case UpdateStatus.UPDATE_STATUS_EXCEPTION: return "Update error.";
                case UpdateStatus.UPDATE_STATUS_STARTING: return "Starting the update...";
                case UpdateStatus.UPDATE_STATUS_OKAY: return "Update completed.";
                case UpdateStatus.UPDATE_STATUS_TIMEOUT: return "The product did not answer.";
                case UpdateStatus.UPDATE_STATUS_FAILED: return "Update failed.";
                case UpdateStatus.UPDATE_STATUS_PROGRESS: return "Updating...";
                case UpdateStatus.UPDATE_STATUS_WAIT: return "Please wait...";
                default: return status.ToString();
            }
        }

        private void ShowStatus(UpdateStatus status, int progress)
        {
            _widgetupdate.ProgressUpdate(StatusText(status), status == UpdateStatus.UPDATE_STATUS_PROGRESS ? progress + " %" : "", progress);
        }

        /// <summary>
        /// Shows the end result of an update (a green bar on success, red text otherwise) and gives the
        /// menu back.
        /// </summary>
        private void UpdateDone(UpdateStatus result, string detail)
        {
            _updating = false;
            string text = StatusText(result) + (string.IsNullOrEmpty(detail) ? "" : " " + detail.Trim());
            bool okay = result == UpdateStatus.UPDATE_STATUS_OKAY;

            _widgetupdate.ProgressUpdate(text, "", okay ? 100 : 0);
            _widgetupdate.ProgressUpdateColor(okay ? Color.Black : Color.Red, okay ? Color.Green : Color.Red);
            _widgetupdate.ProgressDone();
            MenuSetupMain();
        }

        #endregion

        /// <summary>
        /// Form onload event: settings, products, resources and the Driver, then the menu and the
        /// package given on the command line.
        /// </summary>
        private void FormUpdate_Load(object sender, EventArgs e)
        {
            FactorySettings.Setup();
            FactoryProducts.Setup();
            FactoryResources.Setup();

            _widgetupdate = new WidgetConfigImport();
            PanelMain.Controls.Add(_widgetupdate);

            _driver = new Driver();
            _driver.Setup();
            _driver.Connect();

            MenuSetupMain();

            if (_updatefile != null)
                FeatureLoad(_updatefile);
            else
                _widgetupdate.TaskName("Open an update file (*.lfu).");
        }

        private void FormUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The update thread still uses the Driver and this form.
            if (_updating)
            {
                e.Cancel = true;
                return;
            }

            _driver.CommandPowerManagement(0xFF);
            _driver.Disconnect();
        }
    }
}
