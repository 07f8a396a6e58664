/*
 * Edits an analog sender's 11-row resistance-to-value table, which is stored as raw bytes in a
 * product parameter, either by hand or by picking a matching .lft sender file. Create builds the
 * group box, fills the sender list, reads the parameter through Refresh and then records the
 * starting values in Verification.Originals. It must run before any other member, because the
 * control arrays are built there. Each row takes three raw bytes: a value byte, then a resistance
 * in tenths with its high byte first (as BitConverter reads it on a little-endian host). The
 * change handlers write edits straight back into the parameter, and edits, enable changes and
 * sender choices are passed to Verification.CFModTest under a product|group|tab|title key.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;

namespace SolsaTia
{
    /// <summary>
    /// Holds one view's controls and its parameter description. The parameter bytes stay in the
    /// Parameter object and are read again on each refresh and on each edit.
    /// </summary>
    public class ViewAnalogSender : View, IDisposable
    {
        /// <summary>
        /// Create combines this with UInt16.MaxValue / 10 and the smaller limit wins: 6553.5, so a
        /// resistance times 10 always fits in the two raw bytes (65535).
        /// </summary>
        private const int MAXRESISTANCE = 8000;
        /// <summary>
        /// Number of table rows. The raw parameter is indexed up to 3 × 11 = 33 bytes, and a sender
        /// file only matches when it lists exactly this many SenderValue entries.
        /// </summary>
        private const int MAXTABLEITEMS = 11;

        private GroupBox _group;
        private string _unitname;
        private int _max;
        private int _min;
        /// <summary>
        /// A raw value byte r is shown as r × _scalar + _offset; for example, scalar 0.5 and offset
        /// -40 turn raw 120 into 20.
        /// </summary>
        private decimal _offset;
        private decimal _scalar;
        private decimal _step;
        /// <summary>
        /// Compared with the Type attribute of each sender file's root Sender element. It is also
        /// the only key ever stored in m_SenderFiles.
        /// </summary>
        private string _sendername;
        /// <summary>
        /// Used to look up the Parameter and, through its name, the group title and help text
        /// resources.
        /// </summary>
        private ParameterId _parameterid;
        /// <summary>
        /// File paths in the same order as the combo entries that follow "(Custom Sender)", so
        /// combo index k maps to list index k − 1.
        /// </summary>
        Dictionary<string, List<string>> m_SenderFiles;

        ComboBox _combo;
        System.Windows.Forms.Label[] _labels;
        NumericUpDown[] _resistances;
        NumericUpDown[] _values;
        System.Windows.Forms.Label[] _units;
        System.Windows.Forms.Label _help;
        private bool m_bDisposed = false;
        /// <summary>
        /// Tab name captured in Create; it is part of every Originals key path and every CFModTest
        /// path.
        /// </summary>
        private string _tabParent;

        /// <summary>
        /// Only stores the description; no controls exist until Create is called.
        /// </summary>
        public ViewAnalogSender(ParameterGroupId groupid, ProductId productid, 
            ParameterId parameterid,
            string units, int min, int max,
            decimal scalar, decimal offset, decimal step, string sendername) : base(groupid, productid)
        {
            _parameterid = parameterid;
            _unitname = units;
            _min = min;
            _max = max;
            _scalar = scalar;
            _offset = offset;
            _step = step;
            _sendername = sendername;
        }
        /// <summary>
        /// Finalizer path: the managed controls are left alone here.
        /// </summary>
        ~ViewAnalogSender()
        {
            Dispose(false);
        }

        /// <summary>
        /// Disposes the controls and tells the GC that the finalizer no longer needs to run.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Builds the help text, combo and 11 rows, then fills and loads them. The closing calls
        /// must stay in order, because each one depends on state set up by the one before it.
        /// </summary>
        public override Control Create()
        {
            m_SenderFiles = new Dictionary<string, List<string>>();
            _group = new GroupBox();
            _group.Text = FactoryResources.ResourceString(_parameterid.ToString());
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            _group.Padding = new Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);

            _help = new System.Windows.Forms.Label();
            _help.Location = new Point(8, 20);
            _help.Text = FactoryResources.ResourceComment(_parameterid.ToString());
            _help.BackColor = Color.LightYellow;
            _help.BorderStyle = BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8, 8, 8, 0);
            _help.Padding = new Padding(0);
            // The help label's size is computed from its text, so the combo and rows are placed
            // relative to _help.Bottom.
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();
            _group.Controls.Add(_help);

            _combo = new ComboBox();
            _combo.DropDownStyle = ComboBoxStyle.DropDownList;
            _combo.Size = new Size(264, 21);
            _combo.Location = new Point(8, _help.Bottom + 8);
            _combo.Font = new Font("Arial", 8, FontStyle.Regular);
            _combo.Margin = new Padding(0);
            _combo.Padding = new Padding(0);
            _group.Controls.Add(_combo);

            _labels = new System.Windows.Forms.Label[MAXTABLEITEMS];
            _resistances = new NumericUpDown[MAXTABLEITEMS];
            _values = new NumericUpDown[MAXTABLEITEMS];
            _units = new System.Windows.Forms.Label[MAXTABLEITEMS];
            for (int i = 0; i < MAXTABLEITEMS; i++)
            {
                _labels[i] = new System.Windows.Forms.Label();
                _labels[i].Text = (i + 1).ToString();
                _labels[i].Size = new Size(20, 15);
                // Row i sits 30 px below row i − 1, starting below the combo (8 px gap plus the
                // combo's 21 px height). Labels are offset 8 px and spinners 4 px so their text
                // lines up.
                _labels[i].Location = new Point(8, _help.Bottom + 8 + 21 + (30 * i) + 8);
                _labels[i].Font = new Font("Arial", 8, FontStyle.Regular);
                _labels[i].Margin = new Padding(0);
                _labels[i].Padding = new Padding(0);

                _resistances[i] = new NumericUpDown();
                _resistances[i].Minimum = 0;
                // Evaluates to 6553.5, the largest value whose tenths still fit in a UInt16.
                _resistances[i].Maximum = Math.Min(MAXRESISTANCE, UInt16.MaxValue / 10m);
                _resistances[i].Increment = 1;
                _resistances[i].Size = new Size(64, 15);
                _resistances[i].Location = new Point(36, _help.Bottom + 8 + 21 + (30 * i) + 4);
                // The single decimal place is also how ResistanceEnabledChanged tells a resistance
                // spinner from a value spinner, which keeps the default of zero decimal places.
                _resistances[i].DecimalPlaces = 1;
                _resistances[i].Font = new Font("Arial", 8, FontStyle.Regular);
                _resistances[i].Margin = new Padding(0);
                _resistances[i].Padding = new Padding(0);

                // The row index in Tag lets the shared EnabledChanged handler find the matching
                // Originals key.
                _resistances[i].Tag = i;
                _resistances[i].EnabledChanged += new EventHandler(ResistanceEnabledChanged);

                _values[i] = new NumericUpDown();
                _values[i].Minimum = _min;
                _values[i].Maximum = _max;
                _values[i].Increment = _step;
                _values[i].Size = new Size(50, 15);
                _values[i].Location = new Point(108, _help.Bottom + 8 + 21 + (30 * i) + 4);
                _values[i].Font = new Font("Arial", 8, FontStyle.Regular);
                _values[i].Margin = new Padding(0);
                _values[i].Padding = new Padding(0);
                
                _values[i].Tag = i;
                // Value spinners share the resistance handler, which tells them apart by
                // DecimalPlaces.
                _values[i].EnabledChanged += new EventHandler(ResistanceEnabledChanged);

                _units[i] = new System.Windows.Forms.Label();
                _units[i].Text = _unitname;
                _units[i].Size = new Size(32, 15);
                _units[i].Location = new Point(166, _help.Bottom + 8 + 21 + (30 * i) + 8);
                _units[i].Font = new Font("Arial", 8, FontStyle.Regular);
                _units[i].Margin = new Padding(0);
                _units[i].Padding = new Padding(0);
            }
            for (int i = 0; i < MAXTABLEITEMS; i++)
            {
                _group.Controls.Add(_labels[i]);
                _group.Controls.Add(_resistances[i]);
                _group.Controls.Add(_values[i]);
                _group.Controls.Add(_units[i]);
            }
            // Fills the combo and m_SenderFiles before any index is selected; index 0 always
            // exists.
            PopulateSendersAvailable();
            // SelectedIndexChanged is not attached yet, so this selection does not fire it.
            // PopulateSenderSelected then enables every row for custom editing.
            _combo.SelectedIndex = 0;
            PopulateSenderSelected();
            // Must be set before Refresh and PopulateOriginals, which build their keys from it.
            _tabParent = Verification.currentTab.ToString();
            // Loads the parameter and may switch the combo to a matching sender file, so
            // PopulateOriginals records the state as it stands after loading.
            Refresh();
            // ResistanceEnabledChanged stays inert until the combo entry written here exists.
            PopulateOriginals();
            return _group;
        }

        /// <summary>
        /// Records each row's starting resistance (one decimal place) and value under
        /// Verification.Originals[product][group][tab], creating any missing levels on the way.
        /// Existing keys are never overwritten, so a view created again keeps the first recorded
        /// values. Keys look like "&lt;group title&gt; [Line: 3] - [Numeric Updown] - #1" for the
        /// resistance and "... - #2" for the value.
        /// </summary>
        private void PopulateOriginals()
		{
            for (int i = 0; i < MAXTABLEITEMS; i++)
			{
                if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                    {
                        if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                        {
                            if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " [Line: " + (i + 1) + "] - [Numeric Updown] - #1"))
							{
                                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " [Line: " + (i + 1) + "] - [Numeric Updown] - #1", string.Format("{0:0.0}", (double)_resistances[i].Value));
							}
                            if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " [Line: " + (i + 1) + "] - [Numeric Updown] - #2"))
                            {
                                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " [Line: " + (i + 1) + "] - [Numeric Updown] - #2", _values[i].Value.ToString());
                            }
                        }
                        else
                        {
                            // In these branches the innermost dictionary has just been created, so
                            // a plain Add cannot meet a duplicate. Later rows then find every
                            // level and take the ContainsKey path.
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " [Line: " + (i + 1) + "] - [Numeric Updown] - #1", string.Format("{0:0.0}", (double)_resistances[i].Value));
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " [Line: " + (i + 1) + "] - [Numeric Updown] - #2", _values[i].Value.ToString());
                        }
                    }
                    else
                    {
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " [Line: " + (i + 1) + "] - [Numeric Updown] - #1", string.Format("{0:0.0}", (double)_resistances[i].Value));
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " [Line: " + (i + 1) + "] - [Numeric Updown] - #2", _values[i].Value.ToString());
                    }
                }
                else
                {
                    // The first row for an unseen product builds all three levels at once.
                    Verification.Originals.Add(FactoryResources.ResourceString(ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " [Line: " + (i + 1) + "] - [Numeric Updown] - #1", string.Format("{0:0.0}", (double)_resistances[i].Value));
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " [Line: " + (i + 1) + "] - [Numeric Updown] - #2", _values[i].Value.ToString());
                }
            }
            // All levels exist by now, because the loop always runs. The selected combo text is
            // recorded only if it is not already present.
            if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [ComboBox]"))
            {
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + " - [ComboBox]", _combo.Items[_combo.SelectedIndex].ToString());
            }
        }

        /// <summary>
        /// Reports a row spinner being disabled or enabled, but only once PopulateOriginals has
        /// recorded this view's combo entry. Disabling reports the cell's recorded original;
        /// enabling reports its current value. Each report carries the cell's line suffix (#1 for
        /// resistance, #2 for value).
        /// </summary>
        void ResistanceEnabledChanged(Object sender, EventArgs e)
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [ComboBox]"))
                        {
                            NumericUpDown _newobj = (NumericUpDown)sender;
                            // Resistance spinners have one decimal place and value spinners none;
                            // this is the only way the handler tells them apart.
                            string _type = (_newobj.DecimalPlaces == 1) ? "resistances" : "values";
                            int i = Convert.ToInt32(_newobj.Tag);
                            if (!_newobj.Enabled)
                            {
                                if (_type == "resistances")
                                {
                                    Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent][_group.Text + " [Line: " + (i + 1) + "] - [Numeric Updown] - #1"], " [Line: " + (i + 1) + "] - [Numeric Updown] - #1", "");
                                }
                                else
                                {
                                    Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent][_group.Text + " [Line: " + (i + 1) + "] - [Numeric Updown] - #2"], " [Line: " + (i + 1) + "] - [Numeric Updown] - #2", "");
                                }
                            }
                            else
                            {
                                if (_type == "resistances")
                                {
                                    Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, string.Format("{0:0.0}", (double)_resistances[i].Value), " [Line: " + (i + 1) + "] - [Numeric Updown] - #1", "");
                                }
                                else
                                {
                                    Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, _values[i].Value.ToString(), " [Line: " + (i + 1) + "] - [Numeric Updown] - #2", "");
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A new choice loads that file's table, or unlocks the rows for index 0, and then reports
        /// the new combo text. Because ValueChanged is attached at this point, each spinner whose
        /// value changes is also written into the parameter by ResistanceChanged or ValueChanged.
        /// </summary>
        void SelectedIndexChanged(Object sender, EventArgs e)
        {
            PopulateSenderSelected();
			Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [ComboBox]", _combo.Items[_combo.SelectedIndex].ToString(), "", "");
        }

        /// <summary>
        /// Marks wheel events as handled so scrolling over a spinner cannot change a value, and
        /// through it the parameter. WinForms delivers MouseWheel with HandledMouseEventArgs.
        /// </summary>
        private void Updown_BlockMouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ((System.Windows.Forms.HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// Blocks the wheel only while the list is closed, so an open list still scrolls but a
        /// closed combo does not switch senders.
        /// </summary>
        private void Combo_BlockMouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!((ComboBox)sender).DroppedDown)
            {
                ((System.Windows.Forms.HandledMouseEventArgs)e).Handled = true;
            }
        }

        /// <summary>
        /// Detaches the combo handlers and the rows' EnabledChanged handlers; the controls
        /// themselves are released by Dispose.
        /// </summary>
        public override void Destroy()
        {
            _combo.SelectedIndexChanged -= new EventHandler(SelectedIndexChanged);
            _combo.MouseWheel -= new System.Windows.Forms.MouseEventHandler(Combo_BlockMouseWheel);
            for (int i = 0; i < MAXTABLEITEMS; i++)
            {
                _resistances[i].EnabledChanged -= new EventHandler(ResistanceEnabledChanged);
                _values[i].EnabledChanged -= new EventHandler(ResistanceEnabledChanged);
            }
        }

        /// <summary>
        /// Reloads every row from the parameter's raw bytes. The handlers are removed first so
        /// these programmatic updates are neither written back nor reported; removing a handler
        /// that was never added has no effect. They are attached again at the end, which after
        /// Create is also their first attachment.
        /// </summary>
        public override void Refresh()
        {
            _combo.SelectedIndexChanged -= new EventHandler(SelectedIndexChanged);
            _combo.MouseWheel -= new System.Windows.Forms.MouseEventHandler(Combo_BlockMouseWheel);
            for (int i = 0; i < MAXTABLEITEMS; i++)
            {
                _resistances[i].ValueChanged -= new EventHandler(ResistanceChanged);
                _values[i].ValueChanged -= new EventHandler(ValueChanged);
                _resistances[i].MouseWheel -= new System.Windows.Forms.MouseEventHandler(Updown_BlockMouseWheel);
                _values[i].MouseWheel -= new System.Windows.Forms.MouseEventHandler(Updown_BlockMouseWheel);
            }

            Parameter param;
            param = FactoryProducts.GetParameterById(ProductId, _parameterid);
            // Raw bytes are taken as stored; the resistance byte order is handled by hand below.
            param.ConvertEndian = false;

            byte[] value;
            param.GetRawValueAs(out value);

            int ageinmins;
            ageinmins = 10;
            
            for (int i = 0; i < MAXTABLEITEMS; i++)
            {
                // Bytes 1 and 2 of each 3-byte row form the resistance, with byte 1 as the high
                // byte. It is held in tenths, so bytes 0x01 and 0x2C give 300 and display 30.0.
                _resistances[i].Value = (decimal)BitConverter.ToUInt16(new byte[] { value[(i * 3) + 2], value[(i * 3) + 1] }, 0) / (decimal)ageinmins;
                // Byte 0 is the raw value, shown as raw × _scalar + _offset.
                _values[i].Value = ((decimal)value[(i*3) + 0] * _scalar) + _offset;
            }
            // Runs while SelectedIndexChanged is detached, so choosing the matching file here
            // neither reloads the table nor reports a combo change. Disabling the rows still fires
            // EnabledChanged.
            DisableIfExistingTable();

            _combo.SelectedIndexChanged += new EventHandler(SelectedIndexChanged);
            _combo.MouseWheel += new System.Windows.Forms.MouseEventHandler(Combo_BlockMouseWheel);
            for (int i = 0; i < MAXTABLEITEMS; i++)
            {
                _resistances[i].ValueChanged += new EventHandler(ResistanceChanged);
                _values[i].ValueChanged += new EventHandler(ValueChanged);
                _resistances[i].MouseWheel += new System.Windows.Forms.MouseEventHandler(Updown_BlockMouseWheel);
                _values[i].MouseWheel += new System.Windows.Forms.MouseEventHandler(Updown_BlockMouseWheel);
            }
        }

        /// <summary>
        /// Item 0 is always the custom entry. Each .lft file in the resources folder whose root is
        /// Sender with Type equal to _sendername adds a "Manufacturer / Part" entry and its path.
        /// Files that fail to load or lack an attribute are logged and skipped. The combo item and
        /// the path are added only after every attribute has been read, which keeps the two lists
        /// aligned.
        /// </summary>
        private void PopulateSendersAvailable()
        {
            _combo.Items.Clear();
            _combo.Items.Add("(Custom Sender)");

            string[] files = Directory.GetFiles(FactorySettings.PathResources(), "*.lft");
            foreach (string filename in files)
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external DTDs and entities referenced by the file are not
                    // fetched.
                    doc.XmlResolver = null;
                    doc.Load(filename);
                    XmlNode node = doc.SelectSingleNode("/Sender");
                    if (node == null)
                        continue;   // Not a Custom Sender file
                    if (node.Attributes["Type"].Value.ToString() != _sendername)
                        continue;   // not the desired file

                    // Read the Manufacturer and Part attributes to the combo box
                    string _manufacturer = node.Attributes["Manufacturer"].Value.ToString();
                    string _part = node.Attributes["Part"].Value.ToString();

                    _combo.Items.Add(string.Format("{0} / {1}", _manufacturer, _part));

                    // The _sendername key is created only when the first matching file is found.
                    if (!m_SenderFiles.ContainsKey(_sendername))
                    {
                        m_SenderFiles.Add(_sendername, new List<string>());
                    }
                    m_SenderFiles[_sendername].Add(filename);
                    
                }
                catch (Exception ex)
                {
                    Tools.Log(string.Format("Exception Populating Sender {0} {1}", filename, ex.Message));
                }
            }
        }

        /// <summary>
        /// Looks for a sender file whose table equals the parameter's raw bytes. The first match
        /// disables all rows and selects that file in the combo (index i + 1, after the custom
        /// entry). Comparisons use raw numbers as decimal strings: resistance in tenths and the
        /// unscaled value byte. Any exception while checking a file counts as no match.
        /// </summary>
        private void DisableIfExistingTable()
        {
            // No matching sender file was found, so there is nothing to compare and the rows keep
            // their current state.
            if (m_SenderFiles.Count == 0)
                return;

            for (int i = 0; i < m_SenderFiles[_sendername].Count; i++)
            {
                bool match = true;

                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.Load(m_SenderFiles[_sendername][i]);
                    XmlNode node = doc.SelectSingleNode("/Sender");
                    if (node == null)
                        match = false;   // Not a Custom Sender file
                    if (node.Attributes["Type"].Value.ToString() != _sendername)
                        match = false;   // not the desired file

                    XmlNodeList nl;
                    // Entries are compared with the rows by position, so the file must list them
                    // in row order.
                    nl = doc.SelectNodes("//SenderValue");
                    if (nl.Count != MAXTABLEITEMS)
                        match = false;

                    Parameter param;
                    param = FactoryProducts.GetParameterById(ProductId, _parameterid);
                    param.ConvertEndian = false;

                    byte[] value;
                    param.GetRawValueAs(out value);
                    
                    for (int j = 0; j < MAXTABLEITEMS; j++)
                    {
                        UInt16 resistance;
                        byte table;

                        // Compare the resistances
                        resistance = BitConverter.ToUInt16(new byte[] { value[(j * 3) + 2], value[(j * 3) + 1] }, 0);
                        // Uses the same byte pairing as Refresh; the attribute must be the plain
                        // decimal text of the raw tenths, for example "300".
                        if (nl[j].Attributes["Resistance"].Value != resistance.ToString())
                            match = false;
                        
                        // Compare the values
                        table = value[(j*3) + 0];
                        // Compared against the unscaled raw byte, not the displayed value.
                        if (nl[j].Attributes["Value"].Value != table.ToString())
                            match = false;
                    }

                }
                catch (Exception ex)
                {
                    match = false;
                    Tools.Log(string.Format("DisableIfExistingTable {0}", ex.Message));
                }

                // Only a full match locks the table; without one the rows keep whatever state
                // PopulateSenderSelected left them in.
                if (match)
                {
                    for (int j = 0; j < MAXTABLEITEMS; j++)
                    {
                        _resistances[j].Enabled = false;
                        _values[j].Enabled = false;
                    }

                    // Set while SelectedIndexChanged is detached, so the file is not loaded again.
                    _combo.SelectedIndex = i + 1;
                    return;
                }

            }
        }

        /// <summary>
        /// Index 0 unlocks all rows. Any other index loads file k − 1. If it has a Sender root and
        /// exactly 11 SenderValue entries, each row shows Resistance / 10 and Value × _scalar +
        /// _offset and is then locked. Parse or range errors are logged, and rows set before the
        /// error keep their new values.
        /// </summary>
        private void PopulateSenderSelected()
        {
            try
            {
                if (_combo.SelectedIndex == 0)
                {
                    for (int i = 0; i < MAXTABLEITEMS; i++)
                    {
                        _values[i].Enabled = true;
                        _resistances[i].Enabled = true;
                    }
                    return;
                }

                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // Combo index k maps to file k − 1 because of the custom entry at index 0.
                string filename = m_SenderFiles[_sendername][_combo.SelectedIndex - 1];

                doc.Load(filename);
                if (doc.SelectSingleNode("/Sender") == null)    // Not a Custom Sender file
                    return;     // not the desired file

                System.Xml.XmlNodeList nl;
                nl = doc.SelectNodes("//SenderValue");
                if (nl.Count != MAXTABLEITEMS)
                    return;

                for (int i = 0; i < MAXTABLEITEMS; i++)
                {
                    int resistance = int.Parse(nl[i].Attributes["Resistance"].Value);
                    int value = int.Parse(nl[i].Attributes["Value"].Value);

                    int ageinmins;
                    ageinmins = 10;

                    // For example, Resistance "300" shows 30.0. When the ValueChanged handlers are
                    // attached, setting these values also writes them into the parameter.
                    _resistances[i].Value = (decimal)resistance / (decimal)ageinmins;
                    _values[i].Value = (decimal)value * _scalar + _offset;

                    // Disabling fires EnabledChanged, which reports the cell's recorded original.
                    _resistances[i].Enabled = false;
                    _values[i].Enabled = false;
                }
            }
            catch (Exception ex)
            {
                Tools.Log(string.Format("PopulateSenderSelected {0}", ex.Message));
            }
        }

        /// <summary>
        /// Finds the row whose resistance changed, reports it, and writes value × 10 back into that
        /// row's bytes. The low byte goes to byte 2 and the high byte to byte 1, the reverse of the
        /// read in Refresh; for example, 30.0 becomes 300, stored as 0x01 at byte 1 and 0x2C at
        /// byte 2.
        /// </summary>
        private void ResistanceChanged(Object sender, EventArgs e)
        {
            Parameter param;
            param = FactoryProducts.GetParameterById(ProductId, _parameterid);

            for (int i = 0; i < MAXTABLEITEMS; i++)
            {
                if (sender == _resistances[i])
                {
					Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, string.Format("{0:0.0}", (double)_resistances[i].Value), " [Line: " + (i + 1) + "] - [Numeric Updown] - #1", "");
                    param.ConvertEndian = false;

                    byte[] value;
                    param.GetRawValueAs(out value);

                    // Modify resistance
                    byte[] valuebytes = BitConverter.GetBytes((UInt16)(_resistances[i].Value * 10));
                    value[(i*3) + 2] = valuebytes[0];
                    value[(i*3) + 1] = valuebytes[1];

                    // The whole buffer is written back, with only this row's two bytes changed.
                    param.SetRawValueFrom(value);
                    break;
                }
            }
        }

        /// <summary>
        /// Converts the displayed value back to a raw byte as (value − _offset) × (1 / _scalar) and
        /// stores it as byte 0 of the row. With scalar 0.5 and offset -40, 20 becomes 60 × 2 = 120.
        /// The decimal-to-byte cast drops any fractional part.
        /// </summary>
        private void ValueChanged(Object sender, EventArgs e)
        {
            Parameter param;
            param = FactoryProducts.GetParameterById(ProductId, _parameterid);

            for (int i = 0; i < MAXTABLEITEMS; i++)
            {
                if (sender == _values[i])
                {
					Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, _values[i].Value.ToString(), " [Line: " + (i + 1) + "] - [Numeric Updown] - #2", "");
                    param.ConvertEndian = false;

                    byte[] value;
                    param.GetRawValueAs(out value);

                    // Modify value
                    byte valuebyte = (byte)((_values[i].Value - _offset) * (decimal.One / _scalar));
                    value[(i*3) + 0] = valuebyte;

                    param.SetRawValueFrom(value);
                    break;
                }
            }
        }

        /// <summary>
        /// Managed controls are disposed only on an explicit Dispose call, and once disposal has
        /// run, later calls do nothing.
        /// </summary>
        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    //dispose managed resources
                    for (int i = 0; i < MAXTABLEITEMS; i++)
                    {
                        _labels[i].Dispose();
                        _resistances[i].Dispose();
                        _values[i].Dispose();
                        _units[i].Dispose();
                    }
                    _combo.Dispose();
                    _group.Dispose();

                }
            }
            // Set on both paths so that later calls skip disposal.
            m_bDisposed = true;
        }
    }
}
