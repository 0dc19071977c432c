/*
 * Builds a fixed-size dialog entirely in code from an assembly's attributes, read through
 * AssemblyInfo, and closes it through a single OK handler that first raises OkButtonClicked.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DALRERIX.Utilities;

namespace DALRERIX.Controls.About
{
    /// <summary>
    /// About dialog showing an assembly's title, version, copyright and description.
    /// </summary>
    public class AboutBox : Form
    {
        /// <summary>
        /// Raised only from OkButtonClick, so closing through the title-bar box, or by calling
        /// Close() from outside, does not raise it.
        /// </summary>
        public event EventHandler OkButtonClicked;

        public AboutBox(Assembly assembly)
        {
            // Read once and used for both the caption and the bold title label.
            string title = AssemblyInfo.AssemblyTitle(assembly);

            this.Text = "About " + title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            // All controls keep a 12-pixel margin. The labels and the box are 336 wide, so they
            // end at 348, and the OK button at 273 plus 75 also ends at 348 of the 360-pixel
            // width.
            this.ClientSize = new Size(360, 210);

            Label titleLabel = new Label();
            titleLabel.Location = new Point(12, 12);
            titleLabel.Size = new Size(336, 20);
            titleLabel.Font = new Font(this.Font, FontStyle.Bold);
            titleLabel.Text = title;

            Label versionLabel = new Label();
            versionLabel.Location = new Point(12, 36);
            versionLabel.Size = new Size(336, 20);
            versionLabel.Text = "Version " + AssemblyInfo.AssemblyVersion(assembly);

            Label copyrightLabel = new Label();
            copyrightLabel.Location = new Point(12, 60);
            copyrightLabel.Size = new Size(336, 20);
            copyrightLabel.Text = AssemblyInfo.AssemblyCopyright(assembly);

            TextBox descriptionBox = new TextBox();
            descriptionBox.Location = new Point(12, 86);
            descriptionBox.Size = new Size(336, 76);
            descriptionBox.Multiline = true;
            descriptionBox.ReadOnly = true;
            // Kept out of the tab order so focus goes to the OK button, the only other focusable
            // control.
            descriptionBox.TabStop = false;
            descriptionBox.Text = AssemblyInfo.AssemblyDescription(assembly);

            Button okButton = new Button();
            okButton.Location = new Point(273, 174);
            okButton.Size = new Size(75, 23);
            okButton.Text = "&OK";
            okButton.Click += new EventHandler(this.OkButtonClick);

            this.Controls.Add(titleLabel);
            this.Controls.Add(versionLabel);
            this.Controls.Add(copyrightLabel);
            this.Controls.Add(descriptionBox);
            this.Controls.Add(okButton);
            // Enter and Escape both click the OK button, so every keyboard close goes through
            // OkButtonClick and raises the event.
            this.AcceptButton = okButton;
            this.CancelButton = okButton;
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            // Raised before closing, so a handler can still read the modifier keys held on the
            // click.
            if (OkButtonClicked != null)
                OkButtonClicked(this, e);
            this.Close();
        }
    }
}
