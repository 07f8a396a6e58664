/*
 * Shows and edits an eight-character text stored in two product parameters, one for the left half
 * and one for the right half. Create builds a group box with a help label, a "Name:" row, a value
 * label and a Set button. It then calls Refresh to fill the value label from both parameters, and
 * PopulateOriginals to record that first text as the baseline in the shared Verification.Originals
 * table. The Set button opens a modal dialog, packs the entered text back into the two parameters
 * and refreshes. Only after the baseline is stored does the value label's TextChanged handler
 * start reporting each new text to Verification.CFModTest under a product|group|tab|caption key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace SolsaTia
{
    /// <summary>
    /// This class defines a 8 Character view
    /// This class takes the 2x 4 Character views from FT frs and converts to an 8 characgter string
    /// </summary>
    public class ViewChacterEntry_8 : View, IDisposable
    {

        /// <summary>
        /// Shows the combined eight-character text, or "Not Available". Its TextChanged event
        /// drives change reporting, so every assignment to it after Create counts as an edit.
        /// </summary>
        Label _configlabel;

        Label _headingconfig;

        GroupBox _group;

        Button _btnconfig;

        Label _help;

        private ParameterId _parameterid_LSTR;

        private ParameterId _parameterid_RSTR;

        /// <summary>
        /// Guards Dispose(bool) so the labels are disposed at most once, whether it is reached from
        /// Dispose or from the finalizer.
        /// </summary>
        private bool m_bDisposed;
        /// <summary>
        /// Tab name captured in Create. It is the third key in Verification.Originals and the third
        /// segment of the key passed to CFModTest, so both must see the same value.
        /// </summary>
        private String _tabParent;

        /// <summary>
        /// Creates a 8 Character view (inherited from a view)
        /// </summary>
        /// <param name="groupid">The Parameter Group Id for this view</param>
        /// <param name="productid">The Product Id the parameter view belongs to</param>
        /// <param name="parameterid_LSTR">The Parameter Id holding the left 4 characters</param>
        /// <param name="parameterid_RSTR">The Parameter Id holding the right 4 characters</param>
        public ViewChacterEntry_8(ParameterGroupId groupid, ProductId productid, ParameterId parameterid_LSTR, ParameterId parameterid_RSTR)
            : base(groupid, productid)
        {
            _parameterid_LSTR = parameterid_LSTR;
            _parameterid_RSTR = parameterid_RSTR;
        }

        /// <summary>
        /// Runs only if Dispose was never called, and passes false so child controls are not
        /// touched during finalization.
        /// </summary>
        ~ViewChacterEntry_8()
        {
            Dispose(false);
        }

        public override string ToString()
        {
            return "Not Yet Implemented";
        }

        public void Dispose()
        {
            Dispose(true);
            // The labels are already disposed at this point, so the finalizer has nothing left to
            // do.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The order at the end matters. Refresh fills the value label, PopulateOriginals stores
        /// that text as the baseline, and only then is TextChanged hooked, so the initial fill is
        /// not reported as a change.
        /// </summary>
        public override Control Create()
        {
            _group = new GroupBox();
            _group.Text = FactoryResources.ResourceString(_parameterid_LSTR.ToString());
            _group.AutoSize = true;
            _group.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _group.Margin = new System.Windows.Forms.Padding(0);
            _group.Padding = new System.Windows.Forms.Padding(0);
            _group.Font = new Font("Arial", 10, FontStyle.Bold);

            // The help label starts at (8, 20) and is at least 248 pixels wide. The row below ends
            // at the button's right edge, 184 + 64 = 248, so the row stays within the help text's
            // width.
            _help = new Label();
            _help.Location = new Point(8, 20);
            _help.MinimumSize = new Size(248, 21);
            _help.AutoSize = true;
            _help.Text = FactoryResources.ResourceString(_parameterid_LSTR.ToString());
            _help.BackColor = System.Drawing.Color.LightYellow;
            _help.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            _help.Font = new Font("Arial", 8, FontStyle.Italic);
            _help.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _help.Margin = new System.Windows.Forms.Padding(8, 8, 8, 0);
            _help.Padding = new System.Windows.Forms.Padding(0);
            _help.Refresh();

            _group.Controls.Add(_help);

            _headingconfig = new Label();
            _headingconfig.Size = new Size(48, 22);
            // All three row controls share the same top, 15 pixels under the auto-sized help
            // label, so a taller help text pushes the whole row down.
            _headingconfig.Location = new Point(10, _help.Bottom + 15);
            _headingconfig.Text = "Name:";
            _headingconfig.Font = new Font("Arial", 8, FontStyle.Regular);
            _headingconfig.Margin = new System.Windows.Forms.Padding(0);
            _headingconfig.Padding = new System.Windows.Forms.Padding(0);
            _group.Controls.Add(_headingconfig);

            _configlabel = new Label();
            _configlabel.Size = new Size(128, 22);
            // The value label spans x = 56 to 184, and the Set button starts exactly where it
            // ends.
            _configlabel.Location = new Point(56, _help.Bottom + 15);
            _configlabel.Text = "";
            _configlabel.Font = new Font("Arial", 8, FontStyle.Regular);
            _configlabel.Margin = new System.Windows.Forms.Padding(0);
            _configlabel.Padding = new System.Windows.Forms.Padding(0);
            _group.Controls.Add(_configlabel);
            
            _btnconfig = new Button();
            _btnconfig.Size = new Size(64, 22);
            _btnconfig.Location = new Point(184, _help.Bottom + 15);
            _btnconfig.Text = "Set";
            _btnconfig.Font = new Font("Arial", 8, FontStyle.Regular);
            _btnconfig.Margin = new System.Windows.Forms.Padding(0);
            _btnconfig.Padding = new System.Windows.Forms.Padding(0);
            _btnconfig.Click += new EventHandler(SetConfig);
            _group.Controls.Add(_btnconfig);
            
            // Must be set before PopulateOriginals, which uses it as a key.
            _tabParent = Verification.currentTab.ToString();
            Refresh();
            PopulateOriginals();
            _configlabel.TextChanged += new System.EventHandler(ValueChanged);
            return _group;
        }

        /// <summary>
        /// Records the view's current text under Originals[product][group][tab][caption]. Product
        /// and group are the resource strings of the ids, and caption is the group box text.
        /// Missing levels are created on the way down. If the caption key already exists, its
        /// earlier value is kept, so the first view with a given caption on a tab sets the baseline
        /// and later calls never overwrite it.
        /// </summary>
        private void PopulateOriginals()
        {
            if (Verification.Originals.ContainsKey(FactoryResources.ResourceString(this.ProductId.ToString())))
            {
                if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].ContainsKey(FactoryResources.ResourceString(this.GroupId.ToString())))
                {
                    if (Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].ContainsKey(_tabParent))
                    {
                        if (!Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].ContainsKey(_group.Text))
                        {
                            Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text, _configlabel.Text.ToString());
                        }
                    }
                    else
                    {
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                        Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text, _configlabel.Text.ToString());
                    }
                }
                else
                {
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(this.GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                    Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text, _configlabel.Text.ToString()); 
                }
            }
            else
            {
                Verification.Originals.Add(FactoryResources.ResourceString(this.ProductId.ToString()), new Dictionary<string, Dictionary<string, Dictionary<string, string>>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())].Add(FactoryResources.ResourceString(this.GroupId.ToString()), new Dictionary<string, Dictionary<string, string>>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())].Add(_tabParent, new Dictionary<string, string>());
                Verification.Originals[FactoryResources.ResourceString(this.ProductId.ToString())][FactoryResources.ResourceString(this.GroupId.ToString())][_tabParent].Add(_group.Text, _configlabel.Text.ToString());
            }
        }

        /// <summary>
        /// Builds the key from the same four parts as PopulateOriginals, joined with "|", and
        /// passes the label's new text, so the reported value lines up with the stored baseline
        /// entry.
        /// </summary>
        void ValueChanged(object sender, EventArgs e)
        {
            Verification.CFModTest(FactoryResources.ResourceString(this.ProductId.ToString()) + "|" + FactoryResources.ResourceString(this.GroupId.ToString()) + "|" + _tabParent + "|" + _group.Text, _configlabel.Text.ToString(), "", "");
        }

        /// <summary>
        /// Reads both parameters' raw bytes and decodes them as ASCII. The result seeds the dialog
        /// unless it is empty or eight zero characters, in which case the text box starts blank.
        /// </summary>
        private void SetConfig(object sender, EventArgs e)
        {
            Product product = FactoryProducts.GetProductById(this.ProductId);
            if (product != null)
            {
                Parameter parameterLSTR = product.GetParameterById(_parameterid_LSTR);
                Parameter parameterRSTR = product.GetParameterById(_parameterid_RSTR);
                if (parameterLSTR != null && parameterRSTR != null)
                {
                    byte[] datal;
                    byte[] datar;
                    string datastring;
                    string datadisplay = "";

                    parameterLSTR.GetRawValueAs(out datal);
                    parameterRSTR.GetRawValueAs(out datar);
                    datastring = System.Text.Encoding.ASCII.GetString(datal) + System.Text.Encoding.ASCII.GetString(datar);
                    if (datastring != "\0\0\0\0\0\0\0\0" && datastring != "")
                    {
                        datadisplay = datastring;
                    }
                    
                    // Builds a fixed-size modal dialog in code. MaxLength caps typed input at
                    // eight characters, matching the two four-character halves.
                    Form form = new Form();
                    Label label = new Label();
                    TextBox textBox = new TextBox();
                    textBox.MaxLength = 8;
                    textBox.Text = datadisplay;
                    Button buttonOk = new Button();
                    Button buttonCancel = new Button();

                    form.Text = "Set Transducer String";
                    label.Text = "Provide a string (Alphanumeric, 8 Characters):";
                    buttonOk.Text = "Set";
                    buttonCancel.Text = "Cancel";
                    buttonOk.DialogResult = DialogResult.OK;
                    buttonCancel.DialogResult = DialogResult.Cancel;

                    label.SetBounds(9, 20, 372, 13);
                    textBox.SetBounds(12, 36, 372, 20);
                    buttonOk.SetBounds(228, 72, 75, 23);
                    buttonCancel.SetBounds(309, 72, 75, 23);

                    label.AutoSize = true;
                    // The text box keeps its default top-left anchoring and gains Right, and both
                    // buttons are anchored bottom-right. When the client width is changed after
                    // the controls are added, the buttons move and the text box stretches with it.
                    textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
                    buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                    buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

                    form.ClientSize = new Size(396, 107);
                    form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
                    // label.Right reflects the auto-sized prompt, so the dialog is as wide as the
                    // prompt plus 8 pixels, but never narrower than 300. The height stays 107.
                    form.ClientSize = new Size(Math.Max(300, label.Right + 8), form.ClientSize.Height);
                    form.FormBorderStyle = FormBorderStyle.FixedDialog;
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.MinimizeBox = false;
                    form.MaximizeBox = false;
                    form.AcceptButton = buttonOk;
                    form.CancelButton = buttonCancel;

                    // Cancel leaves both parameters untouched, but the Refresh below still runs.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Pads to exactly eight characters with zero characters and packs each
                        // half big-endian, with the first character in the top byte. Example:
                        // "PUMP1" becomes P,U,M,P,1,0,0,0. The left value is 'P'<<24 | 'U'<<16 |
                        // 'M'<<8 | 'P', and the right value is '1'<<24 = 0x31000000.
                        char[] chData = textBox.Text.PadRight(8, (char)0x00).ToCharArray();
                        uint uiData = ((uint)chData[0] << 24) | ((uint)chData[1] << 16) | ((uint)chData[2] << 8) | (uint)chData[3];
                        parameterLSTR.SetRawValueFrom(uiData);
                        uiData = ((uint)chData[4] << 24) | ((uint)chData[5] << 16) | ((uint)chData[6] << 8) | (uint)chData[7];
                        parameterRSTR.SetRawValueFrom(uiData);
                    }
                    // Re-reads the parameters into the value label. A changed text fires
                    // TextChanged and so reports the edit through ValueChanged.
                    Refresh();
                }
            }
        }

        /// <summary>
        /// Delegate equality compares target and method, so a newly built handler removes the one
        /// Create attached.
        /// </summary>
        public override void Destroy()
        {
            _configlabel.TextChanged -= new EventHandler(ValueChanged);
        }

        /// <summary>
        /// Every zero byte becomes a space before decoding, so both halves always keep their full
        /// length. Example: a half read as 'A','B',0,0 shows as "AB  ". If the product or either
        /// parameter is not found, or the decoded text is empty or eight spaces, the label shows
        /// "Not Available".
        /// </summary>
        public override void Refresh()
        {
            String data = "Not Available"; 
            Product product = FactoryProducts.GetProductById(this.ProductId);
            //grab the Parameter associated with this group
            if (product != null)
            {
                Parameter parameterLSTR = product.GetParameterById(_parameterid_LSTR);
                Parameter parameterRSTR = product.GetParameterById(_parameterid_RSTR);
                if (parameterLSTR != null && parameterRSTR != null)
                {
                    byte[] datal;
                    byte[] datar;
                    String datastring;
                    
                    //This will assure that the returned byte[] does not have any nulls, they have been replaced with spaces.
                    parameterLSTR.GetRawValueAs(out datal);
                    for (int x = 0; x < datal.Length; x++)
                    {
                        if ((byte)datal.GetValue(x) == 0)
                        {
                            datal.SetValue((byte)0x20,x);
                        }
                    }
                    parameterRSTR.GetRawValueAs(out datar);
                    for (int x = 0; x < datar.Length; x++)
                    {
                        if ((byte)datar.GetValue(x) == 0)
                        {
                            datar.SetValue((byte)0x20, x);
                        }
                    }
                    datastring = System.Text.Encoding.ASCII.GetString(datal) + System.Text.Encoding.ASCII.GetString(datar);
                    if (datastring != "        " && datastring != "" && datastring != "\0\0\0\0\0\0\0\0")
                    {
                        data = datastring;
                    }
                }
            }
            //assign the label text
            _configlabel.Text = data;
        }

        /// <summary>
        /// Disposes the three labels only on the explicit Dispose path, not from the finalizer. The
        /// flag makes repeat calls do nothing.
        /// </summary>
        private void Dispose(bool bDisposeManagedResources)
        {
            if (!m_bDisposed)
            {
                if (bDisposeManagedResources)
                {
                    _help.Dispose();
                    _configlabel.Dispose();
                    _headingconfig.Dispose();
                }
                m_bDisposed = true;
            }
        }

    }
}
