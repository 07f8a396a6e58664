using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CANplusConfiguration;
using SolsaTia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives the Customizer's FormMain as a user does: it clicks menu features, product tiles and
    /// editor nodes, and answers message boxes and file dialogs. Each session runs in the test
    /// output folder (Settings.xml and the data folders) with a user folder of its own.
    /// </summary>
    sealed class Customizer : IDisposable
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static readonly string Home = Path.Combine(Path.GetTempPath(), "customizer-home");
        public static readonly string UserFolder = Path.Combine(Home, "JALTARIA Industries LLC/CANplus Customizer");

        public readonly FormMain Form;
        /// <summary>Texts of the message boxes and dialogs shown, in order.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>Answers for the coming dialogs: a DialogResult or a file name. Unanswered
        /// message boxes get Yes or OK.</summary>
        public readonly Queue<object> Answers = new Queue<object>();
        readonly System.Windows.Forms.Timer _modal = new System.Windows.Forms.Timer { Interval = 50 };

        /// <summary>
        /// A user folder as the installer leaves it; regionalConfigured adds the marker that the
        /// first regional save writes.
        /// </summary>
        public static void Install(bool regionalConfigured)
        {
            if (Directory.Exists(Home))
                Directory.Delete(Home, true);
            Directory.CreateDirectory(UserFolder);
            foreach (string file in new[] { "JALTARIA.xml", "Regional.xml" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "user", file), Path.Combine(UserFolder, file));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Home);
            if (regionalConfigured)
            {
                FactoryResources.CreateRegionalResource("REGIONAL_SETTINGS_CONFIGURED");
                FactoryResources.RegionalChangeVersion("REGIONAL_SETTINGS_CONFIGURED", "1.2");
            }
        }

        public Customizer(string file = null)
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            _modal.Tick += AnswerDialogs;
            _modal.Start();
            Form = new FormMain(file);
            Form.Show();
            Activate();
            Pump(1500);
        }

        [DllImport("libX11")]
        static extern int XSetInputFocus(IntPtr display, IntPtr window, int revert, IntPtr time);

        /// <summary>
        /// Under Xvfb no window manager hands out focus, so the form gets the input focus as a
        /// desktop would give it on a click; FormMain keeps its title up to date only while active.
        /// </summary>
        public void Activate()
        {
            if (Form.IsDisposed)
                return;
            var display = (IntPtr)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("DisplayHandle", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            XSetInputFocus(display, Form.Handle, 1, IntPtr.Zero);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed && Form.Visible)
            {
                Answers.Clear();
                Form.Close();
            }
            _modal.Stop();
            _modal.Dispose();
            Pump(100);
        }

        public static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, Private).GetValue(owner);
        }

        static void Invoke(object owner, string method, params object[] arguments)
        {
            owner.GetType().GetMethod(method, Private).Invoke(owner, arguments);
        }

        public void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Clicks the visible menu feature with this text; it must be enabled.</summary>
        public void Click(string feature)
        {
            var buttons = (ComponentFeatureButton[])Field(Field(Form, "MenuMain"), "_features");
            ComponentFeatureButton button = buttons.Single(b => b.FeatureVisible && b.FeatureText == feature);
            Assert.True(button.FeatureEnabled, feature + " is disabled");
            Activate();
            Invoke(button, "LabelFeatureName_Click", button, EventArgs.Empty);
            Activate();
            Pump(200);
        }

        public bool HasFeature(string feature)
        {
            var buttons = (ComponentFeatureButton[])Field(Field(Form, "MenuMain"), "_features");
            return buttons.Any(b => b.FeatureVisible && b.FeatureEnabled && b.FeatureText == feature);
        }

        /// <summary>Clicks a product tile, which selects or deselects it.</summary>
        public void Tile(string product)
        {
            ComponentProduct tile = ((WidgetProducts)Field(Form, "_widgetproducts")).ProductComponent(product);
            Invoke(tile, "ProductInfoLabel_Click", tile, EventArgs.Empty);
            Pump(100);
        }

        public string Status
        {
            get { return ((ComponentTrail)Field(Form, "componentTrail1")).Text; }
        }

        public Control[] Shown
        {
            get { return ((Control)Field(Form, "PanelMain")).Controls.Cast<Control>().ToArray(); }
        }

        public WidgetEditTest Editor
        {
            get { return (WidgetEditTest)Field(Form, "_widgetedit"); }
        }

        /// <summary>Product nodes of the editor's tree.</summary>
        public string[] EditedProducts
        {
            get { return ((TreeView)Field(Editor, "_tree")).Nodes.Cast<TreeNode>().Select(n => n.Tag.ToString()).ToArray(); }
        }

        /// <summary>Opens a group in the editor's tree and returns the control of the view whose
        /// caption is the parameter's name.</summary>
        public T EditorControl<T>(ProductId product, ParameterGroupId group, ParameterId parameter) where T : Control
        {
            return EditorControls<T>(product, group, parameter.ToString()).First();
        }

        /// <summary>Opens a group in the editor's tree and returns the controls of the view with
        /// the given caption.</summary>
        public T[] EditorControls<T>(ProductId product, ParameterGroupId group, string caption) where T : Control
        {
            var tree = (TreeView)Field(Editor, "_tree");
            TreeNode node = tree.Nodes.Cast<TreeNode>().Single(n => n.Tag.Equals(product))
                .Nodes.Cast<TreeNode>().Single(n => n.Tag.Equals(group));
            Invoke(Editor, "NodeClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
            Pump(100);
            GroupBox box = Descendants(Editor.Control).OfType<GroupBox>().First(g => g.Text == caption);
            return Descendants(box).OfType<T>().ToArray();
        }

        static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control grandchild in Descendants(child))
                    yield return grandchild;
            }
        }

        /// <summary>Text of a label of a widget, by the label's field name.</summary>
        public static string Label(object widget, string name)
        {
            return ((Label)Field(widget, name)).Text;
        }

        void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToArray())
            {
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(dialog, "msgbox_text"));
                    var buttons = (MessageBoxButtons)Field(dialog, "msgbox_buttons");
                    dialog.DialogResult = Answers.Count > 0 ? (DialogResult)Answers.Dequeue()
                        : buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
                }
                else if (dialog.GetType().Name == "DialogForm")
                {
                    var files = (FileDialog)Field(dialog, "owner");
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(files)).Text = (string)Answers.Dequeue();
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(files)).PerformClick();
                }
                else if (dialog.Modal && dialog.Tag == null)
                {
                    // The editor's "Changes Not Saved!" confirmation: leaving needs the box ticked.
                    dialog.Tag = "answered";
                    Messages.Add(dialog.Text);
                    var answer = Answers.Count > 0 ? (DialogResult)Answers.Dequeue() : DialogResult.OK;
                    CheckBox agree = dialog.Controls.OfType<CheckBox>().Single();
                    if (answer == DialogResult.OK && !agree.Checked)
                        typeof(Control).GetMethod("OnClick", Private).Invoke(agree, new object[] { EventArgs.Empty });
                    // A click on the button: it counts only while the button is enabled.
                    if (dialog.Controls.OfType<Button>().Single(b => b.DialogResult == answer).Enabled)
                        dialog.DialogResult = answer;
                }
            }
        }
    }
}
