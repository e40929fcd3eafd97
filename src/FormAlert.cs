/*
 * Shows a one-line notice: ShowAlert sets the text and colour, places the form 10 pixels in from
 * the bottom-right corner of the primary screen's working area, shows it and starts a 3000 ms
 * timer. The timer's first tick stops it and closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StudentInformation
{
    /// <summary>
    /// A small borderless notice at the bottom-right of the screen that closes itself after a few
    /// seconds.
    /// </summary>
    public class FormAlert : Form
    {
        public enum enumtype
        {
            Success
        }

        private Label lblMsg;
        private Timer timer1;

        public FormAlert()
        {
            lblMsg = new Label();
            lblMsg.Dock = DockStyle.Fill;
            lblMsg.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblMsg.ForeColor = Color.White;
            lblMsg.TextAlign = ContentAlignment.MiddleCenter;
            timer1 = new Timer();
            timer1.Interval = 3000;
            timer1.Tick += new EventHandler(timer1_Tick);
            ClientSize = new Size(320, 70);
            Controls.Add(lblMsg);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            // Manual makes Windows use the Location that ShowAlert sets instead of choosing a
            // position itself.
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
        }

        public void ShowAlert(string msg, enumtype type)
        {
            lblMsg.Text = msg;
            // Only Success sets a colour, so any other value keeps the current BackColor.
            switch (type)
            {
                case enumtype.Success:
                    BackColor = Color.SeaGreen;
                    break;
            }
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // With no border, Width is 320 and Height is 70, so a working area ending at 1920 by
            // 1040 gives (1590, 960).
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
            Show();
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps the timer from ticking again.
            timer1.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Created outside a components container, the timer is released here.
                timer1.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
