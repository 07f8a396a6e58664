/*
 * Simulates devices on a CAN bus from an XML description and shows bus traffic on three tabs.
 * SimulationStart reads interval and data definitions, plus the option values of each data
 * definition, from the file. It fills the option grid and subscribes to the driver's bus activity,
 * and choices made in the grid rewrite each definition's data bytes. Incoming frames are logged
 * one row per identifier, request frames are answered with a frame built from matching data
 * definitions, and event frames are decoded into text lines. A one-second thread-pool timer also
 * builds a frame for each 1000 ms interval definition, sharing _definitionlock with the reload in
 * SimulationStart.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace SolsaTia
{
	public class WidgetSimulation : Widget
	{
		#region Constants
		/// <summary>
		/// Event codes carried in the first data byte of frames whose identifier masks to
		/// 0x18FFFF00; 0x06 has no constant and is logged as unknown.
		/// </summary>
		private const byte EVENT_TIMER = 0x00;
		private const byte EVENT_CANRX = 0x01;
		private const byte EVENT_CANTX = 0x02;
		private const byte EVENT_CLOCK = 0x03;
		private const byte EVENT_SCHEDULE_START = 0x04;
		private const byte EVENT_SCHEDULE_STOP = 0x05;
		private const byte EVENT_PORT_LEVEL = 0x07;
		private const byte EVENT_PORT_SAMPLE = 0x08;
		private const byte EVENT_DEBUG = 0xFB;
		#endregion
		#region Fields
		private string _simulationfile;
		private bool _simulate;
		/// <summary>
		/// One list row per CAN identifier, so repeated frames update that row in place instead of
		/// adding rows.
		/// </summary>
		private Dictionary<uint, ListViewItem> _messageoccurences;
		private List<SimulationIntervalDefinition> _intervaldefinitions;
		private List<SimulationDataDefinition> _datadefinitions;
		private System.Threading.Timer _timer;
		/// <summary>
		/// Guards both definition lists between the timer callback and the reload in
		/// SimulationStart.
		/// </summary>
		private readonly object _definitionlock = new object();
		private DriverDebug _driver;

		private TabControl _tab;
		private ListBox _listevents;
		private ListView _listmessages;
		private DataGridView _gridsimulation;
		#endregion
		#region Constructor
		public WidgetSimulation(DriverDebug driver)
		{
			_driver = driver;
			_container.Name = "WidgetEdit";
			_container.Size = new System.Drawing.Size(766, 370);
			_container.Location = new Point(0, 0);
			_container.Margin = new Padding(0);
			_container.BackColor = Color.White;
			_container.Padding = new Padding(0);

			_tab = new TabControl();
			_tab.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left | AnchorStyles.Right;
			_tab.Name = "TabPanel";
			// Leaves an 8-pixel border on every side; the anchors keep that border when the
			// container is resized.
			_tab.Size = new Size(_container.ClientSize.Width-16, _container.ClientSize.Height-16);
			_tab.Location = new Point(8, 8);
			_tab.Margin = new Padding (0);
			_container.Controls.Add(_tab);

			TabPage page = null;

			// Page order is Simulator, Interpreter, Logging; each setup method creates the control
			// that later code writes to.
			_tab.TabPages.Clear();

			page = new TabPage();
			page.Text = FactoryResources.ResourceString("LABEL_TAB_SIMULATOR_SIMULATOR");
			page.BackColor = Color.White;
            page.AutoScroll = true;
			_tab.TabPages.Add(page);
			SetupSimulationPage(page);

			page = new TabPage();
			page.Text = FactoryResources.ResourceString("LABEL_TAB_SIMULATOR_INTERPRETER");
			page.BackColor = Color.White;
            page.AutoScroll = true;
			_tab.TabPages.Add(page);
			SetupInterpreterPage(page);

			page = new TabPage();
			page.Text = FactoryResources.ResourceString("LABEL_TAB_SIMULATOR_LOGGING");
			page.BackColor = Color.White;
            page.AutoScroll = true;
			_tab.TabPages.Add(page);
			SetupLoggingPage(page);

			_listevents.Refresh ();

			_messageoccurences = new Dictionary<uint, ListViewItem>();
			_intervaldefinitions = new List<SimulationIntervalDefinition>();
			_datadefinitions = new List<SimulationDataDefinition>();
			_simulate = false;
			// Created last because the callback reads _intervaldefinitions, which must already
			// exist; it first fires immediately and then every 1000 ms whether or not a simulation
			// is running.
			_timer = new System.Threading.Timer(SimulationInterval, null, 0, 1000);
		}
		#endregion
		#region Public Methods
		public void SimulationStart(string filename)
		{
			// Unsubscribing before subscribing again keeps a single handler when SimulationStart
			// is called repeatedly, and no frames are handled while the lists are rebuilt.
			_driver.BusActivity -= BusActivity;
			_simulate = false;

			_simulationfile = filename;
			
			_messageoccurences.Clear();
			// The timer cannot iterate the definition lists while they are cleared and refilled.
			lock (_definitionlock)
			{
				_intervaldefinitions.Clear();
				_datadefinitions.Clear();

				_listmessages.Items.Clear();
				LoadIntervalDefinitions();
				LoadDataDefinitions();
			}
			// Reads _datadefinitions, so it must run after LoadDataDefinitions.
			LoadDataOptions();

			_simulate = true;
			_driver.BusActivity += BusActivity;
		}

		public void SimulationClear()
		{
			if (_listmessages.InvokeRequired)
			{
                // Both collections are cleared together on the UI thread so LogMessage never
                // updates an item that has left the list.
                _listmessages.Invoke((MethodInvoker)delegate ()
				{
					_listmessages.Items.Clear();
					_messageoccurences.Clear();
				});
			}
			else
			{
				_listmessages.Items.Clear();
				_messageoccurences.Clear();
			}
		}

		public void SimulationStop()
		{
			_driver.BusActivity -= BusActivity;
			_simulate = false;
		}
		#endregion
		#region Helper Methods

		/// <summary>
		/// Each loader opens the file on its own, and an exception logs the message and stops the
		/// loop, keeping whatever definitions were added before the failing node.
		/// </summary>
		private void LoadIntervalDefinitions()
		{
			XmlDocument simulationXMLDocument = new XmlDocument();

			try
			{
				simulationXMLDocument.Load(_simulationfile);
				foreach (XmlNode node in simulationXMLDocument.SelectNodes("/Simulation/Definition/Interval"))
				{
					string name = node.Attributes["Name"].Value;
					string pgn = node.Attributes["ParameterId"].Value;
					SimulationIntervalDefinition.SimulationInterval interval = SimulationIntervalDefinition.SimulationInterval.SimulationIntervalDisabled;

					// Only the exact strings "-1", "0" and "1000" are recognised; any other value
					// disables the entry, and only the 1000 ms value is used by the timer.
					switch (node.Attributes["Frequency"].Value)
					{
						case "-1":
						{
							interval = SimulationIntervalDefinition.SimulationInterval.SimulationIntervalDisabled;
							break;
						}
						case "0":
						{
							interval = SimulationIntervalDefinition.SimulationInterval.SimulationIntervalRequest;
							break;
						}
						case "1000":
						{
							interval = SimulationIntervalDefinition.SimulationInterval.SimulationInterval1000MS;
							break;
						}
						default:
						{
							interval = SimulationIntervalDefinition.SimulationInterval.SimulationIntervalDisabled;
							break;
						}

					}
					_intervaldefinitions.Add(new SimulationIntervalDefinition(name, Convert.ToUInt32(pgn), interval));
				}
			}
			catch(Exception e)
			{
				Tools.Log (e.Message);
			}
		}

		private void LoadDataDefinitions()
		{
			XmlDocument simulationXMLDocument = new XmlDocument();

			try
			{
				simulationXMLDocument.Load(_simulationfile);
				foreach (XmlNode node in simulationXMLDocument.SelectNodes("/Simulation/Definition/Data"))
				{
					string name = node.Attributes["Name"].Value;
					string pgn = node.Attributes["ParameterId"].Value;
					string spn = node.Attributes["SuspectId"].Value;
					string size = node.Attributes["Size"].Value;
					string position = node.Attributes["Position"].Value;

					// The Data array is left null here; it is filled later through Update when the
					// grid sets a value.
					_datadefinitions.Add(new SimulationDataDefinition(name, "", Convert.ToUInt16(spn), Convert.ToUInt32(pgn), Convert.ToByte(size), Convert.ToByte(position), null));
				}
			}
			catch(Exception e)
			{
				Tools.Log (e.Message);
			}
		}

		private void LoadDataOptions()
		{
			try
			{
				XmlDocument simulationXMLDocument = new XmlDocument();
				XmlNodeList options = null;
				XmlNode mask = null;
				int selectedoption = 0;

				simulationXMLDocument.Load(_simulationfile);
				// Rows are added in _datadefinitions order, so row index equals definition index,
				// which CellValueChanged depends on.
				_gridsimulation.Rows.Clear();
				foreach (SimulationDataDefinition definition in _datadefinitions)
				{
					// DataOption children of every Data node with this SuspectId are collected,
					// while SelectSingleNode below takes Visible and Default from the first such
					// node only.
					options = simulationXMLDocument.SelectNodes("/Simulation/Definition/Data[@SuspectId='" + definition.SPN.ToString() + "']/DataOption");
					
					_gridsimulation.Rows.Add(new [] { definition.SPNName, definition.SPN.ToString(), definition.PGN.ToString() + " / " + definition.PGN.ToString("X") });
					mask = simulationXMLDocument.SelectSingleNode("/Simulation/Definition/Data[@SuspectId='" + definition.SPN.ToString() + "']");
					if(mask.Attributes["Visible"].Value == "0")
					{
						_gridsimulation.Rows[_gridsimulation.Rows.Count-1].Visible = false;
					}

					// Default is a zero-based index into the option list, so Default="1" selects
					// the second DataOption.
					selectedoption = Convert.ToInt32(mask.Attributes["Default"].Value);

					DataGridViewComboBoxCell combo = (DataGridViewComboBoxCell)_gridsimulation.Rows[_gridsimulation.Rows.Count-1].Cells[3];
					var ds = new List<KeyValuePair<string, string>>();
					foreach (XmlNode option in options)
					{
						ds.Add(new KeyValuePair<string, string>(option.Attributes["Name"].Value, option.Attributes["Value"].Value));
					}
					combo.DisplayMember = "Key";
					combo.ValueMember = "Value";
					combo.DataSource = ds;
					// The cell holds the option's Value string, while its Name is what the combo
					// displays.
					combo.Value = ds[selectedoption].Value;
					combo.Tag = definition;
				}

			}
			catch(Exception e)
			{
				Tools.Log(e.Message);
			}
		}

		private void LogMessage(uint id, byte[] data)
		{
			// Frames arrive on the driver's thread, so the call is re-run on the UI thread before
			// touching the list.
			if (_listmessages.InvokeRequired)
			{
				_listmessages.Invoke((MethodInvoker)delegate () { LogMessage(id, data); });
				return;
			}
			if (_messageoccurences.ContainsKey(id))
			{
				// Sub-items are, in order, name, hex ID and data bytes D1 to D8, which needs at
				// least eight data bytes.
				_messageoccurences[id].Text = DateTime.Now.ToString("HH:mm:ss.ffff");
				_messageoccurences[id].SubItems[2].Text = id.ToString("X");
				_messageoccurences [id].SubItems [3].Text = data [0].ToString ("X2");
				_messageoccurences [id].SubItems [4].Text = data [1].ToString ("X2");
				_messageoccurences [id].SubItems [5].Text = data [2].ToString ("X2");
				_messageoccurences [id].SubItems [6].Text = data [3].ToString ("X2");
				_messageoccurences [id].SubItems [7].Text = data [4].ToString ("X2");
				_messageoccurences [id].SubItems [8].Text = data [5].ToString ("X2");
				_messageoccurences [id].SubItems [9].Text = data [6].ToString ("X2");
				_messageoccurences [id].SubItems [10].Text = data [7].ToString ("X2");
			}
			else
			{
				_messageoccurences.Add(id, new ListViewItem());
				_messageoccurences[id].Text = DateTime.Now.ToString("HH:mm:ss.ffff");
				_messageoccurences[id].SubItems.Add("Unknown");
				// The mask and shifts take bits 8 to 23 as a 16-bit value: for id 0x18FEF100,
				// masking gives 0x00FEF100, the left shift gives 0xFEF10000 and the right shift
				// gives 0xFEF1.
				if((((id & 0x00FFFF00) << 8) >> 16) == 0XEA00)
				{
					_messageoccurences[id].SubItems[1].Text = "Request SPN";
				}
				else
				{
					// No break, so the last interval definition with a matching PGN supplies the
					// name; if none matches, "Unknown" stays.
					foreach (SimulationIntervalDefinition definition in _intervaldefinitions)
					{
						if(definition.PGN == (((id & 0x00FFFF00) << 8) >> 16))
						{
							_messageoccurences[id].SubItems[1].Text = definition.Name;
						}
					}
				}
				_messageoccurences[id].SubItems.Add(id.ToString("X"));
				_messageoccurences [id].SubItems.Add (data [0].ToString ("X2"));
				_messageoccurences [id].SubItems.Add (data [1].ToString ("X2"));
				_messageoccurences [id].SubItems.Add (data [2].ToString ("X2"));
				_messageoccurences [id].SubItems.Add (data [3].ToString ("X2"));
				_messageoccurences [id].SubItems.Add (data [4].ToString ("X2"));
				_messageoccurences [id].SubItems.Add (data [5].ToString ("X2"));
				_messageoccurences [id].SubItems.Add (data [6].ToString ("X2"));
				_messageoccurences [id].SubItems.Add (data [7].ToString ("X2"));

				_listmessages.Items.Add(_messageoccurences[id]);
			}
		}

		private void LogEvent(string eventtext)
		{
			if (_listevents.InvokeRequired)
			{
                _listevents.Invoke((MethodInvoker)delegate ()
				{
					_listevents.Items.Add(eventtext);
					// Scrolls so the newest line is visible: with 50 items and room for 10,
					// TopIndex becomes 41. Only this cross-thread path scrolls.
					_listevents.TopIndex = Math.Max(_listevents.Items.Count - _listevents.ClientSize.Height / _listevents.ItemHeight + 1, 0);
				});
			}
			else
			{
				_listevents.Items.Add(eventtext);
			}
		}

		/// <summary>
		/// Runs on a thread-pool thread; holding the lock keeps SimulationStart from clearing the
		/// list mid-iteration.
		/// </summary>
		private void SimulationInterval(object state)
		{
			lock (_definitionlock)
			{
				foreach (SimulationIntervalDefinition definition in _intervaldefinitions)
				{
					if(definition.Interval == SimulationIntervalDefinition.SimulationInterval.SimulationInterval1000MS)
						SimulationResponse((UInt16)definition.PGN);
				}
			}
		}

		private void SimulationResponse(UInt16 requestedpgn)
		{
			MessageCAN message = new MessageCAN();
			bool response = false;

			// The PGN fills bits 8 to 23 under a fixed 0x18 top byte, so PGN 0xFEF1 gives ID
			// 0x18FEF100.
			message.ID29 = (uint)(0x18000000 | (ushort)requestedpgn << 8);
			message.DataLen = 8;
			for (int l = 0; l < 8; l++)
			{
				// Bytes start at 0xFF so that ANDing below copies each definition's bytes into
				// place and leaves unclaimed bytes at 0xFF.
				message.Data[l] = (byte)0xFF;
			}

			foreach (SimulationDataDefinition definition in _datadefinitions)
			{
				if(definition.PGN == requestedpgn)
				{
					if(definition.SPN == 1214)
					{
						Console.WriteLine(BitConverter.ToString(message.Data));
					}
					response = true;
					for (int l = 0; l < definition.Size; l++)
					{
						// Position is one-based: Position 3 with Size 2 writes Data[2] and
						// Data[3].
						message.Data[definition.Position + l-1] &= definition.Data[l];
					}
				}
			}
			// Nothing is sent when no data definition matched the PGN, or after SimulationStop.
			if(response == true && _simulate == true) _driver.TransmitCANMessage(message);
		}
		#endregion
		#region Event Handlers
		private void BusActivity(object sender, BusActivityEventArgs e)
		{
			LogMessage (e.Message.ID29, e.Message.Data);
			if(e.Message.ID29 == 0x0C000003)
			{
				UInt16 spn = BitConverter.ToUInt16(e.Message.Data, 1);
			}
			if(e.Message.ID29 == 0x18EA0028)
			{
				// The requested PGN is read from bytes 0 and 1 in the machine's byte order and
				// answered right away on the driver's thread.
				UInt16 pgn = BitConverter.ToUInt16(e.Message.Data, 0);
				SimulationResponse(pgn);
			}
			// Any frame whose top three ID bytes are 0x18FFFF counts as an event, whatever its
			// lowest byte.
			if( (e.Message.ID29 & 0xFFFFFF00) == 0x18FFFF00 )
			{
				switch(e.Message.Data[0])
				{
					case EVENT_TIMER: 		LogEvent(string.Format("EVENT TIMER TICK TimerId:{0}", e.Message.Data[1])); break;
					case EVENT_CANRX: 		LogEvent(string.Format("EVENT CAN RX Data1:{0}\tData2:{1}\tData3:{2}", e.Message.Data[1], e.Message.Data[2], e.Message.Data[3])); break;
					case EVENT_CANTX: 		LogEvent(string.Format("EVENT CAN TX")); break;
					case EVENT_CLOCK: 		LogEvent(string.Format("EVENT CLOCK Time:{0}:{1}:{2}", e.Message.Data[1], e.Message.Data[2], e.Message.Data[3])); break;
					case EVENT_SCHEDULE_START: 	LogEvent(string.Format("EVENT SCHEDULE START ScheduleId:{0}", e.Message.Data[1])); break;
					case EVENT_SCHEDULE_STOP: 	LogEvent(string.Format("EVENT SCHEDULE STOP ScheduleId:{0}", e.Message.Data[1])); break;
					case EVENT_PORT_LEVEL: 	LogEvent(string.Format("EVENT PORT LEVEL PortId:{0}\tLevel:{1}", e.Message.Data[1], e.Message.Data[2])); break;
					case EVENT_PORT_SAMPLE: LogEvent(string.Format("EVENT PORT SAMPLE PortId:{0}\tLevel:{1}", e.Message.Data[1], e.Message.Data[2])); break;
					case EVENT_DEBUG: LogEvent(string.Format("EVENT DEBUG {0}\t{1}\t{2}", e.Message.Data[0], e.Message.Data[1], e.Message.Data[2])); break;
					default: LogEvent(string.Format("EVENT UNKNOWN {0}\t{1}\t{2}", e.Message.Data[0], e.Message.Data[1], e.Message.Data[2])); break;
				}
			}
		}
		#endregion
		#region Destructor
		~WidgetSimulation()
		{
			Dispose(false);
		}
		#endregion
		#region Widget
		public override Control Create()
		{
			return null;
		}

		public override void Destroy()
		{
		}
		#endregion
		#region Pages

		private void SetupSimulationPage(TabPage page)
		{
			_gridsimulation = new DataGridView();
			_gridsimulation.Location = new Point(0, 0);
			_gridsimulation.Dock = DockStyle.Fill;
			// EditOnEnter opens the combo as soon as the cell gets focus.
			_gridsimulation.EditMode = DataGridViewEditMode.EditOnEnter;
			_gridsimulation.AllowUserToAddRows = false;
			_gridsimulation.CellValueChanged += CellValueChanged;
			_gridsimulation.CurrentCellDirtyStateChanged += CurrentCellDirtyStateChanged;
			_gridsimulation.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

			DataGridViewTextBoxColumn datanamecolumn = new DataGridViewTextBoxColumn();
			datanamecolumn.ReadOnly = true;
			_gridsimulation.Columns.Add(datanamecolumn);
			
			DataGridViewTextBoxColumn spncolumn = new DataGridViewTextBoxColumn();
			spncolumn.ReadOnly = true;
			_gridsimulation.Columns.Add(spncolumn);
			
			DataGridViewTextBoxColumn pgncolumn = new DataGridViewTextBoxColumn();
			pgncolumn.ReadOnly = true;
			_gridsimulation.Columns.Add(pgncolumn);
			
			DataGridViewComboBoxColumn combocolumn = new DataGridViewComboBoxColumn();
			combocolumn.ReadOnly = false;
			_gridsimulation.Columns.Add(combocolumn);
			
			page.Controls.Add(_gridsimulation);
		}

		private void CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			// Committing on each dirty change makes CellValueChanged fire when a combo choice is
			// made, instead of only when the cell loses focus.
			_gridsimulation.CommitEdit (DataGridViewDataErrorContexts.Commit);
		}

		private void CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Relies on grid rows matching _datadefinitions one to one, as LoadDataOptions builds
			// them, including hidden rows.
			SimulationDataDefinition datadefinition = _datadefinitions [e.RowIndex];
			string newvalue = "";
			// A cleared cell is passed on as an empty string.
			if(_gridsimulation.Rows[e.RowIndex].Cells[3].Value == null)
			{
				newvalue = "";
			}
			else
			{
				newvalue = _gridsimulation.Rows[e.RowIndex].Cells[3].Value.ToString();
			}
			datadefinition.Update(newvalue);
		}

		private void SetupLoggingPage(TabPage page)
		{
			_listmessages = new ListView();
			_listmessages.Dock = DockStyle.Fill;
			_listmessages.View = System.Windows.Forms.View.Details;
			_listmessages.FullRowSelect = true;
			_listmessages.MultiSelect = false;
			_listmessages.GridLines = true;
			// These column positions match the sub-item indexes written by LogMessage.
			_listmessages.Columns.Add("Time");
			_listmessages.Columns.Add("Name");
			_listmessages.Columns.Add("ID");
			_listmessages.Columns.Add("D1");
			_listmessages.Columns.Add("D2");
			_listmessages.Columns.Add("D3");
			_listmessages.Columns.Add("D4");
			_listmessages.Columns.Add("D5");
			_listmessages.Columns.Add("D6");
			_listmessages.Columns.Add("D7");
			_listmessages.Columns.Add("D8");
			_listmessages.Columns[0].Width = 100;
			_listmessages.Columns[1].Width = 90;
			_listmessages.Columns[2].Width = 80;
			page.Controls.Add(_listmessages);
		}

		private void SetupInterpreterPage(TabPage page)
		{
			_listevents = new ListBox();
			_listevents.Dock = DockStyle.Fill;
			_listevents.SelectionMode = SelectionMode.None;
			page.Controls.Add (_listevents);
		}

		public override void Refresh ()
		{
		}
		#endregion
	}
}
