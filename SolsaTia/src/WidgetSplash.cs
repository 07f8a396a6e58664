using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    /// <summary>
    /// Creates a logo display object
    /// </summary>
    public class WidgetSplash : Widget
    {
        PictureBox _splashlogo; //splash logo, at the top of the program window
        PictureBox _techlogo; //the logo to the right of the splash logo

        /// <summary>
        /// Constructor for WidgetSplash
        /// </summary>
        public WidgetSplash()
        {
            //configure the splashlogo to have a name, size, and location, appear in anchor right, and to have a backcolor of white, has the CANplus logo in the center
            _splashlogo = new PictureBox();
            // The sizes and positions are fixed pixel values placed inside the 766x368 container.
            // With a right anchor, both logos keep their distance from the right edge when the
            // container is resized.
            _splashlogo.Name = "SplashLogo";
            _splashlogo.Size = new Size(256, 99);
            _splashlogo.Location = new Point(480, 132);
            _splashlogo.Anchor = AnchorStyles.Right;
            _splashlogo.Image = (Image)FactoryResources.ResourceImage("LOGO_MAIN");
            _splashlogo.BackColor = Color.White;
            _splashlogo.SizeMode = PictureBoxSizeMode.StretchImage;

            //configure the techlogo to have a name, size, and location, appear in anchor right, and to have a backcolor of white, has CANplus techlogo in the center
            _techlogo = new PictureBox();
            _techlogo.Name = "TechLogo";
            _techlogo.Size = new Size(124, 35);
            _techlogo.Location = new Point(612, 237);
            _techlogo.Anchor = AnchorStyles.Right;
            _techlogo.Image = (Image)FactoryResources.ResourceImage("LOGO_CANPLUS");
            _techlogo.BackColor = Color.White;
            _techlogo.SizeMode = PictureBoxSizeMode.StretchImage;

            //add all controls to the main window
            // create WidgetSplash widget page
            _container.Name = "WidgetSplash";
            _container.Size = new Size(766, 368);
            _container.Margin = new Padding(0);
            _container.BackColor = Color.White;
            _container.Controls.Add(_splashlogo);
            _container.Controls.Add(_techlogo);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~WidgetSplash()
        {
            Dispose(false);
        }

        /// <summary>
        /// Creates the UI of the WidgetSplash widget
        /// </summary>
        public override Control Create()
        {
            // Returns null; all of the content is built in the constructor and is reached through
            // Control.
            return null;
        }

        /// <summary>
        ///Destroys the UI of the WidgetSplash widget
        ///</summary>
        public override void Destroy()
        {
        }

        /// <summary>
        ///Refreshes the UI of the WidgetSplash widget
        ///</summary>
        public override void Refresh()
        {
        }
    }
}
