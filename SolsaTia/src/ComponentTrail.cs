/*
 * Shows one line of bold white text filling a status strip; Text reads and writes the inner label,
 * so InitializeComponent must build that label before Text is used.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    /// <summary>
    /// Status strip along the bottom of a main form; Text is shown in its label.
    /// </summary>
    public class ComponentTrail : UserControl
    {
        private Label TrailText;

        public ComponentTrail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These attributes let the forms designer show and save Text.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return TrailText.Text; }
            set { TrailText.Text = value; }
        }

        private void InitializeComponent()
        {
            this.TrailText = new Label();
            this.SuspendLayout();
            // 
            // TrailText
            // 
            this.TrailText.Dock = DockStyle.Fill;
            this.TrailText.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TrailText.ForeColor = Color.White;
            this.TrailText.Margin = new Padding(0);
            this.TrailText.Name = "TrailText";
            this.TrailText.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ComponentTrail
            // 
            this.Controls.Add(this.TrailText);
            this.Margin = new Padding(0);
            this.MinimumSize = new Size(0, 24);
            this.Name = "ComponentTrail";
            this.Size = new Size(765, 24);
            this.ResumeLayout(false);
        }
    }
}
