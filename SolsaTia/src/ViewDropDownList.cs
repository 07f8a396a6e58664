/*
 * Shows one parameter as a titled group box holding a help label and a pick-only combo. The
 * combo's items are resource strings of _options, paired by index with a byte, short or uint value
 * array. Create builds the controls, takes the current tab and heading from Verification, calls
 * Refresh to select the item matching the parameter's raw value, then records that text in
 * Verification.Originals. A user selection writes the paired value back to the parameter, reruns
 * verification, refreshes sibling views and reports the new text to CFModTest. A change in enabled
 * state reports either the baseline text or the current text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
//DropDownList View Class

namespace SolsaTia
{
    public class ViewDropDownList : View, IDisposable
    {
        private GroupBox _group;
        private ComboBox _combo;
        private ParameterId _parameterid;
        private Label _help;
        /// <summary>
        /// Index i of _options pairs with index i of whichever value array the constructor filled;
        /// Refresh loops over _options' length, so that array must be at least as long.
        /// </summary>
        private string[] _options;
        private object[] _valuesobjects;
        /// <summary>
        /// Only one of the value arrays is set by each constructor; the others stay null, and _type
        /// decides which one is read.
        /// </summary>
        private byte[] _valuesbytes;
        private uint[] _valuesuints;
        private short[] _valuesshort;
        /// <summary>
        /// Picks the Refresh and SelectedIndexChanged branch by Type.Name. The object constructor
        /// matches no case, so Refresh shows the first option and no value is written.
        /// </summary>
        private Type _type;
        
        // Destructor to confirm dispose device is being called.
        ~ViewDropDownList() { Dispose(false); }  //Added Dispose()

        // Causes the garbage collector to free memory.
        public void Dispose()
        {
            // Disposes the controls, and SuppressFinalize keeps the finalizer from running for
            // this instance afterwards.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        //DO NOT Remove - Intermediate/Generic Method
        public ViewDropDownList(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, string[] options, object[] values)
            : base(groupid, productid)
        {
            _parameterid = parameterid;
            _options = options;
            _valuesobjects = values;
            _type = typeof(object);
        }

        //Value Type Method
        public ViewDropDownList(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, string[] options, short[] values)
            : base(groupid, productid)
        {
            _parameterid = parameterid;
            _options = options;
            _valuesshort = values;
            // typeof(short).Name is "Int16", which is the case label Refresh and
            // SelectedIndexChanged match for this array.
            _type = typeof(short);
        }

        //Value Type Method
        public ViewDropDownList(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, string[] options, byte[] values)
            : base(groupid, productid)
        {
            _parameterid = parameterid;
            _options = options;
            _valuesbytes = values;
            // Type.Name here is "Byte", matching the first switch case in Refresh and
            // SelectedIndexChanged.
            _type = typeof(byte);
        }
        //Value Type Method
        public ViewDropDownList(ParameterGroupId groupid, ProductId productid, ParameterId parameterid, string[] options, uint[] values)
            : base(groupid, productid)
        {
            _parameterid = parameterid;
            _options = options;
            _valuesuints = values;
            // Type.Name here is "UInt32", matching the third switch case.
            _type = typeof(uint);
        }
        
        //Framework Functions
        
        private String _tabParent;
        /// <summary>
        /// Together with _tabParent, holds a snapshot of Verification's tab and heading taken in
        /// Create; together they form the third and fourth parts of this view's key.
        /// </summary>
        private String _labelParent;
        public override System.Windows.Forms.Control Create()
        {
            //Setup a container that the combo can fit into
            this._group = new System.Windows.Forms.GroupBox();
            // The title is the resource string for the parameter id. It is also the start of the
            // fourth key, so two drop-downs with the same title under the same tab and heading
            // share one entry.
            this._group.Text = FactoryResources.ResourceString(this._parameterid.ToString());
            this._group.AutoSize = true;
            this._group.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._group.Margin = new System.Windows.Forms.Padding(0);
            this._group.Padding = new System.Windows.Forms.Padding(0);
            this._group.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Bold);
            // Attached before Refresh. Any Enabled change made during the first Refresh reaches
            // GroupEnabledChanged before PopulateOriginals has run, and the ContainsKey checks
            // there then make it return without effect.
            this._group.EnabledChanged += GroupEnabledChanged;


            //Create Help Textbox
            this._help = new System.Windows.Forms.Label();
            this._help.Location = new System.Drawing.Point(8, 20);
            this._help.Text = FactoryResources.ResourceComment(this._parameterid.ToString());
            this._help.BackColor = System.Drawing.Color.LightYellow;
            this._help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._help.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Italic);
            this._help.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._help.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this._help.Padding = new System.Windows.Forms.Padding(0);
            // The help label's size comes from Tools.CalculateHelpTextSize for this text and font,
            // with 400 passed in.
            this._help.Size = Tools.CalculateHelpTextSize(_help.Text, _help.Font, 400);
            this._help.Refresh();
            this._group.Controls.Add(_help);

            //Create Combo
            this._combo = new System.Windows.Forms.ComboBox();
            // DropDownList style allows only listed items, so once an index is set, SelectedIndex
            // always points into _options.
            this._combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._combo.Size = new System.Drawing.Size(240, 21);
            // Placed 8 pixels below the help label, so the combo's position follows the computed
            // help height.
            this._combo.Location = new System.Drawing.Point(8, (_help.Bottom + 8));
            this._combo.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this._combo.Margin = new System.Windows.Forms.Padding(0);
            this._combo.Padding = new System.Windows.Forms.Padding(0);
            //Populate Combo
            foreach (string s in _options) { _combo.Items.Add(FactoryResources.ResourceString(s));}
            this._group.Controls.Add(this._combo);

            //Hack to allow for better control when tracking labelling
            this._tabParent = Verification.currentTab.ToString();
            this._labelParent = Verification.currentLabel.ToString();

            //Call Refresh() to read config and update the combo
            this.Refresh();
            PopulateOriginals();

            return _group;
        }

        /// <summary>
        /// Creates any missing levels of Originals under product resource string, group resource
        /// string, tab snapshot, then group title plus heading suffix, and stores the selected
        /// item's text. A label key that already exists is left alone, so re-creating the view
        /// keeps the first baseline. For example, title "Mode" under heading " - [Low Fuel Alarm]"
        /// gives the key "Mode - [Low Fuel Alarm]".
        /// </summary>
        private void PopulateOriginals()
        {
            //Modifying for accuracy, but also for "New" Config loading and resource string usage. - Portal V3.18.4.0
            //Populating this dictionary is going to let us know in SelectedIndexChanged if a change was actually caused or not.  If not, we can ignore triggering anything since apparently the user changed the selection
            //and then backed it up because if they did make a change, the change between selected index and original will be different.
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(this.ProductId.ToString()))){
                if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(this.GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].ContainsKey(this._tabParent))
                    {
                        if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][this._tabParent].ContainsKey(this._group.Text + this._labelParent))
                        {
                            Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][this._tabParent].Add(this._group.Text + this._labelParent, _combo.Items[_combo.SelectedIndex].ToString());
                        }
                    }
                    else
                    {
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(this._tabParent, new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][this._tabParent].Add(this._group.Text + this._labelParent, _combo.Items[_combo.SelectedIndex].ToString());
                    }
                }
                else
                {
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(this.GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(this._tabParent, new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][this._tabParent].Add(this._group.Text + this._labelParent, _combo.Items[_combo.SelectedIndex].ToString());
                }
            }
            else
            {
                Verification.Originals.Add(FactoryResources.ResourceString(this.ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(this.GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(this._tabParent, new Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][this._tabParent].Add(this._group.Text + this._labelParent, _combo.Items[_combo.SelectedIndex].ToString());
            }
        }

        /// <summary>
        /// Acts only once this view has an Originals entry. Disabling reports the baseline text, so
        /// a disabled parameter counts as unchanged in CFModTest. Enabling reports the currently
        /// selected text, so an earlier edit is counted again.
        /// </summary>
        private void GroupEnabledChanged(Object sender, EventArgs e)
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(this.ProductId.ToString()))){
                if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(this.GroupId.ToString()))){
                    if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].ContainsKey(this._tabParent))
                    {
                        if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][this._tabParent].ContainsKey(this._group.Text + this._labelParent))
                        {
                            if (this._group.Enabled == false)
                            {
                                Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(this.GroupId.ToString()) + "|" + this._tabParent + "|" + this._group.Text + this._labelParent, Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][this._tabParent][this._group.Text + this._labelParent]);
                            }
                            else
                            {
                                Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(this.GroupId.ToString()) + "|" + this._tabParent + "|" + this._group.Text + this._labelParent, _combo.Items[_combo.SelectedIndex].ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the three handlers that Create and Refresh attach; the controls themselves are
        /// freed only by Dispose.
        /// </summary>
        public override void Destroy()
        {
            this._combo.SelectedIndexChanged -= SelectedIndexChanged;
            this._combo.MouseWheel -= Combo_MouseWheel;
            this._group.EnabledChanged -= GroupEnabledChanged;
        }

        public override void Refresh()
        {
            
            // Detaching first means setting SelectedIndex below does not run SelectedIndexChanged.
            // Detaching and reattaching on each call also keeps exactly one subscription, however
            // often Refresh runs.
            this._combo.SelectedIndexChanged -= SelectedIndexChanged;
            this._combo.MouseWheel -= Combo_MouseWheel;
            Parameter param = FactoryProducts.GetParameterById(this.ProductId, _parameterid);

            switch (_type.Name.ToString())
            {
                case "Byte":
                    byte byteval;
                    // Reads the parameter's raw value as a byte, to compare with _valuesbytes.
                    param.GetRawValueAs(out byteval);
                    bool bytefound = false;
                    // Picks the first index whose value equals the raw value and falls back to
                    // index 0 if none does. For example, with values {0, 1, 2}, a raw 1 selects
                    // index 1 and a raw 7 selects index 0; the two other typed cases work the same
                    // way.
                    for (int loop = 0; loop < _options.GetLength(0); loop++)
                    {
                        if (byteval == _valuesbytes[loop])
                        {
                            _combo.SelectedIndex = loop;
                            bytefound = true;
                            break;
                        }
                    }
                    if (!bytefound) { _combo.SelectedIndex = 0; }
                    break;
                case "Int16":
                    short shortval;
                    param.GetRawValueAs(out shortval);
                    bool shortfound = false;
                    for (int loop = 0; loop < _options.GetLength(0); loop++)
                    {
                        if (shortval == _valuesshort[loop])
                        {
                            _combo.SelectedIndex = loop;
                            shortfound = true;
                            break;
                        }
                    }
                    if (!shortfound) { _combo.SelectedIndex = 0; }
                    break;
                case "UInt32":
                    uint intval;
                    param.GetRawValueAs(out intval);
                    bool uintfound = false;
                    for (int loop = 0; loop < _options.GetLength(0); loop++)
                    {
                        if (intval == _valuesuints[loop])
                        {
                            _combo.SelectedIndex = loop;
                            uintfound = true;
                            break;
                        }
                    }
                    if (!uintfound) { _combo.SelectedIndex = 0; }
                    break;
                default:
                    _combo.SelectedIndex = 0;
                    break;
            }
            
            // Windows Forms raises EnabledChanged only when the value actually changes, and that
            // event leads to GroupEnabledChanged.
            this._group.Enabled = param.Enabled;
            
            // Reattached only after the selection and enabled state are settled, so later changes
            // come from the user.
            this._combo.SelectedIndexChanged += SelectedIndexChanged;
            this._combo.MouseWheel += Combo_MouseWheel;
        }

        /// <summary>
        /// Order matters here: the parameter is written first, verification may then adjust other
        /// parameters, and sibling views are refreshed to show the results. Only then is the text
        /// reported. With the object constructor no case matches, so nothing is written, but the
        /// text is still reported.
        /// </summary>
        private void SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Parameter param = FactoryProducts.GetParameterById(this.ProductId, this._parameterid);

            switch (_type.Name.ToString())
            {
                case "Byte":
                    byte byteval;
                    byteval = _valuesbytes[_combo.SelectedIndex];
                    param.SetRawValueFrom(byteval);
                    break;
                case "Int16":
                    short shortval;
                    shortval = _valuesshort[_combo.SelectedIndex];
                    param.SetRawValueFrom(shortval);
                    break;
                case "UInt32":
                    uint uintval;
                    uintval = _valuesuints[_combo.SelectedIndex];
                    param.SetRawValueFrom(uintval);
                    break;
            }
            
            Verification.VerifyAllParameters(); //**RV-I to RV-III don't depend on other parameter's values**
            Verification.RefreshAllViews(this);
            // The key is built the same way as in PopulateOriginals, so CFModTest finds this
            // view's Originals entry.
            Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(this.GroupId.ToString()) + "|" + this._tabParent + "|" + this._group.Text + this._labelParent, _combo.Items[_combo.SelectedIndex].ToString());
        }

        /// <summary>
        /// While the list is closed, marks the wheel event handled so scrolling over the form does
        /// not change the selection; an open list scrolls normally.
        /// </summary>
        private void Combo_MouseWheel(object sender, MouseEventArgs e)
        {
                //Disable ComboBox MouseWheel Tick
                if (!((ComboBox)sender).DroppedDown)
                {
                    ((HandledMouseEventArgs)e).Handled = true;
                }
        }

        /// <summary>
        /// Set on the first Dispose call, so later calls do nothing.
        /// </summary>
        private bool m_bDisposed;

        /// <summary>
        /// The controls are disposed only on the explicit Dispose path; the finalizer path just
        /// sets the flag.
        /// </summary>
        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    this._combo.Dispose();
                    this._group.Dispose();
                }

                m_bDisposed = true;
            }
        }
    }

}
