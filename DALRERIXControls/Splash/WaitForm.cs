/*
 * Builds a borderless 300 by 80 window, kept off the taskbar and above other windows, whose whole
 * area is a bordered label showing the message centred; the caller sets its position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DALRERIX.Controls.Splash
{
    /// <summary>
    /// Small borderless window showing a wait message; placed and shown by Splash.
    /// </summary>
    public class WaitForm : Form
    {
        public WaitForm(string msg)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Size = new Size(300, 80);

            Label message = new Label();
            message.Dock = DockStyle.Fill;
            message.BorderStyle = BorderStyle.FixedSingle;
            message.TextAlign = ContentAlignment.MiddleCenter;
            message.Text = msg;
            this.Controls.Add(message);
        }
    }
}
