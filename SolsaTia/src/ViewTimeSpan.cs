/*
 * Edits one duration parameter, stored as a whole number of seconds, through up to three numeric
 * boxes for hours, minutes and seconds, chosen by letters in a format string. Create builds a
 * group box with a help label and the chosen boxes, then calls Refresh to load the stored value
 * and attach change handlers, then calls PopulateOriginals to record the starting value in the
 * shared Verification.Originals tree. ParseTime splits a total into box values, and every handler
 * adds the boxes back into seconds and clamps the total to the min/max range. ValueChanged writes
 * the result to the parameter and asks Verification to re-check and redraw. Create must run before
 * Refresh, Destroy or Dispose(true), because they use the controls it builds.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


namespace SolsaTia
{
    public class ViewTimeSpan : View, IDisposable
    {
        /// <summary>
        /// Ensures the body of Dispose(bool) runs at most once, whether it is reached from
        /// Dispose() or from the finalizer.
        /// </summary>
        private bool m_bDisposed = false;
        private GroupBox _group;
        private NumericUpDown _timeHours;
        private NumericUpDown _timeMinutes;
        private NumericUpDown _timeSeconds;
        /// <summary>
        /// The only parameter this view reads and writes; its name is also the resource key for the
        /// group title and the help text.
        /// </summary>
        private ParameterId _parameterid;
        private Label _help;
        /// <summary>
        /// Holds the lower-cased format. Only whether it contains 'h', 'm' or 's' is ever used;
        /// separators and repeated letters have no effect.
        /// </summary>
        private string _timeFormat;
        /// <summary>
        /// Inclusive bounds in seconds. The handlers clamp every total to them, and the box maxima
        /// are derived from _maxSeconds.
        /// </summary>
        private int _minSeconds;
        private int _maxSeconds;
        private Label _hourLabel;
        private Label _minuteLabel;
        private Label _secondLabel;
        /// <summary>
        /// These flags decide which boxes exist. A box that is not shown stays null, so every
        /// access to a box or its label is guarded by its flag.
        /// </summary>
        private bool _showHours;
        private bool _showMinutes;
        private bool _showSeconds;

        /// <summary>
        /// The name of the tab that was current when Create ran. It is the third key in
        /// Verification.Originals and part of the key passed to CFModTest.
        /// </summary>
        private string _tabParent;

        /// <summary>
        /// Runs only as a finalizer. Dispose(false) just marks the object disposed and leaves the
        /// controls alone.
        /// </summary>
        ~ViewTimeSpan()
        {
            Dispose(false);
        }
        /// <summary>
        /// Because this is declared new rather than override, a call made through a View-typed
        /// reference reaches the base Dispose, not this one.
        /// </summary>
        public new void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The format must not be null, since ToLower is called on it. For example, "HH:mm" becomes
        /// "hh:mm", which shows the hours and minutes boxes and no seconds box.
        /// </summary>
        public ViewTimeSpan(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, string format, int minSeconds, int maxSeconds)
            : base(groupid, productid, new ParameterId[] { parameterid })
        {
            _parameterid = parameterid;
            _minSeconds = minSeconds;
            _maxSeconds = maxSeconds;
            _timeFormat = format.ToLower();

            if (_timeFormat.Contains("h"))
            {
                _showHours = true;
            }
            if (_timeFormat.Contains("m"))
            {
                _showMinutes = true;
            }
            if (_timeFormat.Contains("s"))
            {
                _showSeconds = true;
            }
        }

        /// <summary>
        /// Lays the boxes out left to right below the help label. Each box gets the Validating
        /// handler here, while Refresh attaches ValueChanged and LostFocus.
        /// </summary>
        public override Control Create()
        {
            _group = new GroupBox();
            _group.Text = FactoryResources.ResourceString(_parameterid.ToString());
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            _group.Padding = new Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);

            _help = new Label();
            _help.Location = new Point(8, 20);
            _help.Text = FactoryResources.ResourceComment(_parameterid.ToString());
            _help.BackColor = Color.LightYellow;
            _help.BorderStyle = BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8, 8, 8, 0);
            _help.Padding = new Padding(0);
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();
            _group.Controls.Add(_help);

            // Running x offset. Each box starts 8 pixels after the previous label, and each label
            // sits 4 pixels lower than its box so the texts line up.
            int xpos = 0;

            // The box maxima come from splitting _maxSeconds. With only minutes and seconds shown
            // and a max of 600, this gives [0,10,0], so the minutes box stops at 10.
            int[] parsedTime = ParseTime((uint)_maxSeconds);
            if (_showHours)
            {
                xpos += 8;
                _timeHours = new NumericUpDown();
                _timeHours.Validating += Validating;
                _timeHours.Location = new Point(xpos, (_help.Bottom + 8));
                _timeHours.Font = new Font("Arial", 8, FontStyle.Regular);
                _timeHours.Margin = new Padding(0);
                _timeHours.Padding = new Padding(0);
                // When hours are shown they absorb all of the range, so the hours box is the only
                // one whose maximum comes from _maxSeconds.
                _timeHours.Maximum = parsedTime[0];
                _timeHours.Minimum = 0;
                _timeHours.Size = new Size(100, 30);
                _timeHours.Tag = "hours";
                _group.Controls.Add(_timeHours);

                xpos += (_timeHours.Width + 8);

                _hourLabel = new Label();
                _hourLabel.AutoSize = true;
                _hourLabel.Location = new Point(xpos, (_help.Bottom + 8 + 4));
                _hourLabel.Font = new Font("Arial", 8, FontStyle.Regular);
                _hourLabel.Margin = new Padding(0, 0, 2, 0);
                _hourLabel.Padding = new Padding(0);
                _hourLabel.Text = FactoryResources.ResourceString("hours");
                _group.Controls.Add(_hourLabel);
                xpos += _hourLabel.Width;
            }

            if(_showMinutes)
            {
                xpos += 8;
                _timeMinutes = new NumericUpDown();
                _timeMinutes.Validating += Validating;
                _timeMinutes.Location = new Point(xpos, (_help.Bottom + 8));
                _timeMinutes.Font = new Font("Arial", 8, FontStyle.Regular);
                _timeMinutes.Margin = new Padding(0);
                _timeMinutes.Padding = new Padding(0);
                _timeMinutes.Size = new Size(100, 30);
                // A smaller unit is allowed up to 60, not 59. Validating then normalises the
                // total, so 1 hour and 60 minutes becomes 7200 seconds and is shown again as 2
                // hours and 0 minutes.
                _timeMinutes.Maximum = _showHours ? 60 : parsedTime[1];
                _timeMinutes.Minimum = 0;
                _timeMinutes.Tag = "minutes";
                _group.Controls.Add(_timeMinutes);

                xpos += (_timeMinutes.Width + 8);

                _minuteLabel = new Label();
                _minuteLabel.AutoSize = true;
                _minuteLabel.Location = new Point(xpos, (_help.Bottom + 8 + 4));
                _minuteLabel.Font = new Font("Arial", 8, FontStyle.Regular);
                _minuteLabel.Margin = new Padding(0, 0, 2, 0);
                _minuteLabel.Padding = new Padding(0);
                _minuteLabel.Text = FactoryResources.ResourceString("minutes");
                _group.Controls.Add(_minuteLabel);
                xpos += _minuteLabel.Width;
            }

            if(_showSeconds)
            {
                xpos += 8;
                _timeSeconds = new NumericUpDown();
                _timeSeconds.Validating += Validating;
                _timeSeconds.Location = new Point(xpos, (_help.Bottom + 8));
                _timeSeconds.Font = new Font("Arial", 8, FontStyle.Regular);
                _timeSeconds.Margin = new Padding(0);
                _timeSeconds.Padding = new Padding(0);
                // No Minimum is set here, so this box keeps the NumericUpDown default of 0.
                _timeSeconds.Maximum = (_showHours || _showMinutes) ? 60 : parsedTime[2];
                _timeSeconds.Size = new Size(100, 30);
                _timeSeconds.Tag = "seconds";
                _group.Controls.Add(_timeSeconds);

                xpos += (_timeSeconds.Width + 8);

                _secondLabel = new Label();
                _secondLabel.AutoSize = true;
                _secondLabel.Location = new Point(xpos, (_help.Bottom + 8 + 4));
                _secondLabel.Font = new Font("Arial", 8, FontStyle.Regular);
                _secondLabel.Margin = new Padding(0, 0, 2, 0);
                _secondLabel.Padding = new Padding(0);
                _secondLabel.Text = FactoryResources.ResourceString("seconds");
                _group.Controls.Add(_secondLabel);
            }

            if (FactorySettings.Registration().Capabilities == CapabilitiesId.CapabilitiesAdministrator)
            {
            }


            // Must be captured before PopulateOriginals, which uses it as a dictionary key.
            _tabParent = Verification.currentTab.ToString();

            // Loads the stored value into the boxes and attaches the handlers. It relies on the
            // boxes created above.
            Refresh();

            // Runs after Refresh so the original that gets recorded is the loaded value, not the
            // empty boxes.
            PopulateOriginals();

            return _group;
        }

        /// <summary>
        /// Records the value shown at creation under product, group, tab and group title, creating
        /// any missing levels of the nested dictionaries. If an entry already exists it is left as
        /// it is, so a view created again does not overwrite the first recorded original.
        /// </summary>
        private void PopulateOriginals()
        {
            // The total is taken from the boxes, so it is the value after Refresh's clamping. For
            // 1 h 2 min 5 s this gives 3725 seconds, which TimeSpan formats as "01:02:05".
            uint calcSeconds = (uint)((_showHours ? _timeHours.Value : 0) * (3600) + (_showMinutes ? _timeMinutes.Value : 0) * 60 + (_showSeconds ? _timeSeconds.Value : 0));
            TimeSpan Ori = TimeSpan.FromSeconds(calcSeconds);

            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(this.ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].ContainsKey(_group.Text))
                            Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, Ori.ToString());
                    }
                    else
                    {
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new System.Collections.Generic.Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, Ori.ToString());
                    }
                }
                else
                {
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new System.Collections.Generic.Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, Ori.ToString());
                }
            }
            else
            {
                Verification.Originals.Add(FactoryResources.ResourceString(this.ProductId.ToString()), new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(GroupId.ToString()), new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())].Add(_tabParent, new System.Collections.Generic.Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(GroupId.ToString())][_tabParent].Add(_group.Text, Ori.ToString());
            }
        }

        /// <summary>
        /// Runs when a box loses focus. It rebuilds the total, clamps it, and splits it again, so a
        /// box set beyond 59 or past a bound snaps back into a consistent form.
        /// </summary>
        private void Validating(object sender, CancelEventArgs e)
        {
            uint calcSeconds = (uint)((_showHours ? _timeHours.Value : 0) * (3600) + (_showMinutes ? _timeMinutes.Value : 0) * 60 + (_showSeconds ? _timeSeconds.Value : 0));
            uint confirmedSeconds = calcSeconds;
            // For example, with a max of 7200 and boxes showing 2 h 30 min, the total of 9000 is
            // cut to 7200, and the boxes become 2 h 0 min.
            if (calcSeconds > _maxSeconds)
            {
                confirmedSeconds = (uint)_maxSeconds;
            }
            else if (calcSeconds < _minSeconds)
            {
                confirmedSeconds = (uint)_minSeconds;
            }

            // The split comes from a total no larger than _maxSeconds, so each value stays within
            // the maximum its box was given in Create.
            int[] parsedTime = ParseTime(confirmedSeconds);

            // Each assignment that changes a value raises ValueChanged, so the parameter may be
            // written once for each box that moves.
            if (_showHours)
                _timeHours.Value = parsedTime[0];
            if (_showMinutes)
                _timeMinutes.Value = parsedTime[1];
            if (_showSeconds)
                _timeSeconds.Value = parsedTime[2];
            
        }

        /// <summary>
        /// Sets each shown box's text back to its current Value.
        /// </summary>
        private void LostFocus(object sender, EventArgs e)
        {
            if (_showHours)
                _timeHours.Text = _timeHours.Value.ToString();
            if (_showMinutes)
                _timeMinutes.Text = _timeMinutes.Value.ToString();
            if (_showSeconds)
                _timeSeconds.Text = _timeSeconds.Value.ToString();
        }

        /// <summary>
        /// Detaches the ValueChanged and LostFocus handlers that Refresh attached. Removing a
        /// handler that is not attached does nothing.
        /// </summary>
        public override void Destroy()
        {
            if (_showHours)
            {
                _timeHours.ValueChanged -= new EventHandler(ValueChanged);
                _timeHours.LostFocus -= new EventHandler(LostFocus);
            }
            if (_showMinutes)
            {
                _timeMinutes.ValueChanged -= new EventHandler(ValueChanged);
                _timeMinutes.LostFocus -= new EventHandler(LostFocus);
            }
            if (_showSeconds)
            {
                _timeSeconds.ValueChanged -= new EventHandler(ValueChanged);
                _timeSeconds.LostFocus -= new EventHandler(LostFocus);
            }
        }

        /// <summary>
        /// Splits a total into [hours, minutes, seconds] for the shown units only, and units that
        /// are not shown stay 0. The largest shown unit takes any overflow, and a remainder below
        /// the smallest shown unit is dropped. With 3725: all units give [1,2,5]; hours and seconds
        /// give [1,0,125]; minutes only gives [0,62,0].
        /// </summary>
        private int[] ParseTime(uint val)
        {
            int hours = 0, minutes = 0, seconds = 0, remHour = 0;
            if (_showHours)
            {
                hours = (int)(val / 3600);
                // This is the part of the total below one hour, used by the smaller units when
                // hours are shown.
                remHour = (int)(val - (hours * 3600));
            }

            if (_showMinutes)
            {
                if (_showHours)
                {
                    minutes = remHour / 60;
                }
                else
                {
                    minutes = (int)(val / 60);
                }
            }

            if (_showSeconds)
            {
                if (_showHours && _showMinutes)
                {
                    seconds = remHour - (minutes * 60);
                }
                else if (_showMinutes)
                {
                    // Here minutes are the largest unit, so the seconds are whatever is left of
                    // the total after the whole minutes.
                    seconds = (int)(val - (minutes * 60));
                }
                else
                {
                    // With seconds alone, the whole total goes into seconds; with hours and
                    // seconds, it is the remainder below one hour.
                    seconds = _showHours ? remHour : (int)val;
                }
            }
            

            return new int[] { hours, minutes, seconds };
        }

        /// <summary>
        /// Detaches the handlers first so that loading values into the boxes does not raise
        /// ValueChanged and write them back to the parameter. Attaching them again at the end
        /// leaves exactly one subscription each, even if Refresh is called repeatedly.
        /// </summary>
        public override void Refresh()
        {
            if (_showHours)
            {
                _timeHours.ValueChanged -= new EventHandler(ValueChanged);
                _timeHours.LostFocus -= new EventHandler(LostFocus);
            }
            if (_showMinutes)
            {
                _timeMinutes.ValueChanged -= new EventHandler(ValueChanged);
                _timeMinutes.LostFocus -= new EventHandler(LostFocus);
            }
            if (_showSeconds)
            {
                _timeSeconds.ValueChanged -= new EventHandler(ValueChanged);
                _timeSeconds.LostFocus -= new EventHandler(LostFocus);
            }

            uint rawSeconds;
            Parameter param = FactoryProducts.GetParameterById(ProductId, _parameterid);
            // The raw value is read as a number of seconds and then split the same way the boxes
            // expect.
            param.GetRawValueAs<uint>(out rawSeconds);

            int[] parsedSeconds = ParseTime(rawSeconds);
            if (_showHours)
            {
                // Each value is clamped to its box's range because NumericUpDown throws if Value
                // is set outside Minimum and Maximum. With minutes only and a max of 600, a stored
                // 900 splits to 15 minutes, and the box shows 10.
                if (parsedSeconds[0] > _timeHours.Maximum)
                {
                     _timeHours.Value = _timeHours.Maximum;
                }
                else if (parsedSeconds[0] < _timeHours.Minimum)
                {
                    _timeHours.Value = _timeHours.Minimum;
                }
                else
                {
                    _timeHours.Value = parsedSeconds[0];
                }
            }

            if (_showMinutes)
            {
                if (parsedSeconds[1] > _timeMinutes.Maximum)
                {
                    _timeMinutes.Value = _timeMinutes.Maximum;
                }
                else if (parsedSeconds[1] < _timeMinutes.Minimum)
                {
                    _timeMinutes.Value = _timeMinutes.Minimum;
                }
                else
                {
                    _timeMinutes.Value = parsedSeconds[1];
                }
            }

            if (_showSeconds)
            {
                if (parsedSeconds[2] > _timeSeconds.Maximum)
                {
                    _timeSeconds.Value = _timeSeconds.Maximum;
                }
                else if (parsedSeconds[2] < _timeSeconds.Minimum)
                {
                    _timeSeconds.Value = _timeSeconds.Minimum;
                }
                else
                {
                    _timeSeconds.Value = parsedSeconds[2];
                }
            }
            
            // The whole group, including the help label, follows the parameter's enabled state.
            _group.Enabled = param.Enabled;

            if (_showHours)
            {
                _timeHours.ValueChanged += new EventHandler(ValueChanged);
                _timeHours.LostFocus += new EventHandler(LostFocus);
            }

            if (_showMinutes)
            {
                _timeMinutes.ValueChanged += new EventHandler(ValueChanged);
                _timeMinutes.LostFocus += new EventHandler(LostFocus);
            }

            if (_showSeconds)
            {
                _timeSeconds.ValueChanged += new EventHandler(ValueChanged);
                _timeSeconds.LostFocus += new EventHandler(LostFocus);
            }
            
        }

        /// <summary>
        /// Runs for every change to any box. The uint total is clamped against the int bounds,
        /// checking the maximum first and then the minimum. The boxes are not rewritten here; that
        /// is left to Validating.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            uint calcSeconds = (uint)((_showHours ? _timeHours.Value : 0) * (3600) + (_showMinutes ? _timeMinutes.Value : 0) * 60 + (_showSeconds ? _timeSeconds.Value : 0));
            if (calcSeconds > _maxSeconds) calcSeconds = (uint)_maxSeconds;
            if (calcSeconds < _minSeconds) calcSeconds = (uint)_minSeconds;

            Parameter param = FactoryProducts.GetParameterById(ProductId, _parameterid);
            // Writes before the verification calls so that they see the new value.
            param.SetRawValueFrom<uint>(calcSeconds);


            Verification.VerifyAllParameters();
            // This can call Refresh on views, and Refresh detaches this handler while it sets
            // values, which keeps the update from feeding back into itself.
            Verification.RefreshAllViews(this);

            TimeSpan New = System.TimeSpan.FromSeconds(calcSeconds);
            // The key joins product, group, tab and group title with '|', matching the levels
            // PopulateOriginals uses, and the value uses the same TimeSpan text form as the
            // recorded original.
            Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, New.ToString(), "", "");
        }

        /// <summary>
        /// The controls are disposed only when called from Dispose(), not from the finalizer. _help
        /// and _group are disposed without null checks, so this path requires Create to have run;
        /// the labels and boxes of units that are not shown are null and are skipped.
        /// </summary>
        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    _help.Dispose();
                    if (_hourLabel != null)
                        _hourLabel.Dispose();
                    if (_minuteLabel != null)
                        _minuteLabel.Dispose();
                    if (_secondLabel != null)
                        _secondLabel.Dispose();
                    if (_timeHours != null)
                        _timeHours.Dispose();
                    if (_timeMinutes != null)
                        _timeMinutes.Dispose();
                    if (_timeSeconds != null)
                        _timeSeconds.Dispose();
                    _group.Dispose();
                }

                m_bDisposed = true;
            }
        }
    }
}
