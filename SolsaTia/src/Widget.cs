using System;

using System.Windows.Forms;

namespace SolsaTia
{
    /// <summary>
    /// This is the base for the top-level pages. Each one owns a UserControl container and disposes
    /// the controls added to it.
    /// </summary>
    public abstract class Widget:IDisposable
    {

        protected Control _container; //the container in which each widget is bundled
        private bool _enabled;//whether the widget is enabled or disabled


        /// <summary>
        /// Enables or disables the widget
        /// </summary>
        public bool Enabled
        {
            get { return _enabled; }
            set 
            {
                _enabled = value; 
            }
        }

        /// <summary>
        /// Accessor returns the user interface for the widget
        /// </summary>
        public Control Control {get { return _container; }}

        private bool _disposed; //true if widget holding resources have been disposed

        //Constructor
        /// <summary>
        /// Creates a user control to hold the widget, with the enabling as true
        /// </summary>
        public Widget()
        {
            // The container is created here so that subclass constructors can add their controls
            // to it before Create is called.
            _container = new UserControl();
            _enabled = true;

        }

        /// <summary>
        /// Creates the UI for the control
        /// </summary>
        public abstract Control Create();

        /// <summary>
        /// Destroys the UI for the control
        /// </summary>
        public abstract void Destroy();

        /// <summary>
        /// Refreshes the UI for the control
        /// </summary>
        public abstract void Refresh();

        /// <summary>
        /// Boilerplate code for garbage collection
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposal code
        /// </summary>
        protected void Dispose(bool bDisposeManagedResources)
        {
            // The flag makes repeated Dispose calls do nothing. The child controls are disposed
            // only on the managed path; the container itself is not disposed here.
            if (!_disposed)
            {
                if (bDisposeManagedResources == true)
                {
                    // Dispose managed resources here
                    for (int i = _container.Controls.Count - 1; i >= 0; i--)
                    {
                        _container.Controls[i].Dispose();
                    }
                }

                _disposed = true;
            }

        }

    }

}
