using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SolsaTia;

namespace CANplusConfiguration
{
    public partial class FormMain : Form
    {
        #region Setups

        /// <summary>
        /// Constructor for the CANplus Customizer Main form
        /// </summary>
        /// <param name="file_to_open"></param>
        public FormMain(string file_to_open)
        {
            // Creates the menu, panel, status bar and both timers; the widgets, driver and
            // _configuration are created later in FormMain_Load, so no screen may be built from
            // the constructor.
            InitializeComponent();
            // A null or empty argument leaves _lfxfile null, so MenuSetupMain never takes its
            // auto-open branch; a real path is opened on the first MenuSetupMain call, and only if
            // the regional settings already pass their version check.
            if (!string.IsNullOrEmpty(file_to_open))
                _lfxfile = file_to_open;
        }

        /// <summary>
        /// Initializes all available menu commands for main menu.
        /// </summary>
        private void MenuSetupMain()
        {
            //RESET MENU ITEMS
            MenuMain.FeatureEvent -= MenuEventMain;
            // All eight handlers are removed before one is added back; removing a handler that is
            // not attached has no effect in C#, so this block can run from any screen and leaves
            // MenuEventMain as the single listener.
            MenuMain.FeatureEvent -= MenuEventSystem;
            MenuMain.FeatureEvent -= MenuEventImport;
            MenuMain.FeatureEvent -= MenuEventEdit;
            MenuMain.FeatureEvent -= MenuEventExport;
            MenuMain.FeatureEvent -= MenuEventNew;
            MenuMain.FeatureEvent -= MenuEventAbout;
            MenuMain.FeatureEvent -= MenuEventUpdate;

            //SETUP MENU FEATURES
            MenuMain.FeatureSet(0, "New", ComponentFeature.ConfigNew, FactoryResources.ResourceImage("IMAGE_NEW"), FactoryResources.ResourceImage("IMAGE_NEW_DISABLED"));
            // The feature value, not the label, is what the handler receives: Open sends
            // ConfigLfc, which MenuEventMain routes to FeatureConfigOpen, while the same ConfigLfc
            // means Save on the edit screen.
            MenuMain.FeatureSet(1, "Open", ComponentFeature.ConfigLfc, FactoryResources.ResourceImage("IMAGE_OPEN"), FactoryResources.ResourceImage("IMAGE_OPEN_DISABLED"));
            MenuMain.FeatureSet(2, "Read", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_IMPORT"), FactoryResources.ResourceImage("IMAGE_IMPORT_DISABLED"));
            // Slots 3 and 4 stay empty on the main screen; they are cleared here because a
            // previous screen may have filled them.
            MenuMain.FeatureClear(3);
            MenuMain.FeatureClear(4);
            MenuMain.FeatureSet(5, "System", ComponentFeature.ActionSystem, FactoryResources.ResourceImage("IMAGE_SYSTEM"), FactoryResources.ResourceImage("IMAGE_SYSTEM_DISABLED"));
            MenuMain.FeatureSet(6, "Exit", ComponentFeature.ApplicationExit, FactoryResources.ResourceImage("IMAGE_CLOSE"), FactoryResources.ResourceImage("IMAGE_CLOSE_DISABLED"));
            MenuMain.FeatureEvent += MenuEventMain;

            // The Read slot (2) is usable only while the adapter validates; the status bar text
            // shows the driver information in that case and a not-found notice otherwise.
            if (_driver.ValidateAdapter())
            {
                componentTrail1.Text = "    " + _driver.DriverInfo();
                MenuMain.FeatureEnable(2);
            }
            else
            {
                // The four leading spaces match the padding used for the driver information text,
                // so both messages start at the same position.
                componentTrail1.Text = "    CANplus Adapter not found!";
                MenuMain.FeatureDisable(2);
            }

            //Update the windows title bar
            if (ActiveForm != null && (ActiveForm.Name == "FormMain" && ActiveForm.Text != "CANplus Customizer"))
                ActiveForm.Text = "CANplus Customizer";

            // Tiles are brought up to date before the splash is shown, so the product list
            // reflects current connections on return to this screen.
            WidgetPopulateProducts();

            // Clearing first leaves the splash as the only child; PanelMain_ControlAdded then
            // stretches it to the panel size.
            PanelMain.Controls.Clear();
            PanelMain.Controls.Add(_widgetsplash.Control);

            /********** Verification Section Begin ***********/
            Verification.Config_File_Modified = false;
            // Returning to the main screen drops any tracked edits: the modified flag is cleared
            // and the dictionaries are reset with false, the variant used whenever work is
            // abandoned rather than saved.
            Verification.Reset_Dictionaries(false);
            /*********** Verification Section End ************/

            if (!FactoryResources.RegionalResourceExists("REGIONAL_SETTINGS_CONFIGURED") || !FactoryResources.RegionalVersionCheck("REGIONAL_SETTINGS_CONFIGURED", _regionalVersion))
            {
                // When the first-run prompt is about to show, a file passed on the command line is
                // dropped, and toggling _lfxloaded from false to true keeps the auto-open branch
                // below from running on any later call.
                if (_lfxfile != null) //So that the regional Version Check doesnt undo the override done by _lfxfile 
                {
                    _lfxfile = null;
                    _lfxloaded = !_lfxloaded;
                }

                string regional_file = string.Empty;
                Configuration lfc_REGION = new Configuration();
                // The stored regional settings live in Regional.xml under the user's roaming
                // application-data folder, the same path every regional method in this class
                // builds.
                regional_file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/Regional.xml");
                bool regional_product_found = false;

                foreach (Product p in FactoryProducts.Products)
                {
                    if (p.IsConfigured)
                    {
                        if (p.Id.ToString() == "REGION")
                        {
                            regional_product_found = true;
                            // The stored regional file is loaded into a separate Configuration and
                            // imported into the REGION product with no second configuration, so
                            // the values shown in the prompt come from that file.
                            lfc_REGION.Load(regional_file);
                            p.RegionalImportFile(lfc_REGION, null);
                            break;
                        }
                        else
                            break;
                    }
                }

                if (regional_product_found)
                {
                    if (regional_product_found)
                    {
                    // Each regional setting is read as a raw byte from the REGION product and
                    // turned into a resource key by indexing a small table of option names.
                    Parameter spm = FactoryProducts.GetParameterById(ProductId.REGION, ParameterId.SYSTEM_REGIONAL_DISTANCE1);
                    byte spm_byte = new byte();
                    spm.GetRawValueAs(out spm_byte);
                    string[] spm_String = { "OPTION_DISTANCE_METERS", "OPTION_DISTANCE_FEET" };
                    // The distance index is the raw value minus 7, clamped at 0: a raw 8 selects
                    // index 1, and a raw 7 or anything smaller selects index 0.
                    string result0 = FactoryResources.ResourceString(spm_String[spm_byte - 7 < 0 ? 0 : spm_byte - 7]);

                    Parameter spm1 = FactoryProducts.GetParameterById(ProductId.REGION, ParameterId.SYSTEM_REGIONAL_PRESSURE1);
                    byte spm1_byte = new byte();
                    spm1.GetRawValueAs(out spm1_byte);
                    string[] spm1_String = { "OPTION_PRESSURE_KPA", "OPTION_PRESSURE_PSI", "OPTION_PRESSURE_BAR" };
                    // Pressure uses the raw value directly as the index, so only 0, 1 and 2 have
                    // entries in this table.
                    string result1 = FactoryResources.ResourceString(spm1_String[spm1_byte]);

                    Parameter spm2 = FactoryProducts.GetParameterById(ProductId.REGION, ParameterId.SYSTEM_REGIONAL_VOLUME1);
                    byte spm2_byte = new byte();
                    spm2.GetRawValueAs(out spm2_byte);
                    // Volume subtracts 16 and clamps at 0; the first two entries share a key, so a
                    // raw 16 and a raw 17 show the same text, while 18 selects index 2 and 19
                    // selects index 3.
                    string[] spm2_String = { "OPTION_VOLUME_GALLONS", "OPTION_VOLUME_GALLONS", "OPTION_VOLUME_IMPERIALGALLONS", "OPTION_VOLUME_LITERS" };
                    string result2 = FactoryResources.ResourceString(spm2_String[spm2_byte - 16 < 0 ? 0 : spm2_byte - 16]);

                    Parameter spm3 = FactoryProducts.GetParameterById(ProductId.REGION, ParameterId.SYSTEM_REGIONAL_TEMPERATURE1);
                    byte spm3_byte = new byte();
                    spm3.GetRawValueAs(out spm3_byte);
                    string[] spm3_String = { "OPTION_TEMPERATURE_CELSIUS", "OPTION_TEMPERATURE_FARENHEIT" };
                    // Temperature subtracts 9 and clamps at 0, so a raw 10 selects index 1 and a
                    // raw 9 or less selects index 0.
                    string result3 = FactoryResources.ResourceString(spm3_String[spm3_byte - 9 < 0 ? 0 : spm3_byte - 9]);

                    Parameter spm4 = FactoryProducts.GetParameterById(ProductId.REGION, ParameterId.SYSTEM_REGIONAL_LANGUAGE1);
                    byte spm4_byte = new byte();
                    spm4.GetRawValueAs(out spm4_byte);
                    string[] spm4_String = { "OPTION_LANGUAGE_ENGLISH", "OPTION_LANGUAGE_ITALIAN", "OPTION_LANGUAGE_DUTCH", "OPTION_LANGUAGE_DANISH" };
                    // Language uses the raw value directly, so only 0 to 3 have entries.
                    string result4 = FactoryResources.ResourceString(spm4_String[spm4_byte]);

                    // The notice lists the current settings and offers only an OK button, so the
                    // user can only acknowledge it before the regional editor opens.
                    DialogResult confirmed = MessageBox.Show(string.Format("Please adjust your regional settings for first time use.\n\n" +
                                  "Your current settings are:\n" +
                                  " - Distance: {0}\n" +
                                  " - Pressure: {1}\n" +
                                  " - Volume: {2}\n" +
                                  " - Temperature: {3}\n" +
                                  " - Language: {4}",
                                  result0, result1, result2, result3, result4), "Notice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (confirmed.HasFlag(DialogResult.OK))
                    {
                        // Creating the resource and storing version 1.2 makes the check at the top
                        // of this block pass on the next MenuSetupMain call, so the prompt is not
                        // shown again; ReApplyRegionalResources repeats this after each regional
                        // save.
                        FactoryResources.CreateRegionalResource("REGIONAL_SETTINGS_CONFIGURED");
                        FactoryResources.RegionalChangeVersion("REGIONAL_SETTINGS_CONFIGURED", _regionalVersion);
                        // The regional editor is built first and the regional settings are then
                        // saved at once with the message suppressed, so Regional.xml exists before
                        // the user edits anything.
                        MenuSetupRegional();
                        FeatureConfigSaveREGION(false);
                        }
                    }
                }
            }
            //Right here I load the file.
            else if (_lfxfile != null && !_lfxloaded)
            {
                // Brings the window to the front because it was started with a file to open.
                Activate();
                // The flag is set before loading, so this branch runs at most once per launch even
                // though MenuSetupMain is called on every return to the main screen.
                _lfxloaded = !_lfxloaded;

                string configFile = "";
                string regionFile = "";
                Configuration file = new Configuration();
                Configuration jaltaria = new Configuration();

                configFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/JALTARIA.xml");
                regionFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/Regional.xml");

                // Both the default template and the regional file are loaded only when the default
                // template exists; otherwise the two empty Configuration objects are what the
                // products receive as their second argument.
                if (System.IO.File.Exists(configFile))
                {
                    file.Load(configFile);
                    jaltaria.Load(regionFile);
                }

                // The opened file replaces the contents of the shared _configuration, which later
                // title updates read FileName from.
                _configuration.Load(_lfxfile);

                foreach (Product p in FactoryProducts.Products)
                {
                    // Every product, selected or not, imports its values from the opened file,
                    // with the default template passed to the configuration import and the
                    // regional file to the regional import.
                    p.ConfigImportFile(_configuration, file);
                    p.RegionalImportFile(_configuration, jaltaria);
                }

                //Update the windows title bar
                if (ActiveForm != null && (ActiveForm.Name == "FormMain" && _configuration.FileName != null))
                    ActiveForm.Text = string.Format("{0} - CANplus Customizer", _configuration.FileName);

                // Clearing the path keeps the file from being opened again; the _lfxloaded flag
                // also blocks this branch.
                _lfxfile = null;

                // Ends on the edit screen, which refreshes the editor with the imported values.
                MenuSetupConfigEdit();

            }
        }

        /// <summary>
        /// Initializes all available menu commands for system menu.
        /// </summary>
        private void MenuSetupSystem()
        {
            //RESET MENU ITEMS
            MenuMain.FeatureEvent -= MenuEventMain;
            // Same detach-all pattern as the main screen, so MenuEventSystem is the only listener
            // once it is re-attached below.
            MenuMain.FeatureEvent -= MenuEventSystem;
            MenuMain.FeatureEvent -= MenuEventImport;
            MenuMain.FeatureEvent -= MenuEventEdit;
            MenuMain.FeatureEvent -= MenuEventExport;
            MenuMain.FeatureEvent -= MenuEventNew;
            MenuMain.FeatureEvent -= MenuEventAbout;
            MenuMain.FeatureEvent -= MenuEventUpdate;

            //SETUP MENU FEATURES
            MenuMain.FeatureSet(0, "About", ComponentFeature.ActionAbout, FactoryResources.ResourceImage("IMAGE_ABOUT"), FactoryResources.ResourceImage("IMAGE_ABOUT_DISABLED"));

            // Update opens MenuSetupUpdate, which checks for a newer version immediately and
            // synchronously.
            MenuMain.FeatureSet(1, "Update", ComponentFeature.ActionUpdate, FactoryResources.ResourceImage("IMAGE_UPDATE"), FactoryResources.ResourceImage("IMAGE_UPDATE_DISABLED"));
            MenuMain.FeatureClear(2);
            MenuMain.FeatureClear(3);
            MenuMain.FeatureClear(4);
            MenuMain.FeatureClear(5);

            // Slot 5 is filled with Regional right after being cleared; its Action_Regional value
            // makes MenuEventSystem open MenuSetupRegional.
            MenuMain.FeatureSet(5, "Regional", ComponentFeature.Action_Regional, FactoryResources.ResourceImage("IMAGE_SYSTEM"), FactoryResources.ResourceImage("IMAGE_SYSTEM_DISABLED"));
            MenuMain.FeatureSet(6, "Back", ComponentFeature.ActionBack, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
            // MenuEventSystem handles About, Update, Regional and Back; any other feature value
            // shows the placeholder box.
            MenuMain.FeatureEvent += MenuEventSystem;

            // The system screen shows only the splash, reusing the instance built at load.
            PanelMain.Controls.Clear();
            PanelMain.Controls.Add(_widgetsplash.Control);

            /********** Verification Section Begin ***********/
            Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);
            /*********** Verification Section End ************/
        }


        /// <summary>
        /// Initializes about information.
        /// </summary>
        private void MenuSetupAbout()
        {
            //RESET MENU ITEMS
            MenuMain.FeatureEvent -= MenuEventMain;
            // Same detach-all pattern; MenuEventAbout, attached below, handles only Back.
            MenuMain.FeatureEvent -= MenuEventSystem;
            MenuMain.FeatureEvent -= MenuEventImport;
            MenuMain.FeatureEvent -= MenuEventEdit;
            MenuMain.FeatureEvent -= MenuEventExport;
            MenuMain.FeatureEvent -= MenuEventNew;
            MenuMain.FeatureEvent -= MenuEventAbout;
            MenuMain.FeatureEvent -= MenuEventUpdate;

            //SETUP MENU FEATURES
            MenuMain.FeatureClear(0);
            MenuMain.FeatureClear(1);
            MenuMain.FeatureClear(2);
            MenuMain.FeatureClear(3);
            MenuMain.FeatureClear(4);
            MenuMain.FeatureClear(5);
            // Back is the only action left on the about screen and returns to MenuSetupMain.
            MenuMain.FeatureSet(6, "Back", ComponentFeature.ActionBack, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
            MenuMain.FeatureEvent += MenuEventAbout;

            PanelMain.Controls.Clear();
            // The about widget is added as a control itself, while the splash and editor are added
            // through their Control property.
            PanelMain.Controls.Add(_widgetabout);

            // Fills in manufacturer, name, version and logo after the widget is in the panel.
            WidgetPopulateAbout();

            /********** Verification Section Begin ***********/
            Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);
            /*********** Verification Section End ************/
        }

        /// <summary>
        /// Opens the regional editor: it replaces the regional widget with a fresh one, leaves only
        /// Back, selects the REGION product alone and lets FeatureRegionalCreate load Regional.xml
        /// and switch to the regional edit menu before the new widget is added to the panel.
        /// </summary>
        private void MenuSetupRegional()
        {
            // The previous widget is disposed before a new one is made, so each visit starts from
            // an empty widget.
            _widgetregional.Dispose();
            _widgetregional = new WidgetRegional();

            //RESET MENU ITEMS
            MenuMain.FeatureEvent -= MenuEventMain;
            // Detaches every menu handler except MenuEventUpdate, which is not in this list.
            MenuMain.FeatureEvent -= MenuEventSystem;
            MenuMain.FeatureEvent -= MenuEventImport;
            MenuMain.FeatureEvent -= MenuEventEdit;
            MenuMain.FeatureEvent -= MenuEventExport;
            MenuMain.FeatureEvent -= MenuEventNew;
            MenuMain.FeatureEvent -= MenuEventAbout;
            MenuMain.FeatureEvent -= MenuEventUpdate;

            //SETUP MENU FEATURES
            MenuMain.FeatureClear(0);
            MenuMain.FeatureClear(1);
            MenuMain.FeatureClear(2);
            MenuMain.FeatureClear(3);
            MenuMain.FeatureClear(4);
            MenuMain.FeatureClear(5);
            MenuMain.FeatureSet(6, "Back", ComponentFeature.ActionBack, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
            // MenuEventAbout only knows Back; when FeatureRegionalCreate finds the REGION product
            // it replaces this menu and handler with the regional edit setup.
            MenuMain.FeatureEvent += MenuEventAbout;

            PanelMain.Refresh();
            // Clears the previous screen before FeatureRegionalCreate adds the editor, so only the
            // widgets added from here on remain.
            PanelMain.Controls.Clear();

            // Every product is deselected first and only REGION is selected next, so
            // FeatureRegionalCreate counts exactly one configured product when REGION exists.
            WidgetPopulateNew();
            WidgetPopulateRegion();
            // On success this shows the editor through RegionalSetupConfigEdit; with nothing
            // selected it only shows a message and returns, leaving the Back-only menu.
            FeatureRegionalCreate();


            // Added after FeatureRegionalCreate, so the regional widget follows the editor that
            // method placed in the panel.
            PanelMain.Controls.Add(_widgetregional);

            /********** Verification Section Begin ***********/
            Verification.Config_File_Modified = false;
            // Tracking is reset once more after everything is built, so loading Regional.xml does
            // not count as an edit.
            Verification.Reset_Dictionaries(false);
            /*********** Verification Section End ************/
        }

        /// <summary>
        /// Initializes the update menu.
        /// </summary>
        private void MenuSetupUpdate()
        {
            //RESET MENU ITEMS
            MenuMain.FeatureEvent -= MenuEventMain;
            // Same detach-all pattern; MenuEventUpdate, attached below, handles only Back.
            MenuMain.FeatureEvent -= MenuEventSystem;
            MenuMain.FeatureEvent -= MenuEventImport;
            MenuMain.FeatureEvent -= MenuEventEdit;
            MenuMain.FeatureEvent -= MenuEventExport;
            MenuMain.FeatureEvent -= MenuEventNew;
            MenuMain.FeatureEvent -= MenuEventAbout;
            MenuMain.FeatureEvent -= MenuEventUpdate;

            //SETUP MENU FEATURES
            MenuMain.FeatureClear(0);
            MenuMain.FeatureClear(1);
            MenuMain.FeatureClear(2);
            MenuMain.FeatureClear(3);
            MenuMain.FeatureClear(4);
            MenuMain.FeatureClear(5);
            MenuMain.FeatureSet(6, "Back", ComponentFeature.ActionBack, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
            // While this handler is attached, only Back reaches a screen change; other feature
            // values show the placeholder box.
            MenuMain.FeatureEvent += MenuEventUpdate;

            PanelMain.Controls.Clear();
            // The update widget is shown before the check runs, so its working state can be
            // painted.
            PanelMain.Controls.Add(_widgetupdate);

            // Blocks the UI thread while the remote version is fetched; see WidgetPopulateUpdate.
            WidgetPopulateUpdate();

            /********** Verification Section Begin ***********/
            Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);
            /*********** Verification Section End ************/
        }

        /// <summary>
        /// Initializes all available menu commands for configuration importing.
        /// </summary>
        private void MenuSetupConfigImport()
        {
            //RESET MENU ITEMS
            MenuMain.FeatureEvent -= MenuEventMain;
            // Detaches every handler except MenuEventUpdate, which is not in this list.
            MenuMain.FeatureEvent -= MenuEventSystem;
            MenuMain.FeatureEvent -= MenuEventImport;
            MenuMain.FeatureEvent -= MenuEventEdit;
            MenuMain.FeatureEvent -= MenuEventExport;
            MenuMain.FeatureEvent -= MenuEventNew;
            MenuMain.FeatureEvent -= MenuEventAbout;

            //SETUP MENU FEATURES
            MenuMain.FeatureSet(0, "Read", ComponentFeature.ConfigExport, FactoryResources.ResourceImage("IMAGE_IMPORT"), FactoryResources.ResourceImage("IMAGE_IMPORT_DISABLED"));
            MenuMain.FeatureClear(1);
            MenuMain.FeatureClear(2);
            MenuMain.FeatureClear(3);
            MenuMain.FeatureClear(4);
            MenuMain.FeatureClear(5);
            MenuMain.FeatureSet(6, "Back", ComponentFeature.ActionBack, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
            MenuMain.FeatureEvent += MenuEventImport;

            PanelMain.Controls.Clear();
            // The list is organized before it is added, so the tiles appear in their arranged
            // order on the first paint.
            _widgetproducts.ProductListOrganize();
            PanelMain.Controls.Add(_widgetproducts);
            // The product list and the import widget sit side by side in the flow panel;
            // PanelMain_ControlAdded sizes each to the full panel.
            PanelMain.Controls.Add(_widgetimport);

            // Selects products by connection state and sets slot 0 to Read or Retry; the tiles are
            // refreshed afterwards so they show the new selection.
            WidgetPopulateImport();
            WidgetPopulateProducts();

            /********** Verification Section Begin ***********/
            Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);
            /*********** Verification Section End ************/
        }

        /// <summary>
        /// Initializes all available menu commands for configuration exporting.
        /// </summary>
        private void MenuSetupConfigExport()
        {
            //RESET MENU ITEMS
            MenuMain.FeatureEvent -= MenuEventMain;
            // Detaches every handler except MenuEventUpdate, which is not in this list.
            MenuMain.FeatureEvent -= MenuEventSystem;
            MenuMain.FeatureEvent -= MenuEventImport;
            MenuMain.FeatureEvent -= MenuEventEdit;
            MenuMain.FeatureEvent -= MenuEventExport;
            MenuMain.FeatureEvent -= MenuEventNew;
            MenuMain.FeatureEvent -= MenuEventAbout;

            //SETUP MENU FEATURES
            MenuMain.FeatureSet(0, "Write", ComponentFeature.ConfigExport, FactoryResources.ResourceImage("IMAGE_EXPORT"), FactoryResources.ResourceImage("IMAGE_EXPORT_DISABLED"));
            MenuMain.FeatureClear(1);
            MenuMain.FeatureClear(2);
            MenuMain.FeatureClear(3);
            MenuMain.FeatureClear(4);
            MenuMain.FeatureClear(5);
            MenuMain.FeatureSet(6, "Back", ComponentFeature.ActionBack, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
            MenuMain.FeatureEvent += MenuEventExport;

            PanelMain.Controls.Clear();
            _widgetproducts.ProductListOrganize();
            PanelMain.Controls.Add(_widgetproducts);
            // The export widget is a second WidgetConfigImport instance, separate from the one
            // used for reading.
            PanelMain.Controls.Add(_widgetexport);

            // Unlike the other screens this one does not reset Verification, so unsaved edits
            // survive the trip from the editor to export and back.
            WidgetPopulateExport();
            WidgetPopulateProducts();
        }

        /// <summary>
        /// Initializes all available menu commands for configuration editing.
        /// </summary>
        private void MenuSetupConfigEdit()
        {
            //RESET MENU ITEMS
            MenuMain.FeatureEvent -= MenuEventMain;
            // Detaches every handler except MenuEventUpdate, which is not in this list.
            MenuMain.FeatureEvent -= MenuEventSystem;
            MenuMain.FeatureEvent -= MenuEventImport;
            MenuMain.FeatureEvent -= MenuEventEdit;
            MenuMain.FeatureEvent -= MenuEventExport;
            MenuMain.FeatureEvent -= MenuEventNew;
            MenuMain.FeatureEvent -= MenuEventAbout;

            //SETUP MENU FEATURES
            MenuMain.FeatureSet(0, "Write", ComponentFeature.ConfigNew, FactoryResources.ResourceImage("IMAGE_EXPORT"), FactoryResources.ResourceImage("IMAGE_EXPORT_DISABLED"));
            // Save sends ConfigLfc, which MenuEventEdit maps to FeatureConfigSave.
            MenuMain.FeatureSet(1, "Save", ComponentFeature.ConfigLfc, FactoryResources.ResourceImage("IMAGE_SAVE"), FactoryResources.ResourceImage("IMAGE_SAVE_DISABLED"));
            MenuMain.FeatureClear(2);
            MenuMain.FeatureClear(3);
            MenuMain.FeatureClear(4);
            // View Changes sends ConfigImport and sits in slot 5; AdapterTimer_Tick finds it by
            // that label in slot 4 or 5 to enable, disable or close the changes window.
            MenuMain.FeatureSet(5, "View Changes", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_SYSTEM"), FactoryResources.ResourceImage("IMAGE_SYSTEM_DISABLED"));
            // Finished sends ActionDone, which runs Feature_Finished and asks before discarding
            // unsaved edits.
            MenuMain.FeatureSet(6, "Finished", ComponentFeature.ActionDone, FactoryResources.ResourceImage("IMAGE_DONE"), FactoryResources.ResourceImage("IMAGE_DONE_DISABLED"));
            MenuMain.FeatureEvent += MenuEventEdit;

            // Write is usable only while the adapter validates; the check runs each time this
            // screen is built, not continuously.
            if (_driver.ValidateAdapter())
                MenuMain.FeatureEnable(0);
            else
                MenuMain.FeatureDisable(0);

            PanelMain.Controls.Clear();
            // The editor is shown through its Control property.
            PanelMain.Controls.Add(_widgetedit.Control);

            // Refreshes the editor from the products' current values; no Verification reset
            // follows here, so edits made before a visit to export stay tracked.
            WidgetPopulateEdit();
            WidgetPopulateProducts();
        }

        /// <summary>
        /// Initializes all available menu commands for configuration editing.
        /// BUT it's for the Regional.lfx only for the 1st time on the CANplus_Customizer.exe as this button forces the user
        /// to save the Regional.lfx
        /// </summary>
        private void RegionalSetupConfigEdit()
        {
            //RESET MENU ITEMS
            MenuMain.FeatureEvent -= MenuEventMain;
            // Detaches every handler except MenuEventUpdate, which is not in this list.
            MenuMain.FeatureEvent -= MenuEventSystem;
            MenuMain.FeatureEvent -= MenuEventImport;
            MenuMain.FeatureEvent -= MenuEventEdit;
            MenuMain.FeatureEvent -= MenuEventExport;
            MenuMain.FeatureEvent -= MenuEventNew;
            MenuMain.FeatureEvent -= MenuEventAbout;

            //SETUP MENU FEATURES
            MenuMain.FeatureSet(5, "Save", ComponentFeature.Action_Regional, FactoryResources.ResourceImage("IMAGE_SAVE"), FactoryResources.ResourceImage("IMAGE_SAVE_DISABLED"));
            MenuMain.FeatureClear(0);
            MenuMain.FeatureClear(2);
            MenuMain.FeatureClear(3);
            // View Changes moves to slot 4 here, which is why AdapterTimer_Tick checks both slots
            // 4 and 5.
            MenuMain.FeatureSet(4, "View Changes", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_SYSTEM"), FactoryResources.ResourceImage("IMAGE_SYSTEM_DISABLED"));
            MenuMain.FeatureClear(1);
            MenuMain.FeatureSet(6, "Finished", ComponentFeature.ActionDone, FactoryResources.ResourceImage("IMAGE_DONE"), FactoryResources.ResourceImage("IMAGE_DONE_DISABLED"));
            // The same edit handler serves both editors; the different feature values in the slots
            // decide which save runs.
            MenuMain.FeatureEvent += MenuEventEdit;

            if (_driver.ValidateAdapter())
                MenuMain.FeatureEnable(0);
            else
                MenuMain.FeatureDisable(0);

            PanelMain.Controls.Clear();
            PanelMain.Controls.Add(_widgetedit.Control);

            // Editor refresh and tile refresh follow the same order as the ordinary edit screen.
            WidgetPopulateEdit();
            WidgetPopulateProducts();

            /********** Verification Section Begin ***********/
            Verification.Config_File_Modified = false;
            // Unlike MenuSetupConfigEdit, this setup resets tracking itself.
            Verification.Reset_Dictionaries(false);
            /*********** Verification Section End ************/
        }

        /// <summary>
        /// Initializes all available menu commands for configuration creation.
        /// </summary>
        private void MenuSetupConfigNew()
        {
            //RESET MENU ITEMS
            MenuMain.FeatureEvent -= MenuEventMain;
            // Detaches every handler except MenuEventUpdate, which is not in this list.
            MenuMain.FeatureEvent -= MenuEventSystem;
            MenuMain.FeatureEvent -= MenuEventImport;
            MenuMain.FeatureEvent -= MenuEventEdit;
            MenuMain.FeatureEvent -= MenuEventExport;
            MenuMain.FeatureEvent -= MenuEventNew;
            MenuMain.FeatureEvent -= MenuEventAbout;

            //SETUP MENU FEATURES
            MenuMain.FeatureSet(0, "Create", ComponentFeature.ConfigNew, FactoryResources.ResourceImage("IMAGE_NEW"), FactoryResources.ResourceImage("IMAGE_NEW_DISABLED"));
            MenuMain.FeatureClear(1);
            MenuMain.FeatureClear(2);
            MenuMain.FeatureClear(3);
            MenuMain.FeatureClear(4);
            MenuMain.FeatureClear(5);
            MenuMain.FeatureSet(6, "Back", ComponentFeature.ActionBack, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
            MenuMain.FeatureEvent += MenuEventNew;

            PanelMain.Controls.Clear();
            _widgetproducts.ProductListOrganize();
            PanelMain.Controls.Add(_widgetproducts);
            // The user chooses products on the tiles; each click copies the tile selection into
            // the products through ActionWidgetProducts.
            PanelMain.Controls.Add(_widgetnew);

            // Deselects every product, so a new configuration starts from an empty selection.
            WidgetPopulateNew();
            WidgetPopulateProducts();

            /********** Verification Section Begin ***********/
            Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);
            /*********** Verification Section End ************/
        }

        /// <summary>
        /// Leaves the editor: with no unsaved edits it goes straight to the main screen; otherwise
        /// it builds a modal confirmation dialog in code and returns to the main screen only when
        /// the user ticks the ignore box and then presses Yes.
        /// </summary>
        private void Feature_Finished()
        {
            if (Verification.Config_File_Modified)
            {
                Form confirm = new Form();
                Label label = new Label();
                // The box starts unchecked and Yes starts disabled, so Yes cannot be pressed until
                // the box is ticked.
                CheckBox agree = new CheckBox() { Text = "Ignore the changes made", Checked = false };

                agree.CheckStateChanged += (sender, e) =>
                {
                    // The pattern match drops any event whose sender is not this checkbox.
                    if (!(sender is CheckBox box) || box != agree)
                        return;
                    if (!agree.Checked)
                    {
                        // Yes is found by its text among the dialog's controls and disabled only
                        // when it is currently enabled; the loop stops at the first match.
                        foreach (Control Yes_button in confirm.Controls)
                        {
                            if (Yes_button.Text != "Yes" || !Yes_button.Enabled)
                                continue;
                            Yes_button.Enabled = false;
                            break;
                        }
                    }
                    else
                    {
                        // The mirror case: the first Yes button that is disabled is enabled once
                        // the box is ticked.
                        foreach (Control Yes_button in confirm.Controls)
                        {
                            if (Yes_button.Text != "Yes" || Yes_button.Enabled)
                                continue;
                            Yes_button.Enabled = true;
                            break;
                        }
                    }
                };

                Button confirmation = new Button();
                Button confirmation2 = new Button();
                confirm.Text = "Changes Not Saved!";
                label.Text = "Changes to this configuration file have not been saved! Do you still want to exit?";
                confirmation.Text = "Yes"; confirmation2.Text = "No";
                // Giving each button a DialogResult makes a click close the modal dialog and
                // return that value from ShowDialog.
                confirmation.DialogResult = DialogResult.OK; confirmation2.DialogResult = DialogResult.Cancel;
                // SetBounds takes x, y, width and height in pixels: the label at (9, 20), the box
                // below it and the two buttons side by side at y 72.
                label.SetBounds(9, 20, 372, 13); agree.SetBounds(12, 36, 372, 20); confirmation.SetBounds(228, 72, 75, 23); confirmation2.SetBounds(309, 72, 75, 23);
                label.AutoSize = true;
                agree.Anchor = agree.Anchor | AnchorStyles.Right;
                confirmation.Anchor = AnchorStyles.Bottom | AnchorStyles.Right; confirmation2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                // Yes stays disabled until the checkbox handler above enables it.
                confirmation.Enabled = false;
                confirm.ClientSize = new System.Drawing.Size(396, 107);
                confirm.Controls.AddRange(new Control[] { label, agree, confirmation, confirmation2 });

                // Width is set again once the label has auto-sized: the larger of 300 and the
                // label's right edge plus 10, so a label ending at 381 gives a client width of 391
                // while the height stays 107.
                confirm.ClientSize = new System.Drawing.Size(Math.Max(300, label.Right + 10), confirm.ClientSize.Height);
                confirm.FormBorderStyle = FormBorderStyle.FixedDialog;
                confirm.StartPosition = FormStartPosition.CenterScreen;
                confirm.MinimizeBox = false;
                confirm.MaximizeBox = false;
                // Enter and Esc are bound to Yes and No.
                confirm.AcceptButton = confirmation;
                confirm.CancelButton = confirmation2;

                // The dialog title is the text AdapterTimer_Tick looks for to move the changes
                // window behind this dialog.
                var result = confirm.ShowDialog();

                // Any result other than OK, including closing the dialog, leaves the user in the
                // editor with the edits still tracked.
                if (result == DialogResult.OK)
                    MenuSetupMain();
            }
            else
            {
                // Nothing is modified, so the editor is left without asking.
                MenuSetupMain();
            }
        }

        #endregion

        #region WidgetPopulates
        /// <summary>
        /// Populates the about screen.
        /// </summary>
        private void WidgetPopulateAbout()
        {
            // The manufacturer and product names are fixed strings; only the version numbers come
            // from the running assembly.
            _widgetabout.AboutManufacturer("JALTARIA Industries, LLC");
            _widgetabout.AboutName("CANplus Customizer", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor);
            _widgetabout.Logo = FactoryResources.ResourceImage("LOGO_MAIN");
        }

        /// <summary>
        /// Shows a separate product list holding a single Regional tile and sets the Create and
        /// Back menu handled by MenuEventNew; _widgetregional is replaced by a new instance.
        /// </summary>
        private void WidgetPopulateRegional()
        {
            WidgetProducts productsList = new WidgetProducts();
            _widgetregional = new WidgetRegional();
            // The tile key and its label are both the text Regional, and the same image is used
            // for both states.
            productsList.ProductAdd("Regional", "Regional", FactoryResources.ResourceImage("IMAGE_SYSTEM"), FactoryResources.ResourceImage("IMAGE_SYSTEM"));

            //RESET MENU ITEMS
            MenuMain.FeatureEvent -= MenuEventMain;
            // Detaches every handler except MenuEventUpdate, which is not in this list.
            MenuMain.FeatureEvent -= MenuEventSystem;
            MenuMain.FeatureEvent -= MenuEventImport;
            MenuMain.FeatureEvent -= MenuEventEdit;
            MenuMain.FeatureEvent -= MenuEventExport;
            MenuMain.FeatureEvent -= MenuEventNew;
            MenuMain.FeatureEvent -= MenuEventAbout;

            //SETUP MENU FEATURES
            MenuMain.FeatureSet(0, "Create", ComponentFeature.ConfigNew, FactoryResources.ResourceImage("IMAGE_NEW"), FactoryResources.ResourceImage("IMAGE_NEW_DISABLED"));
            MenuMain.FeatureClear(1);
            MenuMain.FeatureClear(2);
            MenuMain.FeatureClear(3);
            MenuMain.FeatureClear(4);
            MenuMain.FeatureClear(5);
            MenuMain.FeatureSet(6, "Back", ComponentFeature.ActionBack, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
            MenuMain.FeatureEvent += MenuEventNew;

            PanelMain.Controls.Clear();
            // The local list is the one shown; WidgetPopulateProducts below refreshes the tiles of
            // _widgetproducts, not of this list.
            PanelMain.Controls.Add(productsList);
            WidgetPopulateProducts();
        }

        /// <summary>
        /// Populates the update screen.
        /// </summary>
        private void WidgetPopulateUpdate()
        {
            // The update address comes from the application settings.
            string URL = FactorySettings.PathUpdates();
            _widgetupdate.Logo = FactoryResources.ResourceImage("LOGO_MAIN");

            // Shows the working state and pumps pending window messages so it is painted before
            // the network call blocks the UI thread.
            _widgetupdate.UpdateWorking();
            System.Windows.Forms.Application.DoEvents();

            // When no remote version can be retrieved the widget shows its error state and the
            // local version is not read.
            if (Tools.VersionAvailable(URL, out Version retrievedVersion))
            {
                Tools.VersionCurrent(out Version currentVersion);
                // When VersionLatest reports true for the current and retrieved versions no update
                // is offered; otherwise the widget shows one as available.
                if (Tools.VersionLatest(currentVersion, retrievedVersion))
                {
                    _widgetupdate.UpdateNotAvailable();
                }
                else
                {
                    _widgetupdate.UpdateAvailable();
                }
            }
            else
            {
                _widgetupdate.UpdateError();
            }
        }

        /// <summary>
        /// Populates the configuration import screen.
        /// </summary>
        private void WidgetPopulateImport()
        {
            // The three counters decide the warning below; productsNotUpdated starts at zero and
            // nothing in this method changes it.
            int productsNotConnected = 0;
            int productsNotUpdated = 0;
            int productsConfigured = 0;

            // The same power command value 1 is sent at load and on every KeepPanelAwake tick; the
            // transfer methods and the closing handler send 0xFF instead.
            _driver.CommandPowerManagement(1);

            _widgetimport.TaskName("Read Parameters");

            // On the read screen the selection follows the connection state: each connected
            // product is selected and each disconnected one is deselected.
            foreach (Product p in FactoryProducts.Products)
            {
                if (p.IsConnected)
                {
                    p.Configure(true);
                }
                else
                {
                    p.Configure(false);
                }
            }

            // Counts the selected products and, among them, the ones without a connection.
            foreach (Product p in FactoryProducts.Products)
            {
                if (p.IsConfigured)
                {
                    productsConfigured++;
                    if (!p.IsConnected)
                    {
                        productsNotConnected++;
                    }
                }
            }

            // Checks in order: nothing selected, then any selected product not connected; each
            // case shows Retry and a warning, and only when neither applies is slot 0 set to Read
            // with the help text.
            if (productsConfigured == 0)
            {
                // Retry sends ComponentFeature.Retry, which MenuEventImport also routes to
                // FeatureConfigImport, so the checks run again when the user presses it.
                MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                _widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONFIGURED"));
            }
            else if (productsNotConnected > 0)
            {
                MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                _widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONNECTED"));
            }
            else if (productsNotUpdated > 0)
            {
                MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                _widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTUPDATED"));
            }
            else
            {
                // Puts Read back in slot 0 in case an earlier pass left Retry there, and clears
                // the progress bar.
                MenuMain.FeatureSet(0, "Read", ComponentFeature.ConfigExport, FactoryResources.ResourceImage("IMAGE_IMPORT"), FactoryResources.ResourceImage("IMAGE_IMPORT_DISABLED"));
                _widgetimport.AlertWarning(FactoryResources.ResourceString("UI_HELP_IMPORT"));
                _widgetimport.ProgressReset();
            }
        }

        /// <summary>
        /// Populates the configuration export screen.
        /// </summary>
        private void WidgetPopulateExport()
        {
            // Unlike the read screen, the selection is not changed here; the products the user
            // selected are the ones checked.
            int productsNotConnected = 0;
            int productsNotUpdated = 0;
            int productsConfigured = 0;

            // Same power command as before a read.
            _driver.CommandPowerManagement(1);

            // The shared import widget type is given the Write title on this instance.
            _widgetexport.TaskName("Write Parameters");

            foreach (Product p in FactoryProducts.Products)
            {
                if (p.IsConfigured)
                {
                    productsConfigured++;
                    if (!p.IsConnected)
                    {
                        productsNotConnected++;
                    }
                }
            }

            // Same order of checks as the read screen, with Write instead of Read in slot 0 when
            // all checks pass.
            if (productsConfigured == 0)
            {
                MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                _widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONFIGURED"));
            }
            else if (productsNotConnected > 0)
            {
                MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                _widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONNECTED"));
            }
            else if (productsNotUpdated > 0)
            {
                MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                _widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTUPDATED"));
            }
            else
            {
                MenuMain.FeatureSet(0, "Write", ComponentFeature.ConfigExport, FactoryResources.ResourceImage("IMAGE_EXPORT"), FactoryResources.ResourceImage("IMAGE_EXPORT_DISABLED"));
                _widgetexport.AlertWarning(FactoryResources.ResourceString("UI_HELP_EXPORT"));
                _widgetexport.ProgressReset();
            }
        }

        private void WidgetPopulateEdit()
        {
            // Refreshes the editor so it shows the products' current values.
            _widgetedit.Refresh();
        }

        /// <summary>
        /// Attached to the driver in FormMain_Load but empty; connection changes reach the tiles
        /// through AdapterTimer calling WidgetPopulateProducts.
        /// </summary>
        private void ProductDisconnected(object sender, ProductDisconnectedEventArgs e)
        {
        }

        /// <summary>
        /// Also attached in FormMain_Load and empty, for the same reason.
        /// </summary>
        private void ProductConnected(object sender, ProductConnectedEventArgs e)
        {
        }

        /// <summary>
        /// Populates the configuration new screen.
        /// </summary>
        private void WidgetPopulateNew()
        {
            // Every product is deselected so a new configuration starts with nothing chosen.
            foreach (Product p in FactoryProducts.Products)
            {
                p.Configure(false);
            }
        }

        /// <summary>
        /// Selects the product whose id text is REGION and leaves every other product as it is, so
        /// it is called after WidgetPopulateNew when only REGION should be selected.
        /// </summary>
        private void WidgetPopulateRegion()
        {
            foreach (Product p in FactoryProducts.Products)
            {
                if (p.Id.ToString() == "REGION")
                {
                    p.Configure(true);
                }
            }
        }

        /// <summary>
        /// /Populates the homepage screen.
        /// </summary>
        private void WidgetPopulateProducts()
        {
            // Runs on every AdapterTimer tick as well as from several setups, so it must stay
            // cheap.
            foreach (Product product in FactoryProducts.Products)
            {
                // The list is rearranged whenever a product's connection state differs from the
                // previous pass; with two products changing in one pass it is rearranged twice.
                if (product.PreviousConnectionStatus != product.IsConnected)
                {
                    _widgetproducts.ProductListOrganize();
                }

                // The current state is stored for the comparison on the next pass.
                product.PreviousConnectionStatus = product.IsConnected;

                // Tiles are looked up by the product id's text, the same key used when they were
                // added in FormMain_Load; products without a tile are skipped.
                ComponentProduct p = _widgetproducts.ProductComponent(product.Id.ToString());

                if (p == null)
                {
                    continue;
                }

                // When called off the UI thread the update is marshalled with Invoke, which waits
                // until the UI thread has applied both properties.
                if (p.InvokeRequired)
                {
                    p.Invoke(new MethodInvoker(() =>
                  {
                      p.ProductAvailable = product.IsConnected;
                      p.ProductConfigured = product.IsConfigured;
                  }));
                }
                else
                {
                    p.ProductAvailable = product.IsConnected;
                    p.ProductConfigured = product.IsConfigured;
                }

            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Feature event for the main menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuEventMain(object sender, ComponentFeatureEvent e)
        {
            // The main-screen slots send ConfigNew, ConfigLfc, ConfigImport, ActionSystem and
            // ApplicationExit; each maps to one screen or action.
            switch (e.Feature)
            {
                case ComponentFeature.ConfigNew:
                    MenuSetupConfigNew();
                    break;

                // On this screen ConfigLfc is the Open button.
                case ComponentFeature.ConfigLfc:
                    FeatureConfigOpen();
                    break;

                // ConfigImport opens the read screen, which reselects products by connection
                // before anything is read.
                case ComponentFeature.ConfigImport:
                    MenuSetupConfigImport();
                    break;

                case ComponentFeature.ActionSystem:
                    MenuSetupSystem();
                    break;

                // Goes through Close, so FormMain_FormClosing still asks for confirmation.
                case ComponentFeature.ApplicationExit:
                    FeatureExit();
                    break;

                // Any feature value not listed shows a short placeholder box, as in every handler
                // here.
                default:
                    MessageBox.Show("NY");
                    break;
            }
        }

        /// <summary>
        /// Feature event for the system menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuEventSystem(object sender, ComponentFeatureEvent e)
        {
            // Handles the four actions placed on the system screen.
            switch (e.Feature)
            {
                case ComponentFeature.ActionAbout:
                    MenuSetupAbout();
                    break;

                case ComponentFeature.ActionUpdate:
                    MenuSetupUpdate();
                    break;

                case ComponentFeature.ActionBack:
                    MenuSetupMain();
                    break;

                // Action_Regional opens the regional editor; on the regional edit screen the same
                // value means Save and is handled by MenuEventEdit.
                case ComponentFeature.Action_Regional:
                    MenuSetupRegional();
                    break;

                default:
                    MessageBox.Show("NY");
                    break;
            }
        }

        /// <summary>
        /// Feature event for the about page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuEventAbout(object sender, ComponentFeatureEvent e)
        {
            // Also the handler MenuSetupRegional attaches before FeatureRegionalCreate replaces
            // it.
            switch (e.Feature)
            {
                case ComponentFeature.ActionBack:
                    MenuSetupMain();
                    break;

                default:
                    MessageBox.Show("NY");
                    break;
            }
        }

        /// <summary>
        /// Feature event for the update page.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuEventUpdate(object sender, ComponentFeatureEvent e)
        {
            // The update screen only offers Back.
            switch (e.Feature)
            {
                case ComponentFeature.ActionBack:
                    MenuSetupMain();
                    break;

                default:
                    MessageBox.Show("NY");
                    break;
            }
        }

        /// <summary>
        /// Feature event for the configuration import menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuEventImport(object sender, ComponentFeatureEvent e)
        {
            // The read screen sends ConfigExport for Read and Retry for Retry; both run the same
            // checks and read.
            switch (e.Feature)
            {
                // ConfigExport is the Read button here, despite the value's name.
                case ComponentFeature.ConfigExport:
                    FeatureConfigImport();
                    break;

                // Retry goes through the same checks, so it proceeds to a read once every selected
                // product is connected.
                case ComponentFeature.Retry:
                    FeatureConfigImport();
                    break;

                case ComponentFeature.ConfigNew:
                    MenuSetupConfigEdit();
                    Verification.Reset_Dictionaries(false);
                    Verification.Config_File_Modified = false;
                    break;

                case ComponentFeature.ConfigLfc:
                    FeatureConfigSave();
                    break;

                // Back returns to the main screen, which resets the change tracking.
                case ComponentFeature.ActionBack:
                    MenuSetupMain();
                    break;

                default:
                    MessageBox.Show("NY");
                    break;
            }
        }

        /// <summary>
        /// Feature event for the configuration export menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuEventExport(object sender, ComponentFeatureEvent e)
        {
            // The export screen's Write and Retry buttons both run the firmware check before
            // writing.
            switch (e.Feature)
            {
                // Selected, connected products whose firmware is older than the template's
                // required version are collected; when several qualify, the last one in the
                // product list is the one named, with its own required version.
                case ComponentFeature.ConfigExport:
                    bool requires_upgrade = false;
                    string productWithIssue = null;
                    Version version_required = null;

                    foreach (Product p in FactoryProducts.Products)
                    {
                        if (p.IsConfigured && p.IsConnected)
                            if (p.Version < p.TemplateRequiredVersion)
                            {
                                requires_upgrade = true;
                                version_required = p.TemplateRequiredVersion;
                                productWithIssue = p.Id.ToString();
                            }
                    }

                    // An outdated product blocks the write unless the registration's capabilities
                    // are NOUPGRADE, in which case the write proceeds despite old firmware.
                    if (requires_upgrade && FactorySettings.Registration().Capabilities != CapabilitiesId.NOUPGRADE)
                    {
                        if (version_required == null || productWithIssue == null)
                            throw new InvalidOperationException(
                                "Product identifier and required template version outputs cannot be null when requesting a block on export.");
                        // Shows the product id text and required version, for example a device
                        // reported at 1.2 and required at 1.4 gives 1.4 in the message, and the
                        // write is not started.
                        MessageBox.Show(
                            string.Format(
                                "To write this configuration, please update the device {0}'s firmware version to {1}.",
                                productWithIssue, version_required), "Firmware Update Required", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        FeatureConfigExport();
                    }

                    break;

                // Retry repeats the same firmware check with its own locals before writing.
                case ComponentFeature.Retry:
                    bool requires_upgrade_retry = false;
                    string productWithIssue_retry = null;
                    Version version_required_retry = null;

                    foreach (Product p in FactoryProducts.Products)
                    {
                        if (p.IsConfigured && p.IsConnected)
                            if (p.Version < p.TemplateRequiredVersion)
                            {
                                requires_upgrade_retry = true;
                                version_required_retry = p.TemplateRequiredVersion;
                                productWithIssue_retry = p.Id.ToString();
                            }
                    }

                    if (requires_upgrade_retry && FactorySettings.Registration().Capabilities != CapabilitiesId.NOUPGRADE)
                    {
                        if (version_required_retry == null || productWithIssue_retry == null)
                            throw new InvalidOperationException(
                                "Product identifier and required template version outputs cannot be null when requesting a block on export.");
                        MessageBox.Show(
                            string.Format(
                                "To write this configuration, please update the device {0}'s firmware version to {1}.",
                                productWithIssue_retry, version_required_retry), "Firmware Update Required", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        FeatureConfigExport();
                    }

                    break;

                // Back returns to the editor when any selected product has views (IgnoreViews
                // false); if every selected product ignores views, or none is selected, it returns
                // to the main screen.
                case ComponentFeature.ActionBack:
                    if (FactoryProducts.Products.Any(product => product.IsConfigured && !product.IgnoreViews))
                        MenuSetupConfigEdit();
                    else
                        MenuSetupMain();
                    break;

                default:
                    MessageBox.Show("NY");
                    break;
            }
        }

        /// <summary>
        /// Feature event for the configuration edit menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuEventEdit(object sender, ComponentFeatureEvent e)
        {
            // The edit screen sends ConfigNew for Write, ConfigLfc for Save, ConfigImport for View
            // Changes, Action_Regional for the regional Save and ActionDone for Finished.
            switch (e.Feature)
            {
                // Write runs the same firmware check as the export screen, but on success it only
                // opens the export screen; the actual write waits for the Write button there.
                case ComponentFeature.ConfigNew:
                    bool requires_upgrade = false;
                    string productWithIssue = null;
                    Version version_required = null;

                    foreach (Product p in FactoryProducts.Products)
                    {
                        if (p.IsConfigured && p.IsConnected)
                            if (p.Version < p.TemplateRequiredVersion)
                            {
                                requires_upgrade = true;
                                version_required = p.TemplateRequiredVersion;
                                productWithIssue = p.Id.ToString();
                            }
                    }

                    if (requires_upgrade && FactorySettings.Registration().Capabilities != CapabilitiesId.NOUPGRADE)
                    {
                        if (version_required == null || productWithIssue == null)
                            throw new InvalidOperationException(
                                "Product identifier and required template version outputs cannot be null when requesting a block on export.");
                        MessageBox.Show(
                            string.Format(
                                "To write this configuration, please update the device {0}'s firmware version to {1}.",
                                productWithIssue, version_required), "Firmware Update Required", MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MenuSetupConfigExport();
                    }
                    break;

                case ComponentFeature.ConfigLfc:
                    FeatureConfigSave();
                    break;

                // ConfigImport is the View Changes button on this screen.
                case ComponentFeature.ConfigImport:
                    FeatureViewChanges();
                    break;

                // Saves the regional settings rather than an ordinary configuration file.
                case ComponentFeature.Action_Regional:
                    FeatureConfigSaveREGION();
                    break;

                // Asks before discarding unsaved edits; see Feature_Finished.
                case ComponentFeature.ActionDone:
                    Feature_Finished();
                    break;

                default:
                    MessageBox.Show("NY");
                    break;
            }
        }

        /// <summary>
        /// Feature event for the configuration new menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuEventNew(object sender, ComponentFeatureEvent e)
        {
            switch (e.Feature)
            {
                // Create builds a new configuration from the default template for the selected
                // products.
                case ComponentFeature.ConfigNew:
                    FeatureConfigCreate();
                    break;

                case ComponentFeature.ActionBack:
                    MenuSetupMain();
                    break;

                default:
                    MessageBox.Show("NY");
                    break;
            }
        }
        #endregion

        #region Features
        /// <summary>
        /// Builds the tree recursively: each item whose ParentID equals parentId becomes a node
        /// under parentNode, or at the tree's root when parentNode is null, and its children are
        /// added by recursing with its ID; root items use ParentID 0 and IDs start at 1, so no item
        /// is its own root.
        /// </summary>
        private void PopulateFeatureChanges(int parentId, TreeNode parentNode, IEnumerable<FeatureViewItem> thelist, TreeView maintree)
        {
            // The sequence is copied to a list once, and the recursive calls pass that list on.
            List<FeatureViewItem> items = thelist.ToList<FeatureViewItem>();
            var temp = items.Where(item => item.ParentID == parentId);
            var enumerable = temp as FeatureViewItem[] ?? temp.ToArray();
            foreach (FeatureViewItem item in enumerable.ToList())
            {
                // Nodes.Add with a string returns the new node, which becomes the parent for the
                // recursive call.
                TreeNode newNode = parentNode == null ? maintree.Nodes.Add(item.Text) : parentNode.Nodes.Add(item.Text);
                // Every call scans the whole list, so n items cost about n squared checks;
                // children always receive higher IDs than their parents, so the recursion ends.
                PopulateFeatureChanges(item.ID, newNode, items, maintree);
            }
        }

        /// <summary>
        /// Builds a flat list from Verification.Modified, nested as product, category, subgroup and
        /// parameter, adds an Original and a Modified leaf under each parameter, turns the list
        /// into a tree and shows it in a new FormChanges window; it also stores Verification.passes
        /// so AdapterTimer_Tick knows when to rebuild.
        /// </summary>
        private void FeatureViewChanges()
        {
            // A new window is created on each call and replaces the one referenced by
            // _viewChanges.
            _viewChanges = new FormChanges();
            TreeView maintree = new TreeView();
            List<FeatureViewItem> items = new List<FeatureViewItem>();

            maintree.AutoSize = true;
            // IDs are handed out in visit order; with one product, one category, one subgroup and
            // one parameter the product gets 1, the category 2 with parent 1, the subgroup 3 with
            // parent 2, the parameter 4 with parent 3, and its Original and Modified leaves 5 and
            // 6, both with parent 4.
            int nextId = 1;
            Dictionary<string, int> productIds = new Dictionary<string, int>();
            Dictionary<string, int> categoryIds = new Dictionary<string, int>();
            Dictionary<string, int> subgroupIds = new Dictionary<string, int>();

            // The loop runs from 1 to Verification.productCount and indexes a list of Modified, so
            // that count must not exceed the number of products in Modified.
            for (int productIndex = 1; productIndex <= Verification.productCount; productIndex++)
            {
                // The product key is used as the node text and as the key for its ID.
                items.Add(new FeatureViewItem { ParentID = 0, ID = nextId, Text = Verification.Modified.ToList()[productIndex - 1].Key });
                productIds.Add(Verification.Modified.ToList()[productIndex - 1].Key, nextId);
                nextId++;
                var product = Verification.Modified.ToList()[productIndex - 1].Key;

                for (int categoryIndex = 1; categoryIndex <= Verification.Modified[product].Count; categoryIndex++)
                {
                    items.Add(new FeatureViewItem { ParentID = productIds[product], ID = nextId, Text = Verification.Modified[product].ToList()[categoryIndex - 1].Key });
                    // categoryIds and subgroupIds are keyed by name across all products. An entry is
                    // overwritten when a later product or category reuses a name, so each
                    // lookup uses the most recently added node.
                    categoryIds[Verification.Modified[product].ToList()[categoryIndex - 1].Key] = nextId;
                    nextId++;
                    var category = Verification.Modified[product].ToList()[categoryIndex - 1].Key;

                    for (int subgroupIndex = 1; subgroupIndex <= Verification.Modified[product][category].Count; subgroupIndex++)
                    {
                        // Each subgroup's parent is found through the category name, so a category
                        // name reused later in the loop points to the latest node with that name.
                        items.Add(new FeatureViewItem { ParentID = categoryIds[category], ID = nextId, Text = Verification.Modified[product][category].ToList()[subgroupIndex - 1].Key });
                        subgroupIds[Verification.Modified[product][category].ToList()[subgroupIndex - 1].Key] = nextId;
                        nextId++;
                        var subgroup = Verification.Modified[product][category].ToList()[subgroupIndex - 1].Key;

                        for (int parameterIndex = 1; parameterIndex <= Verification.Modified[product][category][subgroup].Count; parameterIndex++)
                        {
                            // The parameter node's ID is kept so both value leaves can name it as
                            // their parent.
                            items.Add(new FeatureViewItem { ParentID = subgroupIds[subgroup], ID = nextId, Text = Verification.Modified[product][category][subgroup].ToList()[parameterIndex - 1].Key });
                            int parameterId = nextId;
                            nextId++;
                            var parameter = Verification.Modified[product][category][subgroup].ToList()[parameterIndex - 1].Key;
                            // Verification.Originals must hold the same product, category,
                            // subgroup and parameter path as Modified, because a missing key
                            // throws KeyNotFoundException.
                            items.Add(new FeatureViewItem { ParentID = parameterId, ID = nextId, Text = "Original: " + Verification.Originals[product][category][subgroup][parameter] });
                            nextId++;
                            items.Add(new FeatureViewItem { ParentID = parameterId, ID = nextId, Text = "Modified: " + Verification.Modified[product][category][subgroup][parameter] });
                            nextId++;
                        }
                    }
                }
            }

            // Starts the recursion at the root with parent ID 0.
            PopulateFeatureChanges(0, null, items, maintree);
            maintree.Dock = DockStyle.Fill;
            maintree.ExpandAll();
            // The tree is the first control added to the new window; UpdateViewChanges reads
            // Controls[0] as this tree.
            _viewChanges.Controls.Add(maintree);
            // Show is modeless, so the editor and the timers keep running while the window is
            // open.
            _viewChanges.Show();
            // Remembers the pass count the tree was built from.
            _changesInterval = Verification.passes;
        }

        /// <summary>
        /// Rebuilds the tree of the open changes window in place from the current Verification
        /// data, using the same ID scheme as FeatureViewChanges.
        /// </summary>
        private void UpdateViewChanges()
        {
            // Relies on the tree being the window's first control, as FeatureViewChanges adds it.
            TreeView maintree = (TreeView)_viewChanges.Controls[0];
            // BeginUpdate and EndUpdate hold off repainting while the nodes are cleared and added
            // again.
            maintree.BeginUpdate();
            maintree.Nodes.Clear();
            List<FeatureViewItem> items = new List<FeatureViewItem>();

            // IDs restart at 1 on every rebuild, so they only need to be unique within one build.
            int nextId = 1;
            Dictionary<string, int> productIds = new Dictionary<string, int>();
            Dictionary<string, int> categoryIds = new Dictionary<string, int>();
            Dictionary<string, int> subgroupIds = new Dictionary<string, int>();

            for (int productIndex = 1; productIndex <= Verification.productCount; productIndex++)
            {
                items.Add(new FeatureViewItem { ParentID = 0, ID = nextId, Text = Verification.Modified.ToList()[productIndex - 1].Key });
                productIds.Add(Verification.Modified.ToList()[productIndex - 1].Key, nextId);
                nextId++;
                var product = Verification.Modified.ToList()[productIndex - 1].Key;

                for (int categoryIndex = 1; categoryIndex <= Verification.Modified[product].Count; categoryIndex++)
                {
                    items.Add(new FeatureViewItem { ParentID = productIds[product], ID = nextId, Text = Verification.Modified[product].ToList()[categoryIndex - 1].Key });
                    categoryIds[Verification.Modified[product].ToList()[categoryIndex - 1].Key] = nextId;
                    nextId++;
                    var category = Verification.Modified[product].ToList()[categoryIndex - 1].Key;

                    for (int subgroupIndex = 1; subgroupIndex <= Verification.Modified[product][category].Count; subgroupIndex++)
                    {
                        items.Add(new FeatureViewItem { ParentID = categoryIds[category], ID = nextId, Text = Verification.Modified[product][category].ToList()[subgroupIndex - 1].Key });
                        subgroupIds[Verification.Modified[product][category].ToList()[subgroupIndex - 1].Key] = nextId;
                        nextId++;
                        var subgroup = Verification.Modified[product][category].ToList()[subgroupIndex - 1].Key;

                        for (int parameterIndex = 1; parameterIndex <= Verification.Modified[product][category][subgroup].Count; parameterIndex++)
                        {
                            items.Add(new FeatureViewItem { ParentID = subgroupIds[subgroup], ID = nextId, Text = Verification.Modified[product][category][subgroup].ToList()[parameterIndex - 1].Key });
                            int parameterId = nextId;
                            nextId++;
                            var parameter = Verification.Modified[product][category][subgroup].ToList()[parameterIndex - 1].Key;
                            items.Add(new FeatureViewItem { ParentID = parameterId, ID = nextId, Text = "Original: " + Verification.Originals[product][category][subgroup][parameter] });
                            nextId++;
                            items.Add(new FeatureViewItem { ParentID = parameterId, ID = nextId, Text = "Modified: " + Verification.Modified[product][category][subgroup][parameter] });
                            nextId++;
                        }
                    }
                }
            }

            // Same root call as the first build, into the cleared tree.
            PopulateFeatureChanges(0, null, items, maintree);
            maintree.ExpandAll();
            maintree.EndUpdate();
        }

        /// <summary>
        /// Reads configurations from the devices: it locks the tiles, repeats the selection and
        /// connection checks, reads each selected and connected product through the driver while a
        /// progress callback updates the widget and _configresult, stops at the first failure,
        /// unlocks the tiles, returns the driver to normal mode and opens the editor only when the
        /// read succeeded.
        /// </summary>
        private void FeatureConfigImport()
        {
            int productsNotConnected = 0;
            int productsNotUpdated = 0;
            int productsConfigured = 0;

            foreach (Product p in FactoryProducts.Products)
            {
                // Only products that have a tile are locked and counted here, unlike
                // WidgetPopulateImport, which counts every product.
                if (_widgetproducts.ProductComponent(p.Id.ToString()) != null)
                {
                    // Tiles cannot be toggled while the read runs, so the selection cannot change
                    // underneath it.
                    _widgetproducts.ProductComponent(p.Id.ToString()).ProductSelectable = false;

                    if (p.IsConfigured)
                    {
                        productsConfigured++;
                        if (!p.IsConnected)
                        {
                            productsNotConnected++;
                        }
                    }
                }

            }

            // Each early-exit branch sets Retry, shows its warning and unlocks the tiles again.
            if (productsConfigured == 0)
            {
                MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                _widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONFIGURED"));

                foreach (Product p in FactoryProducts.Products)
                {
                    if (_widgetproducts.ProductComponent(p.Id.ToString()) != null)
                    {
                        _widgetproducts.ProductComponent(p.Id.ToString()).ProductSelectable = true;
                    }
                }
            }
            else if (productsNotConnected > 0)
            {
                MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                _widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONNECTED"));

                foreach (Product p in FactoryProducts.Products)
                {
                    if (_widgetproducts.ProductComponent(p.Id.ToString()) != null)
                    {
                        _widgetproducts.ProductComponent(p.Id.ToString()).ProductSelectable = true;
                    }
                }
            }
            else if (productsNotUpdated > 0)
            {
                MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                _widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTUPDATED"));

                foreach (Product p in FactoryProducts.Products)
                {
                    if (_widgetproducts.ProductComponent(p.Id.ToString()) != null)
                    {
                        _widgetproducts.ProductComponent(p.Id.ToString()).ProductSelectable = true;
                    }
                }
            }
            else
            {
                // All checks passed: the warning is cleared and the read starts.
                _widgetimport.AlertNone();
                MenuMain.FeatureSet(0, "Read", ComponentFeature.ConfigExport, FactoryResources.ResourceImage("IMAGE_IMPORT"), FactoryResources.ResourceImage("IMAGE_IMPORT_DISABLED"));

                // Slots 0, 1, 2 and 6 are disabled for the whole read, so the user cannot start
                // another action or go back until the loop ends.
                MenuMain.FeatureDisable(0);
                MenuMain.FeatureDisable(1);
                MenuMain.FeatureDisable(2);
                MenuMain.FeatureDisable(6);

                // The keep-awake timer is paused during the read and turned back on after the
                // driver has been returned to normal mode.
                KeepPanelAwake.Enabled = false;

                _widgetimport.ProgressReset();
                _widgetimport.ProgressInformation(FactoryResources.ResourceString("UI_HELP_READING"));
                // _configresult starts true; the progress callback sets it to false on a failed
                // read or write and back to true when a product completes.
                _configresult = true;
                foreach (Product p in FactoryProducts.Products)
                {
                    if (p.IsConnected && p.IsConfigured)
                    {
                        // The callback is attached only around this product's read, so progress
                        // events from other operations do not reach the import widget.
                        p.ConfigurationActivity += ConfigurationImportActivity;
                        p.ConfigImportDevice(_driver);
                        p.ConfigurationActivity -= ConfigurationImportActivity;
                    }

                    // Checked after each product; the first failure marks the bar done, recolors
                    // it and ends the loop, so later products are not read.
                    if (!_configresult)
                    {
                        _widgetimport.ProgressDone();
                        _widgetimport.ProgressUpdateColor(Color.Black, Color.Red);
                        _widgetimport.ProgressUpdateColor(Color.White, Color.LightSalmon);
                        _widgetimport.ProgressUpdateColor(Color.White, Color.Red);
                        break;
                    }
                }

                foreach (Product p in FactoryProducts.Products)
                {
                    if (_widgetproducts.ProductComponent(p.Id.ToString()) != null)
                    {
                        _widgetproducts.ProductComponent(p.Id.ToString()).ProductSelectable = true;
                    }
                }

                // Configuration mode is left and power command 0xFF is sent whether the read
                // succeeded or failed.
                _driver.CommandConfigurationMode(false);
                _driver.CommandPowerManagement(0xFF);

                KeepPanelAwake.Enabled = true;

                /********** Verification Section Set Original Values ***********/
                if (_configresult)
                {
                    // On success the editor opens first and tracking is reset afterwards, so the
                    // values just read become the baseline for later changes.
                    MenuSetupConfigEdit();
                    /*********** Verification Section ************/
                    Verification.Reset_Dictionaries(false);
                    Verification.Config_File_Modified = false;
                    /*********************************************/
                    //Update the windows title bar
                    if (ActiveForm != null && (ActiveForm.Name == "FormMain"))
                        ActiveForm.Text = string.Format("{0:d} {0:t} - CANplus Customizer", DateTime.Now);
                }
                else
                {
                    // On failure the user stays on the read screen with Retry and Back in place of
                    // the disabled slots.
                    MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                    MenuMain.FeatureSet(6, "Back", ComponentFeature.ActionBack, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
                    _widgetimport.AlertWarning(FactoryResources.ResourceString("UI_HELP_READINGFAILED"));
                }
            }
        }

        /// <summary>
        /// Writes configurations to the devices: it locks the tiles, repeats the selection checks,
        /// waits briefly for each selected product that is not connected, writes each selected and
        /// connected product in configuration mode while a callback reports progress, stops at the
        /// first failure and then returns the driver to normal mode.
        /// </summary>
        private void FeatureConfigExport()
        {
            int productsNotConnected = 0;
            int productsNotUpdated = 0;
            int productsConfigured = 0;

            foreach (Product p in FactoryProducts.Products)
            {
                // Tiles are locked where they exist, but every product is counted, with or without
                // a tile.
                if (_widgetproducts.ProductComponent(p.Id.ToString()) != null)
                {
                    _widgetproducts.ProductComponent(p.Id.ToString()).ProductSelectable = false;
                }

                if (p.IsConfigured)
                {
                    productsConfigured++;
                    if (!p.IsConnected)
                    {
                        productsNotConnected++;
                    }
                }
            }


            // Same order of checks as the export screen, with Retry and a warning on the first one
            // that applies.
            if (productsConfigured == 0)
            {
                MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                _widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONFIGURED"));

                foreach (Product p in FactoryProducts.Products)
                {
                    if (_widgetproducts.ProductComponent(p.Id.ToString()) != null)
                    {
                        _widgetproducts.ProductComponent(p.Id.ToString()).ProductSelectable = true;
                    }
                }
            }
            else if (productsNotConnected > 0)
            {
                MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                _widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONNECTED"));

                foreach (Product p in FactoryProducts.Products)
                {
                    if (_widgetproducts.ProductComponent(p.Id.ToString()) != null)
                    {
                        _widgetproducts.ProductComponent(p.Id.ToString()).ProductSelectable = true;
                    }
                }
            }
            else if (productsNotUpdated > 0)
            {
                MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                _widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTUPDATED"));

                foreach (Product p in FactoryProducts.Products)
                {
                    if (_widgetproducts.ProductComponent(p.Id.ToString()) != null)
                    {
                        _widgetproducts.ProductComponent(p.Id.ToString()).ProductSelectable = true;
                    }
                }
            }
            else
            {
                _widgetexport.AlertNone();
                MenuMain.FeatureSet(0, "Write", ComponentFeature.ConfigExport, FactoryResources.ResourceImage("IMAGE_EXPORT"), FactoryResources.ResourceImage("IMAGE_EXPORT_DISABLED"));

                // Slots 0, 1, 2 and 6 stay disabled until the write ends.
                MenuMain.FeatureDisable(0);
                MenuMain.FeatureDisable(1);
                MenuMain.FeatureDisable(2);
                MenuMain.FeatureDisable(6);

                KeepPanelAwake.Enabled = false;

                _widgetexport.ProgressReset();
                _widgetexport.ProgressInformation(FactoryResources.ResourceString("UI_HELP_WRITING"));
                _configresult = true;



                foreach (Product p in FactoryProducts.Products)
                {
                    // The wait counter starts at 0 for each product and only runs for a product
                    // that is selected but not connected.
                    int retry = 0;
                    Console.WriteLine("***************************");
                    Console.WriteLine("DEBUG: product {0}  ", p.ToString());
                    Console.WriteLine("***************************\n");
                    // Waits at most 20 rounds of 250 ms, 5 seconds per product, sending the
                    // leave-configuration-mode command each round; a product that connects after
                    // three rounds ends the wait with retry at 3.
                    while (p.IsConfigured && !p.IsConnected && retry < 20)
                    {
                        _driver.CommandConfigurationMode(false);
                        // Thread.Sleep blocks the UI thread, so the form does not repaint and the
                        // timers do not tick during the wait.
                        System.Threading.Thread.Sleep(250);
                        retry++;
                    }

                    // Reaching 20 rounds counts as a failure, which skips the write for this
                    // product and ends the loop below.
                    if (retry == 20) { _configresult = false; }

                    if (p.IsConnected && p.IsConfigured && _configresult)
                    {
                        // The driver enters configuration mode before each product is written and
                        // leaves it once after the loop.
                        _driver.CommandConfigurationMode(true);
                        p.ConfigurationActivity += ConfigurationExportActivity;
                        p.ConfigExportDevice(_driver);
                        p.ConfigurationActivity -= ConfigurationExportActivity;
                    }

                    // After the first failure the bar is marked done and the remaining products
                    // are not written.
                    if (!_configresult)
                    {
                        _widgetexport.ProgressDone();
                        break;
                    }
                }

                // Leaves configuration mode and sends 0xFF whether the write succeeded or failed.
                _driver.CommandConfigurationMode(false);

                _driver.CommandPowerManagement(0xFF);

                KeepPanelAwake.Enabled = true;

                foreach (Product p in FactoryProducts.Products)
                {
                    if (_widgetproducts.ProductComponent(p.Id.ToString()) != null)
                    {
                        _widgetproducts.ProductComponent(p.Id.ToString()).ProductSelectable = true;
                    }
                }

                // On success Back is restored and the bar shows the number of selected products,
                // so three selected products give Finished configuring 3 products. at 100 percent.
                if (_configresult)
                {
                    MenuMain.FeatureSet(6, "Back", ComponentFeature.ActionBack, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
                    _widgetexport.AlertWarning(FactoryResources.ResourceString("UI_HELP_WRITINGFINISHED"));
                    _widgetexport.ProgressUpdate("Finished configuring " + productsConfigured + " products.", "", 100);
                }
                else
                {
                    // On failure Retry and Back are restored and the failure help text is shown.
                    MenuMain.FeatureSet(0, "Retry", ComponentFeature.Retry, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
                    MenuMain.FeatureSet(6, "Back", ComponentFeature.ActionBack, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
                    _widgetexport.AlertWarning(FactoryResources.ResourceString("UI_HELP_WRITINGFAILED"));
                }
            }
        }

        /// <summary>
        /// Maps read progress onto the import widget; only the failure cases and Completed change
        /// _configresult.
        /// </summary>
        private void ConfigurationImportActivity(object sender, ProductConfigurationEventArgs e)
        {
            switch (e.ConfigStatus)
            {
                case ProductConfigurationEventArgs.ConfigurationStatus.ReadParameter:
                    // Product and parameter names are looked up as resource strings keyed by their
                    // enum names.
                    _widgetimport.ProgressUpdate("Reading " + FactoryResources.ResourceString(e.ProductId.ToString()) + ", " + FactoryResources.ResourceString(e.ParameterId.ToString()) + ".", "START", e.Progress);
                    break;

                case ProductConfigurationEventArgs.ConfigurationStatus.ReadParameterSuccess:
                    // Successful parameter reads update nothing; the bar moves on the next
                    // ReadParameter event.
                    break;

                case ProductConfigurationEventArgs.ConfigurationStatus.ReadParameterTimeout:
                    _widgetimport.ProgressUpdate("Timed out reading " + FactoryResources.ResourceString(e.ProductId.ToString()) + ", " + FactoryResources.ResourceString(e.ParameterId.ToString()) + ".", "TIMEOUT", e.Progress);
                    break;

                case ProductConfigurationEventArgs.ConfigurationStatus.ReadFailed:
                // A write failure is treated like a read failure here, since both end the read.
                case ProductConfigurationEventArgs.ConfigurationStatus.WriteFailed:
                    _configresult = false;
                    break;

                case ProductConfigurationEventArgs.ConfigurationStatus.Completed:
                    // Completed sets the result back to true, so the outcome depends on the last
                    // of these events raised for the product.
                    _configresult = true;
                    _widgetimport.ProgressUpdate("Finished reading " + FactoryResources.ResourceString(e.ProductId.ToString()) + ".", "COMPLETED", e.Progress);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Writes to every connected product regardless of selection, after checking that no
        /// connected product needs an upgrade according to VersionCheckProduct and that at least
        /// one is online.
        /// </summary>
        private void FeatureTransfer()
        {
            int productsOnline = 0;
            int productsUpgrade = 0;

            foreach (Product p in FactoryProducts.Products)
            {
                if (p.IsConnected)
                {
                    productsOnline++;
                    if (Tools.VersionCheckProduct(p.Id))
                    {
                        productsUpgrade++;
                    }
                }
            }

            // An upgrade need takes priority over the no-products warning; the write runs only
            // when neither applies.
            if (productsUpgrade > 0)
            {
                _widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_PRODUCTSUPGRADE"));
            }
            else if (productsOnline == 0)
            {
                _widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOPRODUCTS"));
            }
            else
            {
                _widgetexport.AlertNone();
                _widgetexport.ProgressReset();

                foreach (Product p in FactoryProducts.Products)
                {
                    if (p.IsConnected)
                    {
                        p.ConfigurationActivity += ConfigurationExportActivity;
                        p.ConfigExportDevice(_driver);
                        p.ConfigurationActivity -= ConfigurationExportActivity;
                    }
                }

                // Marks the bar done after every connected product has been written.
                _widgetexport.ProgressDone();
            }
        }

        /// <summary>
        /// Mirrors ConfigurationImportActivity for writes, updating the export widget instead.
        /// </summary>
        private void ConfigurationExportActivity(object sender, ProductConfigurationEventArgs e)
        {
            switch (e.ConfigStatus)
            {
                case ProductConfigurationEventArgs.ConfigurationStatus.WriteParameter:
                    _widgetexport.ProgressUpdate("Writing " + FactoryResources.ResourceString(e.ProductId.ToString()) + ", " + FactoryResources.ResourceString(e.ParameterId.ToString()) + ".", "START", e.Progress);
                    break;

                case ProductConfigurationEventArgs.ConfigurationStatus.WriteParameterSuccess:
                    break;

                case ProductConfigurationEventArgs.ConfigurationStatus.WriteParameterTimeout:
                    _widgetexport.ProgressUpdate("Timed out writing " + FactoryResources.ResourceString(e.ProductId.ToString()) + ", " + FactoryResources.ResourceString(e.ParameterId.ToString()) + ".", "TIMEOUT", e.Progress);
                    break;

                case ProductConfigurationEventArgs.ConfigurationStatus.ReadFailed:
                case ProductConfigurationEventArgs.ConfigurationStatus.WriteFailed:
                    // A read failure also ends the write, like a write failure.
                    _configresult = false;
                    break;

                case ProductConfigurationEventArgs.ConfigurationStatus.Completed:
                    // Completed marks the product as written and resets _configresult to true.
                    _configresult = true;
                    _widgetexport.ProgressUpdate("Finished writing " + FactoryResources.ResourceString(e.ProductId.ToString()) + ".", "COMPLETED", e.Progress);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Loads Regional.xml into the selected REGION product and opens the matching editor: the
        /// regional edit screen when REGION is selected, or the ordinary editor otherwise; at least
        /// one product must be selected.
        /// </summary>
        private void FeatureRegionalCreate()
        {
            int productsConfigured = 0;
            string lfxFile = "";
            bool regional_product_found = false;

            foreach (Product p in FactoryProducts.Products)
            {
                if (p.IsConfigured)
                {
                    productsConfigured++;
                }
            }

            // With nothing selected the user is told and the method returns before any file is
            // loaded or the screen changes.
            if (productsConfigured == 0)
            {
                MessageBox.Show("Need to select at least 1 product to configure", "Create");
                return;
            }

            lfxFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/Regional.xml");

            foreach (Product p in FactoryProducts.Products)
            {
                if (p.IsConfigured)
                {
                    if (p.Id.ToString() == "REGION")
                    {
                        regional_product_found = true;
                        // The regional file replaces the contents of the shared _configuration, so
                        // anything previously loaded there is gone.
                        _configuration.Load(lfxFile);
                        // No second configuration is passed for the regional import.
                        p.RegionalImportFile(_configuration, null);
                    }
                }
            }

            // Chooses the regional edit screen, whose slot 5 saves through
            // FeatureConfigSaveREGION, only when the REGION product was selected.
            if (regional_product_found)
            {
                RegionalSetupConfigEdit();
            }
            else
            {
                MenuSetupConfigEdit();
            }

            /********** Verification Section Begin ***********/
            Verification.Config_File_Modified = false;
            // Tracking is reset after the editor is built, so loading the file does not count as
            // an edit.
            Verification.Reset_Dictionaries(false);
            /*********** Verification Section End ************/

            //Update the windows title bar
            if (ActiveForm != null && (ActiveForm.Name == "FormMain"))
                ActiveForm.Text = string.Format("{0} - CANplus Customizer", "Regional");
        }


        /// <summary>
        /// Starts a new configuration for the selected products from the default template: each
        /// selected product imports the template, with the regional file as second argument, the
        /// REGION product also imports Regional.xml, and the matching editor opens; without a
        /// default template only a message is shown.
        /// </summary>
        private void FeatureConfigCreate()
        {
            int productsConfigured = 0;
            string wb_lfx = "";
            string lfxFile = "";
            Configuration jaltaria = new Configuration();
            bool is_regional = false;

            foreach (Product p in FactoryProducts.Products)
            {
                if (p.IsConfigured)
                {
                    productsConfigured++;
                }
            }

            // At least one product must be selected; otherwise the method returns with a message
            // and nothing loaded.
            if (productsConfigured == 0)
            {
                MessageBox.Show("Need to select at least 1 product to configure", "Create");
                return;
            }

            wb_lfx = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/JALTARIA.xml");
            lfxFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/Regional.xml");

            if (System.IO.File.Exists(wb_lfx))
            {
                // The wait cursor is shown only in this branch and is reset after the editor has
                // been built.
                Cursor.Current = Cursors.WaitCursor;

                _configuration.Load(wb_lfx);
                jaltaria.Load(lfxFile);
                foreach (Product p in FactoryProducts.Products)
                {
                    if (p.IsConfigured)
                    {
                        // Both files are loaded again for each product because the REGION step
                        // below replaces _configuration with Regional.xml; reloading puts the
                        // template back for the next product.
                        _configuration.Load(wb_lfx);
                        jaltaria.Load(lfxFile);
                        // Each selected product receives the template together with the regional
                        // file.
                        p.ConfigImportFile(_configuration, jaltaria);

                        if (p.Id.ToString() == "REGION")
                        {
                            is_regional = true;
                            // For REGION the regional file is loaded into the shared configuration
                            // and imported with no second configuration.
                            _configuration.Load(lfxFile);
                            p.RegionalImportFile(_configuration, null);
                        }
                    }
                }

                // The regional edit screen is used when REGION was among the selected products.
                if (is_regional)
                {
                    RegionalSetupConfigEdit();
                }
                else
                {
                    MenuSetupConfigEdit();
                }

                /********** Verification Section Begin ***********/
                Verification.Config_File_Modified = false;
                // Tracking is reset after the template values are in place, so the new
                // configuration starts unmodified.
                Verification.Reset_Dictionaries(false);
                /*********** Verification Section End ************/

                //Update the windows title bar
                if (ActiveForm != null && (ActiveForm.Name == "FormMain" && (_configuration.FileName != null)))
                    ActiveForm.Text = string.Format("{0} - CANplus Customizer", _configuration.FileName);
                Cursor.Current = Cursors.Arrow;

            }
            else
            {
                // Shown when the default template file is missing; the screen does not change.
                MessageBox.Show("No default file exists!");
            }
        }

        private void FeatureConfigEdit()
        {
        }

        /// <summary>
        /// Opens a configuration file picked by the user, imports it into every product together
        /// with the default template and the regional file, and moves to the editor with fresh
        /// tracking.
        /// </summary>
        private void FeatureConfigOpen()
        {
            OpenFileDialog fileOpen = new OpenFileDialog();
            Configuration lfc_JALTARIA = new Configuration();
            Configuration lfc_REGION = new Configuration();

            // The dialog lists only .lfc files and starts in the configuration folder from the
            // settings; RestoreDirectory puts the process's current directory back after the
            // dialog closes.
            fileOpen.Filter = "lfc files (*.lfc)|*.lfc";
            fileOpen.RestoreDirectory = true;
            fileOpen.InitialDirectory = FactorySettings.PathConfiguration();

            if (fileOpen.ShowDialog() == DialogResult.OK)
            {
                string configFile = "";
                string configFileRegional = "";
                configFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/JALTARIA.xml");
                configFileRegional = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/Regional.xml");

                // As in the other load paths, the template and regional file are loaded only when
                // the default template exists; otherwise the imports below receive empty
                // configurations.
                if (System.IO.File.Exists(configFile))
                {
                    lfc_JALTARIA.Load(configFile);
                    lfc_REGION.Load(configFileRegional);
                }

                // A file that does not parse is not loaded; the editor would have nothing to show.
                if (!_configuration.Load(fileOpen.FileName))
                {
                    MessageBox.Show("The file could not be read.", "Open");
                    return;
                }

                // Every product imports from the opened file, whether selected or not.
                foreach (Product p in FactoryProducts.Products)
                {
                    p.ConfigImportFile(_configuration, lfc_JALTARIA);
                    p.RegionalImportFile(_configuration, lfc_REGION);
                }



                // The editor is built first and tracking is reset afterwards, so anything recorded
                // while the editor refreshes is discarded and the opened values become the
                // baseline.
                MenuSetupConfigEdit();

                /********** Verification Section Begin ***********/
                Verification.Config_File_Modified = false;
                Verification.Reset_Dictionaries(false);
                /*********** Verification Section End ************/

                //Update the windows title bar
                if (ActiveForm != null && (ActiveForm.Name == "FormMain" && (_configuration.FileName != null)))
                    ActiveForm.Text = string.Format("{0} - CANplus Customizer", _configuration.FileName);


            }
        }

        /// <summary>
        /// Saves the selected products to a file the user picks: _configuration is recreated, each
        /// selected product exports into it and it is written, then tracking is reset with the save
        /// variant; an existing and a new file follow the same steps and differ only in the final
        /// message.
        /// </summary>
        private void FeatureConfigSave()
        {
            SaveFileDialog fileSave = new SaveFileDialog();
            string configFile = "";
            string configFileRegional = "";

            fileSave.Filter = "lfc files (*.lfc)|*.lfc";
            fileSave.RestoreDirectory = true;
            fileSave.InitialDirectory = FactorySettings.PathConfiguration();
            configFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/JALTARIA.xml");
            configFileRegional = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/Regional.xml");

            if (fileSave.ShowDialog() == DialogResult.OK)
            {
                // The existence check only decides whether the message says overwritten or saved.
                if (System.IO.File.Exists(fileSave.FileName))
                {
                    // Create is called before the exports, and only selected products export into
                    // it.
                    _configuration.Create();

                    foreach (Product p in FactoryProducts.Products)
                    {
                        if (p.IsConfigured)
                        {
                            p.ConfigExportFile(_configuration);
                        }
                    }

                    // The extension is compared case-insensitively, since ToLower is applied
                    // first: ".lfc" and ".LFC" are written with SaveCSV, and any other extension
                    // uses Save.
                    if (string.Equals(Path.GetExtension(fileSave.FileName)?.ToLower(), ".lfc", StringComparison.Ordinal))
                        _configuration.SaveCSV(fileSave.FileName);
                    else _configuration.Save(fileSave.FileName);

                    /********** Verification Section Begin ***********/
                    Verification.Config_File_Modified = false;
                    // Reset_Dictionaries(true) appears in this class only after a file has been
                    // written; every other reset passes false.
                    Verification.Reset_Dictionaries(true);
                    /*********** Verification Section End ************/

                    //Update the windows title bar
                    if (ActiveForm != null && (ActiveForm.Name == "FormMain"))
                        ActiveForm.Text = string.Format("{0} - CANplus Customizer", Path.GetFileNameWithoutExtension(fileSave.FileName));
                    MessageBox.Show("File Overwritten.");
                }

                else
                {

                    _configuration.Create();

                    foreach (Product p in FactoryProducts.Products)
                    {
                        if (p.IsConfigured)
                        {
                            p.ConfigExportFile(_configuration);
                        }
                    }

                    if (string.Equals(Path.GetExtension(fileSave.FileName)?.ToLower(), ".lfc", StringComparison.Ordinal))
                        _configuration.SaveCSV(fileSave.FileName);
                    else _configuration.Save(fileSave.FileName);

                    /********** Verification Section Begin ***********/
                    Verification.Config_File_Modified = false;
                    // Same reset as the overwrite branch.
                    Verification.Reset_Dictionaries(true);
                    /*********** Verification Section End ************/

                    //Update the windows title bar
                    if (ActiveForm != null && (ActiveForm.Name == "FormMain"))
                        ActiveForm.Text = string.Format("{0} - CANplus Customizer", Path.GetFileNameWithoutExtension(fileSave.FileName));

                    MessageBox.Show("File Saved.");
                }
            }
        }

        /// <summary>
        /// This is called by All Regional LFX Saving Functions of this SW, soo that everytime we save a file, the regional resource is
        /// updated in case we currently have the old version in Regional_Settings_Configured
        /// </summary>
        private void ReApplyRegionalResources()
        {
            // Runs only when the regional resource is missing or its version differs from 1.2; it
            // reloads Regional.xml into a selected REGION product and then marks the resource with
            // the current version, while without a selected REGION nothing is marked and the
            // first-run prompt in MenuSetupMain shows again.
            if (!FactoryResources.RegionalResourceExists("REGIONAL_SETTINGS_CONFIGURED") ||
                   !FactoryResources.RegionalVersionCheck("REGIONAL_SETTINGS_CONFIGURED", _regionalVersion))
            {
                string regional_file = string.Empty;
                Configuration lfc_REGION = new Configuration();
                regional_file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/Regional.xml");
                bool regional_product_found = false;

                // The loop stops at the REGION product once it has been found.
                foreach (Product p in FactoryProducts.Products)
                {
                    if (p.IsConfigured)
                    {
                        if (p.Id.ToString() == "REGION")
                        {
                            regional_product_found = true;
                            lfc_REGION.Load(regional_file);
                            p.RegionalImportFile(lfc_REGION, null);
                            break;
                        }
                    }
                }

                // The resource is marked only after the regional file was applied to REGION.
                if (regional_product_found)
                {
                    FactoryResources.CreateRegionalResource("REGIONAL_SETTINGS_CONFIGURED");
                    FactoryResources.RegionalChangeVersion("REGIONAL_SETTINGS_CONFIGURED", _regionalVersion);
                }
            }
        }

        /// <summary>
        /// Saves the current configuration to a configuration file as REGION.
        /// </summary>
        private void FeatureConfigSaveREGION(bool showMessage = true)
        {
            // Saves the regional settings: when the default template file exists, the REGION
            // product's regional values go straight to Regional.xml with no dialog; otherwise the
            // user picks an .lfx file and every selected product is exported to it; both paths end
            // with ReApplyRegionalResources.
            var fileSave = new SaveFileDialog();
            string configFile, configFileRegional;

            fileSave.Filter = "lfx files (*.lfx)|*.lfx";
            fileSave.RestoreDirectory = true;
            fileSave.InitialDirectory = FactorySettings.PathConfiguration();
            configFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/JALTARIA.xml");
            configFileRegional = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALTARIA Industries LLC/CANplus Customizer/Regional.xml");

            // The check is on the default template file, not on Regional.xml, so Regional.xml is
            // created here when it does not exist yet.
            if (System.IO.File.Exists(configFile))
            {
                _configuration.Create();
                foreach (var p in FactoryProducts.Products)
                    if (p.Id.ToString() == "REGION")
                        p.SaveRegional(_configuration);

                // Written with Save, never SaveCSV.
                _configuration.Save(configFileRegional);

                /********** Verification Section Begin ***********/
                Verification.Config_File_Modified = false;
                Verification.Reset_Dictionaries(true);
                /*********** Verification Section End ************/

                //Update the windows title bar
                if (ActiveForm != null && (ActiveForm.Name == "FormMain"))
                    ActiveForm.Text = string.Format("{0} - CANplus Customizer", "Regional");
                // The first-run flow in MenuSetupMain passes false so this save happens without a
                // message; only this branch checks showMessage.
                if (showMessage) MessageBox.Show("File Overwritten.");
            }
            else if (fileSave.ShowDialog() == DialogResult.OK)
            {

                if (System.IO.File.Exists(fileSave.FileName))
                {
                    _configuration.Create();

                    foreach (var p in FactoryProducts.Products)
                    {
                        if (p.IsConfigured)
                        {
                            p.ConfigExportFile(_configuration);
                        }
                    }

                    // The picked file is written with Save whatever extension it has.
                    _configuration.Save(fileSave.FileName);

                    /********** Verification Section Begin ***********/
                    Verification.Config_File_Modified = false;
                    Verification.Reset_Dictionaries(true);
                    /*********** Verification Section End ************/

                    //Update the windows title bar
                    if (ActiveForm != null && (ActiveForm.Name == "FormMain"))
                        ActiveForm.Text = string.Format("{0} - CANplus Customizer", Path.GetFileNameWithoutExtension(fileSave.FileName));
                    MessageBox.Show("File Overwritten.");
                }

                else
                {

                    _configuration.Create();

                    foreach (var p in FactoryProducts.Products)
                    {
                        if (p.IsConfigured)
                        {
                            p.ConfigExportFile(_configuration);
                        }
                    }

                    _configuration.Save(fileSave.FileName);

                    /********** Verification Section Begin ***********/
                    Verification.Config_File_Modified = false;
                    Verification.Reset_Dictionaries(true);
                    /*********** Verification Section End ************/

                    //Update the windows title bar
                    if (ActiveForm != null && (ActiveForm.Name == "FormMain"))
                        ActiveForm.Text = string.Format("{0} - CANplus Customizer", Path.GetFileNameWithoutExtension(fileSave.FileName));

                    MessageBox.Show("File Saved.");
                }
            }

            // Runs after every branch, so a successful regional save also updates the regional
            // resource version used by the first-run prompt.
            ReApplyRegionalResources();
        }

        private void FeatureExit()
        {
            // Close raises FormClosing, so the exit confirmation in FormMain_FormClosing still
            // applies.
            Close();
        }
        #endregion

        /// <summary>
        /// Form onload event. Performs all utility setups and initial action on menu.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Settings are set up first, then products, resources and views; the resource images
            // are needed by the tile and menu setups that follow.
            FactorySettings.Setup();

            Tools.LogEnabled      = false;
            Tools.LogConsole      = true;
            Tools.LogDebugWindow  = false;

            FactoryProducts.Setup();
            FactoryResources.Setup();
            FactoryViews.Setup();

            // The one Configuration shared by every load and save in this class.
            _configuration = new Configuration();

            _widgetproducts = new WidgetProducts();
            // Tiles are keyed by the ProductId name, the same text WidgetPopulateProducts and the
            // Feature methods use for ProductComponent lookups; several tiles share images.
            _widgetproducts.ProductAdd(ProductId.CP640C.ToString(), "CP640", FactoryResources.ResourceImage("PRODUCT_CP640"), FactoryResources.ResourceImage("PRODUCT_DISPLAY_DISABLED"));
            _widgetproducts.ProductAdd(ProductId.CP800C.ToString(), "CP800", FactoryResources.ResourceImage("PRODUCT_CP800"), FactoryResources.ResourceImage("PRODUCT_DISPLAY_DISABLED"));
            _widgetproducts.ProductAdd(ProductId.CP900.ToString(), "CP900", FactoryResources.ResourceImage("PRODUCT_CP800"), FactoryResources.ResourceImage("PRODUCT_DISPLAY_DISABLED"));
            _widgetproducts.ProductAdd(ProductId.CP1000.ToString(), "CP1000", FactoryResources.ResourceImage("PRODUCT_CP1000"), FactoryResources.ResourceImage("PRODUCT_CP1000_DISABLED"));
            _widgetproducts.ProductAdd(ProductId.LC40.ToString(), "LC40", FactoryResources.ResourceImage("PRODUCT_CP1000"), FactoryResources.ResourceImage("PRODUCT_CP1000_DISABLED"));
            _widgetproducts.ProductAdd(ProductId.LC45.ToString(), "LC45", FactoryResources.ResourceImage("PRODUCT_CP1000"), FactoryResources.ResourceImage("PRODUCT_CP1000_DISABLED"));

            // Every click on the product list copies the tile selection into the products through
            // ActionWidgetProducts.
            _widgetproducts.Click += ActionWidgetProducts;

            _widgetimport = new WidgetConfigImport();
            _widgetedit = new WidgetEditTest();
            // Reading and writing use two separate instances of the same widget type, so each
            // keeps its own progress state.
            _widgetexport = new WidgetConfigImport();
            _widgetnew = new WidgetConfigNew();
            _widgetabout = new WidgetAbout();
            _widgetupdate = new WidgetUpdate();
            _widgetsplash = new WidgetSplash();
            _widgetregional = new WidgetRegional();


            // The driver handlers are attached before Setup and Connect, so any event those calls
            // raise is delivered.
            _driver = new Driver();
            _driver.ProductConnected += ProductConnected;
            _driver.ProductDisconnected += ProductDisconnected;
            _driver.BusActivity += BusActivity;
            _driver.Setup();
            _driver.Connect();
            // The first power command is sent right after connecting; KeepPanelAwake repeats it
            // from here on.
            _driver.CommandPowerManagement(1);

            // Both timers start only after the driver exists, because their handlers use it.
            AdapterTimer.Enabled = true;
            KeepPanelAwake.Enabled = true;

            // The first screen; it also opens a file passed at start or shows the first-run
            // regional prompt.
            MenuSetupMain();
        }

        //For CAN adapter bus data byte streaming (PC > ADAPTER)
        private void BusActivity(object sender, BusActivityEventArgs e)
        {
        }

        /// <summary>
        /// Copies each tile's selected state into its product; products without a tile keep their
        /// current selection.
        /// </summary>
        private void ActionWidgetProducts(object sender, EventArgs e)
        {
            foreach (Product p in FactoryProducts.Products)
            {
                var component = _widgetproducts.ProductComponent(p.Id.ToString());

                if (component == null)
                {
                    continue;
                }

                p.Configure(component.ProductConfigured);
            }
        }

        /// <summary>
        /// Closing always asks for confirmation, with No as the default button; Yes sends power
        /// command 0xFF and disconnects the driver, and No cancels the close.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Verification.Config_File_Modified)
            {
                var confirmation = MessageBox.Show("Exit?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (confirmation == DialogResult.Yes)
                {
                    e.Cancel = false;
                    _driver.CommandPowerManagement(0xFF);
                    _driver.Disconnect();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // With unsaved edits the message names the file from the window title: the suffix
                // after the file name is replaced by .lfx and asterisks are removed, so a title of
                // *truck followed by the suffix shows truck.lfx.
                var confirmation = MessageBox.Show(string.Format("You have unsaved changes made to the currently opened configuration file:\n\n{0}\n\nAre you sure you want to exit without saving?",
                    (ActiveForm ?? this).Text.Replace(" - CANplus Customizer", ".lfx").Replace("*", "")), "Unsaved Changes!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (confirmation == DialogResult.Yes)
                {
                    e.Cancel = false;
                    _driver.CommandPowerManagement(0xFF);
                    _driver.Disconnect();
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs every 50 ms: refreshes the tiles, keeps the title asterisk in step with the
        /// modified flag, closes the changes window when leaving the edit screens and otherwise
        /// manages its stacking, the View Changes slot and rebuilds of its tree.
        /// </summary>
        private void AdapterTimer_Tick(object sender, EventArgs e)
        {
            WidgetPopulateProducts();

            #region Set the unsaved changes flag in the Window title bar
            try // For Placing an asterisk before the file name
            {
                // The asterisk is added only while edits are tracked, the title is not the bare
                // application name and no asterisk is present yet, so it is added once.
                if (ActiveForm != null && (ActiveForm.Name == "FormMain") && (ActiveForm.Text != "CANplus Customizer") && Verification.Config_File_Modified && !ActiveForm.Text.Contains("*"))
                {
                    string originalFormText = ActiveForm.Text;
                    ActiveForm.Text = "*" + originalFormText;
                }
                else if (ActiveForm != null && (ActiveForm.Name == "FormMain") && (ActiveForm.Text != "CANplus Customizer") && !Verification.Config_File_Modified &&
                    ActiveForm.Text.Contains("*"))
                {
                    string originalFormText = ActiveForm.Text;
                    string result = string.Empty;
                    // The first character is removed, which is the asterisk this tick added at the
                    // front; *truck followed by the suffix becomes truck followed by the suffix.
                    result = originalFormText.Remove(0, 1);
                    ActiveForm.Text = result;
                }
            }
            catch (NullReferenceException) { }
            #endregion

            // With no View Changes slot and neither Retry nor Write in slot 0, the user has left
            // the edit, read and write screens; an open changes window is then closed and tracking
            // is discarded.
            if (!MenuMain.FeatureExists(4, "View Changes") && !MenuMain.FeatureExists(5, "View Changes"))
            {
                if (!MenuMain.FeatureExists(0, "Retry") && !MenuMain.FeatureExists(0, "Write"))
                {
                    // The changes window's Tag holds the text true while it is open; Tag must not
                    // be null here because ToString is called on it every tick.
                    if(_viewChanges.Tag.ToString() == "true")
                    {
                        _viewChanges.Close();
                        Verification.Config_File_Modified = false;
                        Verification.Reset_Dictionaries(false);
                        _changesInterval = 0;
                    }
                    
                }
            }

            // While no changes window is open, View Changes is enabled only when something has
            // been modified, in whichever of slots 4 and 5 holds it.
            if (_viewChanges.Tag.ToString() != "true")
            {
                if (MenuMain.FeatureExists(4, "View Changes"))
                {
                    if (Verification.Config_File_Modified && !MenuMain.FeatureEnabled(4))
                    {
                        MenuMain.FeatureEnable(4);
                    }
                    else if (!Verification.Config_File_Modified && MenuMain.FeatureEnabled(4))
                    {
                        MenuMain.FeatureDisable(4);
                    }
                }

                else if (MenuMain.FeatureExists(5, "View Changes"))
                {
                    if (Verification.Config_File_Modified && !MenuMain.FeatureEnabled(5))
                    {
                        MenuMain.FeatureEnable(5);
                    }
                    else if (!Verification.Config_File_Modified && MenuMain.FeatureEnabled(5))
                    {
                        MenuMain.FeatureDisable(5);
                    }
                }
            }
            else
            {
                // When the main window cannot take focus or the unsaved-changes dialog is active,
                // the changes window stops being topmost and moves back, and that dialog is
                // activated again.
                if (!CanFocus || (ActiveForm != null && ActiveForm.Text == "Changes Not Saved!"))
                {
                    if (_viewChanges != null && (_viewChanges.Visible && _viewChanges.TopMost))
                    {
                        Form currentForm = null;

                        if (ActiveForm != null && ActiveForm.Text == "Changes Not Saved!")
                        {
                            currentForm = ActiveForm;
                        }
                        _viewChanges.TopMost = false;
                        _viewChanges.SendToBack();
                        currentForm?.Activate();
                    }
                }
                else
                {
                    // Otherwise the open changes window is kept topmost and the main window is
                    // activated so typing still reaches the editor.
                    if (_viewChanges != null && (_viewChanges.Visible && !_viewChanges.TopMost))
                    {
                        _viewChanges.TopMost = true;
                        this.Activate();
                    }
                }

                // Verification.passes changing since the last build triggers a rebuild of the
                // tree, and the new count is stored.
                if (!(_changesInterval == Verification.passes))
                {
                    UpdateViewChanges();
                    _changesInterval = Verification.passes;
                }

                // View Changes stays disabled while the window is open, so a second window is not
                // opened on top of it.
                if (MenuMain.FeatureExists(4, "View Changes") && MenuMain.FeatureEnabled(4))
                {
                    MenuMain.FeatureDisable(4);
                }
                else if (MenuMain.FeatureExists(5, "View Changes") && MenuMain.FeatureEnabled(5))
                {
                    MenuMain.FeatureDisable(5);
                }
            }
        }

        /// <summary>
        /// Keeps every panel child the size of the panel and, for the child named WidgetProducts,
        /// its direct children too.
        /// </summary>
        private void PanelMain_SizeChanged(object sender, EventArgs e)
        {
            foreach (Control control in PanelMain.Controls)
            {
                if (control.Size != PanelMain.Size)
                {
                    control.Size = PanelMain.Size;
                }

                if (control.Name != "WidgetProducts") continue;
                foreach (Control hi in control.Controls)
                {
                    if (hi.Size != control.Size)
                    {
                        hi.Size = control.Size;
                    }
                }
            }
        }

        /// <summary>
        /// Each time a control is added, every child is resized to the full panel, not only the new
        /// one.
        /// </summary>
        private void PanelMain_ControlAdded(object sender, ControlEventArgs e)
        {
            foreach (Control control in PanelMain.Controls)
            {
                if (control.Size != PanelMain.Size)
                {
                    control.Size = PanelMain.Size;
                }
            }
        }

        private void KeepPanelAwake_Tick(object sender, EventArgs e)
        {
            // The designer sets no interval for this timer, so it runs at the Windows Forms
            // default of 100 ms and sends power command 1 about ten times a second, except while a
            // read or write has it paused.
            _driver.CommandPowerManagement(1);
        }

        /// <summary>
        /// One flat tree entry: ParentID 0 marks a root, any other value is the ID of the parent
        /// entry in the same list.
        /// </summary>
        private class FeatureViewItem
        {
            public int ID { get; set; }
            public int ParentID { get; set; }
            public string Text { get; set; }
        }
    }
}
