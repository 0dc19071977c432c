/*
 * Lets the user pick a firmware file and runs one upgrade job on irBgWorker, with the file path as
 * the job's user object and the detector id from the constructor. SetButtonState enables Upgrade
 * only while the path names an existing file, and it swaps Upgrade for Cancel during a run.
 * Progress events copy the shared IrWorker's Status onto resultBar. The completion handler colours
 * and labels the bar by outcome. Closing only hides the form.
 */
namespace TalriRex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using IrCom.Commands.Response;

    /// <summary>
    /// Sends a firmware file to the detector with IrWorker.FirmwareUpgradeWorker.
    /// </summary>
    public partial class FirmwareUpgrade : Form
    {
        /// <summary>
        /// Shared IrWorker whose FirmwareUpgradeWorker and DoWork perform the run and whose Status
        /// is shown as progress.
        /// </summary>
        private IrWorker _irWorker;

        private readonly IdentifyResponse.Ids _irId;

        public FirmwareUpgrade(IrWorker irWorker, IdentifyResponse.Ids irId)
        {
            _irWorker = irWorker;
            _irId = irId;

            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void SetProgressFail()
        {
            this.resultBar.BarBackColor = Color.FromArgb(255, 0, 0);
            this.resultBar.BarForeColor = Color.FromArgb(200, 0, 0);
        }

        private void SetProgressSuccess()
        {
            this.resultBar.BarBackColor = Color.FromArgb(190, 0, 226, 0);
            this.resultBar.BarForeColor = Color.FromArgb(34, 170, 34);
        }

        private void SetProgressText(string text)
        {
            this.resultBar.Text = text;
            this.toolTip.SetToolTip(this.resultBar, this.resultBar.Text);
            Application.DoEvents();
        }

        /// <summary>
        /// Upgrade is enabled only while the file exists and no upgrade runs.
        /// </summary>
        private void SetButtonState(bool working)
        {
            this.upgradeButton.Visible = !working;
            // File.Exists is false for an empty or invalid path, so Upgrade stays disabled until
            // an existing file is named. This is recomputed on every text change.
            this.upgradeButton.Enabled = File.Exists(this.fileTextBox.Text);
            this.cancelButton.Visible = working;
            this.cancelButton.Enabled = working;
            this.browseButton.Enabled = !working;
            this.fileTextBox.Enabled = !working;
        }

        private void BrowseButtonClick(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog
            {
                Filter = "Motorola S-record files (*.s19;*.srec;*.mot;*.s)|*.s19;*.srec;*.mot;*.s|All files (*.*)|*.*",
                RestoreDirectory = true,
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Assigning Text raises TextChanged, which re-evaluates the Upgrade button.
                this.fileTextBox.Text = openFileDialog.FileName;
            }
        }

        private void FileTextBoxTextChanged(object sender, EventArgs e)
        {
            // The box is disabled during an upgrade, so edits reach this handler only while idle.
            this.SetButtonState(false);
        }

        private void UpgradeButtonClick(object sender, EventArgs e)
        {
            this.UseWaitCursor = true;
            this.SetButtonState(true);
            this.resultBar.Value = 0;
            // Resets the bar to the success colours so a red bar from an earlier failure does not
            // carry over.
            this.SetProgressSuccess();
            this.SetProgressText("Establishing connection...");

            // The firmware file path is the job's user object, read by FirmwareUpgradeWorker.
            var jobs = new List<IrWorkerJob> { new IrWorkerJob(_irWorker.FirmwareUpgradeWorker, null, this.fileTextBox.Text) };
            // The Upgrade button is already hidden, so a second click cannot start the busy worker
            // again.
            this.irBgWorker.RunWorkerAsync(new IrWorkerArg(jobs, _irId));
        }

        private void CancelButtonClick(object sender, EventArgs e)
        {
            this.cancelButton.Enabled = false;
            // Only requests a stop, and the running job has to notice it. The completion handler
            // then reports Cancelled.
            this.irBgWorker.CancelAsync();
        }

        private void CloseButtonClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Do not close, hide instead.
        /// </summary>
        private void FormClosingEvent(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the form and its chosen file so it can be shown again.
            e.Cancel = true;
            this.Hide();
        }

        private void IrBgWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and hands the IrWorkerArg carried in e to the shared
            // worker.
            _irWorker.DoWork(sender, e);
        }

        private void IrBgWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.resultBar.Value = e.ProgressPercentage;
            this.SetProgressText(_irWorker.Status);
        }

        private void IrBgWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                this.SetProgressText("Cancelled");
                // A cancelled run keeps the current bar colours and empties the bar.
                this.resultBar.Value = 0;
            }
            else if (e.Error != null)
            {
                // On failure the bar turns red and fills to 100, and it shows the exception
                // message, also as its tooltip.
                this.SetProgressFail();
                this.resultBar.Value = 100;
                this.SetProgressText(e.Error.Message);
            }
            else
            {
                this.resultBar.Value = 100;
                this.SetProgressText("Firmware Upgraded Successfully");
            }

            this.SetButtonState(false);
            this.UseWaitCursor = false;
            // Reassigning the cursor position refreshes the cursor, so the cleared wait cursor
            // shows without moving the mouse.
            Cursor.Position = Cursor.Position;
        }
    }
}
