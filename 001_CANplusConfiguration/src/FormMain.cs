/*
 * Runs the main window of a tool that reads product parameters from devices through an adapter,
 * lets the user edit them, saves them to .lfx files and writes them back. Seven menu slots (0–6)
 * are rebuilt by the MenuSetup* methods; each one detaches the screen handlers and attaches one
 * MenuEvent* handler, which maps the clicked feature id to the next screen or to a Feature*
 * action. The Configuration object, the product list in FactoryProducts and the static
 * Verification change tracker are shared by all screens, and Verification's modified flag drives
 * the unsaved-changes prompts. A 50 ms timer refreshes product tiles, marks the title with an
 * asterisk while changes are unsaved, and keeps the changes window in step. FormMain_Load must run
 * before any menu method, because it creates the driver, widgets and configuration they use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using SolsaTia;
using System.Threading;
using System.Reflection;
using System.IO;

namespace CANplusConfiguration
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Adapter connection, created in FormMain_Load. Menu setup, reading and writing all query
		/// and command it, so it must exist before MenuSetupMain first runs.
		/// </summary>
		private Driver _driver;
		/// <summary>
		/// A single Configuration object is reused for every load and save. After a load, its
		/// FileName is what the window title shows.
		/// </summary>
		private Configuration _configuration;

		/// <summary>
		/// Product tile list shown beside the Read, Write and Create screens. ActionWidgetProducts
		/// copies its checked state into the products.
		/// </summary>
		private WidgetProducts _widgetproducts;
		/// <summary>
		/// _widgetimport and _widgetexport are two separate instances of the same widget type.
		/// Progress and alerts from reading and writing therefore land on different widgets.
		/// </summary>
		private WidgetConfigImport _widgetimport;
		private WidgetConfigImport _widgetexport;
		private WidgetEditTest _widgetedit;
		private WidgetConfigNew _widgetnew;
		private WidgetAbout _widgetabout;
		private WidgetRegional _widgetregional;
		private WidgetUpdate _widgetupdate;
		private WidgetSplash _widgetsplash;
		/// <summary>
		/// Created here so AdapterTimer_Tick has an object to inspect before View Changes is first
		/// clicked. FeatureViewChanges replaces it with a new window on each click.
		/// </summary>
		private FormChanges _viewChanges = new FormChanges();
		
		/// <summary>
		/// Outcome of the current device read or write. It is set true before the per-product loop,
		/// changed by the activity handlers, and read after each product to decide whether to stop.
		/// </summary>
		private Boolean _configresult;
		/// <summary>
		/// Path given to the constructor. It is opened by MenuSetupMain during startup.
		/// </summary>
		private string _lfxfile;
		/// <summary>
		/// Flips to true once MenuSetupMain has opened _lfxfile, so later returns to the main menu
		/// do not reopen it.
		/// </summary>
		private Boolean _lfxloaded;
		/// <summary>
		/// Value of Verification.passes when the changes tree was last built. The timer rebuilds
		/// the tree whenever passes has moved on from it.
		/// </summary>
		private int _changesInterval;

		/// <summary>
		/// Only stores a non-empty path. The file cannot be opened here because the configuration,
		/// products and driver are created later in FormMain_Load, so MenuSetupMain does the
		/// opening. A null or empty argument leaves _lfxfile null, which skips that step.
		/// </summary>
		public FormMain(String file_to_open)
		{
			InitializeComponent();
			if (file_to_open != null && file_to_open.Length > 0)
			{
				_lfxfile = file_to_open;
			}	
		}
		#region Menus

		/// <summary>
		/// Builds the start menu: New, Open, Read, System and Exit in slots 0, 1, 2, 5 and 6, with
		/// 3 and 4 empty. All eight screen handlers are removed first, and removing one that is not
		/// attached does nothing, so MenuEventMain ends up the only one of them listening. Read is
		/// enabled only when the adapter validates, and the status strip shows either the driver
		/// info or a not-found text.
		/// </summary>
		private void MenuSetupMain()
		{
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventMain);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventSystem);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventImport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventEdit);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventExport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventNew);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventAbout);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventUpdate);

			MenuMain.FeatureSet(0, "New", ComponentFeature.ConfigCreate, FactoryResources.ResourceImage("IMAGE_NEW"), FactoryResources.ResourceImage("IMAGE_NEW_DISABLED"));
			MenuMain.FeatureSet(1, "Open", ComponentFeature.ConfigOpen, FactoryResources.ResourceImage("IMAGE_OPEN"), FactoryResources.ResourceImage("IMAGE_OPEN_DISABLED"));
			MenuMain.FeatureSet(2, "Read", ComponentFeature.SystemChanges, FactoryResources.ResourceImage("IMAGE_IMPORT"), FactoryResources.ResourceImage("IMAGE_IMPORT_DISABLED"));
			MenuMain.FeatureClear(3);
			MenuMain.FeatureClear(4);
			MenuMain.FeatureSet(5, "System", ComponentFeature.SystemMenu, FactoryResources.ResourceImage("IMAGE_SYSTEM"), FactoryResources.ResourceImage("IMAGE_SYSTEM_DISABLED"));
			MenuMain.FeatureSet(6, "Exit", ComponentFeature.Exit, FactoryResources.ResourceImage("IMAGE_CLOSE"), FactoryResources.ResourceImage("IMAGE_CLOSE_DISABLED"));

			MenuMain.FeatureEvent += new EventHandler<ComponentFeatureEvent>(MenuEventMain);

			if(_driver.ValidateAdapter())
			{
				componentTrail1.Text = "    " + _driver.DriverInfo();
				MenuMain.FeatureEnable(2);
			}
			else
			{
				componentTrail1.Text = "    CANplus Adapter not found!";
				MenuMain.FeatureDisable(2);
			}

            // Restores the plain title, so a file name or date shown while editing disappears on
            // return to this menu. The Name check keeps other windows, such as the changes window,
            // from being renamed when they are the active one.
            if (ActiveForm != null && ActiveForm.Name == "FormMain" && ActiveForm.Text != "CANplus Configuration")
            {
                ActiveForm.Text = "CANplus Configuration";
            }

			WidgetPopulateProducts();

			// Shows the splash and clears Verification, so a configuration left behind on the edit
			// screen carries no pending changes or asterisk here.
			PanelMain.Controls.Clear();
            PanelMain.Controls.Add(_widgetsplash.Control);

            Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);

			// Runs only on the first call, from FormMain_Load, when a path was given; flipping
			// _lfxloaded stops Back from reloading it later. Loading mirrors FeatureConfigOpen.
			// Defaults are read only if the default XML exists in the working directory; otherwise
			// empty Configuration objects are passed as defaults.
			if (_lfxfile != null && !_lfxloaded)
			{
				// Activate comes first because the title update below goes through ActiveForm,
				// which is null while no window of the application is active.
				Activate();
				_lfxloaded = !_lfxloaded;

				string JaltariaDefaultFilePath = "";
				string RegionalDefaultFilePath = "";
				Configuration DefaultConfig = new Configuration();
				Configuration RegionalDefaultConfig = new Configuration();

				JaltariaDefaultFilePath = Path.Combine(Directory.GetCurrentDirectory(), "JALTARIA.xml");
				RegionalDefaultFilePath = Path.Combine(Directory.GetCurrentDirectory(), "Regional.xml");

				if (File.Exists(JaltariaDefaultFilePath))
				{
					DefaultConfig.Load(JaltariaDefaultFilePath);
					RegionalDefaultConfig.Load(RegionalDefaultFilePath);
				}

				_configuration.Load(_lfxfile);

				// Every product receives the opened file and both default sets, whether or not it
				// is connected or selected.
				foreach (Product configproduct in FactoryProducts.Products)
				{
					configproduct.ConfigImportFile(_configuration, DefaultConfig);
					configproduct.RegionalImportFile(_configuration, RegionalDefaultConfig);
				}

				if (ActiveForm != null && ActiveForm.Name == "FormMain" && _configuration.FileName != null)
				{
					ActiveForm.Text = string.Format("{0} - CANplus Configuration",_configuration.FileName);
				}

				// MenuSetupConfigEdit leaves Verification alone. It was already reset above,
				// before the file was loaded.
				MenuSetupConfigEdit();
			}

		}
		
		/// <summary>
		/// System menu: About, Update, Regional and Back, with MenuEventSystem handling clicks.
		/// Slot 5 is cleared and then immediately set to Regional.
		/// </summary>
		private void MenuSetupSystem()
		{
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventMain);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventSystem);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventImport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventEdit);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventExport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventNew);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventAbout);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventUpdate);

			MenuMain.FeatureSet(0, "About", ComponentFeature.SystemViewAbout, FactoryResources.ResourceImage("IMAGE_ABOUT"), FactoryResources.ResourceImage("IMAGE_ABOUT_DISABLED"));
			MenuMain.FeatureSet(1, "Update", ComponentFeature.SystemUpdate, FactoryResources.ResourceImage("IMAGE_UPDATE"), FactoryResources.ResourceImage("IMAGE_UPDATE_DISABLED"));
			MenuMain.FeatureClear(2);
			MenuMain.FeatureClear(3);
			MenuMain.FeatureClear(4);
			MenuMain.FeatureClear(5);
			MenuMain.FeatureSet(5, "Regional", ComponentFeature.RegionalView, FactoryResources.ResourceImage("IMAGE_SYSTEM"), FactoryResources.ResourceImage("IMAGE_SYSTEM_DISABLED"));
			MenuMain.FeatureSet(6, "Back", ComponentFeature.MenuMain, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));

			MenuMain.FeatureEvent += new EventHandler<ComponentFeatureEvent>(MenuEventSystem);

			PanelMain.Controls.Clear();
			PanelMain.Controls.Add(_widgetsplash.Control);

            Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);
		}

		/// <summary>
		/// Only Back in slot 6 remains. MenuEventAbout returns to the main menu on it and shows
		/// "NY" for any other id.
		/// </summary>
		private void MenuSetupAbout()
		{
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventMain);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventSystem);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventImport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventEdit);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventExport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventNew);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventAbout);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventUpdate);

			MenuMain.FeatureClear(0);
			MenuMain.FeatureClear(1);
			MenuMain.FeatureClear(2);
			MenuMain.FeatureClear(3);
			MenuMain.FeatureClear(4);
			MenuMain.FeatureClear(5);
			MenuMain.FeatureSet(6, "Back", ComponentFeature.MenuMain, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));

			MenuMain.FeatureEvent += new EventHandler<ComponentFeatureEvent>(MenuEventAbout);

			PanelMain.Controls.Clear();
			PanelMain.Controls.Add(_widgetabout);

			WidgetPopulateAbout();

            Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);
		}

		/// <summary>
		/// Regional editing. The regional widget is disposed and recreated so each visit starts
		/// with a new one. WidgetPopulateNew deselects all products and WidgetPopulateRegion then
		/// selects only the REGION one. FeatureRegionalCreate loads the regional XML and switches
		/// to an edit layout, which replaces the MenuEventAbout handler attached here with
		/// MenuEventEdit. If nothing ends up selected, FeatureRegionalCreate returns after its
		/// message, and Back through MenuEventAbout still leads to the main menu.
		/// </summary>
		private void MenuSetupRegional()
		{
			_widgetregional.Dispose();
			_widgetregional = new WidgetRegional();
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventMain);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventSystem);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventImport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventEdit);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventExport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventNew);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventAbout);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventUpdate);

			MenuMain.FeatureClear(0);
			MenuMain.FeatureClear(1);
			MenuMain.FeatureClear(2);
			MenuMain.FeatureClear(3);
			MenuMain.FeatureClear(4);
			MenuMain.FeatureClear(5);
			MenuMain.FeatureSet(6, "Back", ComponentFeature.MenuMain, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));

			MenuMain.FeatureEvent += new EventHandler<ComponentFeatureEvent>(MenuEventAbout);

			PanelMain.Refresh();
			PanelMain.Controls.Clear();
			WidgetPopulateNew();
			WidgetPopulateRegion();
			FeatureRegionalCreate();
			// Added after FeatureRegionalCreate, whose edit layout cleared the panel and put the
			// edit control in it, so both are shown together.
			PanelMain.Controls.Add(_widgetregional);

            Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);
		}
		/// <summary>
		/// Update screen with Back only. WidgetPopulateUpdate runs the version check before this
		/// method returns.
		/// </summary>
		private void MenuSetupUpdate()
		{
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventMain);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventSystem);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventImport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventEdit);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventExport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventNew);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventAbout);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventUpdate);

			MenuMain.FeatureClear(0);
			MenuMain.FeatureClear(1);
			MenuMain.FeatureClear(2);
			MenuMain.FeatureClear(3);
			MenuMain.FeatureClear(4);
			MenuMain.FeatureClear(5);
			MenuMain.FeatureSet(6, "Back", ComponentFeature.MenuMain, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));

			MenuMain.FeatureEvent += new EventHandler<ComponentFeatureEvent>(MenuEventUpdate);

			PanelMain.Controls.Clear();
			PanelMain.Controls.Add(_widgetupdate);

			WidgetPopulateUpdate();

            Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);
		}

		/// <summary>
		/// Read screen: Read (ConfigImportFromFile) in slot 0 and Back in slot 6. The reorganized
		/// product list and the import widget are shown. WidgetPopulateImport then preselects
		/// connected products and runs the adapter checks, which may turn slot 0 into Retry.
		/// </summary>
		private void MenuSetupConfigImport()
		{
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventMain);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventSystem);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventImport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventEdit);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventExport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventNew);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventAbout);

			MenuMain.FeatureSet(0, "Read", ComponentFeature.ConfigImportFromFile, FactoryResources.ResourceImage("IMAGE_IMPORT"), FactoryResources.ResourceImage("IMAGE_IMPORT_DISABLED"));
			MenuMain.FeatureClear(1);
			MenuMain.FeatureClear(2);
			MenuMain.FeatureClear(3);
			MenuMain.FeatureClear(4);
			MenuMain.FeatureClear(5);
			MenuMain.FeatureSet(6, "Back", ComponentFeature.MenuMain, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));

			MenuMain.FeatureEvent += new EventHandler<ComponentFeatureEvent>(MenuEventImport);

			PanelMain.Controls.Clear();
			_widgetproducts.ProductListOrganize();
			PanelMain.Controls.Add(_widgetproducts);
			PanelMain.Controls.Add(_widgetimport);
			WidgetPopulateImport();
			WidgetPopulateProducts();

            Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);
		}

		/// <summary>
		/// Write screen, reached from the edit screen. Slot 0 carries the ConfigImportFromFile id,
		/// which MenuEventExport maps to FeatureConfigExport, and Back returns to the edit screen.
		/// Verification is not reset here, so edits made before pressing Write stay recorded when
		/// the user comes back.
		/// </summary>
		private void MenuSetupConfigExport()
		{
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventMain);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventSystem);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventImport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventEdit);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventExport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventNew);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventAbout);


			MenuMain.FeatureSet(0, "Write", ComponentFeature.ConfigImportFromFile, FactoryResources.ResourceImage("IMAGE_EXPORT"), FactoryResources.ResourceImage("IMAGE_EXPORT_DISABLED"));
			MenuMain.FeatureClear(1);
			MenuMain.FeatureClear(2);
			MenuMain.FeatureClear(3);
			MenuMain.FeatureClear(4);
			MenuMain.FeatureClear(5);
			MenuMain.FeatureSet(6, "Back", ComponentFeature.MenuMain, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));

			MenuMain.FeatureEvent += new EventHandler<ComponentFeatureEvent>(MenuEventExport);

			PanelMain.Controls.Clear();
			_widgetproducts.ProductListOrganize();
			PanelMain.Controls.Add(_widgetproducts);
			PanelMain.Controls.Add(_widgetexport);
			WidgetPopulateExport();
			WidgetPopulateProducts();
		}

		/// <summary>
		/// Edit screen: Write, Save, View Changes and Finished. Write is enabled only when the
		/// adapter validates. Verification is not reset here, so returning from the Write screen
		/// keeps recorded edits; callers that load a new configuration reset it right after
		/// calling.
		/// </summary>
		private void MenuSetupConfigEdit()
		{
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventMain);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventSystem);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventImport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventEdit);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventExport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventNew);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventAbout);

			MenuMain.FeatureSet(0, "Write", ComponentFeature.ConfigExport, FactoryResources.ResourceImage("IMAGE_EXPORT"), FactoryResources.ResourceImage("IMAGE_EXPORT_DISABLED"));
			MenuMain.FeatureSet(1, "Save", ComponentFeature.ConfigSave, FactoryResources.ResourceImage("IMAGE_SAVE"), FactoryResources.ResourceImage("IMAGE_SAVE_DISABLED"));
			MenuMain.FeatureClear(2);
			MenuMain.FeatureClear(3);
			MenuMain.FeatureClear(4);
			// View Changes sits in slot 5 here and in slot 4 in RegionalSetupConfigEdit.
			// AdapterTimer_Tick looks for the caption in both slots to enable it only while there
			// are unsaved changes.
			MenuMain.FeatureSet(5, "View Changes", ComponentFeature.SystemChanges, FactoryResources.ResourceImage("IMAGE_SYSTEM"), FactoryResources.ResourceImage("IMAGE_SYSTEM_DISABLED"));
			MenuMain.FeatureSet(6, "Finished", ComponentFeature.ConfigEdit, FactoryResources.ResourceImage("IMAGE_DONE"), FactoryResources.ResourceImage("IMAGE_DONE_DISABLED"));


			MenuMain.FeatureEvent += new EventHandler<ComponentFeatureEvent>(MenuEventEdit);

			if (_driver.ValidateAdapter())
			{
				MenuMain.FeatureEnable(0);
			}
			else
			{
				MenuMain.FeatureDisable(0);
			}

			PanelMain.Controls.Clear();
			PanelMain.Controls.Add(_widgetedit.Control);
			WidgetPopulateEdit();
			WidgetPopulateProducts();
		}

		/// <summary>
		/// Edit layout for the regional file: View Changes in slot 4, Save (RegionalSave) in slot
		/// 5, Finished in slot 6, and slots 0–3 empty. MenuEventEdit serves it and routes
		/// RegionalSave to FeatureConfigSaveREGION.
		/// </summary>
		private void RegionalSetupConfigEdit()
		{
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventMain);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventSystem);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventImport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventEdit);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventExport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventNew);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventAbout);

			MenuMain.FeatureSet(5, "Save", ComponentFeature.RegionalSave, FactoryResources.ResourceImage("IMAGE_SAVE"), FactoryResources.ResourceImage("IMAGE_SAVE_DISABLED"));
			MenuMain.FeatureClear(0);
			MenuMain.FeatureClear(2);
			MenuMain.FeatureClear(3);
			MenuMain.FeatureSet(4, "View Changes", ComponentFeature.SystemChanges, FactoryResources.ResourceImage("IMAGE_SYSTEM"), FactoryResources.ResourceImage("IMAGE_SYSTEM_DISABLED"));
			MenuMain.FeatureClear(1);
			MenuMain.FeatureSet(6, "Finished", ComponentFeature.ConfigEdit, FactoryResources.ResourceImage("IMAGE_DONE"), FactoryResources.ResourceImage("IMAGE_DONE_DISABLED"));


			MenuMain.FeatureEvent += new EventHandler<ComponentFeatureEvent>(MenuEventEdit);

			if (_driver.ValidateAdapter())
			{
				MenuMain.FeatureEnable(0);
			}
			else
			{
				MenuMain.FeatureDisable(0);
			}

			PanelMain.Controls.Clear();
			PanelMain.Controls.Add(_widgetedit.Control);
			WidgetPopulateEdit();
			WidgetPopulateProducts();

            Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);
		}

		/// <summary>
		/// Create screen. WidgetPopulateNew deselects all products so the user picks from scratch,
		/// and Create in slot 0 reaches FeatureConfigCreate through MenuEventNew.
		/// </summary>
		private void MenuSetupConfigNew()
		{
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventMain);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventSystem);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventImport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventEdit);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventExport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventNew);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventAbout);

			MenuMain.FeatureSet(0, "Create", ComponentFeature.ConfigCreate, FactoryResources.ResourceImage("IMAGE_NEW"), FactoryResources.ResourceImage("IMAGE_NEW_DISABLED"));
			MenuMain.FeatureClear(1);
			MenuMain.FeatureClear(2);
			MenuMain.FeatureClear(3);
			MenuMain.FeatureClear(4);
			MenuMain.FeatureClear(5);
			MenuMain.FeatureSet(6, "Back", ComponentFeature.MenuMain, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));

			MenuMain.FeatureEvent += new EventHandler<ComponentFeatureEvent>(MenuEventNew);

			PanelMain.Controls.Clear();
			_widgetproducts.ProductListOrganize();
			PanelMain.Controls.Add(_widgetproducts);
			PanelMain.Controls.Add(_widgetnew);
			WidgetPopulateNew();
			WidgetPopulateProducts();

            Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);
		}

        /// <summary>
        /// Leaves the edit screen. With no recorded changes it goes straight to the main menu.
        /// Otherwise a modal dialog asks first, and the main menu is shown only when the dialog
        /// returns OK, which only the Yes button gives.
        /// </summary>
        private void Feature_Finished()
        {
            if (Verification.Config_File_Modified)
            {
                var confirm = new Form();
                var lbl = new Label();
                var agree = new CheckBox() { Text = "Ignore the changes made", Checked = false };

                // Yes starts disabled and is enabled only while the checkbox is ticked, so
                // discarding changes takes two deliberate actions. The handler finds the button by
                // its "Yes" text among the dialog's controls.
                agree.CheckStateChanged += (sender, e) =>
                {
                    if (sender == agree)
                    {
                        if (!agree.Checked)
                        {
                            foreach (Control c in confirm.Controls)
                            {
                                if (c.Text == "Yes" && c.Enabled)
                                {
                                    c.Enabled = false;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            foreach (Control c in confirm.Controls)
                            {
                                if (c.Text == "Yes" && !c.Enabled)
                                {
                                    c.Enabled = true;
                                    break;
                                }
                            }
                        }
                    }
                };

                var yesbutton = new Button();
                var nobutton = new Button();

                // AdapterTimer_Tick matches this exact title to push the changes window behind the
                // dialog and reactivate the dialog.
                confirm.Text = "Changes Not Saved!";
                lbl.Text = "Changes to this configuration file have not been saved! Do you still want to exit?";
                yesbutton.Text = "Yes";
                nobutton.Text = "No";

                yesbutton.DialogResult = DialogResult.OK;
                nobutton.DialogResult = DialogResult.Cancel;

                lbl.SetBounds(9, 20, 372, 13);
                agree.SetBounds(12, 36, 372, 20);
                yesbutton.SetBounds(228, 72, 75, 23);
                nobutton.SetBounds(309, 72, 75, 23);

                lbl.AutoSize = true;
                agree.Anchor = agree.Anchor | AnchorStyles.Right;
                yesbutton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                nobutton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

                yesbutton.Enabled = false;

                confirm.ClientSize = new Size(396, 107);
                confirm.Controls.AddRange(new Control[] { lbl, agree, yesbutton, nobutton });
                // Width is at least 300 and otherwise follows the auto-sized label. A label ending
                // at x = 420 gives a client width of 430, and the height stays 107.
                confirm.ClientSize = new Size(Math.Max(300, lbl.Right + 10), confirm.ClientSize.Height);
                confirm.FormBorderStyle = FormBorderStyle.FixedDialog;
                confirm.StartPosition = FormStartPosition.CenterScreen;
                confirm.MinimizeBox = false;
                confirm.MaximizeBox = false;
                confirm.AcceptButton = yesbutton;
                confirm.CancelButton = nobutton;

                // No, Escape (through CancelButton) or closing the box all return Cancel and keep
                // the edit screen in place.
                if (confirm.ShowDialog() == DialogResult.OK)
                {
                    MenuSetupMain();            // Finished
                }
            }
            else
            {
                MenuSetupMain();            // Finished
            }
        }

		#endregion
		#region Widgets

		/// <summary>
		/// Shows the executing assembly's major and minor version numbers only.
		/// </summary>
		private void WidgetPopulateAbout()
		{
			_widgetabout.AboutManufacturer("JALTARIA Industries, Inc.");
			_widgetabout.AboutName("CANplus Configuration", Assembly.GetExecutingAssembly().GetName().Version.Major, Assembly.GetExecutingAssembly().GetName().Version.Minor);
			_widgetabout.Logo = FactoryResources.ResourceImage("LOGO_MAIN");
		}

		/// <summary>
		/// Builds a separate local product list holding a single Regional entry, switches the menu
		/// to the Create layout handled by MenuEventNew, and shows that list.
		/// WidgetPopulateProducts only updates _widgetproducts, so this local list is not refreshed
		/// by it.
		/// </summary>
		private void WidgetPopulateRegional()
		{
			// Create Widgets
			var widgetproducts = new WidgetProducts();
			_widgetregional = new WidgetRegional();

			//Regional COnfig Setup
			widgetproducts.ProductAdd("Regional", "Regional", FactoryResources.ResourceImage("IMAGE_SYSTEM"), FactoryResources.ResourceImage("IMAGE_SYSTEM"));

			//Regional Config Menu Setup
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventMain);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventSystem);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventImport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventEdit);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventExport);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventNew);
			MenuMain.FeatureEvent -= new EventHandler<ComponentFeatureEvent>(MenuEventAbout);

			MenuMain.FeatureSet(0, "Create", ComponentFeature.ConfigCreate, FactoryResources.ResourceImage("IMAGE_NEW"), FactoryResources.ResourceImage("IMAGE_NEW_DISABLED"));
			MenuMain.FeatureClear(1);
			MenuMain.FeatureClear(2);
			MenuMain.FeatureClear(3);
			MenuMain.FeatureClear(4);
			MenuMain.FeatureClear(5);
			MenuMain.FeatureSet(6, "Back", ComponentFeature.MenuMain, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));

			MenuMain.FeatureEvent += new EventHandler<ComponentFeatureEvent>(MenuEventNew);

			PanelMain.Controls.Clear();
			PanelMain.Controls.Add(widgetproducts);
			WidgetPopulateProducts();
		}

		/// <summary>
		/// Shows a working state and calls Application.DoEvents so it is painted before the version
		/// lookup at the update path runs on this thread. If no version can be read, the widget
		/// shows an error. Otherwise it shows "not available" when VersionLatest returns true for
		/// the current and found versions, and "available" when it returns false.
		/// </summary>
		private void WidgetPopulateUpdate()
		{
			Version latestversion;
			Version currentversion;
			string[] resources = null;

			string updatepath = FactorySettings.PathUpdates();
			
			_widgetupdate.Logo = FactoryResources.ResourceImage("LOGO_MAIN");
			_widgetupdate.UpdateWorking();
			Application.DoEvents();

			if (Tools.VersionAvailable(updatepath, out latestversion))
			{
				Tools.VersionCurrent(out currentversion);
				if (Tools.VersionLatest(currentversion, latestversion))
				{
					_widgetupdate.UpdateNotAvailable();
				}
				else
				{
					_widgetupdate.UpdateAvailable();
				}
				Tools.ResourceUpdate(updatepath, ref resources);
			}
			else
			{
				_widgetupdate.UpdateError();
			}
		}

		/// <summary>
		/// Prepares the Read screen. It first selects exactly the products that are connected at
		/// this moment, then runs guards in order: adapter not connected (a connection attempt is
		/// started), nothing selected, a selected product not connected. Each failing guard sets
		/// slot 0 to Retry and shows its warning. Example: two products connected and one absent
		/// gives configured 2 and configure 0, so slot 0 stays Read with the help text.
		/// </summary>
		private void WidgetPopulateImport()
		{
			int revision = 0;
			int configure = 0;
			int configured = 0;

			// Sends the driver's power-management command with 1 on entering the screen. The read
			// and write runs send it with 255 when they finish.
			_driver.CommandPowerManagement(1);

			_widgetimport.TaskName("Read Parameters");

			foreach (Product product in FactoryProducts.Products)
			{
				if (product.IsConnected())
				{
					product.Configure(true);
				}
				else
				{
					product.Configure(false);

				}
			}

			if (!(_driver.IsConnected()))
			{
				// Connect is called, but this pass still returns with the warning. Pressing Retry
				// runs FeatureConfigImport, which checks IsConnected again.
				_driver.Connect();

				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOADAPTER"));
				return;
			}

			foreach (Product product in FactoryProducts.Products)
			{
				if (product.IsConfigured())
				{
					configured++;
					if (!(product.IsConnected()))
					{
						configure++;
					}
				}
			}

			if (configured == 0)
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONFIGURED"));
				return;
			}

			if (configure > 0)
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONNECTED"));
				return;
			}

			if (revision > 0)
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTUPDATED"));
				return;
			}

			MenuMain.FeatureSet(0, "Read", ComponentFeature.ConfigImportFromFile, FactoryResources.ResourceImage("IMAGE_IMPORT"), FactoryResources.ResourceImage("IMAGE_IMPORT_DISABLED"));
			_widgetimport.AlertWarning(FactoryResources.ResourceString("UI_HELP_IMPORT"));
			_widgetimport.ProgressReset();
		}

		/// <summary>
		/// Same guards as WidgetPopulateImport, but it keeps the product selection made while
		/// editing, because writing sends the selected products' settings. Its Retry carries
		/// ConfigExportFromEdit.
		/// </summary>
		private void WidgetPopulateExport()
		{
			int revision = 0;
			int configure = 0;
			int configured = 0;

			_driver.CommandPowerManagement(1);

			_widgetexport.TaskName("Write Parameters");

			if (!(_driver.IsConnected()))
			{
				_driver.Connect();
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigExportFromEdit, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOADAPTER"));
				return;
			}

			foreach (Product product in FactoryProducts.Products)
			{
				if (product.IsConfigured())
				{
					configured++;
					if (!(product.IsConnected()))
					{
						configure++;
					}
				}
			}

			if (configured == 0)
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigExportFromEdit, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONFIGURED"));
				return;
			}

			if (configure > 0)
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigExportFromEdit, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONNECTED"));
				return;
			}

			if (revision > 0)
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigExportFromEdit, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTUPDATED"));
				return;
			}

			MenuMain.FeatureSet(0, "Write", ComponentFeature.ConfigImportFromFile, FactoryResources.ResourceImage("IMAGE_EXPORT"), FactoryResources.ResourceImage("IMAGE_EXPORT_DISABLED"));
			_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_HELP_EXPORT"));
			_widgetexport.ProgressReset();
		}

		private void WidgetPopulateEdit()
		{
			_widgetedit.Refresh();
		}

		private void ProductDisconnected(object sender, ProductDisconnectedEventArgs e)
		{
		}

		private void ProductConnected(object sender, ProductConnectedEventArgs e)
		{
		}

		/// <summary>
		/// Deselects every product. What follows chooses the set: the user on the Create screen, or
		/// WidgetPopulateRegion for regional editing.
		/// </summary>
		private void WidgetPopulateNew()
		{
			foreach (Product product in FactoryProducts.Products)
			{
				product.Configure(false);
			}
		}

		/// <summary>
		/// Selects the product whose Id text is REGION and leaves the rest unchanged.
		/// MenuSetupRegional deselects everything just before, so it ends up the only selected
		/// product there.
		/// </summary>
		private void WidgetPopulateRegion()
		{
			foreach (Product product in FactoryProducts.Products)
			{
				if (product.Id.ToString() == "REGION")
				{
					product.Configure(true);
				}
			}
		}

		/// <summary>
		/// Mirrors each product's connected and selected state into its tile. It runs on every
		/// timer tick and from the menu screens. The list is reorganized whenever a product's
		/// connection state differs from the previous pass; PreviousConnectionStatus is then
		/// updated so a steady state does not trigger reorganizing again.
		/// </summary>
		private void WidgetPopulateProducts()
		{
			// Smart Organize The Product List, Update If Necessary
			foreach (Product product in FactoryProducts.Products)
			{
				if (product.PreviousConnectionStatus != product.IsConnected())
				{
					_widgetproducts.ProductListOrganize();
				}

				product.PreviousConnectionStatus = product.IsConnected();

				ComponentProduct productComponent = _widgetproducts.ProductComponent(product.Id.ToString());
				// Products without a tile are skipped; this covers the premium-only products when
				// their tiles were not added in FormMain_Load.
				if (productComponent != null)
				{
					// Invoke runs the two assignments on the tile's UI thread when called from
					// another thread. Otherwise they run directly.
					if (productComponent.InvokeRequired)
						productComponent.Invoke((MethodInvoker)delegate
						{
							productComponent.ProductAvailable = product.IsConnected();
							productComponent.ProductConfigured = product.IsConfigured();
						});
					else
					{
						productComponent.ProductAvailable = product.IsConnected();
						productComponent.ProductConfigured = product.IsConfigured();
					}
				}
			}
		}

		#endregion
		#region Events

		/// <summary>
		/// Main-menu clicks. The Read slot is registered with SystemChanges, so that id opens the
		/// Read screen here, while MenuEventEdit maps the same id to the changes window. Any other
		/// id shows "NY".
		/// </summary>
		private void MenuEventMain(object sender, ComponentFeatureEvent e)
		{
			switch (e.Feature)
			{
				case ComponentFeature.ConfigCreate:
					MenuSetupConfigNew();
					break;
				case ComponentFeature.ConfigOpen:
					FeatureConfigOpen();
					break;
				case ComponentFeature.SystemChanges:
					MenuSetupConfigImport();
					break;
				case ComponentFeature.SystemMenu:
					MenuSetupSystem();
					break;
				case ComponentFeature.Exit:
					FeatureExit();
					break;

				default:
					MessageBox.Show("NY");
					break;
			}

		}

		private void MenuEventSystem(object sender, ComponentFeatureEvent e)
		{
			switch (e.Feature)
			{
				case ComponentFeature.SystemViewAbout:
					MenuSetupAbout();
					break;

				case ComponentFeature.SystemUpdate:
					MenuSetupUpdate();
					break;

				case ComponentFeature.MenuMain:
					MenuSetupMain();  // Back
					break;

                // RegionalView comes from slot 5 of the system menu.
                case ComponentFeature.RegionalView:
                    MenuSetupRegional();
                    break;

				default:
					MessageBox.Show("NY");
					break;
			}
		}

		private void MenuEventAbout(object sender, ComponentFeatureEvent e)
		{
			if (e.Feature == ComponentFeature.MenuMain)
			{
				MenuSetupMain(); // Back
			}
			else
			{
				MessageBox.Show("NY");
			}
		}

		private void MenuEventUpdate(object sender, ComponentFeatureEvent e)
		{
			if (e.Feature == ComponentFeature.MenuMain)
			{
				MenuSetupMain(); // Back
			}
			else
			{
				MessageBox.Show("NY");
			}
		}

		/// <summary>
		/// ConfigImport comes from the Retry caption and ConfigImportFromFile from Read; both run
		/// the device read. ConfigCreate opens the edit screen with change tracking cleared, and
		/// ConfigOpen opens the save dialog.
		/// </summary>
		private void MenuEventImport(object sender, ComponentFeatureEvent e)
		{
			switch (e.Feature)
			{
				case ComponentFeature.ConfigImport:
				case ComponentFeature.ConfigImportFromFile:
					FeatureConfigImport();
					break;
				case ComponentFeature.ConfigCreate:
					MenuSetupConfigEdit();
                    Verification.Reset_Dictionaries(false);
                    Verification.Config_File_Modified = false;
					break;
				case ComponentFeature.ConfigOpen:
					FeatureConfigSave();
					break;
				case ComponentFeature.MenuMain:
					MenuSetupMain();  // Back
					break;
				default:
					MessageBox.Show("NY");
					break;
			}
		}

		/// <summary>
		/// Write carries ConfigImportFromFile. Retry carries ConfigExportFromEdit, or ConfigImport
		/// after the accessory warning in FeatureConfigExport. All three run FeatureConfigExport.
		/// Back (MenuMain) returns to the edit screen, not to the main menu.
		/// </summary>
		private void MenuEventExport(object sender, ComponentFeatureEvent e)
		{
			switch (e.Feature)
			{
				case ComponentFeature.ConfigImport:
				case ComponentFeature.ConfigExportFromEdit:
					FeatureConfigExport();
					break;
				case ComponentFeature.MenuMain:
					MenuSetupConfigEdit();  // Back
					break;
				case ComponentFeature.ConfigImportFromFile:
					FeatureConfigExport();
					break;
				default:
					MessageBox.Show("NY");
					break;
			}
		}

		/// <summary>
		/// Serves both edit layouts. ConfigSave comes from the normal one and RegionalSave from the
		/// regional one. Finished (ConfigEdit) may prompt about unsaved changes before leaving.
		/// </summary>
		private void MenuEventEdit(object sender, ComponentFeatureEvent e)
		{
			switch (e.Feature)
			{
				case ComponentFeature.ConfigExport:
					MenuSetupConfigExport();
					break;
				case ComponentFeature.ConfigSave:
					FeatureConfigSave();
					break;
				case ComponentFeature.SystemChanges:
					FeatureViewChanges();
					break;
				case ComponentFeature.RegionalSave:
					FeatureConfigSaveREGION();
					break;
				case ComponentFeature.ConfigEdit:
					Feature_Finished();
					break;
				default:
					MessageBox.Show("NY");
					break;
			}
		}

		private void MenuEventNew(object sender, ComponentFeatureEvent e)
		{
			switch (e.Feature)
			{
				case ComponentFeature.ConfigCreate:
					FeatureConfigCreate();
					break;
				case ComponentFeature.MenuMain:
					MenuSetupMain();  // Back
					break;
				default:
					MessageBox.Show("NY");
					break;
			}
		}
		
		#endregion
		#region Features

		/// <summary>
		/// Builds the tree recursively from the flat list. It adds every item whose ParentID equals
		/// parentId (at the root when parentNode is null), then recurses with that item's ID.
		/// Starting from 0 works because IDs are numbered from 1, so only top-level items carry
		/// parent 0. Each level scans the whole list, so the cost grows with the square of the item
		/// count.
		/// </summary>
		private void PopulateFeatureChanges(int parentId, TreeNode parentNode, List<FeatureViewItem> thelist, TreeView maintree)
		{
			foreach (FeatureViewItem f in thelist.Where(item => item.ParentID == parentId).ToList())
			{
				TreeNode newnode;
				if (parentNode == null)
				{
					newnode = maintree.Nodes.Add(f.Text);
				}
				else
				{
					newnode = parentNode.Nodes.Add(f.Text);
				}
				PopulateFeatureChanges(f.ID, newnode, thelist, maintree);
			}
		}

		/// <summary>
		/// Opens a new changes window showing Verification's nested record as a tree. The levels
		/// are product, section, parameter and changed key, with the original and modified value
		/// under each key. A single running counter i gives every item a unique ID, which
		/// PopulateFeatureChanges uses to link children to parents. The window is shown modeless,
		/// and _changesInterval records Verification.passes so the timer knows when to rebuild.
		/// </summary>
		private void FeatureViewChanges()
		{
            _viewChanges = new FormChanges();

			TreeView myview = new TreeView();
			List<FeatureViewItem> thelist = new List<FeatureViewItem>();
			myview.AutoSize = true;

			int i = 1;

			string key1;
			string key2;
			string key3;
			string key4 = "";

			// pr maps each product key to its item ID, which its sections use as ParentID.
			Dictionary<string, int> pr = new Dictionary<string, int>();
			Dictionary<string, int> se = new Dictionary<string, int>();
			Dictionary<string, int> pa = new Dictionary<string, int>();

			// Products are taken by position in Verification.Modified up to productCount, so
			// productCount must not exceed the number of entries there or the index goes out of
			// range.
			for (int product = 1; product <= Verification.productCount; product++)
			{
				// Populate Dictionary Keys
				thelist.Add(new FeatureViewItem { ParentID = 0, ID = i, Text = Verification.Modified.ToList()[product - 1].Key});
				pr.Add(Verification.Modified.ToList()[product - 1].Key, i);
				i += 1;
				key1 = Verification.Modified.ToList()[product - 1].Key;

				for (int section = 1; section <= Verification.Modified[key1].Count; section++)
				{
					thelist.Add(new FeatureViewItem { ParentID = pr[key1], ID = i, Text = Verification.Modified[key1].ToList()[section - 1].Key });
					// se and pa are keyed by name across all products. A section or parameter name
					// appearing again later replaces the earlier entry, which is no longer needed.
					se[Verification.Modified[key1].ToList()[section - 1].Key] = i;
					i += 1;
					key2 = Verification.Modified[key1].ToList()[section - 1].Key;

					for (int parameter = 1; parameter <= Verification.Modified[key1][key2].Count; parameter++)
					{
						thelist.Add(new FeatureViewItem { ParentID = se[key2], ID = i, Text = Verification.Modified[key1][key2].ToList()[parameter - 1].Key });
						pa[Verification.Modified[key1][key2].ToList()[parameter - 1].Key] = i;
						i += 1;
						key3 = Verification.Modified[key1][key2].ToList()[parameter - 1].Key;
						// Example with one product P, section S, parameter X and changed key C:
						// P=1, S=2 (parent 1), X=3 (parent 2), C=4 (parent 3). After C, i is 5, so
						// Original gets ID 5 with parent i-1 = 4, Modified gets ID 6 with parent
						// i-2 = 4, and i ends at 7.
						for (int change = 1; change <= Verification.Modified[key1][key2][key3].Count; change++)
						{
							thelist.Add(new FeatureViewItem { ParentID = pa[key3], ID = i, Text = Verification.Modified[key1][key2][key3].ToList()[change - 1].Key });
							i += 1;
							key4 = Verification.Modified[key1][key2][key3].ToList()[change - 1].Key;
							// Originals is read with the same four keys, so it must contain every
							// key path present in Modified.
							thelist.Add(new FeatureViewItem { ParentID = i - 1, ID = i, Text = "Original: " + Verification.Originals[key1][key2][key3][key4] });
							i += 1;
							thelist.Add(new FeatureViewItem { ParentID = i - 2, ID = i, Text = "Modified: " + Verification.Modified[key1][key2][key3][key4] });
							i += 1;
						}

					}
				}
			}

			//Populate List with Items
			PopulateFeatureChanges(0, null, thelist, myview);

			//Configure Tree View

			myview.Dock = System.Windows.Forms.DockStyle.Fill;

			myview.ExpandAll();

			//Add Features and Tree View to Dialog Window

			_viewChanges.Controls.Add(myview);
			// Show rather than ShowDialog keeps the main window usable; AdapterTimer_Tick then
			// manages the window's stacking and refreshes its tree.
			_viewChanges.Show();
			_changesInterval = Verification.passes;
		}

		/// <summary>
		/// Rebuilds the open changes tree in place, using the same numbering as FeatureViewChanges.
		/// It takes the tree from the window's first control, where FeatureViewChanges put it.
		/// BeginUpdate and EndUpdate wrap the clear and refill so the tree is redrawn once rather
		/// than per node. The timer calls it when Verification.passes differs from
		/// _changesInterval.
		/// </summary>
		private void UpdateViewChanges()
		{
			TreeView myview = (TreeView) _viewChanges.Controls[0];
			myview.BeginUpdate();
			myview.Nodes.Clear();
			List<FeatureViewItem> thelist = new List<FeatureViewItem>();
			
			int i = 1;

			string key1;
			string key2;
			string key3;
			string key4 = "";

			Dictionary<string, int> pr = new Dictionary<string, int>();
			Dictionary<string, int> se = new Dictionary<string, int>();
			Dictionary<string, int> pa = new Dictionary<string, int>();

			for (int product = 1; product <= Verification.productCount; product++)
			{
				// Populate Dictionary Keys
				thelist.Add(new FeatureViewItem { ParentID = 0, ID = i, Text = Verification.Modified.ToList()[product - 1].Key });
				pr.Add(Verification.Modified.ToList()[product - 1].Key, i);
				i += 1;
				key1 = Verification.Modified.ToList()[product - 1].Key;

				for (int section = 1; section <= Verification.Modified[key1].Count; section++)
				{
					thelist.Add(new FeatureViewItem { ParentID = pr[key1], ID = i, Text = Verification.Modified[key1].ToList()[section - 1].Key });
					se[Verification.Modified[key1].ToList()[section - 1].Key] = i;
					i += 1;
					key2 = Verification.Modified[key1].ToList()[section - 1].Key;

					for (int parameter = 1; parameter <= Verification.Modified[key1][key2].Count; parameter++)
					{
						thelist.Add(new FeatureViewItem { ParentID = se[key2], ID = i, Text = Verification.Modified[key1][key2].ToList()[parameter - 1].Key });
						pa[Verification.Modified[key1][key2].ToList()[parameter - 1].Key] = i;
						i += 1;
						key3 = Verification.Modified[key1][key2].ToList()[parameter - 1].Key;
						for (int change = 1; change <= Verification.Modified[key1][key2][key3].Count; change++)
						{
							thelist.Add(new FeatureViewItem { ParentID = pa[key3], ID = i, Text = Verification.Modified[key1][key2][key3].ToList()[change - 1].Key });
							i += 1;
							key4 = Verification.Modified[key1][key2][key3].ToList()[change - 1].Key;
							thelist.Add(new FeatureViewItem { ParentID = i - 1, ID = i, Text = "Original: " + Verification.Originals[key1][key2][key3][key4] });
							i += 1;
							thelist.Add(new FeatureViewItem { ParentID = i - 2, ID = i, Text = "Modified: " + Verification.Modified[key1][key2][key3][key4] });
							i += 1;
						}

					}
				}
			}

			//Populate List with Items
			PopulateFeatureChanges(0, null, thelist, myview);
			myview.ExpandAll();
			myview.EndUpdate();
		}

		/// <summary>
		/// Reads the selected products' parameters from the devices. It repeats the Read-screen
		/// guards, locks the menu during the run, and refuses to start while certain display
		/// products are selected and _CheckCAN returns true. It then imports product by product and
		/// stops at the first failure. Success opens the edit screen with change tracking cleared
		/// and a date-and-time title; failure restores Retry and Back.
		/// </summary>
		private void FeatureConfigImport()
		{
			int revision = 0;
			int configure = 0;
			int configured = 0;

			if (!(_driver.IsConnected()))
			{
				_driver.Connect();

				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOADAPTER"));
				return;
			}

			foreach (Product product in FactoryProducts.Products)
			{
				if (product.IsConfigured())
				{
					configured++;
					if (!(product.IsConnected()))
					{
						configure++;
					}
				}
			}

			if (configured == 0)
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONFIGURED"));
				return;
			}

			if (configure > 0)
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONNECTED"));
				return;
			}

			if (revision > 0)
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetimport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTUPDATED"));
				return;
			}
			_widgetimport.AlertNone();
			MenuMain.FeatureSet(0, "Read", ComponentFeature.ConfigImportFromFile, FactoryResources.ResourceImage("IMAGE_IMPORT"), FactoryResources.ResourceImage("IMAGE_IMPORT_DISABLED"));
			// Disabling Read, slots 1–2 and Back stops a second run or leaving mid-read. Failure
			// paths below set slots 0 and 6 again, and success rebuilds the whole menu.
			MenuMain.FeatureDisable(0);
			MenuMain.FeatureDisable(1);
			MenuMain.FeatureDisable(2);
			MenuMain.FeatureDisable(6);
			Boolean disconectWarning = false;

			foreach (Product product in FactoryProducts.Products)
			{
				if (product.IsConfigured())
				{
					// Selecting SKIM, CP620 or CP750 arms the check below. The run is refused only
					// if _CheckCAN also returns true.
					if ((product.Id == ProductId.SKIM || product.Id == ProductId.CP620) || product.Id == ProductId.CP750)
					{
						disconectWarning = true;
					}
				}
			}

			if (disconectWarning == true && _driver._CheckCAN())
			{
				MessageBox.Show("Please disconnect all JALTARIA accessories.\n(ie: Messenger, Commander, SKIM, etc...)", "CAN Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Turns configuration mode off and sends power command 255 before returning, as at
				// the end of a normal run.
				_driver.CommandConfigurationMode(false);
				_driver.CommandPowerManagement(255);
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				MenuMain.FeatureSet(6, "Back", ComponentFeature.MenuMain, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
				_widgetimport.AlertWarning(FactoryResources.ResourceString("UI_HELP_READINGFAILED"));
				return;
			}

			_widgetimport.ProgressReset();
			_widgetimport.ProgressInformation(FactoryResources.ResourceString("UI_HELP_READING"));
			// Starts true so products skipped as unselected or disconnected count as success.
			_configresult = true;

			foreach (Product product in FactoryProducts.Products)
			{
				if (product.IsConnected() && product.IsConfigured())
				{
					// The activity handler is attached only around this product's
					// ConfigImportDevice call, so the import widget gets progress from one product
					// at a time.
					product.ConfigurationActivity += new EventHandler<ProductConfigurationEventArgs>(ConfigurationImportActivity);
					product.ConfigImportDevice(_driver);
					product.ConfigurationActivity -= new EventHandler<ProductConfigurationEventArgs>(ConfigurationImportActivity);
				}

				// Checked after every product, even skipped ones. A failure set by the handler
				// stops the loop, and the message names the product it was seen on.
				if (!_configresult)
				{
					_widgetimport.ProgressDone();
					_widgetimport.ProgressUpdate("Failed reading " + FactoryResources.ResourceString(product.Id.ToString()) + ".", "FAILED", 100);
					break;
				}
			}

			_driver.CommandConfigurationMode(false);
			_driver.CommandPowerManagement(255);

			if (_configresult)
			{
				MenuSetupConfigEdit();
                Verification.Reset_Dictionaries(false);
                Verification.Config_File_Modified = false;

                if (ActiveForm != null && ActiveForm.Name == "FormMain")
                {
                    // The title shows the current short date and short time instead of a file
                    // name, since the data came from devices. AdapterTimer_Tick may later prefix
                    // it with an asterisk.
                    ActiveForm.Text = string.Format("{0:d} {0:t} - CANplus Configuration", DateTime.Now);
                }
			}
			else
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				MenuMain.FeatureSet(6, "Back", ComponentFeature.MenuMain, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
				_widgetimport.AlertWarning(FactoryResources.ResourceString("UI_HELP_READINGFAILED"));
			}
		}

		/// <summary>
		/// Writes the selected products' settings to the devices, with the same guards, menu
		/// locking and accessory check as FeatureConfigImport. Before each product it waits for a
		/// selected but not yet connected product to appear, then writes it in configuration mode.
		/// A failure or timeout stops the loop. Back ends up in slot 6 either way, and Retry in
		/// slot 0 on failure.
		/// </summary>
		private void FeatureConfigExport()
		{
			int revision = 0;
			int configure = 0;
			int configured = 0;

			if (!(_driver.IsConnected()))
			{
				_driver.Connect();

                MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigExportFromEdit, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				MenuMain.FeatureDisable(1);
				MenuMain.FeatureDisable(2);
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOADAPTER"));
				return;
			}

			foreach (Product product in FactoryProducts.Products)
			{
				if (product.IsConfigured())
				{
					configured++;
					if (!(product.IsConnected()))
					{
						configure++;
					}
				}
			}

			if (configured == 0)
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigExportFromEdit, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONFIGURED"));
				return;
			}

			if (configure > 0)
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigExportFromEdit, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTCONNECTED"));
				return;
			}

			if (revision > 0)
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigExportFromEdit, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOTUPDATED"));
				return;
			}
			_widgetexport.AlertNone();
			MenuMain.FeatureSet(0, "Write", ComponentFeature.ConfigImportFromFile, FactoryResources.ResourceImage("IMAGE_EXPORT"), FactoryResources.ResourceImage("IMAGE_EXPORT_DISABLED"));
			MenuMain.FeatureDisable(0);
			MenuMain.FeatureDisable(1);
			MenuMain.FeatureDisable(2);
			MenuMain.FeatureDisable(6);

			_widgetexport.ProgressReset();
			_widgetexport.ProgressInformation(FactoryResources.ResourceString("UI_HELP_WRITING"));
			// Set true before the accessory check; if that check refuses the run, the method
			// returns before the loop.
			_configresult = true;
			Boolean disconectWarning = false;

			foreach (Product product in FactoryProducts.Products)
			{
				if (product.IsConfigured())
				{
					if ((product.Id == ProductId.SKIM || product.Id == ProductId.CP620) || product.Id == ProductId.CP750)
					{
						disconectWarning = true;
					}
				}
			}

			if (disconectWarning == true && _driver._CheckCAN())
			{
				MessageBox.Show("Please disconnect all JALTARIA accessories.\n(ie: Messenger, Commander, SKIM, etc...)", "CAN Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				_driver.CommandConfigurationMode(false);
				_driver.CommandPowerManagement(255);
				// Retry here carries ConfigImport, which MenuEventExport also maps to
				// FeatureConfigExport.
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigImport, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				MenuMain.FeatureSet(6, "Back", ComponentFeature.MenuMain, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_HELP_WRITINGFAILED"));
				return;
			}
			
			foreach (Product product in FactoryProducts.Products)
			{
                int timer = 0;

                Console.WriteLine("***************************");
                Console.WriteLine("DEBUG: product {0}  ", (product).ToString());
                Console.WriteLine("***************************\n");
                
                // Polls up to 20 times, 250 ms apart (about 5 s), for a selected product that is
                // not connected yet, sending configuration mode off on each poll. A count of 20
                // marks the run failed. Unselected products skip the wait with the count at 0.
                while (product.IsConfigured() == true && product.IsConnected() != true && timer < 20)
                {
                    _driver.CommandConfigurationMode(false);
                    Thread.Sleep(250);
                    timer++;
                }

                if (timer == 20) { _configresult = false; }

				if (product.IsConnected() && product.IsConfigured() && _configresult)
				{
					// Configuration mode is switched on per product just before its write, and
					// switched off once after the loop.
					_driver.CommandConfigurationMode(true);
					product.ConfigurationActivity += new EventHandler<ProductConfigurationEventArgs>(ConfigurationExportActivity);
					product.ConfigExportDevice(_driver);
					product.ConfigurationActivity -= new EventHandler<ProductConfigurationEventArgs>(ConfigurationExportActivity);
				}

				if (!_configresult)
				{
					_widgetexport.ProgressDone();
					_widgetexport.ProgressUpdate("Failed writing " + FactoryResources.ResourceString(product.Id.ToString()) + ".", "FAILED", 100);
					break;
				}
			}

			_driver.CommandConfigurationMode(false);
			_driver.CommandPowerManagement(255);
			if (_configresult)
			{
				MenuMain.FeatureSet(6, "Back", ComponentFeature.MenuMain, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_HELP_WRITINGFINISHED"));
				// configured counts selected products, so with two selected the text reads
				// "Finished configuring 2 products."
				_widgetexport.ProgressUpdate("Finished configuring " + configured.ToString() + " products.", "", 100);
			}
			else
			{
				MenuMain.FeatureSet(0, "Retry", ComponentFeature.ConfigExportFromEdit, FactoryResources.ResourceImage("IMAGE_RETRY"), FactoryResources.ResourceImage("IMAGE_RETRY_DISABLED"));
				MenuMain.FeatureSet(6, "Back", ComponentFeature.MenuMain, FactoryResources.ResourceImage("IMAGE_BACK"), FactoryResources.ResourceImage("IMAGE_BACK_DISABLED"));
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_HELP_WRITINGFAILED"));
			}
		}

		/// <summary>
		/// Turns read events into progress lines built from resource strings named after the
		/// product and parameter ids. Offline or retrieve-error events set _configresult false,
		/// which FeatureConfigImport reads after the device call returns. PRODUCT_COMPLETE sets it
		/// true and reports the finished product. Other statuses are ignored.
		/// </summary>
		private void ConfigurationImportActivity(object sender, ProductConfigurationEventArgs e)
		{
			switch (e.ConfigStatus)
			{
				case ProductConfigurationEventArgs.ConfigurationStatus.OP_BEGIN:
					_widgetimport.ProgressUpdate("Reading " + FactoryResources.ResourceString(e.ProductId.ToString()) + ", " + FactoryResources.ResourceString(e.ParameterId.ToString()) + ".", "START", e.Progress);
					break;

				case ProductConfigurationEventArgs.ConfigurationStatus.OP_TIMEOUT:
					_widgetimport.ProgressUpdate("Timed out reading " + FactoryResources.ResourceString(e.ProductId.ToString()) + ", " + FactoryResources.ResourceString(e.ParameterId.ToString()) + ".", "TIMEOUT", e.Progress);
					break;

				case ProductConfigurationEventArgs.ConfigurationStatus.PRODUCT_OFFLINE:
				case ProductConfigurationEventArgs.ConfigurationStatus.PRODUCT_RETRIEVE_ERROR:
					_configresult = false;
					break;

				case ProductConfigurationEventArgs.ConfigurationStatus.PRODUCT_COMPLETE:
					_configresult = true;
					_widgetimport.ProgressUpdate("Finished reading " + FactoryResources.ResourceString(e.ProductId.ToString()) + ".", "COMPLETED", e.Progress);
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Writes to every connected product without using the selection or the accessory check. It
		/// stops early when any connected product makes Tools.VersionCheckProduct return true,
		/// checked before the "no products" case.
		/// </summary>
		private void FeatureTransfer() // NOT IN USE
		{
			int configured = 0;
			int revision = 0;

			if (!(_driver.IsConnected()))
			{
				_driver.Connect();
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOADAPTER"));
				return;
			}

			foreach (Product product in FactoryProducts.Products)
			{
				if (product.IsConnected())
				{
					configured++;
					if (Tools.VersionCheckProduct(product.Id))
					{
						revision++;
					}
				}
			}

			if (revision > 0)
			{
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_PRODUCTSUPGRADE"));
				return;
			}

			if (configured == 0)
			{
				_widgetexport.AlertWarning(FactoryResources.ResourceString("UI_WARNING_NOPRODUCTS"));
				return;
			}
			_widgetexport.AlertNone();
			_widgetexport.ProgressReset();

			foreach (Product product in FactoryProducts.Products)
			{
				if (product.IsConnected())
				{
					product.ConfigurationActivity += new EventHandler<ProductConfigurationEventArgs>(ConfigurationExportActivity);
					product.ConfigExportDevice(_driver);
					product.ConfigurationActivity -= new EventHandler<ProductConfigurationEventArgs>(ConfigurationExportActivity);
				}
			}
			_widgetexport.ProgressDone();
		}

		/// <summary>
		/// Write-side counterpart of ConfigurationImportActivity. It reports write start and
		/// timeout, sets _configresult false on offline or response-error events, and sets it true
		/// on PRODUCT_COMPLETE.
		/// </summary>
		private void ConfigurationExportActivity(object sender, ProductConfigurationEventArgs e)
		{
			switch (e.ConfigStatus)
			{
				case ProductConfigurationEventArgs.ConfigurationStatus.OP_WRITE_BEGIN:
					_widgetexport.ProgressUpdate("Writing " + FactoryResources.ResourceString(e.ProductId.ToString()) + ", " + FactoryResources.ResourceString(e.ParameterId.ToString()) + ".", "START", e.Progress);
					break;

				case ProductConfigurationEventArgs.ConfigurationStatus.OP_WRITE_TIMEOUT:
					_widgetexport.ProgressUpdate("Timed out writing " + FactoryResources.ResourceString(e.ProductId.ToString()) + ", " + FactoryResources.ResourceString(e.ParameterId.ToString()) + ".", "TIMEOUT", e.Progress);
					break;

				case ProductConfigurationEventArgs.ConfigurationStatus.PRODUCT_OFFLINE:
				case ProductConfigurationEventArgs.ConfigurationStatus.PRODUCT_RESPONSE_ERROR:
					_configresult = false;
					break;

				case ProductConfigurationEventArgs.ConfigurationStatus.PRODUCT_COMPLETE:
					_configresult = true;
					_widgetexport.ProgressUpdate("Finished writing " + FactoryResources.ResourceString(e.ProductId.ToString()) + ".", "COMPLETED", e.Progress);
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// Loads the regional XML from the working directory into the selected REGION product and
		/// opens the regional edit layout. If products are selected but none is REGION, it opens
		/// the normal edit layout instead. With nothing selected it only shows a message and
		/// returns, leaving the menu as it was. After the screen switch, Verification is reset and
		/// the title reads Regional.
		/// </summary>
		private void FeatureRegionalCreate()
		{
			int configured = 0;
			string defaultfilepath = "";
			Boolean regionalproduct = false;

			//Check if any products are configured for configuration easement
			foreach (Product product in FactoryProducts.Products)
			{
				if (product.IsConfigured())
				{
					configured++;
				}
			}

			if (configured == 0)
			{
				MessageBox.Show("Need to select at least 1 product to configure", "Create");
				return;
			}

			//Initialize New Config Instance
			defaultfilepath = Path.Combine(Directory.GetCurrentDirectory(), "Regional.xml");

			//Load the regional default file and pass it to the regional product

			foreach (Product product in FactoryProducts.Products)
			{
				if (product.IsConfigured())
				{
					if(product.Id.ToString() == "REGION")
					{
						regionalproduct = true;
						_configuration.Load(defaultfilepath);
						product.RegionalImportFile(_configuration, null);
					}
				}
			}

			if (regionalproduct)
			{
				RegionalSetupConfigEdit();
			}
			else
			{
				MenuSetupConfigEdit();
			}
			Verification.Config_File_Modified = false;
            Verification.Reset_Dictionaries(false);
            if (ActiveForm != null && ActiveForm.Name == "FormMain")
            {
                ActiveForm.Text = string.Format("{0} - CANplus Configuration","Regional");
            }
		}

		/// <summary>
		/// Builds a new configuration for the products selected on the Create screen from the
		/// default XML in the working directory. With no selection, or without the default file, it
		/// only shows a message. A REGION product also receives the regional XML, and its presence
		/// switches the result to the regional edit layout.
		/// </summary>
		private void FeatureConfigCreate()
		{
			int configured = 0;
			string JaltariaDefaultFilePath = "";
			string RegionalDefaultFilePath = "";
			Boolean regionalproduct = false;

			//Check if any products are configured for configuration easement
			foreach (Product product in FactoryProducts.Products)
			{
				if (product.IsConfigured())
				{
					configured++;
				}
			}

			if (configured == 0)
			{
				MessageBox.Show("Need to select at least 1 product to configure", "Create");
				return;
			}

			//Initialize New Config Instance
			JaltariaDefaultFilePath = Path.Combine(Directory.GetCurrentDirectory(), "JALTARIA.xml");
			RegionalDefaultFilePath = Path.Combine(Directory.GetCurrentDirectory(), "Regional.xml");

			//Check if default CANplus config file exists and if so load it and pass it to all w/ import file function

			if (File.Exists(JaltariaDefaultFilePath))
			{
                _configuration.Load(JaltariaDefaultFilePath);

                foreach (Product product in FactoryProducts.Products)
				{
					if (product.IsConfigured())
					{
                        // The default is loaded again before each product because a REGION product
                        // reloads _configuration with the regional file. Without this reload, the
                        // next product would import regional data.
                        _configuration.Load(JaltariaDefaultFilePath);
						product.ConfigImportFile(_configuration, null);
						if (product.Id.ToString() == "REGION")
						{
							regionalproduct = true;
							_configuration.Load(RegionalDefaultFilePath);
							product.RegionalImportFile(_configuration, null);
						}

					}
				}
				if (regionalproduct)
				{
					RegionalSetupConfigEdit();
				}
				else
				{
					MenuSetupConfigEdit();
				}
				Verification.Config_File_Modified = false;
                Verification.Reset_Dictionaries(false);
                // After the loop, _configuration holds whichever file was loaded last, and the
                // title shows that file's FileName.
                if (ActiveForm != null && ActiveForm.Name == "FormMain" && _configuration.FileName != null)
                {
                    ActiveForm.Text = string.Format("{0} - CANplus Configuration",_configuration.FileName);
                }
            } //no jaltaria default file.
			else
			{
				MessageBox.Show("No default file exists!");
			}
		}
        private void FeatureConfigEdit()
        {
        }

		/// <summary>
		/// Opens a chosen .lfx file and passes it to every product. The defaults come from the
		/// default and regional XML when the default XML exists in the working directory; otherwise
		/// the products receive empty Configuration objects as defaults. Cancelling the dialog
		/// changes nothing.
		/// </summary>
		private void FeatureConfigOpen()
		{
			OpenFileDialog choose = new OpenFileDialog();
			string JaltariaDefaultFilePath = "";
			string RegionalDefaultFilePath = "";
			Configuration DefaultConfig = new Configuration();
			Configuration RegionalDefaultConfig = new Configuration();
			choose.Filter = "Jaltaria Config Files (*.lfx)|*.lfx";
			// RestoreDirectory puts the working directory back after the dialog closes, so the
			// default files below are still looked up where they were before browsing.
			choose.RestoreDirectory = true;
			choose.InitialDirectory = FactorySettings.PathConfiguration();

			if (choose.ShowDialog() == DialogResult.OK)
			{
				JaltariaDefaultFilePath = Path.Combine(Directory.GetCurrentDirectory(), "JALTARIA.xml");
				RegionalDefaultFilePath = Path.Combine(Directory.GetCurrentDirectory(), "Regional.xml");

				if (File.Exists(JaltariaDefaultFilePath))
				{
					DefaultConfig.Load(JaltariaDefaultFilePath);
					RegionalDefaultConfig.Load(RegionalDefaultFilePath);
				}

				_configuration.Load(choose.FileName);

				foreach (Product product in FactoryProducts.Products)
				{
					product.ConfigImportFile(_configuration, DefaultConfig);
					product.RegionalImportFile(_configuration, RegionalDefaultConfig);
				}

				MenuSetupConfigEdit();
				Verification.Config_File_Modified = false;
                Verification.Reset_Dictionaries(false);
                if (ActiveForm != null && ActiveForm.Name == "FormMain" && _configuration.FileName != null)
                {
                    ActiveForm.Text = string.Format("{0} - CANplus Configuration",_configuration.FileName);
                }
            }
		}
		
		/// <summary>
		/// Saves the selected products to an .lfx file chosen in a dialog. A new Configuration is
		/// created, each selected product exports into it, and it is written. Change tracking is
		/// then reset with true (the load paths pass false), and the title takes the file name
		/// without extension. Both branches write the same way; the File.Exists check only picks
		/// the "File Overwritten." or "File Saved." message.
		/// </summary>
		private void FeatureConfigSave()
		{
			SaveFileDialog choose = new SaveFileDialog();
			choose.Filter = "lfx files (*.lfx)|*.lfx";
			choose.RestoreDirectory = true;
			choose.InitialDirectory = FactorySettings.PathConfiguration();

			if (choose.ShowDialog() == DialogResult.OK)
			{
				if (File.Exists(choose.FileName))
				{
					_configuration.Create();

					foreach (Product product in FactoryProducts.Products)
					{
						if (product.IsConfigured())
						{
							product.ConfigExportFile(_configuration);
						}
					}

					_configuration.Save(choose.FileName);
					Verification.Config_File_Modified = false;
                    Verification.Reset_Dictionaries(true);
                    if (ActiveForm != null && ActiveForm.Name == "FormMain")
                    {
                        ActiveForm.Text = string.Format("{0} - CANplus Configuration", Path.GetFileNameWithoutExtension(choose.FileName));
                    }

                    MessageBox.Show("File Overwritten.");

				}
				else
				{
					_configuration.Create();

					foreach (Product product in FactoryProducts.Products)
					{
						if (product.IsConfigured())
						{
							product.ConfigExportFile(_configuration);
						}
					}

					_configuration.Save(choose.FileName);
					Verification.Config_File_Modified = false;
                    Verification.Reset_Dictionaries(true);
                    if (ActiveForm != null && ActiveForm.Name == "FormMain")
                    {
                        ActiveForm.Text = string.Format("{0} - CANplus Configuration", Path.GetFileNameWithoutExtension(choose.FileName));
                    }

                    MessageBox.Show("File Saved.");
				}
			}
		}

		/// <summary>
		/// When the default XML exists in the working directory, the REGION product's settings are
		/// written straight to Regional.xml there without showing the prepared dialog. Otherwise
		/// the user picks a file, and, as in FeatureConfigSave, every selected product exports into
		/// it.
		/// </summary>
		private void FeatureConfigSaveREGION()
		{
			SaveFileDialog choose = new SaveFileDialog();
			string savePath = "";
			choose.Filter = "lfx files (*.lfx)|*.lfx";
			choose.RestoreDirectory = true;
			choose.InitialDirectory = FactorySettings.PathConfiguration();
			string save;
			save = Path.Combine(Directory.GetCurrentDirectory(), "JALTARIA.xml");
			savePath = Path.Combine(Directory.GetCurrentDirectory(), "Regional.xml");

			if (File.Exists(save))
			{
				_configuration.Create();

				foreach (Product product in FactoryProducts.Products)
				{
					if (product.Id.ToString() == "REGION")
					{
						product.SaveRegional(_configuration);
					}
				}

				_configuration.Save(savePath);
				Verification.Config_File_Modified = false;
                Verification.Reset_Dictionaries(true);
                if (ActiveForm != null && ActiveForm.Name == "FormMain")
                {
                    ActiveForm.Text = string.Format("{0} - CANplus Configuration", "Regional");
                }
                MessageBox.Show("File Overwritten.");
			}
			else
			{
				if (choose.ShowDialog() == DialogResult.OK)
				{
					if (File.Exists(choose.FileName))
					{
						_configuration.Create();

						foreach (Product product in FactoryProducts.Products)
						{
							if (product.IsConfigured())
							{
								product.ConfigExportFile(_configuration);
							}
						}

						_configuration.Save(choose.FileName);
						Verification.Config_File_Modified = false;
                        Verification.Reset_Dictionaries(true);
                        if (ActiveForm != null && ActiveForm.Name == "FormMain")
                        {
                            ActiveForm.Text = string.Format("{0} - CANplus Configuration", Path.GetFileNameWithoutExtension(choose.FileName));
                        }
                        MessageBox.Show("File Overwritten.");
					}
					else
					{
						_configuration.Create();

						foreach (Product product in FactoryProducts.Products)
						{
							if (product.IsConfigured())
							{
								product.ConfigExportFile(_configuration);
							}
						}

						_configuration.Save(choose.FileName);
						Verification.Config_File_Modified = false;
                        Verification.Reset_Dictionaries(true);
                        if (ActiveForm != null && ActiveForm.Name == "FormMain")
                        {
                            ActiveForm.Text = string.Format("{0} - CANplus Configuration", Path.GetFileNameWithoutExtension(choose.FileName));
                        }

                        MessageBox.Show("File Saved.");
					}
				}
			}
		}

		/// <summary>
		/// Close raises FormClosing, where FormMain_FormClosing asks for confirmation.
		/// </summary>
		private void FeatureExit()
		{
			Close();
		}
		
		#endregion
		#region Event Handlers

		/// <summary>
		/// Order matters here. Settings, products, resources and views are set up before widgets
		/// request images and before the registration check. The driver is connected and the timer
		/// started before MenuSetupMain, which validates the adapter and may open the startup file.
		/// All three logging outputs are switched off.
		/// </summary>
		private void FormMain_Load(object sender, EventArgs e)
		{
			// Initialize Some Factories
			FactorySettings.Setup();
			Tools.LogEnabled = false;
			Tools.LogConsole = false;
			Tools.LogDebugWindow = false;

			FactoryProducts.Setup();
			FactoryResources.Setup();
			FactoryViews.Setup();

			// Initialize Configuration Instance
			_configuration = new Configuration();

			// Create Widgets
			_widgetproducts = new WidgetProducts();
			_widgetproducts.ProductAdd(ProductId.CPIO.ToString(), "CPIO", FactoryResources.ResourceImage("PRODUCT_IO"), FactoryResources.ResourceImage("PRODUCT_IO_DISABLED"));
            _widgetproducts.ProductAdd(ProductId.CPTI.ToString(), "CPTI", FactoryResources.ResourceImage("PRODUCT_IO"), FactoryResources.ResourceImage("PRODUCT_IO_DISABLED"));
             // Tiles for CPTI850, CP640C, CP800C and, below, CP850 are added only when the
             // registration reports Premium.
             if (FactorySettings.Registration().Capabilities == CapabilitiesId.Premium)
            {
                _widgetproducts.ProductAdd(ProductId.CPTI850.ToString(), "CPTI - 850", FactoryResources.ResourceImage("PRODUCT_IO"), FactoryResources.ResourceImage("PRODUCT_IO_DISABLED"));
                _widgetproducts.ProductAdd(ProductId.CP640C.ToString(), "CP640C", FactoryResources.ResourceImage("PRODUCT_IO"), FactoryResources.ResourceImage("PRODUCT_IO_DISABLED"));
                _widgetproducts.ProductAdd(ProductId.CP800C.ToString(), "CP800C", FactoryResources.ResourceImage("PRODUCT_IO"), FactoryResources.ResourceImage("PRODUCT_IO_DISABLED"));
            }
            // SKIM is shown with the caption CP600.
            _widgetproducts.ProductAdd(ProductId.SKIM.ToString(), "CP600", FactoryResources.ResourceImage("PRODUCT_DISPLAY"), FactoryResources.ResourceImage("PRODUCT_DISPLAY_DISABLED"));
			_widgetproducts.ProductAdd(ProductId.CP620.ToString(), "CP620", FactoryResources.ResourceImage("PRODUCT_DISPLAY"), FactoryResources.ResourceImage("PRODUCT_DISPLAY_DISABLED"));
            _widgetproducts.ProductAdd(ProductId.CP750.ToString(), "CP750", FactoryResources.ResourceImage("PRODUCT_DISPLAY"), FactoryResources.ResourceImage("PRODUCT_DISPLAY_DISABLED"));
            if (FactorySettings.Registration().Capabilities == CapabilitiesId.Premium)
            {         
                _widgetproducts.ProductAdd(ProductId.CP850.ToString(), "CP850", FactoryResources.ResourceImage("PRODUCT_DISPLAY"), FactoryResources.ResourceImage("PRODUCT_DISPLAY_DISABLED"));
            }
            // Clicking the list copies each tile's selection into its product through
            // ActionWidgetProducts.
            _widgetproducts.Click += new EventHandler(ActionWidgetProducts);

			_widgetimport = new WidgetConfigImport();
			_widgetedit = new WidgetEditTest();
			_widgetexport = new WidgetConfigImport();
			_widgetnew = new WidgetConfigNew();
			_widgetabout = new WidgetAbout();
			_widgetupdate = new WidgetUpdate();
			_widgetsplash = new WidgetSplash();
			_widgetregional = new WidgetRegional();

			// Create Driver Instance, and Setup Driver
			_driver = new Driver();
			// Handlers are attached before Setup and Connect, so any events those calls raise are
			// delivered to them.
			_driver.ProductConnected += new EventHandler<ProductConnectedEventArgs>(ProductConnected);
			_driver.ProductDisconnected += new EventHandler<ProductDisconnectedEventArgs>(ProductDisconnected);
			_driver.BusActivity +=new EventHandler<BusActivityEventArgs>(BusActivity);
			_driver.Setup();
			_driver.Connect();
			_driver.CommandPowerManagement(1);

			// Start Product Detection Timer
			AdapterTimer.Enabled = true;

			// Show The Main Menu With Splash Screen
			MenuSetupMain();
		}

		private void BusActivity(object sender, BusActivityEventArgs e)
		{
		}

		/// <summary>
		/// Copies every tile's checked state into its product, so IsConfigured reflects the user's
		/// choice. Products without a tile keep their previous state.
		/// </summary>
		private void ActionWidgetProducts(object sender, EventArgs e)
		{
			foreach (Product product in FactoryProducts.Products)
			{
				ComponentProduct pcomponent = _widgetproducts.ProductComponent(product.Id.ToString());
				if (pcomponent != null)
				{
					product.Configure(pcomponent.ProductConfigured);
				}
			}
		}

		/// <summary>
		/// Asks before closing in every case. It shows a plain "Exit?" when nothing is modified, or
		/// a warning naming the open file when Verification reports unsaved changes; No is the
		/// default button either way. Only on Yes does the driver get power command 255 and a
		/// disconnect; otherwise e.Cancel keeps the window open.
		/// </summary>
		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			//if there are no changes ask whether to exit
            if (!(Verification.Config_File_Modified))
            {
                if (MessageBox.Show("Exit?", "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    e.Cancel = false;
                    _driver.CommandPowerManagement(255);
                    _driver.Disconnect();
                }
                else
                {
                    e.Cancel = true;
                }
            }
            //if there are changes ask if user wants to exit regardless and lose changes
            else
            {
                // Derives the file name from the title. With a title of "*plant" followed by the
                // application suffix, the suffix becomes ".lfx" and the asterisk is dropped,
                // giving "plant.lfx". When ActiveForm is null, this form's own title is used.
                if (MessageBox.Show(string.Format("You have unsaved changes made to the currently opened configuration file:\n\n{0}\n\nAre you sure you want to exit without saving?", (Form.ActiveForm ?? this).Text.Replace(" - CANplus Configuration", ".lfx").Replace("*","")), "Unsaved Changes!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    e.Cancel = false;
                    _driver.CommandPowerManagement(255);
                    _driver.Disconnect();
                }
                else
                {
                    e.Cancel = true;
                    
                }
            }
		}

		/// <summary>
		/// Runs every 50 ms. It refreshes the product tiles and keeps a leading asterisk in the
		/// title in step with Verification.Config_File_Modified. It also manages the changes
		/// window: while its Tag reads "true", the window is kept above this form but sent behind
		/// the unsaved-changes dialog, its tree is rebuilt when Verification.passes moves, and View
		/// Changes is disabled. Otherwise View Changes is enabled only while there are unsaved
		/// changes.
		/// </summary>
		private void AdapterTimer_Tick(object sender, EventArgs e)
		{
            WidgetPopulateProducts();

            // A NullReferenceException during the title update is caught, so this tick skips the
            // update and the rest of the handler still runs.
            try
            {
                // The Contains check stops the asterisk being added again on later ticks, and the
                // plain title never gets one. Example: "cfg" plus suffix becomes "*cfg" plus
                // suffix while modified, then loses its first character once the flag is cleared.
                if (Form.ActiveForm != null && Form.ActiveForm.Name == "FormMain" && Form.ActiveForm.Text != "CANplus Configuration" && Verification.Config_File_Modified && !Form.ActiveForm.Text.Contains("*"))
                {
                    string temp = Form.ActiveForm.Text;
                    Form.ActiveForm.Text = "*" + temp;
                }
                else if (Form.ActiveForm != null && Form.ActiveForm.Name == "FormMain" && Form.ActiveForm.Text != "CANplus Configuration" && !Verification.Config_File_Modified && Form.ActiveForm.Text.Contains("*"))
                {
                    string text = Form.ActiveForm.Text;
                    String newStr = String.Empty;
                    newStr = text.Remove(0, 1);
                    Form.ActiveForm.Text = newStr;
                }
            }
            catch (NullReferenceException)
            {
            }

            // No View Changes in slot 4 or 5 and no Retry or Write in slot 0 means no edit, read
            // or write layout is showing. If the changes window is in its "true" state then, it is
            // closed and change tracking is cleared, so leaving those screens also dismisses it.
            if (MenuMain.FeatureExists(4, "View Changes") == false && MenuMain.FeatureExists(5, "View Changes") == false && MenuMain.FeatureExists(0, "Retry") == false && MenuMain.FeatureExists(0, "Write") == false && _viewChanges.Tag.ToString() == "true")
            {
                _viewChanges.Close();
                Verification.Config_File_Modified = false;
                Verification.Reset_Dictionaries(false);
                _changesInterval = 0;
            }

            if (_viewChanges.Tag.ToString() != "true")
            {
                if (MenuMain.FeatureExists(4, "View Changes") == true)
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

                else if (MenuMain.FeatureExists(5, "View Changes") == true)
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
                // While this form cannot take focus, or the Finished prompt is active (found by
                // its title), the changes window gives up TopMost and goes to the back. The prompt
                // is then reactivated so it stays in front.
                if (!CanFocus || (Form.ActiveForm != null && Form.ActiveForm.Text == "Changes Not Saved!"))
                {
                    if (_viewChanges != null && (_viewChanges.Visible == true) && (_viewChanges.TopMost == true))
                    {
                        Form exitprompt = null;
                        if (Form.ActiveForm != null && Form.ActiveForm.Text == "Changes Not Saved!")
                        {
                            exitprompt = Form.ActiveForm;
                        }
                        _viewChanges.TopMost = false;
                        _viewChanges.SendToBack();
                        if (exitprompt != null) {exitprompt.Activate();}
                    }
                }
                
                else
                {
                    // Once this form can take focus again, TopMost is restored and this form is
                    // activated, so the changes window floats above it while this form keeps
                    // input.
                    if (_viewChanges != null && (_viewChanges.Visible == true) && (_viewChanges.TopMost == false))
                    {
                        _viewChanges.TopMost = true;
                        this.Activate();
                    }
                }

                // The tree is rebuilt only when Verification.passes has moved since the last
                // build, not on every tick.
                if (_changesInterval != Verification.passes)
                {
                    UpdateViewChanges();
                    _changesInterval = Verification.passes;
                }

                // While the changes window is in its "true" state, View Changes stays disabled in
                // whichever slot holds it.
                if (MenuMain.FeatureExists(4, "View Changes") == true && MenuMain.FeatureEnabled(4))
                {
                    MenuMain.FeatureDisable(4);
                }

                else if (MenuMain.FeatureExists(5, "View Changes") == true && MenuMain.FeatureEnabled(5))
                {
                    MenuMain.FeatureDisable(5);
                }
            }
		}

		/// <summary>
		/// Keeps every widget in the panel the size of the panel. For the control named
		/// WidgetProducts, its direct children are resized to match as well.
		/// </summary>
		private void PanelMain_SizeChanged(object sender, EventArgs e)
		{
			foreach (Control C in PanelMain.Controls)
			{
				if (C.Size != PanelMain.Size)
				{
					C.Size = PanelMain.Size;
				}

				if (C.Name == "WidgetProducts")
				{
					foreach (Control CC in C.Controls)
					{
						if (CC.Size != C.Size)
						{
							CC.Size = C.Size;
						}
					}
				}
			}
		}

		/// <summary>
		/// A widget added by a menu method is sized to the panel at once, without waiting for a
		/// resize. Only top-level controls are resized here; WidgetProducts' children are not.
		/// </summary>
		private void PanelMain_ControlAdded(object sender, ControlEventArgs e)
		{
			foreach (Control C in PanelMain.Controls)
			{
				if (C.Size != PanelMain.Size)
				{
					C.Size = PanelMain.Size;
				}
			}
		}
		#endregion
		#region Types

		/// <summary>
		/// Flat node record for the changes tree. ID is unique within one build, ParentID holds the
		/// parent's ID, and 0 marks a top-level product.
		/// </summary>
		private class FeatureViewItem
		{
			public int ID { get; set; }
			public int ParentID { get; set; }
			public string Text { get; set; }
		}

		#endregion
	}
}
