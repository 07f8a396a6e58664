namespace SolsaTia
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

	public class WidgetRegional : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Panel holding the products.
        /// </summary>
        private FlowLayoutPanel PanelProducts;

        private List<ParameterGroupId> groups = new List<ParameterGroupId>();

        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetRegional" /> class.
        /// </summary>
        public WidgetRegional()
        {
            this.InitializeComponent();

            this.groups.Add(ParameterGroupId.GROUP_REGIONAL);

			// Takes the current theme colour at construction; later theme changes arrive through
			// the handler below.
			this.BackColor = ThemeDefinition.BackgroundWidget;
			// ThemeDefinition.ThemeEvent is static, so the event holds a reference to this widget
			// for as long as it stays subscribed.
			ThemeDefinition.ThemeEvent += new EventHandler<ThemeEventArgs>(this.ThemeDefinition_ThemeEvent);
        }

		private void ThemeDefinition_ThemeEvent(object sender, ThemeEventArgs e)
		{
			// Reapplies the shared widget colour so a theme switch also reaches widgets that
			// already exist.
			this.BackColor = ThemeDefinition.BackgroundWidget;
		}

		/// <summary>
		/// Called when component has been clicked on.
		/// </summary>
		/// <param name="sender">Object that was clicked.</param>
		/// <param name="e">Parameters for the event.</param>
		private void component_Click(object sender, EventArgs e)
		{
			((ComponentProduct)sender).ProductConfigured = !((ComponentProduct)sender).ProductConfigured;
			// Raises this widget's own Click after the product's ProductConfigured flag has been
			// flipped, so listeners on the widget see the new state.
			this.OnClick(e);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// WidgetRegional
			// 
			this.Name = "WidgetRegional";
			this.Size = new Size(610, 368);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// components stays null when the designer adds no components, so it is only disposed
			// when it was created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			if (disposing)
			{
				ThemeDefinition.ThemeEvent -= new EventHandler<ThemeEventArgs>(this.ThemeDefinition_ThemeEvent);
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent2()
        {
			this.PanelProducts = new System.Windows.Forms.FlowLayoutPanel();
			this.SuspendLayout();
			// 
			// PanelProducts
			// 
			this.PanelProducts.AutoScroll = true;
			this.PanelProducts.BackColor = Color.Transparent;
			this.PanelProducts.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
			this.PanelProducts.Location = new Point(0, 0);
			this.PanelProducts.Margin = new System.Windows.Forms.Padding(0);
			this.PanelProducts.Name = "PanelProducts";
			this.PanelProducts.Size = new Size(110, 368);
			this.PanelProducts.TabIndex = 0;
			this.PanelProducts.WrapContents = false;
			// 
			// WidgetProducts
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = Color.LightGray;
			this.Controls.Add(this.PanelProducts);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "WidgetProducts";
			this.Size = new Size(110, 368);
			this.ResumeLayout(false);
		}
        #endregion
    }
}
