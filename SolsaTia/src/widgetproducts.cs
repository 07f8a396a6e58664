/*
 * Shows a vertical, scrollable list of product tiles, keyed by a caller-chosen id string, and
 * keeps the widget background in step with the current theme. Callers add and remove tiles by id,
 * can toggle selectability for all tiles, and can fetch a tile or a snapshot of all tiles.
 * ProductListOrganize rebuilds the visible order from FactoryProducts, with connected products
 * first. Clicking a tile flips its configured state, then re-raises the click as this widget's own
 * Click event.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;


namespace SolsaTia
{
    public class WidgetProducts : UserControl
    {
        private IContainer components;
        /// <summary>
        /// Keyed by the id given to ProductAdd; the dictionary keeps each component alive even
        /// while ProductListOrganize leaves it out of the panel.
        /// </summary>
        private Dictionary<string, ComponentProduct> _products;
        private FlowLayoutPanel PanelProducts;

        public WidgetProducts()
        {
            this.InitializeComponent();

            _products = new Dictionary<string, ComponentProduct>();
            
            BackColor = ThemeDefinition.BackgroundWidget;
            
            // Re-reads the background on each theme change so the widget follows the active theme.
            ThemeDefinition.ThemeEvent += ThemeDefinition_ThemeEvent;
        }

        void ThemeDefinition_ThemeEvent(object sender, ThemeEventArgs e)
        {
            BackColor = ThemeDefinition.BackgroundWidget;
        }

        public void ProductSelectable(bool selectable)
        {
            foreach (ComponentProduct c in _products.Values)
            {
                c.ProductSelectable = selectable;
            }
        }

        public void ProductAdd(string id, string name, Bitmap image, Bitmap imagedisabled )
        {
            // A duplicate id is ignored without error, so the first tile's name and images stay as
            // they are.
            if (_products.ContainsKey(id))
            {
                return;
            }
            
            ComponentProduct c = new ComponentProduct();
            c.ProductInfo = name;
            c.ProductImage = image;
            c.ProductImageDisabled = imagedisabled;
            c.Click += component_Click;
            // Every tile after the first gets an 8-pixel top gap, so the top-down list starts
            // flush with the panel edge and tiles sit 8 pixels apart.
            if (_products.Count!=0)
            {
                c.Margin = new Padding(0, 8, 0, 0);
            }
            PanelProducts.Controls.Add(c);
            _products.Add(id, c);
        }

        /// <summary>
        /// Listeners get this widget as the sender, not the tile, so they must read the tiles'
        /// ProductConfigured values to learn what changed.
        /// </summary>
        void component_Click(object sender, EventArgs e)
        {
            ((ComponentProduct)sender).ProductConfigured = !((ComponentProduct)sender).ProductConfigured;

            this.OnClick(e);
        }

        public void ProductRemove(string id)
        {
            ComponentProduct c;
            if (_products.TryGetValue(id, out c))
            {
                // Unhooking before Dispose keeps a disposed tile from still routing clicks here.
                c.Click -= component_Click;
                PanelProducts.Controls.Remove(c);
                c.Dispose();
            }
            // Has no effect for an unknown id.
            _products.Remove(id);
        }

        /// <summary>
        /// Connected products come first, then disconnected ones, each group in FactoryProducts
        /// order. A tile matches when its key equals p.Id.ToString(), so ProductAdd ids must use
        /// that same string form. Tiles with no matching factory product stay in _products but are
        /// not shown.
        /// </summary>
        public void ProductListOrganize()
        {
            // Clear only detaches the tiles from the panel; they stay alive in _products and are
            // added back below.
            PanelProducts.Controls.Clear();
            foreach (Product p in FactoryProducts.Products)
            {
                if (p.IsConnected)
                {
                    foreach (KeyValuePair<string, ComponentProduct> product in _products)
                    {
                        if (product.Key == p.Id.ToString())
                        {
                            PanelProducts.Controls.Add(product.Value);
                        }
                    }
                }
            }
            foreach (Product p in FactoryProducts.Products)
            {
                if (!p.IsConnected)
                {
                    foreach (KeyValuePair<string, ComponentProduct> product in _products)
                    {
                        if (product.Key == p.Id.ToString())
                        {
                            PanelProducts.Controls.Add(product.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for an unknown id instead of throwing.
        /// </summary>
        public ComponentProduct ProductComponent(string name)
        {
            if (!_products.ContainsKey(name))
            {
                return null;
            }
            return _products[name];
        }

        public ComponentProduct[] Products
        {
            get
            {
                // ToArray builds a new array, so callers can loop over it while tiles are added or
                // removed.
                return _products.Values.ToArray();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PanelProducts = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // PanelProducts
            // 
            this.PanelProducts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.PanelProducts.AutoScroll = true;
            this.PanelProducts.BackColor = System.Drawing.Color.Transparent;
            this.PanelProducts.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.PanelProducts.Location = new System.Drawing.Point(0, 0);
            this.PanelProducts.Margin = new System.Windows.Forms.Padding(0);
            this.PanelProducts.Name = "PanelProducts";
            this.PanelProducts.Size = new System.Drawing.Size(110, 368);
            this.PanelProducts.TabIndex = 0;
            this.PanelProducts.WrapContents = false;
            // 
            // WidgetProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.PanelProducts);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "WidgetProducts";
            this.Size = new System.Drawing.Size(110, 368);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
