/*
 * Feature tile with a 64x64 icon above a bold caption. Every setter except FeatureText stores its
 * value and calls UpdateFeature, which rebuilds colours, image and child visibility from the
 * fields, so properties may be set in any order. Click reaches subscribers only while the tile is
 * both enabled and visible, whether the click lands on the icon, the caption or the control
 * itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    public partial class ComponentFeatureButton : UserControl
    {
        private bool _enabled;
        private bool _visible;
        private Bitmap _imageenabled;
        private Bitmap _imagedisabled;

        public ComponentFeatureButton()
        {
            InitializeComponent();

            // A new tile starts with an empty caption, no images, disabled and hidden; the owner
            // must set FeatureVisible and FeatureEnabled to true before it shows or clicks.
            FeatureText = "";
            FeatureImage = null;
            FeatureImageDisabled = null;
            FeatureEnabled = false;
            FeatureVisible = false;
        }

        /// <summary>
        /// Hiding affects only the icon and caption, so a hidden tile still takes its full size in
        /// the layout. A disabled tile with no FeatureImageDisabled shows an empty grey box.
        /// </summary>
        private void UpdateFeature()
        {
            if (_enabled)
            {
                LabelFeatureName.ForeColor = Color.White;
                ImageFeatureIcon.BackColor = Color.White;
                ImageFeatureIcon.Image = _imageenabled;
            }
            else
            {
                LabelFeatureName.ForeColor = Color.LightGray;
                ImageFeatureIcon.BackColor = Color.LightGray;
                ImageFeatureIcon.Image = _imagedisabled;
            }
            
            if (_visible)
            {
                LabelFeatureName.Visible = true;
                ImageFeatureIcon.Visible = true;
            }
            else
            {
                LabelFeatureName.Visible = false;
                ImageFeatureIcon.Visible = false;
            }
        }

        public bool FeatureEnabled
        {
            get { return _enabled; }
            set { _enabled = value; UpdateFeature(); }
        }

        public bool FeatureVisible
        {
            get { return _visible; }
            set { _visible = value; UpdateFeature(); }
        }

        public string FeatureText
        {
            get { return LabelFeatureName.Text; }
            set { LabelFeatureName.Text = value; }
        }

        public Bitmap FeatureImage
        {
            get { return _imageenabled; }
            set { _imageenabled = value; UpdateFeature(); }
        }

        public Bitmap FeatureImageDisabled
        {
            get { return _imagedisabled; }
            set { _imagedisabled = value; UpdateFeature(); }
        }

        /// <summary>
        /// Child clicks call the base OnClick directly, so the same enabled-and-visible check is
        /// repeated here.
        /// </summary>
        private void ImageFeatureIcon_Click(object sender, EventArgs e)
        {
            if (_enabled && _visible)
            {
                base.OnClick(e);
            }
        }

        private void LabelFeatureName_Click(object sender, EventArgs e)
        {
            if (_enabled && _visible)
            {
                base.OnClick(e);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            if (_enabled && _visible)
            {
                base.OnClick(e);
            }
        }
    }
}
