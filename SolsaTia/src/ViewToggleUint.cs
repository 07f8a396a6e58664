/*
 * Shows a whole uint product parameter as a two-way choice of radio buttons in a group box with a
 * help label. Option1 stands for the value 1 and option2 for every other value. Create builds the
 * controls, captures the current tab and label from Verification, loads the parameter through
 * Refresh and records the first-seen selection through PopulateOriginals. A user choice writes 1
 * or 0, reruns parameter verification, refreshes the views and reports the chosen text to
 * CFModTest. The group's enabled state follows the parameter's own Enabled flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SolsaTia
{
	/// <summary>
	/// Toggle set without masking
	/// </summary>
	public class ViewToggleUint : View, IDisposable
	{
		GroupBox	_group;
		RadioButton _option1;
		RadioButton _option2;
		string		_resourceoption1;
		string		_resourceoption2;
		string		_resourcename;
		/// <summary>
		/// Identifies the parameter that FactoryProducts looks up under this view's ProductId on
		/// every read and write.
		/// </summary>
		ParameterId	_parameterid;
		Label		_help;
        bool m_bDisposed = false;      // Flag: has the object been disposed of?
        /// <summary>
        /// Tab and label names snapshotted in Create. Combined with the group text, they form this
        /// view's key in Verification.Originals and in every CFModTest report.
        /// </summary>
        string _tabParent;
        string _labelParent;

        // Use C# destructor syntax for finalization code.
        // This destructor will run only if the Dispose method
        // does not get called.
        // It gives your base class the opportunity to finalize.
        // Do not provide destructors in types derived from this class.
        ~ViewToggleUint()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }

        /// <summary>
        /// Disposes the buttons and group box through Dispose(true), then suppresses the finalizer
        /// so the cleanup is not run again.
        /// </summary>
        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }

		/// <summary>
		/// Only stores the identifiers and resource names. The controls are built later by Create.
		/// </summary>
		public ViewToggleUint(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, string resourcename, string resourceoption1, string resourceoption2)
			: base(groupid, productid)
		{
			_parameterid		= parameterid;
			_resourcename		= resourcename;
			_resourceoption1	= resourceoption1;
			_resourceoption2	= resourceoption2;
		}

		/// <summary>
		/// Each call builds fresh controls, replaces the fields and returns the new group box.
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
			// Attached before Refresh sets Enabled, so a disabling Refresh raises
			// GroupEnabledChanged. On the first Create that handler finds no stored original and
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
			// x = 136 leaves an 8-pixel gap after the first button, which starts at 8 and is 120
			// wide.
			_option2.Location	= new Point(136, _help.Bottom + 8);
			_option2.Font		= new Font("Arial", 8, FontStyle.Regular);
			_option2.Margin		= new System.Windows.Forms.Padding(0);
			_option2.Padding		= new System.Windows.Forms.Padding(0);
			
			_group.Controls.Add(_option2);

            // Taken before PopulateOriginals and GroupEnabledChanged use them as key parts.
            _tabParent = Verification.currentTab.ToString();
            _labelParent = Verification.currentLabel.ToString();

			// Loads the parameter before PopulateOriginals, so the recorded original matches the
			// stored value.
			Refresh();
            PopulateOriginals();

			return _group;
		}
        #region Original Value Storage
        /// <summary>
        /// Adds the current option text to Verification.Originals under product name, group name,
        /// tab, then group text plus label, creating any missing dictionary. An existing entry is
        /// left untouched, so later Creates do not replace the first value.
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
        /// Reports the stored original text when the group becomes disabled, and the live selection
        /// when it becomes enabled, each under product|group|tab|grouptext+label. It stays silent
        /// until PopulateOriginals has added the key.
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
        /// Runs for both buttons' CheckedChanged, including the one that becomes unchecked, so
        /// verification and view refresh can happen more than once per click.
        /// </summary>
        private void CheckChanged(Object sender, EventArgs e)
		{
			Parameter parameter = FactoryProducts.GetParameterById(ProductId, _parameterid);
			uint value;
			// If neither button is checked, the value read here is written back unchanged;
			// otherwise it is replaced.
			parameter.GetRawValueAs(out value);

			if (_option1.Checked)
			{
				value = 1;
			}
			else if (_option2.Checked)
			{
				value = 0;
			}
			
			// Writes the whole value, not a bit, so any other bits the parameter held are replaced
			// by 0 or 1.
			parameter.SetRawValueFrom(value);
            
            //Check system for false positive faults
            Verification.VerifyAllParameters();

            //Refresh to show faults
            Verification.RefreshAllViews(this);

            //Check CFModTest
			Verification.CFModTest(FactoryResources.ResourceString(ProductId.ToString()) + "|"
			+ FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + _labelParent, _option1.Checked ? _option1.Text.ToString() : _option2.Text.ToString(), "", "");
		}

		/// <summary>
		/// Removes the handlers attached in Create and Refresh; delegates with the same target and
		/// method compare equal. The controls are disposed separately.
		/// </summary>
		public override void Destroy()
		{
			_option1.CheckedChanged -= new EventHandler(CheckChanged);
			_option2.CheckedChanged -= new EventHandler(CheckChanged);
			_group.EnabledChanged -= new EventHandler(GroupEnabledChanged);
		}

		public override void Refresh()
		{
			// Detached so that setting Checked from the stored value does not run CheckChanged,
			// which would write, verify and report it.
			_option1.CheckedChanged -= new EventHandler(CheckChanged);
			_option2.CheckedChanged -= new EventHandler(CheckChanged);

			uint value;
			Parameter parameter = FactoryProducts.GetParameterById(ProductId, _parameterid);
			parameter.GetRawValueAs(out value);

			// Only exactly 1 selects option1. A stored 2, for example, shows as option2, and the
			// next user click replaces it with 0 or 1.
			if ((value == 1))
			{
				_option1.Checked = true;
			}
			else
			{
				_option2.Checked = true;
			}
			
			// Follows the parameter's own Enabled flag. A change raises GroupEnabledChanged, which
			// reports the original or the current text.
			_group.Enabled = parameter.Enabled;

			// Reattached last, after the removal above, so each handler stays attached once
			// however often Refresh runs.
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
                    // Frees the two buttons and the group box once; a second call finds
                    // m_bDisposed set and skips this.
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
