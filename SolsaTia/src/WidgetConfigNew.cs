using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    /// <summary>
    /// Panel beside the product tiles while a new configuration is set up; the tiles do the work.
    /// </summary>
    public class WidgetConfigNew : UserControl
    {
        public WidgetConfigNew()
        {
            this.Name = "WidgetConfigNew";
            this.Margin = new Padding(0);
            this.Size = new Size(610, 368);
            this.BackColor = ThemeDefinition.BackgroundWidget;
            ThemeDefinition.ThemeEvent += new EventHandler<ThemeEventArgs>(this.ThemeDefinition_ThemeEvent);
        }

        private void ThemeDefinition_ThemeEvent(object sender, ThemeEventArgs e)
        {
            this.BackColor = ThemeDefinition.BackgroundWidget;
        }
    }
}
