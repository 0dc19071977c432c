/*
 * Runs the detector's pump calibration and shows the calibrated values read back from it.
 * CalibrateButtonClick queues two jobs on irBgWorker. The first selects the pump sensor and sends
 * Calibrate, and the second reads the unit memory block into Transfer. After a successful run, the
 * completion handler parses those bytes into a Unit and fills the two read-only boxes.
 */
namespace TalriRex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using IrCom;
    using IrCom.Commands.Request;
    using IrCom.Commands.Response;

    using GarleTia;

    /// <summary>
    /// Runs the detector's pump calibration, then reads the unit block back to show the result.
    /// </summary>
    public partial class PumpCal : Form
    {
        private IrWorker _irWorker;

        /// <summary>
        /// Holds the read-back block from the start of the run until the completion handler parses
        /// Transfers[0].
        /// </summary>
        private IrTransfer Transfer { get; set; }

        public PumpCal(IrWorker irWorker)
        {
            _irWorker = irWorker;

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

        private void SetProgressText(string text)
        {
            this.resultBar.Text = text;
            this.toolTip.SetToolTip(this.resultBar, this.resultBar.Text);
            Application.DoEvents();
        }

        private void SetButtonState(bool working)
        {
            this.calibrateButton.Visible = !working;
            this.cancelButton.Visible = working;
            // Only the Calibrate and Cancel buttons are swapped, so closeButton stays usable
            // during a run.
            this.cancelButton.Enabled = working;
        }

        private void CalibrateButtonClick(object sender, EventArgs e)
        {
            this.UseWaitCursor = true;
            this.SetButtonState(true);
            this.resultBar.Value = 0;
            // Green colours are set on every run, so a red bar from an earlier failure is
            // replaced.
            this.resultBar.BarBackColor = Color.FromArgb(190, 0, 226, 0);
            this.resultBar.BarForeColor = Color.FromArgb(34, 170, 34);
            this.SetProgressText("Establishing connection...");

            // Select the pump sensor and run its calibration, then read the unit block back.
            var cmds = new List<DALRERIXCommand>
            {
                new SensorSelectCommand((byte)RenrilioPump.RenrilioIrSensors.Pump),
                new SensorControlCommand(SensorCommandType.Calibrate)
            };
            // The transfer reads one range starting at RenrilioPump.UnitAddress through the
            // worker's irHost.
            this.Transfer = new IrTransfer(_irWorker.irHost, new List<IrMem> { new IrMem(RenrilioPump.UnitAddress, 0x100) });
            // Job order matters: the read follows the calibration, so the block holds the values
            // the calibration produced.
            var jobs = new List<IrWorkerJob> { new IrWorkerJob(_irWorker.IrCmd, null, cmds), new IrWorkerJob(_irWorker.IrCmdTransfer, null, this.Transfer) };
            // The detector id is fixed to MultiGasClipPump here rather than passed in through the
            // constructor.
            this.irBgWorker.RunWorkerAsync(new IrWorkerArg(jobs, IdentifyResponse.Ids.MultiGasClipPump));
        }

        private void CancelButtonClick(object sender, EventArgs e)
        {
            this.cancelButton.Enabled = false;
            this.irBgWorker.CancelAsync();
        }

        private void IrBgWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and passes the IrWorkerArg carried in e to the shared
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
            // The bar is filled first and emptied again only when the run was cancelled.
            this.resultBar.Value = 100;
            if (e.Cancelled)
            {
                this.SetProgressText("Cancelled");
                this.resultBar.Value = 0;
            }
            else if (e.Error != null)
            {
                this.SetProgressFail();
                this.SetProgressText(e.Error.Message);
            }
            else
            {
                var unit = new Unit();
                // Parses the read-back bytes into a Unit, and the boxes then show its PumpDutyCal
                // and PumpBlockPressureAdc.
                unit.Parse(this.Transfer.Transfers[0].Bytes, 0, 0);
                this.pumpDutyCal.Text = unit.PumpDutyCal.ToString();
                this.pumpBlockPressure.Text = unit.PumpBlockPressureAdc.ToString();
                this.SetProgressText("Pump Calibrated Successfully");
            }

            this.SetButtonState(false);
            this.UseWaitCursor = false;
            // Reassigning the cursor position refreshes the cursor, so the wait cursor clears
            // without a mouse move.
            Cursor.Position = Cursor.Position;
        }
    }
}
