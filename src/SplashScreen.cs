using System;
using System.Drawing;
using System.Windows.Forms;

namespace Welnorix
{
    /// <summary>
    /// Small window that shows what is being loaded or computed and how far it got.
    /// </summary>
    public class SplashScreen : Form
    {
        private Label lblText;
        private ProgressBar progress;

        public SplashScreen()
        {
            this.lblText = new Label();
            this.progress = new ProgressBar();
            this.lblText.Location = new Point(12, 12);
            this.lblText.Size = new Size(276, 20);
            this.progress.Location = new Point(12, 40);
            this.progress.Size = new Size(276, 20);
            this.progress.Maximum = 100;
            this.ClientSize = new Size(300, 72);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.progress);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Shows the text and the fraction done (0..1) and repaints at once.
        /// </summary>
        public void SetProgress(string text, double fraction)
        {
            this.lblText.Text = text;
            this.progress.Value = (int)(fraction * 100);
            this.Refresh();
        }
    }
}
