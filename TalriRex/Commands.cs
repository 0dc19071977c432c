/*
 * Sends one detector command chosen in commandList over IR and appends a one-line summary of its
 * reply to replyTextBox. SendButtonClick builds the command from CommandFactories, wraps it in an
 * IrWorkerJob kept in CmdJob and starts irBgWorker. IrBgWorkerDoWork hands the run to the shared
 * IrWorker, and progress events show the worker's Status on resultBar. The completion handler
 * formats the job's UserResponse with ReplyText. While a run is active, Send is replaced by Cancel
 * and the list is locked.
 */
namespace TalriRex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using IrCom.Commands;
    using IrCom.Commands.Request;
    using IrCom.Commands.Response;

    /// <summary>
    /// Detector Control: sends single IR request commands with IrWorker.IrCmd and shows each reply.
    /// </summary>
    public partial class Commands : Form
    {
        /// <summary>
        /// ReplyText labels a reply ACK when it is exactly one byte equal to this value.
        /// </summary>
        private const byte ACK = 181;

        /// <summary>
        /// Builds the command for each entry of commandList, in the same order.
        /// </summary>
        private static readonly Func<DALRERIXCommand>[] CommandFactories =
        {
            () => new BeeperOnCommand(), () => new LeftLedOnCommand(), () => new RightLedOnCommand(),
            () => new VibratorOnCommand(), () => new BacklightOnCommand(), () => new PowerUpCommand(),
            () => new PowerDownCommand(), () => new PowerCycleCommand(), () => new HibernateCommand(),
            () => new SuspendCommand(), () => new IdentifyCommand(), () => new LogStatusCommand(),
            () => new LogResetCommand(), () => new FactoryResetCommand(), () => new IrKeepAliveCommand()
        };

        private IrWorker _irWorker;

        /// <summary>
        /// Passed with every job in IrWorkerArg and fixed for the life of the form.
        /// </summary>
        private readonly IdentifyResponse.Ids _irId;

        /// <summary>
        /// Kept after a run starts so the completion handler can read the job's UserResponse.
        /// </summary>
        private IrWorkerJob CmdJob { get; set; }

        public Commands(IrWorker irWorker, IdentifyResponse.Ids irId)
        {
            _irWorker = irWorker;
            _irId = irId;

            this.InitializeComponent();
            // Preselects the first entry so SelectedIndex is a valid index into CommandFactories
            // before the first send.
            this.commandList.SelectedIndex = 0;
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

        private void SetProgressText(string text)
        {
            this.resultBar.Text = text;
            this.toolTip.SetToolTip(this.resultBar, this.resultBar.Text);
            // Pumps pending window messages so the new text paints at once.
            Application.DoEvents();
        }

        private void SetButtonState(bool working)
        {
            this.sendButton.Visible = !working;
            this.cancelButton.Visible = working;
            this.cancelButton.Enabled = working;
            this.commandList.Enabled = !working;
        }

        private void SendButtonClick(object sender, EventArgs e)
        {
            this.UseWaitCursor = true;
            this.SetButtonState(true);
            this.resultBar.Value = 0;
            this.resultBar.BarBackColor = Color.FromArgb(190, 0, 226, 0);
            this.resultBar.BarForeColor = Color.FromArgb(34, 170, 34);
            this.SetProgressText("Establishing connection...");

            // The selected index of commandList picks the factory, so the list entries and
            // CommandFactories must keep the same length and order. A fresh command object is
            // built for every send.
            var cmds = new List<DALRERIXCommand> { CommandFactories[this.commandList.SelectedIndex]() };
            this.CmdJob = new IrWorkerJob(_irWorker.IrCmd, null, cmds);
            // The button state is switched first and Send is hidden, so a second click cannot call
            // RunWorkerAsync while the worker is busy.
            this.irBgWorker.RunWorkerAsync(new IrWorkerArg(new List<IrWorkerJob> { this.CmdJob }, _irId));
        }

        private void CancelButtonClick(object sender, EventArgs e)
        {
            this.cancelButton.Enabled = false;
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
            // Cancelling the close keeps the form and its reply history so it can be shown again.
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// One line per reply: the command, the reply bytes in hex, and ACK, NAK or ERR.
        /// </summary>
        private string ReplyText(string name, IResponse resp)
        {
            byte[] bytes = resp == null ? null : resp.ResponseBytes();
            if (bytes == null)
                return name + ": no reply";
            // Corruption is checked before error, and a reply is marked ACK only when it is a
            // single byte equal to ACK. Any other reply gets no status, so bytes {0x01, 0x02} give
            // "name: 01 02".
            string status = resp.ResponseIsCorrupted() ? " NAK" : resp.ResponseIsError() ? " ERR" : (bytes.Length == 1 && bytes[0] == ACK) ? " ACK" : "";
            return name + ": " + BitConverter.ToString(bytes).Replace("-", " ") + status;
        }

        private void IrBgWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so it does not touch the form's controls.
            _irWorker.DoWork(sender, e);
        }

        private void IrBgWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.resultBar.Value = e.ProgressPercentage;
            this.SetProgressText(_irWorker.Status);
        }

        private void IrBgWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.resultBar.Value = 100;
            if (e.Cancelled)
            {
                this.SetProgressText("Cancelled");
                this.resultBar.Value = 0;
            }
            else if (e.Error != null)
            {
                this.resultBar.BarBackColor = Color.FromArgb(255, 0, 0);
                this.resultBar.BarForeColor = Color.FromArgb(200, 0, 0);
                this.SetProgressText(e.Error.Message);
            }
            else
            {
                // If UserResponse is not a List<IResponse>, resps is null and the line reads "no
                // reply". Only the first response is shown, matching the single command sent.
                var resps = this.CmdJob.UserResponse as List<IResponse>;
                string line = ReplyText(this.commandList.Text, resps == null ? null : resps[0]);
                this.replyTextBox.AppendText(line + Environment.NewLine);
                this.SetProgressText(line);
            }

            this.SetButtonState(false);
            this.UseWaitCursor = false;
            // Setting the cursor position to itself makes Windows refresh the cursor, so the wait
            // cursor clears without a mouse move.
            Cursor.Position = Cursor.Position;
        }
    }
}
