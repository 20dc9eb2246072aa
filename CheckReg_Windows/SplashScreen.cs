/*
 * Shows a borderless, centered window with the program's title and closes it by itself once a
 * timer fires.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CheckReg_Windows
{
    /// <summary>
    /// SplashScreen shows the program's name while it starts and closes itself after two seconds.
    /// </summary>
    public class SplashScreen : Form
    {
        private Label labelTitle;
        private Timer timerClose;

        public SplashScreen()
        {
            this.labelTitle = new Label();
            this.timerClose = new Timer();
            this.labelTitle.Dock = DockStyle.Fill;
            this.labelTitle.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            this.labelTitle.Text = "Check Register";
            this.labelTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 2000 ms; the timer starts in the constructor, so the two seconds count from
            // construction, not from when the form is shown.
            this.timerClose.Interval = 2000;
            this.timerClose.Tick += new EventHandler(timerClose_Tick);
            this.ClientSize = new Size(360, 160);
            this.Controls.Add(this.labelTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.timerClose.Start();
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before closing so it cannot tick again on the closed form.
            timerClose.Stop();
            this.Close();
        }
    }
}
