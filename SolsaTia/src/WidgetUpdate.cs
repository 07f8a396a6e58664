namespace SolsaTia
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

	/// <summary>
	/// Code for presenting update status.
	/// </summary>
    public partial class WidgetUpdate : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WidgetUpdate" /> class.
        /// </summary>
        public WidgetUpdate()
        {
            this.InitializeComponent();

			this.BackColor = ThemeDefinition.BackgroundWidget;
			ThemeDefinition.ThemeEvent += new EventHandler<ThemeEventArgs>(this.ThemeDefinition_ThemeEvent);

			// The four status labels share the same area (three sit at the same point), so all of
			// them start hidden and at most one is shown at a time.
			this.LabelUpdateWorking.Visible = false;
			this.LabelUpdateError.Visible = false;
			this.LabelUpdateAvailable.Visible = false;
			this.LabelUpdateNotAvailable.Visible = false;
        }

		private void ThemeDefinition_ThemeEvent(object sender, ThemeEventArgs e)
		{
			this.BackColor = ThemeDefinition.BackgroundWidget;
		}

		/// <summary>
		/// Update that we are currently working.
		/// </summary>
		public void UpdateWorking()
		{
			// Each status method makes exactly one label visible and hides the other three, so the
			// labels never draw over each other.
			this.LabelUpdateWorking.Visible = true;
			this.LabelUpdateError.Visible = false;
			this.LabelUpdateAvailable.Visible = false;
			this.LabelUpdateNotAvailable.Visible = false;
		}

		/// <summary>
		/// Update that we have an error checking for an update.
		/// </summary>
		public void UpdateError()
		{
			this.LabelUpdateWorking.Visible = false;
			this.LabelUpdateError.Visible = true;
			this.LabelUpdateAvailable.Visible = false;
			this.LabelUpdateNotAvailable.Visible = false;
		}

		/// <summary>
		/// Update that a new update is available.
		/// </summary>
		public void UpdateAvailable()
		{
			this.LabelUpdateWorking.Visible = false;
			this.LabelUpdateError.Visible = false;
			this.LabelUpdateAvailable.Visible = true;
			this.LabelUpdateNotAvailable.Visible = false;
		}

		/// <summary>
		/// Update that there is no update available.
		/// </summary>
		public void UpdateNotAvailable()
		{
			this.LabelUpdateWorking.Visible = false;
			this.LabelUpdateError.Visible = false;
			this.LabelUpdateAvailable.Visible = false;
			this.LabelUpdateNotAvailable.Visible = true;
		}

		/// <summary>
		/// Gets or sets the logo image to use.
		/// </summary>
		public Bitmap Logo
		{
			// The setter accepts only a Bitmap, but if SplashLogo.Image is set some other way to a
			// non-Bitmap image, this cast throws InvalidCastException.
			get { return (Bitmap)this.SplashLogo.Image; }
			set { this.SplashLogo.Image = value; }
		}

		/// <summary>
		/// Event handler for when website link is clicked.
		/// </summary>
		/// <param name="sender">Object calling us.</param>
		/// <param name="e">Additional values for event.</param>
		private void UpdateWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The address is fixed here and not read from the link text, so both must be changed
			// together.
			Process.Start("http://www.vendor-updates.example/updates");
		}
	}
}
