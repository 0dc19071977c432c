namespace TalriRex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    using DALRERIX.Utilities;

    using IrCom;
    using IrCom.Commands.Request;
    using IrCom.Commands.Response;

    using LogParser.Domain;

    using GarleTia;
    using DALRERIX.Controls;

    public partial class LogDownload :Form
    {
        /// <summary>
        /// ReadConfigButtonClick raises this with the config bytes and a null EventArgs.
        /// </summary>
        public delegate void ConfigUpdate(byte[] config, EventArgs e);

        public event ConfigUpdate ConfigRead;

        /// <summary>
        /// The IR download fills the bar from 0 to 80 and the Excel conversion fills it from 80 to
        /// 100. IR at 50% shows 40; parse at 50% shows 50 * 0.2 + 80 = 90.
        /// </summary>
        private const double IrExcelProgressRatio = 0.8;
        
        private BackgroundWorker LogWorker { get; set; }
        
        private IrLogDownload Logs { get; set; }

        private IrTransfer Transfer { get; set; }

        private string LogFileName { get; set; }

        private IrWorker _irWorker;

        private readonly IdentifyResponse.Ids _irId;

        /// <summary>
        /// Status of the download operation.
        /// </summary>
        private enum WorkStatus
        {
            Waiting,
            Ready,
            Working,
            Cancelling
        }
        
        /// <summary>
        /// Initializes a new instance of the LogDownload class.
        /// </summary>
        public LogDownload(IrWorker irWorker, IdentifyResponse.Ids irId)
        {
            _irWorker = irWorker;
            _irId = irId;

            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// True if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Activated on form shown event.
        /// </summary>
        private void RestoreSettings()
        {
            FormUtils.GeometryFromString(Properties.Settings.Default.LogWindowGeometry, this);
            this.SetConvertState();
            this.destinationTextBox.Text = Properties.Settings.Default.LogPath;
            if (string.IsNullOrEmpty(this.destinationTextBox.Text))
            {
                this.destinationTextBox.Text = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }

            // The stored value must stay within 0..3 to match the four logSelection items.
            this.logSelection.SelectedIndex = (int)Properties.Settings.Default.LogCheckboxes;
            this.openCheckBox.Checked = Properties.Settings.Default.logOpen;
            this.UpdateButtonState();
        }

        /// <summary>
        /// Save the control settings
        /// </summary>
        private void SaveSettings()
        {
            // A minimized window's bounds are not saved, so the next show does not restore a
            // minimized geometry.
            if (this.WindowState != FormWindowState.Minimized)
            {
                Properties.Settings.Default.LogWindowGeometry = FormUtils.GeometryToString(this);
            }

            Properties.Settings.Default.LogPath = this.destinationTextBox.Text;
            Properties.Settings.Default.LogCheckboxes = (uint)this.logSelection.SelectedIndex;
            Properties.Settings.Default.logOpen = this.openCheckBox.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Sets the progress bar state to empty.
        /// </summary>
        private void SetProgressEmpty()
        {
            // Alpha 0 makes both bar colours fully transparent.
            this.resultBar.BarBackColor = Color.FromArgb(0, 0, 0, 0);
            this.resultBar.BarForeColor = Color.FromArgb(0, 0, 0, 0);
        }

        /// <summary>
        /// Sets process bar state to fail.
        /// </summary>
        private void SetProgressFail()
        {
            this.resultBar.BarBackColor = Color.FromArgb(255, 0, 0);
            this.resultBar.BarForeColor = Color.FromArgb(200, 0, 0);
        }

        /// <summary>
        /// Sets the progress bar state to success. This represents a neutral "on" state.
        /// </summary>
        private void SetProgressSuccess()
        {
            this.resultBar.BarBackColor = Color.FromArgb(190, 0, 226, 0);
            this.resultBar.BarForeColor = Color.FromArgb(34, 170, 34);
        }

        /// <summary>
        /// Sets the progress bar text based on the given parameter.
        /// </summary>
        /// <param name="text">
        /// The test to use.
        /// </param>
        private void SetProgressText(string text)
        {
            this.resultBar.Text = text;

            // Normally this would be in set text, but the text value is being set in 
            // different situations that may or may not be from the user.
            this.toolTip.SetToolTip(this.resultBar, this.resultBar.Text);

            // DoEvents lets the new text paint during work done on the UI thread, such as
            // WriteBin. It can also dispatch other queued input.
            Application.DoEvents();
        }

        #region OnEvent Functions
        
        /// <summary>
        /// Event handler for the log download loading. Forces the dialog resize for normal and factory modes.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event arguments.</param>
        private void LogDownloadLoad(object sender, EventArgs e)
        {
            this.SetConvertState();
        }

        private void SetConvertState()
        {
            if (Properties.Settings.Default.factoryMode)
            {
                this.convertPanel.Visible = true;
                // 58 extra pixels make room for the convert panel, which only factory mode shows.
                this.Size = new Size(this.Size.Width, 185 + 58);
            }
            else
            {
                this.convertPanel.Visible = false;
                this.Size = new Size(this.Size.Width, 185);
            }
        }

        /// <summary>
        /// Event handler to restore the settings when the form is shown.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event arguments.</param>
        private void LogDownloadShown(object sender, EventArgs e)
        {
            // VisibleChanged fires on hide as well as show, so settings are restored only when
            // becoming visible.
            if (this.Visible)
            {
                this.RestoreSettings();
            }
        }

        /// <summary>
        /// Adjusts the button states according to work status.
        /// </summary>
        /// <param name="status">
        /// The work status.
        /// </param>
        private void SetButtonState(WorkStatus status)
        {
            switch (status)
            {
                case WorkStatus.Waiting:
                    this.downloadButton.Visible = true;
                    this.downloadButton.Enabled = false;
                    this.cancelButton.Visible = false;
                    this.browseButton.Enabled = true;
                    break;
                case WorkStatus.Ready:
                    this.downloadButton.Visible = true;
                    this.downloadButton.Enabled = true;
                    this.cancelButton.Visible = false;
                    this.browseButton.Enabled = true;
                    break;
                case WorkStatus.Working:
                    this.downloadButton.Visible = false;
                    this.cancelButton.Visible = true;
                    this.cancelButton.Enabled = true;
                    this.browseButton.Enabled = false;
                    break;
                case WorkStatus.Cancelling:
                    this.downloadButton.Visible = false;
                    this.cancelButton.Visible = true;
                    this.cancelButton.Enabled = false;
                    this.browseButton.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Handler function for the Browse button.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event arguments.</param>
        private void Browse(object sender, EventArgs e)
        {
            var folderBrowserDialog = new FolderBrowserDialog
                {
                    SelectedPath = this.destinationTextBox.Text
                };
            DialogResult result = folderBrowserDialog.ShowDialog();

            if (result == DialogResult.OK)
            {
                this.destinationTextBox.Text = folderBrowserDialog.SelectedPath;
                this.destinationTextBox.SelectionStart = this.destinationTextBox.Text.Length - 1;
            }

            this.UpdateButtonState();
        }

        /// <summary>
        /// Enabled or disables the Download button based on whether or not the directory entered is
        /// a valid directory.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event arguments.</param>
        private void LogDestinationTextChanged(object sender, EventArgs e)
        {
            this.UpdateButtonState();
        }

        private void ConvertBrowse(object sender, EventArgs e)
        {
            var fileBrowserDialog = new OpenFileDialog
            {
                Filter = @"Log Files|*.xlsx;*.bin",
                RestoreDirectory = true,
            };
            DialogResult result = fileBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.logConvertTextBox.Text = fileBrowserDialog.FileName;
            }
        }

        /// Drag handler.
        private void LogConvertTextBoxDragEnter(object sender, DragEventArgs e)
        {
            // Only the first dropped file is checked, and it must end in ".xlsx" or ".bin" for the
            // drop to be accepted.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                var fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
                var singleFile = fileNames[0];
                if (!string.IsNullOrEmpty(singleFile))
                {
                    if (singleFile.EndsWith(".xlsx") || singleFile.EndsWith(".bin"))
                    {
                        e.Effect = DragDropEffects.All;
                    }
                }
            }
        }

        private void LogConvertTextBoxDragDrop(object sender, DragEventArgs e)
        {
            var fileNames = (string[])e.Data.GetData(DataFormats.FileDrop);
            var singleFile = fileNames[0];

            this.logConvertTextBox.Text = string.IsNullOrEmpty(singleFile) ? "" : singleFile;
        }

        private void LogConvertTextBoxTextChanged(object sender, EventArgs e)
        {
            // Both buttons depend only on the file existing; the extension is not checked here.
            this.convertButton.Enabled = this.readConfigButton.Enabled = File.Exists(this.logConvertTextBox.Text);
        }

        private void ConvertButtonClick(object sender, EventArgs e)
        {
            var parser = new LogParser.LogParser(Properties.Settings.Default.factoryMode);
            var inputFile = this.logConvertTextBox.Text;

            // A .bin input is converted to a workbook beside it with the extension swapped. An
            // .xlsx input is re-parsed in place, and that same path is then opened.
            if (inputFile.EndsWith(".bin"))
            {
                var binFile = inputFile;
                inputFile = inputFile.Replace(".bin", ".xlsx");
                parser.ParseLogToExcel(binFile, inputFile);
            }
            else
            {
                parser.ReParseExcel(inputFile, null);
            }
            if (this.openCheckBox.Checked)
            {
                try
                {
                    Process.Start(inputFile);
                }
                catch (Exception) { }
            }
        }

        private void ReadConfigButtonClick(object sender, EventArgs e)
        {
            // Without a ConfigRead subscriber, nothing is parsed at all.
            if (this.ConfigRead != null)
            {
                var parser = new LogParser.LogParser(Properties.Settings.Default.factoryMode);
                // All three of Ctrl, Shift and Alt must be held; any subset yields null.
                var dumpPath = (ModifierKeys & (Keys.Control | Keys.Shift | Keys.Alt)) == (Keys.Control | Keys.Shift | Keys.Alt) ? @"C:\renrilio.bin" : null;
                var inputFile = this.logConvertTextBox.Text;
                // A .bin input is read directly. For a workbook, dumpPath is passed only when the
                // modifier keys are held.
                var block = inputFile.EndsWith(".bin") ? parser.ExtractBlock(inputFile, 'X') : parser.ExtractBlock(this.logConvertTextBox.Text, 'X', dumpPath);
                // The last four bytes of the 'X' block are dropped, so a block of 1284 bytes gives
                // 1280 config bytes. A null block or one of four bytes or fewer raises nothing.
                if ((block != null) && (block.Length > 4))
                {
                    var config = new byte[block.Length - 4];
                    Array.Copy(block, 0, config, 0, config.Length);

                    this.ConfigRead(config, null);
                }
            }
        }
         #endregion

        /// <summary>
        /// Stop the download if it is in progress.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event arguments.</param>
        private void CancelButtonClick(object sender, EventArgs e)
        {
            // Cancel is disabled so it cannot be pressed twice. CancelAsync only requests
            // cancellation, and the buttons return to Ready in the completed handler.
            this.SetButtonState(WorkStatus.Cancelling);
            this.CancelIrBackground(sender, e);
        }

        /// <summary>
        /// Dismiss the window.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event arguments.</param>
        private void ExitButtonClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Do not close, hide instead.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event arguments.</param>
        private void FormClosingEvent(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled and the form is hidden, so the instance, its workers and the
            // ConfigRead subscribers survive for the next show.
            e.Cancel = true;
            this.Hide();   

            this.SaveSettings();
        }

        /// <summary>
        /// Set the button states based on the destination path.
        /// </summary>
        private void UpdateButtonState()
        {
            // Download is enabled only while the destination text names an existing directory.
            this.SetButtonState(!Directory.Exists(this.destinationTextBox.Text) ? WorkStatus.Waiting : WorkStatus.Ready);
        }

        #region DownloadFrameWork
        
        /// <summary>
        /// Event handler for the Download Button Click.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event arguments.</param>
        private void DownloadButtonClick(object sender, EventArgs e)
        {
            var mem = new List<IrMem>();
            // There are five windows of 0x100 (256) bytes each, starting at 0x40008 and spaced
            // 0x108 apart, giving 1280 bytes in all. WriteBin parses only the first window as the
            // unit configuration.
            mem.Add(new IrMem(RenrilioPump.UnitAddress, 0x00000100));
            mem.Add(new IrMem(RenrilioPump.GasAddressH2s, 0x00000100));
            mem.Add(new IrMem(RenrilioPump.GasAddressCo, 0x00000100));
            mem.Add(new IrMem(RenrilioPump.GasAddressO2, 0x00000100));
            mem.Add(new IrMem(RenrilioPump.GasAddressLel, 0x00000100));
            this.Transfer = new IrTransfer(_irWorker.irHost, mem);

            var logTypes = new List<PrepareLogDownloadCommand.LogType>();
            logTypes.Add(PrepareLogDownloadCommand.LogType.EventLog);
            logTypes.Add(PrepareLogDownloadCommand.LogType.BumpLog);

            logTypes.Add(PrepareLogDownloadCommand.LogType.CalLog);

            // If partial download is seleced add partial data, 
            // otherwise if new data is selected add whatever new data log exists,
            // otherwise if all logs are selected add the full data log.
            if (this.logSelection.SelectedIndex == 1)
            {
                // Partial data
                logTypes.Add(PrepareLogDownloadCommand.LogType.FixedSizeLog);
            }
            else if (this.logSelection.SelectedIndex == 2)
            {
                // New data
                logTypes.Add(PrepareLogDownloadCommand.LogType.LastLog);
            }
            else if (this.logSelection.SelectedIndex == 3)
            {
                // all logs
                logTypes.Add(PrepareLogDownloadCommand.LogType.FullLog);
            }

            // Index 0 ("Event Logs Only") adds no data log, leaving EventLog, BumpLog and CalLog.
            // This list order becomes the block order in the saved file.
            this.Logs = new IrLogDownload(_irWorker.irHost, logTypes);
            var jobs = new List<IrWorkerJob>();
            // The transfer must come before the log download. WriteBin reads both
            // Transfer.Transfers and Logs.Logs once the worker succeeds.
            jobs.Add(new IrWorkerJob(new IrWorkerJob.IrWork(_irWorker.IrCmdTransfer), null, this.Transfer));
            jobs.Add(new IrWorkerJob(new IrWorkerJob.IrWork(_irWorker.IrCmdRenrilioLogDownload), null, this.Logs));

            this.StartIrBackground(jobs);
        }

        /// <summary>
        /// Starts the background IR job to perform the download.
        /// </summary>
        /// <param name="jobs">
        /// A list of IR jobs.
        /// </param>
        private void StartIrBackground(List<IrWorkerJob> jobs)
        {
            this.UseWaitCursor = true;
            this.SetButtonState(WorkStatus.Working);
            this.resultBar.Value = 0;
            this.SetProgressSuccess();
            this.SetProgressText("Establishing connection...");

            // Create the and execute the worker thread running IR commands.
            jobs.Insert(0, new IrWorkerJob(new IrWorkerJob.IrWork(_irWorker.IrCmdSetTime), null, null));
            // The set-time job was just inserted at index 0, so it runs before the transfer and
            // log download jobs.
            this.irBgWorker.RunWorkerAsync(new IrWorkerArg(jobs, _irId));
        }

        /// <summary>
        /// Attempts to stop the background worker if it hasn't completed.
        /// </summary>
        /// <param name="sender">
        /// The object the sent this event.
        /// </param>
        /// <param name="e">
        /// The args form the event. 
        /// </param>
        private void CancelIrBackground(object sender, EventArgs e)
        {
            this.irBgWorker.CancelAsync();
        }

        /// <summary>
        /// Need to put back some of the controls after the background
        /// work has finished.
        /// </summary>
        private void IrBackgroundFinished()
        {
            this.SetButtonState(WorkStatus.Ready);
            this.UseWaitCursor = false;

            // Reset the cursor state to fix the wait cursor.
            Cursor.Position = Cursor.Position;
        }

        /// <summary>
        /// Perform the background IR work.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event arguments.</param>
        private void IrBgWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            _irWorker.DoWork(sender, e);
        }

        /// <summary>
        /// Notification for downloading progress.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event arguments.</param>
        private void IrBgWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress reports are ignored while the memory transfer job runs. Delegates compare
            // equal when target and method match, so a fresh delegate matches the running job.
            // Only the set-time and log download jobs move the bar.
            if (_irWorker.Job.Job != new IrWorkerJob.IrWork(_irWorker.IrCmdTransfer))
            {
                resultBar.Value = (int)(e.ProgressPercentage * IrExcelProgressRatio);
                this.SetProgressText(_irWorker.Status);
            }
        }

        /// <summary>
        /// Client code background work completed.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">The event arguments.</param>
        private void IrBgWorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                this.SetProgressText("Cancelled");
                this.resultBar.Value = 0;
                this.IrBackgroundFinished();
            }
            else if (e.Error != null)
            {
                this.SetProgressFail();
                this.resultBar.Value = 100;
                this.SetProgressText(e.Error.Message);
                this.IrBackgroundFinished();
            }
            else
            {
                // A successful download does not call IrBackgroundFinished here. The buttons stay
                // in the Working state until LogsParse fails or the parse worker completes.
                this.LogsParse();
            }
        }
        #endregion

        private void LogsParse()
        {
            this.SetProgressText("Converting to Excel format...");
            // This runs on the UI thread. It returns the path without extension, or null when
            // saving failed.
            this.LogFileName = this.WriteBin();
            if (!string.IsNullOrEmpty(this.LogFileName))
            {
                // CancelIrBackground signals only irBgWorker, so from this point the conversion
                // runs to completion.
                this.logParseBgWorker.RunWorkerAsync(this.LogFileName);
            }
            else
            {
                this.SetProgressFail();
                this.resultBar.Value = 100;
                this.IrBackgroundFinished();
            }
        }

        private void LogParserOnOnStatusUpdated(object sender, LogParser.Utilities.EventArgs<LogParser.Domain.Status> e)
        {
            // Integer percentage, for example record 37 of 150 gives 24. A TotalRecordCount of
            // zero would throw DivideByZeroException on the worker thread.
            this.LogWorker.ReportProgress((e.Payload.CurrentRecordNumber * 100 / e.Payload.TotalRecordCount), e);
        }

        /// <summary>
        /// Writes the downloaded memory and logs to a binary file and returns its name without extension.
        /// </summary>
        private string WriteBin()
        {
            this.SetProgressText("Converting to Excel format...");
            var id = this._irWorker.irHost.Identity;

            string filename = null;
            try
            {
                // Build up filename using the destination directory, the serial number and the date
                // for the file name format "path/serial-number yyyy-mm-dd hh-mm-ss.bin".
                var invalidFileNameChars = new string(Path.GetInvalidFileNameChars());
                var invalidPathChars = new string(Path.GetInvalidPathChars()); 
                // Characters invalid in either file names or paths are stripped from the serial
                // number. An empty or blank result falls back to "DALRERIX".
                var invalidCharsRegex = new Regex($"[{Regex.Escape(invalidFileNameChars + invalidPathChars)}]");
                var serial = invalidCharsRegex.Replace(id.SerialNumber, "");

                if (string.IsNullOrWhiteSpace(serial))
                {
                    serial = "DALRERIX";
                }

                // The name has one-second resolution, and FileMode.Create below overwrites an
                // existing file with the same name.
                filename = this.destinationTextBox.Text + @"\" + serial + " " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
                
                var file = filename + ".bin";
                using (var bw = new BinaryWriter(File.Open(file, FileMode.Create, FileAccess.Write)))
                {
                    // Used to output the unit config into the file
                    var renrilio = new RenrilioPump();

                    // Parsed only to get the user message lines for the text header. Transfers[0]
                    // is the first memory window.
                    renrilio.Unit.Parse(this.Transfer.Transfers[0].Bytes, 0, 0);

                    // File layout: the ASCII text header, then one 'X' block holding all memory
                    // windows back to back, then one block per requested log type in the order of
                    // Logs.LogTypes. Logs.Logs is indexed in parallel with LogTypes, so both lists
                    // must keep the same length and order.
                    bw.Write(this.LogComposeHeader(id, renrilio));
                     bw.Write(this.LogComposeBlockHeader('X'));
                    foreach (var xfer in this.Transfer.Transfers)
                    {
                        bw.Write(xfer.Bytes);
                    }

                     for (var logIndex = 0; logIndex < this.Logs.LogTypes.Count; logIndex++)
                     {
                        bw.Write(this.LogComposeBlockHeader(this.LogTypeCode(this.Logs.LogTypes[logIndex])));
                        bw.Write(this.Logs.Logs[logIndex]);
                     }

                }
            }
            catch (Exception)
            {
                // Any failure, including the config parse, ends here. LogsParse then marks the bar
                // failed without starting conversion.
                this.SetProgressText("Could not save file");
                return null;
            }

            return filename;
        }

        private byte[] LogComposeHeader(IdentifyResponse id, RenrilioPump renrilio)
        {
            var sb = new StringBuilder();
            sb.Append("Multi Gas Clip Pump");
            sb.Append(Environment.NewLine);
            sb.Append("v");
            sb.Append(id.FirmwareRevisionStr);
            sb.Append(System.Environment.NewLine);
            // NUL padding is removed from the user message fields before they go into the header.
            sb.AppendFormat("{0} {1} {2}", id.SerialNumber, renrilio.Unit.UserMsgTop.Replace("\0", ""), renrilio.Unit.UserMsgBot.Replace("\0", ""));
            sb.Append(Environment.NewLine);
            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")); 
            sb.Append(Environment.NewLine);

            // ASCII encoding turns any non-ASCII character into '?'.
            return Encoding.ASCII.GetBytes(sb.ToString());
        }

        /// <summary>
        /// Only EventLog, BumpLog and CalLog get their own codes. FixedSizeLog, LastLog and FullLog
        /// all map to 'D', so the data log block carries the same code whichever variant was
        /// chosen.
        /// </summary>
        private char LogTypeCode(PrepareLogDownloadCommand.LogType logType)
        {
            switch(logType)
            {
                case PrepareLogDownloadCommand.LogType.EventLog:
                    return 'E';
                case PrepareLogDownloadCommand.LogType.BumpLog:
                    return 'B';
                case PrepareLogDownloadCommand.LogType.CalLog:
                    return 'C';
            }
            return 'D';
        }

        private byte[] LogComposeBlockHeader(char blockCode)
        {
            // Every block in the .bin file opens with these 12 bytes: four zero bytes, the marker
            // 0xFF 0x93 0x93 0xFF, then "[c] " where index 9 holds the block code. For 'X' the
            // last four bytes read "[X] ".
            byte[] header = { 0, 0, 0, 0, 0xff, 0x93, 0x93, 0xff, (byte)'[', 0x00, (byte)']', (byte)' ' };
            header[9] = (byte)blockCode;
            return header;
        }
        
        private void LogParseBgWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // This must be assigned before parsing starts, because LogParserOnOnStatusUpdated
            // reports through it.
            this.LogWorker = sender as BackgroundWorker;
            var filename = (string)e.Argument;
            var binfile = filename + ".bin";
            var excelfile = filename + ".xlsx";
            var parser = new LogParser.LogParser(Properties.Settings.Default.factoryMode);
            parser.OnStatusUpdated += LogParserOnOnStatusUpdated;
            // Exceptions thrown in this method reach LogParseBgWorkerCompleted as e.Error, and
            // their message is shown on the bar. A single record with ParseResult.Error fails the
            // whole conversion.
            var parseStatus = parser.ParseLogToExcel(File.ReadAllBytes(binfile), excelfile);
            if (!parseStatus.IsExcelWorkbookCreated)
            {
                throw new System.Exception("Excel conversion error");
            }

            foreach (var r in parseStatus.Results)
            {
                if (r.Result == ParseResult.Error)
                {
                    throw new System.Exception("Excel conversion error");
                }
            }

            // The .bin file is removed only once the workbook exists. A failed delete is ignored
            // and leaves the .bin beside the .xlsx.
            if (File.Exists(excelfile))
            {
                try
                {
                    File.Delete(binfile);
                }
                catch
                {
                }
            }
        }

        private void LogParseBgWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Maps parse progress p to 0.2 * p + 80, so 0 shows 80 and 100 shows 100.
            this.resultBar.Value = (int)(e.ProgressPercentage * (1-IrExcelProgressRatio) + 100 * IrExcelProgressRatio);
        }

        private void LogParseBgWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                this.SetProgressText("Cancelled");
                this.resultBar.Value = 0;
            }
            else if (e.Error != null)
            {
                this.SetProgressFail();
                this.resultBar.Value = 100;
                this.SetProgressText(e.Error.Message);
            }
            else
            {
                if (this.openCheckBox.Checked)
                {
                    this.SetProgressText("Opening Log File");
                    try
                    {
                        Process.Start(this.LogFileName + ".xlsx");
                    }
                    catch (Exception)
                    { }
                }

                this.SetProgressText("Log Successfully Downloaded");
                this.resultBar.Value = 100;

            }
            this.IrBackgroundFinished();
        }
    }
}
