/*
 * Shows one bit of a byte-sized product parameter as a pair of radio buttons in a group box, with
 * a help label above them. Create builds the controls and captures the current tab and label names
 * from Verification. It then calls Refresh to load the parameter, and PopulateOriginals to record
 * the first-seen selection in the shared Verification.Originals table. CheckChanged writes the
 * user's choice back by setting or clearing the bit, then reports the chosen option text to
 * Verification.CFModTest. Create must run before Refresh, Destroy or Dispose(true), because the
 * controls are only built there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SolsaTia
{
	/// <summary>
	/// Toggle set with masking BIT0 = 1 / BIT0 = 0
	/// </summary>
	public class ViewToggleHack : View, IDisposable
	{
		protected GroupBox	_group;
		RadioButton _option1;
		RadioButton _option2;
		string		_resourceoption1;
		string		_resourceoption2;
		string		_resourcename;
		/// <summary>
		/// Index of the bit within the byte, used as 1 &lt;&lt; _bit. Only 0–7 fall inside the
		/// byte: for example, 3 gives mask 0x08, while 8 casts to a mask of 0.
		/// </summary>
		byte		_bit;
		protected ParameterId	_parameterid;
		Label		_help;
        bool m_bDisposed = false;      // Flag: has the object been disposed of?
        /// <summary>
        /// Tab and label names taken when Create ran. Together with the group text they form the
        /// key under which this view's original value is stored and reported.
        /// </summary>
        string _tabParent;
        string _labelParent;
        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method
        // does not get called.
        // It gives your base class the opportunity to finalize.
        // Do not provide destructors in types derived from this class.
        ~ViewToggleHack()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }

        /// <summary>
        /// Disposes the option buttons and group box through Dispose(true), then stops the
        /// finalizer from running the cleanup a second time.
        /// </summary>
        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }
		public ViewToggleHack(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, string resourcename, byte bit, string resourceoption1, string resourceoption2)
			: base(groupid, productid)
		{
			_parameterid		= parameterid;
			_resourcename		= resourcename;
			_resourceoption1	= resourceoption1;
			_resourceoption2	= resourceoption2;
			_bit				= bit;
		}

		/// <summary>
		/// Builds the control tree and returns the group box for the caller to place. Each call
		/// creates new controls and replaces the fields.
		/// </summary>
		public override Control Create()
		{
			_group = new GroupBox();
			_group.Text				= FactoryResources.ResourceString(_resourcename);
			_group.AutoSize			= true;
			_group.AutoSizeMode		= AutoSizeMode.GrowAndShrink;
			_group.Margin			= new System.Windows.Forms.Padding(0);
			_group.Padding			= new System.Windows.Forms.Padding(0);
			_group.Font				= new Font("Arial", 10, FontStyle.Bold);
			// Subscribed before Refresh, so an Enabled change made by Refresh already raises
			// GroupEnabledChanged. On a first Create no original is stored yet, so that handler
			// does nothing.
			_group.EnabledChanged	+= new EventHandler(GroupEnabledChanged);

			_help = new Label();
			_help.Location = new Point(8, 20);
			_help.Text = FactoryResources.ResourceComment(_resourcename);
			_help.BackColor = Color.LightYellow;
			_help.BorderStyle	= BorderStyle.FixedSingle;
			_help.Font = new Font("Arial", 8, FontStyle.Italic);
			_help.TextAlign		= ContentAlignment.MiddleLeft;
			_help.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
			_help.Padding = new System.Windows.Forms.Padding(0);
			// The help text is wrapped to a width of 400 pixels, and both radio buttons are placed
			// 8 pixels below the label's resulting Bottom.
			_help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
			_help.Refresh();
			_group.Controls.Add(_help);

			_option1 = new RadioButton();
			_option1.Text		= FactoryResources.ResourceString(_resourceoption1);
			_option1.Size		= new Size(120, 21);
			_option1.Location	= new Point(8, _help.Bottom + 8);
			_option1.Font		= new Font("Arial", 8, FontStyle.Regular);
			_option1.Margin		= new System.Windows.Forms.Padding(0);
			_option1.Padding		= new System.Windows.Forms.Padding(0);
			
			_group.Controls.Add(_option1);

			_option2 = new RadioButton();
			_option2.Text		= FactoryResources.ResourceString(_resourceoption2);
			_option2.Size		= new Size(120, 21);
            // 136 = 8 left margin + 120 width of the first button + 8 gap, which places the second
            // button beside the first.
            _option2.Location = new Point(136, _help.Bottom + 8);
			_option2.Font		= new Font("Arial", 8, FontStyle.Regular);
			_option2.Margin		= new System.Windows.Forms.Padding(0);
			_option2.Padding		= new System.Windows.Forms.Padding(0);
			
			_group.Controls.Add(_option2);

            // Read before PopulateOriginals, which builds its keys from these values.
            _tabParent = Verification.currentTab.ToString();
            _labelParent = Verification.currentLabel.ToString();

			// Refresh runs first so that PopulateOriginals records the selection matching the
			// parameter's stored bit, not the default unchecked state.
			Refresh();
            PopulateOriginals();
			return _group;			
		}
        #region Original Value Storage
        /// <summary>
        /// Stores the selected option text in Verification.Originals, nested as product name, group
        /// name, tab, then group text plus label, and creates any missing level. An existing entry
        /// is never overwritten, so the value from the first Create is kept.
        /// </summary>
        private void PopulateOriginals()
        {
            string orig = _option1.Checked ? _option1.Text.ToString() : _option2.Text.ToString();
            
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        if (!Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + _labelParent))
                        {
                            Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + _labelParent, orig);
                        }
                    }
                    else
                    {
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + _labelParent, orig);
                    }
                }
                else
                {
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + _labelParent, orig);
                }
            }
            else
            {
                Verification.Originals.Add(FactoryResources.ResourceString(ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text + _labelParent, orig);
            }
        }

        /// <summary>
        /// When the group box becomes disabled, reports the stored original text under the key
        /// product|group|tab|grouptext+label. When it becomes enabled, reports the current
        /// selection instead. Does nothing until PopulateOriginals has stored that entry.
        /// </summary>
        private void GroupEnabledChanged(Object sender, EventArgs e)
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        if (Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text + _labelParent))
                        {
                            if (!_group.Enabled)
                            {
                                Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + _labelParent, Verification.Originals[FactoryResources.ResourceString(ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent][_group.Text + _labelParent], "", "");
                            }
                            else
                            {
                                Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + _labelParent, _option1.Checked ? _option1.Text.ToString() : _option2.Text.ToString(), "", "");
                            }
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Raised by both radio buttons, so it may run for the button that unchecks as well as the
        /// one that checks. It rereads the parameter each time, and if neither button is checked
        /// the value is written back unchanged.
        /// </summary>
        private void CheckChanged(Object sender, EventArgs e)
        {
            Parameter parameter = FactoryProducts.GetParameterById(ProductId, _parameterid);
            byte value;
            parameter.GetRawValueAs(out value);

            if (_option1.Checked)
			{
				// Sets only the chosen bit: with _bit = 3, 0x05 becomes 0x0D.
				value |= (byte)(1 << _bit);
			}
			else if (_option2.Checked)
			{
				// Clears only the chosen bit: 0x0D & ~0x08 gives 0x05.
				value &= (byte)~(1 << _bit);
			}
			
			parameter.SetRawValueFrom(value);

            //CFModTest
			Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|"
			+ FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + _labelParent, _option1.Checked ? _option1.Text.ToString() : _option2.Text.ToString(), "", "");
		}

		/// <summary>
		/// Detaches the handlers; a new delegate with the same target and method removes the one
		/// added earlier. The controls themselves are freed only by Dispose.
		/// </summary>
		public override void Destroy()
		{
			_option1.CheckedChanged -= new EventHandler(CheckChanged);
			_option2.CheckedChanged -= new EventHandler(CheckChanged);
			_group.EnabledChanged -= new EventHandler(GroupEnabledChanged);
		}

		public override void Refresh()
		{
			// The handlers are detached while Checked is set from the parameter, so loading the
			// value is not written back or reported as a user change.
			_option1.CheckedChanged -= new EventHandler(CheckChanged);
			_option2.CheckedChanged -= new EventHandler(CheckChanged);

			byte value;
            Parameter parameter = FactoryProducts.GetParameterById(ProductId, _parameterid);
			parameter.GetRawValueAs(out value);

			// A set bit selects option1 and a clear bit selects option2; for example, 0x0D with
			// _bit 3 selects option1. Checking one radio button unchecks the other in the same
			// group box.
			if ((value & (byte)(1 << _bit)) != 0)
			{
				_option1.Checked = true;
			}
			else
			{
				_option2.Checked = true;
			}

            byte tempvalue;
            // The enabled state comes from the CPIO SYSTEM_GOVERNOR_TYPE raw value, not from this
            // view's parameter: zero disables the group and any other value enables it.
            FactoryProducts.GetParameterById(ProductId.CPIO, ParameterId.SYSTEM_GOVERNOR_TYPE).GetRawValueAs(out tempvalue);
            if (tempvalue == 0)
            {
                _group.Enabled = false;
            }
            else
            {
                _group.Enabled = true;
            }

			// The handlers were removed above, so repeated Refresh calls leave each handler
			// attached exactly once.
			_option1.CheckedChanged += new EventHandler(CheckChanged);
			_option2.CheckedChanged += new EventHandler(CheckChanged);
		}

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the
        // runtime from inside the finalizer and you should not reference
        // other objects. Only unmanaged resources can be disposed.
        private void Dispose(bool bDisposeManagedResources)
        {
            // Check to see if Dispose has already been called.
            if (!m_bDisposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                if (bDisposeManagedResources)
                {
                    // Only the buttons and group box are disposed. The m_bDisposed guard makes any
                    // later call do nothing.
                    _option1.Dispose();
                    _option2.Dispose();
                    _group.Dispose();
                }

                // Note that this is not thread safe.
                // Another thread could start disposing the object
                // after the managed resources are disposed,
                // but before the disposed flag is set to true.
                // If thread safety is necessary, it must be
                // implemented by the client.
                m_bDisposed = true;
            }
        }
	}
}
