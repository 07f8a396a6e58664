/*
 * Shows the progress of a transfer: a task title, an alert line that is hidden by default, a bar
 * built from a grey back panel with a coloured fill panel docked left inside it, step and state
 * labels, and an information line. The constructor builds the controls, follows the theme's widget
 * background, then hides the alert and clears the progress. Each progress method sets its labels
 * and then repaints the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolsaTia
{
    /// <summary>
    /// Progress panel of a read or write: the task name, an alert line, a progress bar with the
    /// current step and its state, and an information line. The bar is drawn with two panels, so
    /// its colours can be set on every platform.
    /// </summary>
    public class WidgetConfigImport : UserControl
    {
        private Label LabelTask;
        private Label LabelAlert;
        private Panel ProgressBack;
        private Panel ProgressFill;
        private Label LabelProgress;
        private Label LabelState;
        private Label LabelInformation;

        public WidgetConfigImport()
        {
            InitializeComponent();
            this.BackColor = ThemeDefinition.BackgroundWidget;
            // The background follows later theme changes through this handler, not only the colour
            // set at construction.
            ThemeDefinition.ThemeEvent += new EventHandler<ThemeEventArgs>(this.ThemeDefinition_ThemeEvent);
            // These calls must come after InitializeComponent, because they touch labels created
            // there.
            AlertNone();
            ProgressReset();
        }

        private void ThemeDefinition_ThemeEvent(object sender, ThemeEventArgs e)
        {
            this.BackColor = ThemeDefinition.BackgroundWidget;
        }

        #region Public Methods...
        public void TaskName(string name)
        {
            LabelTask.Text = name;
        }

        public void AlertWarning(string text)
        {
            LabelAlert.Text = text;
            // The alert shows only after a warning is set, and AlertNone hides it again.
            LabelAlert.Visible = true;
        }

        public void AlertNone()
        {
            LabelAlert.Text = "";
            LabelAlert.Visible = false;
        }

        public void ProgressReset()
        {
            LabelProgress.Text = "";
            LabelState.Text = "";
            LabelInformation.Text = "";
            // Resetting also restores the default colours, so a bar turned another colour for a
            // failed run starts plain again.
            ProgressUpdateColor(Color.Black, Color.SteelBlue);
            SetPercent(0);
        }

        public void ProgressInformation(string text)
        {
            LabelInformation.Text = text;
            Refresh();
        }

        /// <summary>
        /// Shows the step and its state, and moves the bar; the panel is repainted at once,
        /// because a transfer runs on the UI thread.
        /// </summary>
        public void ProgressUpdate(string text, string state, int percent)
        {
            LabelProgress.Text = text;
            LabelState.Text = state;
            SetPercent(percent);
            Refresh();
        }

        /// <summary>
        /// Ends the transfer: the information line goes, the bar stays where the transfer stopped.
        /// </summary>
        public void ProgressDone()
        {
            LabelInformation.Text = "";
            Refresh();
        }

        /// <summary>
        /// Text colour of the progress lines and colour of the bar.
        /// </summary>
        public void ProgressUpdateColor(Color text, Color bar)
        {
            LabelProgress.ForeColor = text;
            LabelState.ForeColor = text;
            ProgressFill.BackColor = bar;
            Refresh();
        }
        #endregion

        private void SetPercent(int percent)
        {
            // The percent is clamped to 0 to 100 and multiplied before dividing, so small percents
            // are not lost to integer division. With a client width of 558, 50 gives 279 and 150
            // gives 558.
            ProgressFill.Width = ProgressBack.ClientSize.Width * Math.Max(0, Math.Min(100, percent)) / 100;
        }

        private void InitializeComponent()
        {
            this.LabelTask = new Label();
            this.LabelAlert = new Label();
            this.ProgressBack = new Panel();
            this.ProgressFill = new Panel();
            this.LabelProgress = new Label();
            this.LabelState = new Label();
            this.LabelInformation = new Label();
            this.SuspendLayout();
            // 
            // LabelTask
            // 
            this.LabelTask.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelTask.Location = new Point(16, 16);
            this.LabelTask.Name = "LabelTask";
            this.LabelTask.Size = new Size(560, 28);
            // 
            // LabelAlert
            // 
            this.LabelAlert.BackColor = Color.Maroon;
            this.LabelAlert.ForeColor = Color.White;
            this.LabelAlert.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelAlert.Location = new Point(16, 52);
            this.LabelAlert.Name = "LabelAlert";
            this.LabelAlert.Padding = new Padding(4);
            this.LabelAlert.Size = new Size(560, 48);
            // 
            // ProgressBack
            // 
            this.ProgressBack.BackColor = Color.Gainsboro;
            this.ProgressBack.BorderStyle = BorderStyle.FixedSingle;
            this.ProgressBack.Controls.Add(this.ProgressFill);
            this.ProgressBack.Location = new Point(16, 112);
            this.ProgressBack.Name = "ProgressBack";
            this.ProgressBack.Size = new Size(560, 24);
            // 
            // ProgressFill
            // 
            this.ProgressFill.Dock = DockStyle.Left;
            this.ProgressFill.Name = "ProgressFill";
            this.ProgressFill.Width = 0;
            // 
            // LabelProgress
            // 
            this.LabelProgress.Location = new Point(16, 144);
            this.LabelProgress.Name = "LabelProgress";
            this.LabelProgress.Size = new Size(460, 40);
            // 
            // LabelState
            // 
            this.LabelState.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelState.Location = new Point(476, 144);
            this.LabelState.Name = "LabelState";
            this.LabelState.Size = new Size(100, 20);
            this.LabelState.TextAlign = ContentAlignment.TopRight;
            // 
            // LabelInformation
            // 
            this.LabelInformation.Location = new Point(16, 192);
            this.LabelInformation.Name = "LabelInformation";
            this.LabelInformation.Size = new Size(560, 40);
            // 
            // WidgetConfigImport
            // 
            this.Controls.Add(this.LabelTask);
            this.Controls.Add(this.LabelAlert);
            this.Controls.Add(this.ProgressBack);
            this.Controls.Add(this.LabelProgress);
            this.Controls.Add(this.LabelState);
            this.Controls.Add(this.LabelInformation);
            this.Margin = new Padding(0);
            this.Name = "WidgetConfigImport";
            this.Size = new Size(610, 368);
            this.ResumeLayout(false);
        }
    }
}
