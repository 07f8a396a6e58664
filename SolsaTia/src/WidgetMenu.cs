/*
 * Drives a fixed row of seven feature buttons, addressed by slot index 0 to 6 from left to right.
 * The constructor gathers the designer-made buttons into `_features`, then disables them and
 * routes their clicks to one handler. Callers fill a slot with FeatureSet, empty it with
 * FeatureClear and switch it with FeatureEnable or FeatureDisable. A click on a slot raises
 * FeatureEvent with the ComponentFeature stored in that button's Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    public class WidgetMenu : UserControl
    {
        /// <summary>
        /// Slot index maps to a button in the same order the buttons are added to the flow panel.
        /// Any index outside 0 to 6 throws IndexOutOfRangeException in every public method.
        /// </summary>
        private ComponentFeatureButton[] _features;
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private ComponentFeatureButton componentFeatureButton1;
        private ComponentFeatureButton componentFeatureButton2;
        private ComponentFeatureButton componentFeatureButton3;
        private ComponentFeatureButton componentFeatureButton4;
        private ComponentFeatureButton componentFeatureButton5;
        private ComponentFeatureButton componentFeatureButton6;
        private ComponentFeatureButton componentFeatureButton7;

        public WidgetMenu()
        {
            InitializeComponent();
            this.BackColor = ThemeDefinition.BackgroundSecondary;
            ThemeDefinition.ThemeEvent += ThemeDefinition_ThemeEvent;

            // This can only be filled after InitializeComponent, since the buttons are created
            // there.
            _features = new ComponentFeatureButton[7];
            _features[0] = componentFeatureButton1;
            _features[1] = componentFeatureButton2;
            _features[2] = componentFeatureButton3;
            _features[3] = componentFeatureButton4;
            _features[4] = componentFeatureButton5;
            _features[5] = componentFeatureButton6;
            _features[6] = componentFeatureButton7;

            SetupAll();
        }

        private void ThemeDefinition_ThemeEvent(object sender, ThemeEventArgs e)
        {
            this.BackColor = ThemeDefinition.BackgroundSecondary;
        }

        public event EventHandler<ComponentFeatureEvent> FeatureEvent;

        private void SetupAll()
        {
            for (int iterator = 0; iterator < 7; iterator ++)
            {
                // The designer sets every button enabled. Here each one starts disabled but still
                // visible with empty text until FeatureSet fills it.
                _features[iterator].FeatureEnabled = false;
                _features[iterator].Click += WidgetMenu_Click;
            }
        }

        private void WidgetMenu_Click(object sender, EventArgs e)
        {
            // With no subscriber, clicks are ignored.
            if (FeatureEvent == null)
                return;

            for (int iterator = 0; iterator < 7; iterator++)
            {
                // Comparing references finds which slot was clicked. Only the seven buttons
                // subscribe, so sender is always one of them.
                if (_features[iterator] == (ComponentFeatureButton)sender)
                {
                    FeatureEvent(this, new ComponentFeatureEvent((ComponentFeature)(_features[iterator].Tag)));
                }
            }
        }

        public void FeatureClear(int index)
        {
            // Only visibility, text, Tag and images are reset, and the enabled flag is left as it
            // was. Hiding the slot is enough for FeatureExists and FeatureEnabled to report false.
            _features[index].FeatureVisible = false;
            _features[index].FeatureText = "";
            _features[index].Tag = null;
            _features[index].FeatureImage = null;
            _features[index].FeatureImageDisabled = null;
        }

        public void FeatureEnable(int index)
        {
            _features[index].FeatureEnabled = true;
        }

        public void FeatureDisable(int index)
        {
            _features[index].FeatureEnabled = false;
        }

        public bool FeatureExists(int index, string text)
        {
            // The comparison ignores case, so "Save" matches a slot showing "SAVE". A hidden slot
            // never matches, and a null text throws.
            if (_features[index].FeatureVisible && _features[index].FeatureText.ToLower() == text.ToLower())
                return true;
            else
                return false;
        }

        public bool FeatureEnabled(int index)
        {
            // Both flags must hold, so a cleared slot whose flag is still true reports false.
            if (_features[index].FeatureVisible && _features[index].FeatureEnabled)
                return true;
            else
                return false;
        }

        public void FeatureSet(int index, string text, ComponentFeature feature, Bitmap image, Bitmap imagedisabled)
        {
            // The Tag set here is what WidgetMenu_Click casts back and raises. Calling this shows
            // the slot enabled and overwrites any earlier content.
            _features[index].Tag = feature;
            _features[index].FeatureText = text;
            _features[index].FeatureImage = image;
            _features[index].FeatureImageDisabled = imagedisabled;
            _features[index].FeatureEnabled = true;
            _features[index].FeatureVisible = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.componentFeatureButton1 = new ComponentFeatureButton();
            this.componentFeatureButton2 = new ComponentFeatureButton();
            this.componentFeatureButton3 = new ComponentFeatureButton();
            this.componentFeatureButton4 = new ComponentFeatureButton();
            this.componentFeatureButton5 = new ComponentFeatureButton();
            this.componentFeatureButton6 = new ComponentFeatureButton();
            this.componentFeatureButton7 = new ComponentFeatureButton();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add((Control)this.componentFeatureButton1);
            this.flowLayoutPanel1.Controls.Add((Control)this.componentFeatureButton2);
            this.flowLayoutPanel1.Controls.Add((Control)this.componentFeatureButton3);
            this.flowLayoutPanel1.Controls.Add((Control)this.componentFeatureButton4);
            this.flowLayoutPanel1.Controls.Add((Control)this.componentFeatureButton5);
            this.flowLayoutPanel1.Controls.Add((Control)this.componentFeatureButton6);
            this.flowLayoutPanel1.Controls.Add((Control)this.componentFeatureButton7);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(768, 108);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            this.componentFeatureButton1.AutoSize = true;
            this.componentFeatureButton1.BackColor = System.Drawing.Color.Transparent;
            this.componentFeatureButton1.FeatureEnabled = true;
            this.componentFeatureButton1.FeatureImage = null;
            this.componentFeatureButton1.FeatureImageDisabled = null;
            this.componentFeatureButton1.FeatureText = "";
            this.componentFeatureButton1.FeatureVisible = true;
            this.componentFeatureButton1.Location = new System.Drawing.Point(8, 4);
            this.componentFeatureButton1.Margin = new Padding(8, 4, 0, 0);
            this.componentFeatureButton1.Name = "componentFeatureButton1";
            this.componentFeatureButton1.Size = new System.Drawing.Size(100, 100);
            this.componentFeatureButton1.TabIndex = 0;
            this.componentFeatureButton2.AutoSize = true;
            this.componentFeatureButton2.BackColor = System.Drawing.Color.Transparent;
            this.componentFeatureButton2.FeatureEnabled = true;
            this.componentFeatureButton2.FeatureImage = null;
            this.componentFeatureButton2.FeatureImageDisabled = null;
            this.componentFeatureButton2.FeatureText = "";
            this.componentFeatureButton2.FeatureVisible = true;
            this.componentFeatureButton2.Location = new System.Drawing.Point(116, 4);
            this.componentFeatureButton2.Margin = new Padding(8, 4, 0, 0);
            this.componentFeatureButton2.Name = "componentFeatureButton2";
            this.componentFeatureButton2.Size = new System.Drawing.Size(100, 100);
            this.componentFeatureButton2.TabIndex = 1;
            this.componentFeatureButton3.AutoSize = true;
            this.componentFeatureButton3.BackColor = System.Drawing.Color.Transparent;
            this.componentFeatureButton3.FeatureEnabled = true;
            this.componentFeatureButton3.FeatureImage = null;
            this.componentFeatureButton3.FeatureImageDisabled = null;
            this.componentFeatureButton3.FeatureText = "";
            this.componentFeatureButton3.FeatureVisible = true;
            this.componentFeatureButton3.Location = new System.Drawing.Point(224, 4);
            this.componentFeatureButton3.Margin = new Padding(8, 4, 0, 0);
            this.componentFeatureButton3.Name = "componentFeatureButton3";
            this.componentFeatureButton3.Size = new System.Drawing.Size(100, 100);
            this.componentFeatureButton3.TabIndex = 2;
            this.componentFeatureButton4.AutoSize = true;
            this.componentFeatureButton4.BackColor = System.Drawing.Color.Transparent;
            this.componentFeatureButton4.FeatureEnabled = true;
            this.componentFeatureButton4.FeatureImage = null;
            this.componentFeatureButton4.FeatureImageDisabled = null;
            this.componentFeatureButton4.FeatureText = "";
            this.componentFeatureButton4.FeatureVisible = true;
            this.componentFeatureButton4.Location = new System.Drawing.Point(332, 4);
            this.componentFeatureButton4.Margin = new Padding(8, 4, 0, 0);
            this.componentFeatureButton4.Name = "componentFeatureButton4";
            this.componentFeatureButton4.Size = new System.Drawing.Size(100, 100);
            this.componentFeatureButton4.TabIndex = 3;
            this.componentFeatureButton5.AutoSize = true;
            this.componentFeatureButton5.BackColor = System.Drawing.Color.Transparent;
            this.componentFeatureButton5.FeatureEnabled = true;
            this.componentFeatureButton5.FeatureImage = null;
            this.componentFeatureButton5.FeatureImageDisabled = null;
            this.componentFeatureButton5.FeatureText = "";
            this.componentFeatureButton5.FeatureVisible = true;
            this.componentFeatureButton5.Location = new System.Drawing.Point(440, 4);
            this.componentFeatureButton5.Margin = new Padding(8, 4, 0, 0);
            this.componentFeatureButton5.Name = "componentFeatureButton5";
            this.componentFeatureButton5.Size = new System.Drawing.Size(100, 100);
            this.componentFeatureButton5.TabIndex = 4;
            this.componentFeatureButton6.AutoSize = true;
            this.componentFeatureButton6.BackColor = System.Drawing.Color.Transparent;
            this.componentFeatureButton6.FeatureEnabled = true;
            this.componentFeatureButton6.FeatureImage = null;
            this.componentFeatureButton6.FeatureImageDisabled = null;
            this.componentFeatureButton6.FeatureText = "";
            this.componentFeatureButton6.FeatureVisible = true;
            this.componentFeatureButton6.Location = new System.Drawing.Point(548, 4);
            this.componentFeatureButton6.Margin = new Padding(8, 4, 0, 0);
            this.componentFeatureButton6.Name = "componentFeatureButton6";
            this.componentFeatureButton6.Size = new System.Drawing.Size(100, 100);
            this.componentFeatureButton6.TabIndex = 5;
            this.componentFeatureButton7.AutoSize = true;
            this.componentFeatureButton7.BackColor = System.Drawing.Color.Transparent;
            this.componentFeatureButton7.FeatureEnabled = true;
            this.componentFeatureButton7.FeatureImage = null;
            this.componentFeatureButton7.FeatureImageDisabled = null;
            this.componentFeatureButton7.FeatureText = "";
            this.componentFeatureButton7.FeatureVisible = true;
            this.componentFeatureButton7.Location = new System.Drawing.Point(656, 4);
            this.componentFeatureButton7.Margin = new Padding(8, 4, 0, 0);
            this.componentFeatureButton7.Name = "componentFeatureButton7";
            this.componentFeatureButton7.Size = new System.Drawing.Size(100, 100);
            this.componentFeatureButton7.TabIndex = 6;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add((Control)this.flowLayoutPanel1);
            this.Margin = new Padding(0);
            this.Name = "WidgetMenu";
            this.Size = new System.Drawing.Size(768, 108);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
