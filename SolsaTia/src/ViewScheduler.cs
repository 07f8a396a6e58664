/*
 * Shows a weekly schedule editor for one product parameter group: seven day checkboxes and start
 * and end time pickers inside a group box, each bound to a parameter that FactoryProducts looks up
 * by id. Create builds the controls and records the current tab. It then calls Refresh to load the
 * parameter values and attach handlers, and PopulateOriginals to copy those loaded values into the
 * shared Verification.Originals table. Day flags are stored as a raw 1 or 0 and times as minutes
 * since midnight. Each handler writes the edited value back to its parameter and reports it to
 * Verification.CFModTest under a pipe-joined key. Destroy detaches the handlers and Dispose
 * releases the controls, so Create must run before Refresh, Destroy or Dispose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace SolsaTia
{
	public class ViewScheduler : View, IDisposable
	{
		/// <summary>
		/// Outer container that Create returns. Its Text is the resource string for _resourceid,
		/// and it is also the prefix of every entry key this view writes to Verification.Originals
		/// and CFModTest.
		/// </summary>
		private GroupBox _group;
		private Label _labelStart;
		private Label _labelEnd;
		/// <summary>
		/// One checkbox per weekday, each paired with the matching _paramX id below. Checked
		/// mirrors a raw parameter value of exactly 1.
		/// </summary>
		private CheckBox _checkboxSun;
		private CheckBox _checkboxMon;
		private CheckBox _checkboxTues;
		private CheckBox _checkboxWed;
		private CheckBox _checkboxThu;
		private CheckBox _checkboxFri;
		private CheckBox _checkboxSat;
		/// <summary>
		/// Time-of-day pickers shown as HH:mm. Only their Hour and Minute are written back to the
		/// parameters.
		/// </summary>
		private DateTimePicker _datetimepickerStart;
		private DateTimePicker _datetimepickerEnd;
		/// <summary>
		/// Parameter ids passed to FactoryProducts.GetParameterById together with ProductId. The
		/// seven day ids carry 1 or 0, and the two time ids carry minutes since midnight.
		/// </summary>
		private ParameterId _paramSunday;
		private ParameterId _paramMonday;
		private ParameterId _paramTuesday;
		private ParameterId _paramWednesday;
		private ParameterId _paramThursday;
		private ParameterId _paramFriday;
		private ParameterId _paramSaturday;
		private ParameterId _paramStartTime;
		private ParameterId _paramEndTime;
        /// <summary>
        /// Resource key that supplies both the group title, through ResourceString, and the help
        /// text, through ResourceComment.
        /// </summary>
        private string _resourceid;
		private Label _help;
		/// <summary>
		/// Set once Dispose(bool) has run, so any later call does nothing.
		/// </summary>
		bool m_bDisposed = false;
		/// <summary>
		/// Current tab name, captured in Create before Refresh and PopulateOriginals run. It is one
		/// level of the Originals table and one segment of every CFModTest key, so it stays fixed
		/// for this view even if the current tab changes later.
		/// </summary>
		string _tabParent;

		/// <summary>
		/// Finalizer path passes false, so no managed controls are disposed from the finalizer;
		/// only the disposed flag is set.
		/// </summary>
		~ViewScheduler()
		{
			Dispose(false);
		}
		/// <summary>
		/// Releases the controls, then removes this object from the finalization queue because
		/// nothing is left for the finalizer to do.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Only stores the ids and resource key. No controls exist until Create is called, so
		/// Refresh, Destroy and Dispose depend on Create having run first.
		/// </summary>
		public ViewScheduler(ParameterGroupId groupid, ProductId productid, ParameterId paramSunday, ParameterId paramMonday, ParameterId paramTuesday, ParameterId paramWednesday, ParameterId paramThursday, ParameterId paramFriday, ParameterId paramSaturday, ParameterId paramStartTime, ParameterId paramEndTime, string resourceid) : base(groupid, productid)
		{
            _resourceid = resourceid;
			_paramSunday = paramSunday;
			_paramMonday = paramMonday;
			_paramTuesday = paramTuesday;
			_paramWednesday = paramWednesday;
			_paramThursday = paramThursday;
			_paramFriday = paramFriday;
			_paramSaturday = paramSaturday;
			_paramStartTime = paramStartTime;
			_paramEndTime = paramEndTime;
		}

		public override Control Create()
		{
			// AutoSize with GrowAndShrink lets the box fit the children, which are placed at fixed
			// coordinates below.
			_group = new GroupBox();
			_group.Text = FactoryResources.ResourceString(_resourceid);
			_group.AutoSize = true;
			_group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			_group.Margin = new Padding(0);
			_group.Padding = new Padding(0);
			_group.Font = new Font("Arial", 10, FontStyle.Bold);

			_help = new Label();
			_help.Location = new Point(8, 20);
			_help.Text = FactoryResources.ResourceComment(_resourceid);
			_help.BackColor = Color.LightYellow;
			_help.BorderStyle = BorderStyle.FixedSingle;
			_help.Font = new Font("Arial", 8, FontStyle.Italic);
			_help.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			_help.Margin = new Padding(8, 8, 8, 0);
			_help.Padding = new Padding(0);
			// The help label is sized from its text before any row is placed, because every row's
			// Y is computed from _help.Bottom. Longer help text pushes all the rows down.
			_help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);

			_help.Refresh();
			_group.Controls.Add(_help);

			// The day checkboxes form one row 8 pixels under the help label, spaced 60 pixels
			// apart: Sun at x=8, Mon at 68, and so on up to Sat at 368.
			_checkboxSun = new CheckBox();
			_checkboxSun.Text = "Sun";
			_checkboxSun.AutoSize = true;
			_checkboxSun.Location = new Point(8, _help.Bottom + 8);
			_checkboxSun.Font = new Font("Arial", 8, FontStyle.Regular);
			_checkboxSun.Margin = new Padding(0);
			_checkboxSun.Padding = new Padding(0);
			_group.Controls.Add(_checkboxSun);
			_checkboxMon = new CheckBox();
			_checkboxMon.Text = "Mon";
			_checkboxMon.AutoSize = true;
			_checkboxMon.Location = new Point(68, _help.Bottom + 8);
			_checkboxMon.Font = new Font("Arial", 8, FontStyle.Regular);
			_checkboxMon.Margin = new Padding(0);
			_checkboxMon.Padding = new Padding(0);
			_group.Controls.Add(_checkboxMon);
			_checkboxTues = new CheckBox();
			_checkboxTues.Text = "Tue";
			_checkboxTues.AutoSize = true;
			_checkboxTues.Location = new Point(128, _help.Bottom + 8);
			_checkboxTues.Font = new Font("Arial", 8, FontStyle.Regular);
			_checkboxTues.Margin = new Padding(0);
			_checkboxTues.Padding = new Padding(0);
			_group.Controls.Add(_checkboxTues);
			_checkboxWed = new CheckBox();
			_checkboxWed.Text = "Wed";
			_checkboxWed.AutoSize = true;
			_checkboxWed.Location = new Point(188, _help.Bottom + 8);
			_checkboxWed.Font = new Font("Arial", 8, FontStyle.Regular);
			_checkboxWed.Margin = new Padding(0);
			_checkboxWed.Padding = new Padding(0);
			_group.Controls.Add(_checkboxWed);
			_checkboxThu = new CheckBox();
			_checkboxThu.Text = "Thu";
			_checkboxThu.AutoSize = true;
			_checkboxThu.Location = new Point(248, _help.Bottom + 8);
			_checkboxThu.Font = new Font("Arial", 8, FontStyle.Regular);
			_checkboxThu.Margin = new Padding(0);
			_checkboxThu.Padding = new Padding(0);
			_group.Controls.Add(_checkboxThu);
			_checkboxFri = new CheckBox();
			_checkboxFri.Text = "Fri";
			_checkboxFri.AutoSize = true;
			_checkboxFri.Location = new Point(308, _help.Bottom + 8);
			_checkboxFri.Font = new Font("Arial", 8, FontStyle.Regular);
			_checkboxFri.Margin = new Padding(0);
			_checkboxFri.Padding = new Padding(0);
			_group.Controls.Add(_checkboxFri);
			_checkboxSat = new CheckBox();
			_checkboxSat.Text = "Sat";
			_checkboxSat.AutoSize = true;
			_checkboxSat.Location = new Point(368, _help.Bottom + 8);
			_checkboxSat.Font = new Font("Arial", 8, FontStyle.Regular);
			_checkboxSat.Margin = new Padding(0);
			_checkboxSat.Padding = new Padding(0);
			_group.Controls.Add(_checkboxSat);

			// The time row sits 32 pixels below the day row. The start label and picker are at x=8
			// and 70, and the end label and picker at 238 and 300.
			_labelStart = new Label();
			_labelStart.Size = new Size(60, 21);
			_labelStart.Location = new Point(8, _help.Bottom + 8 + 32);
			_labelStart.Text = "Start Time:";
			_labelStart.Font = new Font("Arial", 8, FontStyle.Regular);
			_labelStart.Margin = new Padding(0);
			_labelStart.Padding = new Padding(0);
			_group.Controls.Add(_labelStart);
			_datetimepickerStart = new DateTimePicker();
			// A custom HH:mm format with ShowUpDown gives a 24-hour spinner instead of a calendar
			// drop-down. Seconds are neither shown nor written back.
			_datetimepickerStart.CustomFormat = "HH:mm";
			_datetimepickerStart.Format = DateTimePickerFormat.Custom;
			_datetimepickerStart.Location = new Point(70, _help.Bottom + 8 + 32);
			_datetimepickerStart.Font = new Font("Arial", 8, FontStyle.Regular);
			_datetimepickerStart.Margin = new Padding(0);
			_datetimepickerStart.Padding = new Padding(0);
			_datetimepickerStart.ShowUpDown = true;
			_datetimepickerStart.Size = new Size(100, 30);
			_group.Controls.Add(_datetimepickerStart);

			_labelEnd = new Label();
			_labelEnd.Size = new Size(55, 21);
			_labelEnd.Location = new Point(238, _help.Bottom + 8 + 32);
			_labelEnd.Text = "End Time:";
			_labelEnd.Font = new Font("Arial", 8, FontStyle.Regular);
			_labelEnd.Margin = new Padding(0);
			_labelEnd.Padding = new Padding(0);
			_group.Controls.Add(_labelEnd);
			_datetimepickerEnd = new DateTimePicker();
			_datetimepickerEnd.CustomFormat = "HH:mm";
			_datetimepickerEnd.Format = DateTimePickerFormat.Custom;
			_datetimepickerEnd.Location = new Point(300, _help.Bottom + 8 + 32);
			_datetimepickerEnd.Font = new Font("Arial", 8, FontStyle.Regular);
			_datetimepickerEnd.Margin = new Padding(0);
			_datetimepickerEnd.Padding = new Padding(0);
			_datetimepickerEnd.ShowUpDown = true;
			_datetimepickerEnd.Size = new Size(100, 30);
			_group.Controls.Add(_datetimepickerEnd);

			// Must be captured before Refresh attaches handlers and before PopulateOriginals
			// builds keys, since both of them read it.
			_tabParent = Verification.currentTab.ToString();

			// Loads the parameter values into the controls and only then attaches the event
			// handlers, so this first load is not reported as a user edit.
			Refresh();

			// Runs after Refresh so the stored starting values are the parameter values, not the
			// controls' defaults.
			PopulateOriginals();

			return _group;
		}

		/// <summary>
		/// Records the view's starting values in Verification.Originals, a four-level lookup keyed
		/// by product name, group name, tab, then entry key. The product and group names are the
		/// resource strings for ProductId and GroupId, and any missing level is created on the way
		/// down. Entry keys are the group title plus a bracketed suffix, e.g. "Title - [Monday]".
		/// Day values are "True" or "False", and times are TimeOfDay strings such as "10:15:00".
		/// </summary>
		private void PopulateOriginals()
		{
			// Branches on the deepest level that already exists: tab present; group present
			// without the tab; product present without the group; or nothing present.
			if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(this.ProductId.ToString())))
			{
				if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(this.GroupId.ToString())))
				{
					if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].ContainsKey(_tabParent))
					{
						// When the tab level already exists, each entry is added only if its key
						// is absent. An entry first recorded by an earlier Create therefore keeps
						// its value, and recreating the view does not throw on duplicate keys.
						if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Sunday]"))
							Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Sunday]", _checkboxSun.Checked.ToString());

						if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Monday]"))
							Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Monday]", _checkboxMon.Checked.ToString());
						if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Tuesday]"))
							Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Tuesday]", _checkboxTues.Checked.ToString());
						if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Wednesday]"))
							Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Wednesday]", _checkboxWed.Checked.ToString());
						if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Thursday]"))
							Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Thursday]", _checkboxThu.Checked.ToString());
						if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Friday]"))
							Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Friday]", _checkboxFri.Checked.ToString());
						if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Saturday]"))
							Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Saturday]", _checkboxSat.Checked.ToString());
						if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [Start Time]"))
							Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Start Time]", _datetimepickerStart.Value.TimeOfDay.ToString());
						if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].ContainsKey(_group.Text + " - [End Time]"))
							Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [End Time]", _datetimepickerEnd.Value.TimeOfDay.ToString());
						
					}
					else
					{
						// Tab level missing: create it, then add all nine entries without checks,
						// since the new dictionary is empty.
						Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());

						Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Sunday]", _checkboxSun.Checked.ToString());

						Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Monday]", _checkboxMon.Checked.ToString());
						Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Tuesday]", _checkboxTues.Checked.ToString());
						Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Wednesday]", _checkboxWed.Checked.ToString());
						Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Thursday]", _checkboxThu.Checked.ToString());
						Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Friday]", _checkboxFri.Checked.ToString());
						Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Saturday]", _checkboxSat.Checked.ToString());
						Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Start Time]", _datetimepickerStart.Value.TimeOfDay.ToString());
						Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [End Time]", _datetimepickerEnd.Value.TimeOfDay.ToString());
					}
				}
				else
				{
					// Group level missing: create the group and tab levels, then add the nine
					// entries.
					Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(this.GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());

					Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());

					Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Sunday]", _checkboxSun.Checked.ToString());

					Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Monday]", _checkboxMon.Checked.ToString());
					Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Tuesday]", _checkboxTues.Checked.ToString());
					Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Wednesday]", _checkboxWed.Checked.ToString());
					Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Thursday]", _checkboxThu.Checked.ToString());
					Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Friday]", _checkboxFri.Checked.ToString());
					Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Saturday]", _checkboxSat.Checked.ToString());
					Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Start Time]", _datetimepickerStart.Value.TimeOfDay.ToString());
					Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [End Time]", _datetimepickerEnd.Value.TimeOfDay.ToString());
				}
			}
			else
			{
				// Product level missing: build all three levels before adding the entries.
				Verification.Originals.Add(FactoryResources.ResourceString(this.ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());

				Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(this.GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());

				Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());

				Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Sunday]", _checkboxSun.Checked.ToString());

				Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Monday]", _checkboxMon.Checked.ToString());
				Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Tuesday]", _checkboxTues.Checked.ToString());
				Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Wednesday]", _checkboxWed.Checked.ToString());
				Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Thursday]", _checkboxThu.Checked.ToString());
				Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Friday]", _checkboxFri.Checked.ToString());
				Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Saturday]", _checkboxSat.Checked.ToString());
				Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [Start Time]", _datetimepickerStart.Value.TimeOfDay.ToString());
				Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text + " - [End Time]", _datetimepickerEnd.Value.TimeOfDay.ToString());
			}
		}

		/// <summary>
		/// When focus leaves, resets the picker's Text from its current Value. It is attached and
		/// detached in Refresh and Destroy together with the other handlers.
		/// </summary>
		private void LostStartFocus(object sender, EventArgs e)
		{
			((Control)sender).Text = ((DateTimePicker)sender).Value.ToString();
		}

		/// <summary>
		/// Same as LostStartFocus, for the end picker.
		/// </summary>
		private void LostEndFocus(object sender, EventArgs e)
		{
			((Control)sender).Text = ((DateTimePicker)sender).Value.ToString();
		}

		/// <summary>
		/// Detaches every handler, so later changes to the controls no longer write parameters or
		/// report edits. The controls themselves are released only by Dispose. Removing a handler
		/// that is not attached has no effect, so calling this twice does nothing extra.
		/// </summary>
		public override void Destroy()
		{
			_datetimepickerStart.ValueChanged -= new EventHandler(StartValueChanged);
			_datetimepickerStart.LostFocus -= new EventHandler(LostStartFocus);
			_datetimepickerEnd.ValueChanged -= new EventHandler(EndValueChanged);
			_datetimepickerEnd.LostFocus -= new EventHandler(LostEndFocus);
			_checkboxSun.CheckStateChanged -= new EventHandler(CheckStateChangedSunday);
			_checkboxMon.CheckStateChanged -= new EventHandler(CheckStateChangedMonday);
			_checkboxTues.CheckStateChanged -= new EventHandler(CheckStateChangedTuesday);
			_checkboxWed.CheckStateChanged -= new EventHandler(CheckStateChangedWednesday);
			_checkboxThu.CheckStateChanged -= new EventHandler(CheckStateChangedThursday);
			_checkboxFri.CheckStateChanged -= new EventHandler(CheckStateChangedFriday);
			_checkboxSat.CheckStateChanged -= new EventHandler(CheckStateChangedSaturday);
		}

		/// <summary>
		/// Reloads all nine parameter values into the controls. Handlers are detached first so that
		/// setting Checked and Value here does not fire the change handlers, which would write the
		/// same values back and report them as edits. They are reattached at the end, and because
		/// each call removes before it adds, repeated calls leave one subscription per event.
		/// </summary>
		public override void Refresh()
		{
			uint v;
			int hostart, minstart;
			int hoend, minend;
			bool flag;

			_datetimepickerStart.ValueChanged -= new EventHandler(StartValueChanged);
			_datetimepickerStart.LostFocus -= new EventHandler(LostStartFocus);
			_datetimepickerEnd.ValueChanged -= new EventHandler(EndValueChanged);
			_datetimepickerEnd.LostFocus -= new EventHandler(LostEndFocus);

			_checkboxSun.CheckStateChanged -= new EventHandler(CheckStateChangedSunday);
			_checkboxMon.CheckStateChanged -= new EventHandler(CheckStateChangedMonday);
			_checkboxTues.CheckStateChanged -= new EventHandler(CheckStateChangedTuesday);
			_checkboxWed.CheckStateChanged -= new EventHandler(CheckStateChangedWednesday);
			_checkboxThu.CheckStateChanged -= new EventHandler(CheckStateChangedThursday);
			_checkboxFri.CheckStateChanged -= new EventHandler(CheckStateChangedFriday);
			_checkboxSat.CheckStateChanged -= new EventHandler(CheckStateChangedSaturday);

			// Cleared if any one of the nine parameters is disabled. In that case the whole group
			// is disabled, not just the affected control.
			flag = true;

			Parameter param = FactoryProducts.GetParameterById(this.ProductId, _paramSunday);
			// GetRawValueAs reads the raw value into v. Only exactly 1 checks the box, so any
			// other value, such as 2, shows as unchecked.
			param.GetRawValueAs(out v);
			if (!param.Enabled)
				flag = false;
			_checkboxSun.Checked = v == 1 ? true : false;

			param = FactoryProducts.GetParameterById(this.ProductId, _paramMonday);
			param.GetRawValueAs(out v);
			if (!param.Enabled)
				flag = false;
			_checkboxMon.Checked = v == 1 ? true : false;

			param = FactoryProducts.GetParameterById(this.ProductId, _paramTuesday);
			param.GetRawValueAs(out v);
			if (!param.Enabled)
				flag = false;
			_checkboxTues.Checked = v == 1 ? true : false;

			param = FactoryProducts.GetParameterById(this.ProductId, _paramWednesday);
			param.GetRawValueAs(out v);
			if (!param.Enabled)
				flag = false;
			_checkboxWed.Checked = v == 1 ? true : false;

			param = FactoryProducts.GetParameterById(this.ProductId, _paramThursday);
			param.GetRawValueAs(out v);
			if (!param.Enabled)
				flag = false;
			_checkboxThu.Checked = v == 1 ? true : false;

			param = FactoryProducts.GetParameterById(this.ProductId, _paramFriday);
			param.GetRawValueAs(out v);
			if (!param.Enabled)
				flag = false;
			_checkboxFri.Checked = v == 1 ? true : false;

			param = FactoryProducts.GetParameterById(this.ProductId, _paramSaturday);
			param.GetRawValueAs(out v);
			if (!param.Enabled)
				flag = false;
			_checkboxSat.Checked = v == 1 ? true : false;

			param = FactoryProducts.GetParameterById(this.ProductId, _paramStartTime);
			param.GetRawValueAs(out v);
			if (!param.Enabled)
				flag = false;
            // The raw time is minutes since midnight: v = 615 gives hostart = 10 and minstart =
            // 15, shown as 10:15. A value of 1440 or more gives an hour of 24 or above, which the
            // DateTime constructor rejects with ArgumentOutOfRangeException.
            hostart = (int)(v / 60);
            minstart = (int)(v - hostart * 60);
			// The calendar part is fixed; only the time of day is ever read back from the picker.
			_datetimepickerStart.Value = new DateTime(2016, 1, 1, hostart, minstart, 0);

			param = FactoryProducts.GetParameterById(this.ProductId, _paramEndTime);
			param.GetRawValueAs(out v);
			if (!param.Enabled)
				flag = false;
			// Same minutes-to-hours split as the start time; for example, v = 1020 gives 17:00.
			hoend = (int)(v / 60);
            minend = (int)(v - hoend * 60);
            _datetimepickerEnd.Value = new DateTime(2016, 1, 1, hoend, minend, 0);

			// Disabling the GroupBox also disables every child control inside it.
			_group.Enabled = flag;

			// Reattach only after every value is set; attaching earlier would let the assignments
			// above trigger writes and reports.
			_datetimepickerStart.ValueChanged += new EventHandler(StartValueChanged);
			_datetimepickerStart.LostFocus += new EventHandler(LostStartFocus);
			_datetimepickerEnd.ValueChanged += new EventHandler(EndValueChanged);
			_datetimepickerEnd.LostFocus += new EventHandler(LostEndFocus);
			_checkboxSun.CheckStateChanged += new EventHandler(CheckStateChangedSunday);
			_checkboxMon.CheckStateChanged += new EventHandler(CheckStateChangedMonday);
			_checkboxTues.CheckStateChanged += new EventHandler(CheckStateChangedTuesday);
			_checkboxWed.CheckStateChanged += new EventHandler(CheckStateChangedWednesday);
			_checkboxThu.CheckStateChanged += new EventHandler(CheckStateChangedThursday);
			_checkboxFri.CheckStateChanged += new EventHandler(CheckStateChangedFriday);
			_checkboxSat.CheckStateChanged += new EventHandler(CheckStateChangedSaturday);
		}

		/// <summary>
		/// Writes the picked time back as minutes since midnight, so 08:30 becomes 8*60+30 = 510.
		/// It then re-verifies all parameters and refreshes the views through Verification, passing
		/// this view in. Finally it reports the new TimeOfDay string under the key
		/// product|group|tab|title - [Start Time], which uses the same suffix as PopulateOriginals.
		/// </summary>
		private void StartValueChanged(object sender, EventArgs e)
		{
			FactoryProducts.GetParameterById(this.ProductId, _paramStartTime).SetRawValueFrom((uint)(_datetimepickerStart.Value.Hour*60 + _datetimepickerStart.Value.Minute));

            Verification.VerifyAllParameters();
			Verification.RefreshAllViews(this);
            Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Start Time]", _datetimepickerStart.Value.TimeOfDay.ToString(), "", "");
		}

		/// <summary>
		/// Mirror of StartValueChanged for the end parameter; for example, 17:45 is stored as
		/// 17*60+45 = 1065.
		/// </summary>
		private void EndValueChanged(object sender, EventArgs e)
		{
			FactoryProducts.GetParameterById(this.ProductId, _paramEndTime).SetRawValueFrom((uint)(_datetimepickerEnd.Value.Hour * 60 + _datetimepickerEnd.Value.Minute));

			Verification.VerifyAllParameters();
			Verification.RefreshAllViews(this);
			Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [End Time]", _datetimepickerEnd.Value.TimeOfDay.ToString(), "", "");
		}

		/// <summary>
		/// Each day handler stores 1 when its box is checked and 0 when it is not, then reports
		/// "True" or "False" under the matching key. Unlike the time handlers, the day handlers do
		/// not call VerifyAllParameters or RefreshAllViews.
		/// </summary>
		private void CheckStateChangedSunday(object sender, EventArgs e)
		{
			FactoryProducts.GetParameterById(this.ProductId, _paramSunday).SetRawValueFrom(_checkboxSun.Checked ? 1 : 0);
			Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Sunday]", _checkboxSun.Checked.ToString(), "", "");
		}
		private void CheckStateChangedMonday(object sender, EventArgs e)
		{
			FactoryProducts.GetParameterById(this.ProductId, _paramMonday).SetRawValueFrom(_checkboxMon.Checked ? 1 : 0);
			Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Monday]", _checkboxMon.Checked.ToString(), "", "");
		}
		private void CheckStateChangedTuesday(object sender, EventArgs e)
		{
			FactoryProducts.GetParameterById(this.ProductId, _paramTuesday).SetRawValueFrom(_checkboxTues.Checked ? 1 : 0);
			Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Tuesday]", _checkboxTues.Checked.ToString(), "", "");
		}
		private void CheckStateChangedWednesday(object sender, EventArgs e)
		{
			FactoryProducts.GetParameterById(this.ProductId, _paramWednesday).SetRawValueFrom(_checkboxWed.Checked ? 1 : 0);
			Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Wednesday]", _checkboxWed.Checked.ToString(), "", "");
		}
		private void CheckStateChangedThursday(object sender, EventArgs e)
		{
			FactoryProducts.GetParameterById(this.ProductId, _paramThursday).SetRawValueFrom(_checkboxThu.Checked ? 1 : 0);
			Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Thursday]", _checkboxThu.Checked.ToString(), "", "");
		}
		private void CheckStateChangedFriday(object sender, EventArgs e)
		{
			FactoryProducts.GetParameterById(this.ProductId, _paramFriday).SetRawValueFrom(_checkboxFri.Checked ? 1 : 0);
			Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Friday]", _checkboxFri.Checked.ToString(), "", "");
		}
		private void CheckStateChangedSaturday(object sender, EventArgs e)
		{
			FactoryProducts.GetParameterById(this.ProductId, _paramSaturday).SetRawValueFrom(_checkboxSat.Checked ? 1 : 0);
			Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text + " - [Saturday]", _checkboxSat.Checked.ToString(), "", "");
		}

		/// <summary>
		/// Disposes the controls only on an explicit Dispose call, and only the first time. The
		/// finalizer path just sets the flag. The control fields are assigned only in Create, so
		/// Create must have run before Dispose(true).
		/// </summary>
		private void Dispose(bool bDisposeManagedResources)
		{
			if (!m_bDisposed)
			{
				if (bDisposeManagedResources)
				{
					_checkboxSun.Dispose();
					_checkboxMon.Dispose();
					_checkboxTues.Dispose();
					_checkboxWed.Dispose();
					_checkboxThu.Dispose();
					_checkboxFri.Dispose();
					_checkboxSat.Dispose();

					_labelStart.Dispose();
					_labelEnd.Dispose();
					_datetimepickerStart.Dispose();
					_datetimepickerEnd.Dispose();
					_help.Dispose();

					// The GroupBox is disposed last, after each of its children has been disposed
					// individually above.
					_group.Dispose();
				}

				m_bDisposed = true;
			}
		}
	}
}
