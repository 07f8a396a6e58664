/*
 * Product tile with a 92x64 image over an info caption, and a 24x24 badge near the top right
 * showing whether the product is configured. Both badge pictures sit at the same spot, and
 * UpdateProduct shows at most one of them. Every setter except ProductInfo stores its value and
 * rebuilds the tile from all fields, so properties may be set in any order. Clicks on any child
 * are passed on as the control's Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    public partial class ComponentProduct : UserControl
    {
        private bool _available;
        private bool _configured;
        private Bitmap _image;
        private Bitmap _imagedisabled;
        private bool _selectable;

        /// <summary>
        /// A new tile is unavailable with no images, so it starts blank, and being selectable and
        /// not configured it shows the not-configured badge.
        /// </summary>
        public ComponentProduct()
        {
            InitializeComponent();

            ProductInfo = "";
            ProductImage = null;
            ProductAvailable = false;
            ProductConfigured = false;
            ProductSelectable = true;
        }

        public bool ProductSelectable
        {
            get { return _selectable; }
            set {_selectable = value; UpdateProduct();}
        }

        public Bitmap ProductImage
        {
            get { return _image; }
            set { _image = value; UpdateProduct(); }
        }
        public Bitmap ProductImageDisabled
        {
            get { return _imagedisabled; }
            set { _imagedisabled = value; UpdateProduct(); }
        }
        public string ProductInfo
        {
            get { return ProductInfoLabel.Text; }
            set { ProductInfoLabel.Text = value; }
        }
        /// <summary>
        /// Availability picks the image and selectability decides whether any badge shows; for
        /// example, unavailable, configured and selectable gives the disabled image with the
        /// configured badge.
        /// </summary>
        private void UpdateProduct()
        {
            if (_available)
            {
                ProductImageIcon.Image = _image;
            }
            else
            {
                ProductImageIcon.Image = _imagedisabled;
            }

            if (_selectable)
            {
                if (_configured)
                {
                    ProductConfiguredIcon.Visible = true;
                    ProductNotConfiguredIcon.Visible = false;
                }
                else
                {
                    ProductNotConfiguredIcon.Visible = true;
                    ProductConfiguredIcon.Visible = false;
                }
            }
            else
            {
                ProductNotConfiguredIcon.Visible = false;
                ProductConfiguredIcon.Visible = false;
            }
        }
        public bool ProductConfigured
        {
            get { return _configured; }
            set { _configured = value; UpdateProduct(); }
        }
        public bool ProductAvailable
        {
            get { return _available; }
            set { _available = value; UpdateProduct(); }
        }

        /// <summary>
        /// These forwards have no state check, so Click fires even when the product is unavailable
        /// or not selectable.
        /// </summary>
        private void ProductImageIcon_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void ProductInfoLabel_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void ProductNotConfiguredIcon_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void ProductConfiguredIcon_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }
    }
}
