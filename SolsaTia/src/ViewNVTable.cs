using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    /// <summary>
    /// Editor of an 11-point sender table: one row per point, the raw IN value and the OUT value
    /// side by side, the OUT column labelled with the units text. Each value is written to its
    /// parameter with the type of the parameter's registered width (1, 2 or 4 bytes), and every
    /// change runs the verification the way ViewUpDown does. The whole table is enabled only while
    /// all its parameters are enabled; the custom table verifier sits on IN 0, so the table greys
    /// out when another sender table is selected.
    /// </summary>
    public class ViewNVTable : View, IDisposable
    {
        private const int POINTS = 11;

        private GroupBox _group;
        private Label _help;
        /// <summary>
        /// IN and OUT parameters alternate: index 2n is IN n and 2n+1 is OUT n, the order the
        /// constructor takes them in. _updowns uses the same indexes.
        /// </summary>
        private ParameterId[] _parameterids;
        private NumericUpDown[] _updowns = new NumericUpDown[2 * POINTS];
        private string _units;
        private string _title;
        private string _tabParent;
        private string _labelParent;
        private bool m_bDisposed = false;

        ~ViewNVTable()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public ViewNVTable(ParameterGroupId groupid, ProductId productid,
            ParameterId in0, ParameterId out0, ParameterId in1, ParameterId out1,
            ParameterId in2, ParameterId out2, ParameterId in3, ParameterId out3,
            ParameterId in4, ParameterId out4, ParameterId in5, ParameterId out5,
            ParameterId in6, ParameterId out6, ParameterId in7, ParameterId out7,
            ParameterId in8, ParameterId out8, ParameterId in9, ParameterId out9,
            ParameterId in10, ParameterId out10,
            string units, string title)
            : base(groupid, productid)
        {
            _parameterids = new ParameterId[] { in0, out0, in1, out1, in2, out2, in3, out3, in4, out4,
                in5, out5, in6, out6, in7, out7, in8, out8, in9, out9, in10, out10 };
            _units = units;
            _title = title;
        }

        public override Control Create()
        {
            _group = new GroupBox();
            _group.Text = FactoryResources.ResourceString(_title);
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new Padding(0);
            _group.Padding = new Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);
            _group.EnabledChanged += new EventHandler(GroupEnabledChanged);

            _help = new Label();
            _help.Location = new Point(8, 20);
            _help.Text = FactoryResources.ResourceComment(_title);
            _help.BackColor = Color.LightYellow;
            _help.BorderStyle = BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = ContentAlignment.MiddleLeft;
            _help.Margin = new Padding(8, 8, 8, 0);
            _help.Padding = new Padding(0);
            _help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            _help.Refresh();
            _group.Controls.Add(_help);

            int top = _help.Bottom + 8;
            AddLabel("IN", new Point(8 + 60, top), 120);
            AddLabel("OUT (" + FactoryResources.ResourceString(_units) + ")", new Point(8 + 60 + 128, top), 120);
            top += 21;

            for (int point = 0; point < POINTS; point++)
            {
                // The point number stays left of the IN column, which starts at x=68.
                AddLabel(point.ToString(), new Point(8, top + 3), 52);
                _updowns[2 * point] = NewUpDown(2 * point, new Point(8 + 60, top));
                _updowns[2 * point + 1] = NewUpDown(2 * point + 1, new Point(8 + 60 + 128, top));
                top += 25;
            }

            _tabParent = Verification.currentTab.ToString();
            _labelParent = Verification.currentLabel.ToString();

            Refresh();
            // After Refresh, so the originals are the values read from the parameters.
            PopulateOriginals();
            return _group;
        }

        private void AddLabel(string text, Point location, int width)
        {
            Label label = new Label();
            label.Text = text;
            label.Size = new Size(width, 21);
            label.Location = location;
            label.Font = new Font("Arial", 8, FontStyle.Regular);
            label.Margin = new Padding(0);
            label.Padding = new Padding(0);
            _group.Controls.Add(label);
        }

        /// <summary>
        /// The range is the full unsigned span of the parameter's byte width, as ViewUpDown's
        /// raw-range constructor sets it.
        /// </summary>
        private NumericUpDown NewUpDown(int index, Point location)
        {
            NumericUpDown updown = new NumericUpDown();
            updown.Tag = index;
            updown.Size = new Size(120, 21);
            updown.Location = location;
            updown.Font = new Font("Arial", 8, FontStyle.Regular);
            updown.Margin = new Padding(0);
            updown.Padding = new Padding(0);
            updown.Minimum = 0;
            updown.Increment = 1;
            updown.DecimalPlaces = 0;
            switch (ParameterAt(index).TargetNoOfBytes)
            {
                case 1:
                    updown.Maximum = 255;
                    break;
                case 2:
                    updown.Maximum = 65535;
                    break;
                default:
                    updown.Maximum = 4294967295;
                    break;
            }
            _group.Controls.Add(updown);
            return updown;
        }

        private Parameter ParameterAt(int index)
        {
            return FactoryProducts.GetParameterById(this.ProductId, _parameterids[index]);
        }

        /// <summary>
        /// Reads the value with the type of the registered width; the 4-byte table entries of
        /// CP640C read as UInt32.
        /// </summary>
        private static decimal ReadValue(Parameter parameter)
        {
            switch (parameter.TargetNoOfBytes)
            {
                case 1:
                    byte value8;
                    parameter.GetRawValueAs(out value8);
                    return value8;
                case 2:
                    ushort value16;
                    parameter.GetRawValueAs(out value16);
                    return value16;
                default:
                    uint value32;
                    parameter.GetRawValueAs(out value32);
                    return value32;
            }
        }

        /// <summary>
        /// Writes with the type of the registered width, so the raw buffer keeps its size.
        /// </summary>
        private static void WriteValue(Parameter parameter, decimal value)
        {
            switch (parameter.TargetNoOfBytes)
            {
                case 1:
                    parameter.SetRawValueFrom((byte)value);
                    break;
                case 2:
                    parameter.SetRawValueFrom((ushort)value);
                    break;
                default:
                    parameter.SetRawValueFrom((uint)value);
                    break;
            }
        }

        #region Original Value Storage
        /// <summary>
        /// Tracking key of one cell: the group text plus label, then the column and point, for
        /// example "LABEL_TAB_FUEL_SENDER - OUT 3".
        /// </summary>
        private string CellKey(int index)
        {
            return _group.Text + _labelParent + " - " + ((index % 2 == 0) ? "IN " : "OUT ") + (index / 2).ToString();
        }

        private string ModLine(int index)
        {
            return FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(GroupId.ToString()) + "|" + _tabParent + "|" + CellKey(index);
        }

        /// <summary>
        /// The Originals entries of this view's product, group and tab, created on the way down
        /// when create is set; null when absent and create is not set.
        /// </summary>
        private Dictionary<string, string> OriginalsTab(bool create)
        {
            string product = FactoryResources.ResourceString(this.ProductId.ToString());
            string group = FactoryResources.ResourceString(GroupId.ToString());

            if (!Verification.Originals.ContainsKey(product))
            {
                if (!create) return null;
                Verification.Originals.Add(product, new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
            }
            if (!Verification.Originals[product].ContainsKey(group))
            {
                if (!create) return null;
                Verification.Originals[product].Add(group, new Dictionary<string, Dictionary<string, string>>());
            }
            if (!Verification.Originals[product][group].ContainsKey(_tabParent))
            {
                if (!create) return null;
                Verification.Originals[product][group].Add(_tabParent, new Dictionary<string, string>());
            }
            return Verification.Originals[product][group][_tabParent];
        }

        /// <summary>
        /// Records each cell's shown value; an entry already present is kept.
        /// </summary>
        private void PopulateOriginals()
        {
            Dictionary<string, string> originals = OriginalsTab(true);
            for (int index = 0; index < _updowns.Length; index++)
            {
                if (!originals.ContainsKey(CellKey(index)))
                {
                    originals.Add(CellKey(index), _updowns[index].Value.ToString());
                }
            }
        }

        /// <summary>
        /// A disabled table reports each cell's stored original, an enabled one the shown values,
        /// as ViewUpDown does for its single value.
        /// </summary>
        private void GroupEnabledChanged(Object sender, EventArgs e)
        {
            Dictionary<string, string> originals = OriginalsTab(false);
            if (originals == null)
            {
                return;
            }
            for (int index = 0; index < _updowns.Length; index++)
            {
                if (originals.ContainsKey(CellKey(index)))
                {
                    Verification.CFModTest(ModLine(index), _group.Enabled ? _updowns[index].Value.ToString() : originals[CellKey(index)], "", "");
                }
            }
        }
        #endregion

        /// <summary>
        /// Blocks the mouse wheel over a value, so scrolling the tab page does not change it.
        /// </summary>
        private void BlockMouseWheel(Object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void ValueChanged(Object sender, EventArgs e)
        {
            NumericUpDown updown = (NumericUpDown)sender;
            int index = (int)updown.Tag;

            WriteValue(ParameterAt(index), updown.Value);

            Verification.VerifyAllParameters();
            Verification.RefreshAllViews(this);

            Verification.CFModTest(ModLine(index), updown.Value.ToString(), "", "");
        }

        public override void Destroy()
        {
            foreach (NumericUpDown updown in _updowns)
            {
                updown.ValueChanged -= new EventHandler(ValueChanged);
                updown.MouseWheel -= new MouseEventHandler(BlockMouseWheel);
            }
            _group.EnabledChanged -= new EventHandler(GroupEnabledChanged);
        }

        /// <summary>
        /// Handlers are detached while the values are set from the parameters, so the display
        /// update is not taken as an edit.
        /// </summary>
        public override void Refresh()
        {
            bool enabled = true;

            for (int index = 0; index < _updowns.Length; index++)
            {
                NumericUpDown updown = _updowns[index];
                updown.ValueChanged -= new EventHandler(ValueChanged);
                updown.MouseWheel -= new MouseEventHandler(BlockMouseWheel);

                Parameter parameter = ParameterAt(index);
                updown.Value = Math.Min(Math.Max(ReadValue(parameter), updown.Minimum), updown.Maximum);
                enabled = enabled && parameter.Enabled;
            }

            // Set before the handlers return, so an Enabled change reports through
            // GroupEnabledChanged and not as an edit.
            _group.Enabled = enabled;

            foreach (NumericUpDown updown in _updowns)
            {
                updown.ValueChanged += new EventHandler(ValueChanged);
                updown.MouseWheel += new MouseEventHandler(BlockMouseWheel);
            }
        }

        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources && _group != null)
                {
                    _group.Dispose();
                }
                m_bDisposed = true;
            }
        }
    }
}
