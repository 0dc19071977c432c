/*
 * Writes the pump configuration over IR and runs IR jobs on a BackgroundWorker, then reports the
 * outcome on the form. WriteConfigIr turns the configuration into memory writes (user unit region,
 * optional factory regions, four gas channels). It wraps them in a transfer job plus a
 * combustible-sensor status query and hands them to StartIrBackground, which puts a set-time job
 * first and starts irBgWorker. Progress and completion events return on the UI thread, and
 * completion leads to IrBackgroundFinished, which parses command responses and calls the read or
 * write completion. BusyState is the shared gate: nonzero blocks a new write, 1 leads to
 * ConfigReadDone, any other value to ConfigWriteDone, and it is reset to 0 after every run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IrCom;
using IrCom.Commands;
using IrCom.Commands.Request;
using IrCom.Commands.Response;
using GarleTia;

namespace TalriRex
{
    public partial class TalriRexForm : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
    {
        #region IR methods

        /// <summary>
        /// Only one IR operation may run at a time: a nonzero BusyState makes this a no-op, and
        /// setting 2 marks the run as a write so IrBackgroundFinished later calls ConfigWriteDone.
        /// </summary>
        private void WriteConfigIr()
        {
            if (BusyState != 0)
            {
                return;
            }
            BusyState = 2;
            // Runs before any Generate call, so whatever it changes in _renrilio shows up in the
            // images below.
            RenrilioUiToCfg();

            List<IrMem> memWrites = new List<IrMem>();
            bool factoryMode = Properties.Settings.Default.factoryMode;
            // The user part of the unit block is always written, from UnitAddress for UserLen
            // bytes.
            memWrites.Add(new IrMem(RenrilioPump.UnitAddress, _renrilio.Unit.Generate(_renrilio.Unit.UserLen)));

            if (factoryMode)
            {
                byte[] serialBytes = new byte[10];
                // Slices of this image are copied from an offset and written to UnitAddress plus
                // that same offset, so image positions and device addresses stay aligned.
                byte[] factoryImage = _renrilio.Unit.Generate(0);
                byte[] factoryBytes;
                byte[] factoryBytesAfterSkip;

                // The ten serial bytes sit right after the user region, at image offsets UserLen
                // to UserLen + 9.
                if (serialWriteCheckBox.Checked) //Is the serial information written?
                {
                    Array.Copy(factoryImage, _renrilio.Unit.UserLen, serialBytes, 0, serialBytes.Length);
                    memWrites.Add(new IrMem(RenrilioPump.UnitAddress + _renrilio.Unit.UserLen, serialBytes));
                }                
                if (WriteCal.Checked) //Is calibration information written?
                {
                    // With calibration, everything from the end of the serial bytes up to
                    // FactoryLen goes in a single write.
                    factoryBytes = new byte[(_renrilio.Unit.FactoryLen - _renrilio.Unit.UserLen) - serialBytes.Length];
                    Array.Copy(factoryImage, _renrilio.Unit.UserLen + serialBytes.Length, factoryBytes, 0, factoryBytes.Length);
                    memWrites.Add(new IrMem((RenrilioPump.UnitAddress + _renrilio.Unit.UserLen + (uint)serialBytes.Length), factoryBytes));
                }
                else
                {
                    // Without calibration the region is split around one byte. With UserLen 52 the
                    // first part covers offsets 62 to 132, and the second starts at 134 and runs
                    // FactoryLen - 134 bytes, ending at FactoryLen - 1 like the calibrated case.
                    factoryBytes = new byte[71];
                    Array.Copy(factoryImage, _renrilio.Unit.UserLen + serialBytes.Length, factoryBytes, 0, factoryBytes.Length);
                    memWrites.Add(new IrMem((RenrilioPump.UnitAddress + _renrilio.Unit.UserLen + (uint)(serialBytes.Length)), factoryBytes));
                    factoryBytesAfterSkip = new byte[((_renrilio.Unit.FactoryLen - _renrilio.Unit.UserLen) - serialBytes.Length - factoryBytes.Length) -1];
                    // The source offset and target address both add 1 to step over the skipped
                    // byte. With UserLen 52 the skipped byte is image offset 133, at address
                    // 262152 + 133 = 262285.
                    Array.Copy(factoryImage, (_renrilio.Unit.UserLen + serialBytes.Length + factoryBytes.Length) +1, factoryBytesAfterSkip, 0, factoryBytesAfterSkip.Length);
                    memWrites.Add(new IrMem((RenrilioPump.UnitAddress + _renrilio.Unit.UserLen + (uint)(serialBytes.Length) + (uint)(factoryBytes.Length) + 1), factoryBytesAfterSkip));
                }
                
                
            }
            // Gas length is 256 in factory mode with calibration, Gas[0].FactoryLen in factory
            // mode without it, and Gas[0].UserLen otherwise. That one length, taken from Gas[0],
            // is used for all four channels.
            uint gasLen = factoryMode ? (WriteCal.Checked ? 256 : _renrilio.Gas[0].FactoryLen) : _renrilio.Gas[0].UserLen;
            memWrites.Add(new IrMem(RenrilioPump.GasAddressH2s, _renrilio.Gas[0].Generate(gasLen)));
            memWrites.Add(new IrMem(RenrilioPump.GasAddressCo, _renrilio.Gas[1].Generate(gasLen)));
            memWrites.Add(new IrMem(RenrilioPump.GasAddressO2, _renrilio.Gas[2].Generate(gasLen)));
            memWrites.Add(new IrMem(RenrilioPump.GasAddressLel, _renrilio.Gas[3].Generate(gasLen)));

            Transfer = new IrTransfer(_irWorker.irHost, memWrites);

            SensorStatusCommand status = new SensorStatusCommand((byte)RenrilioPump.RenrilioIrSensors.Lel);

            // The status command is later paired with its response by ParseResponses, which sets
            // the combustible label tooltips from it.
            List<IrWorkerJob> jobs = new List<IrWorkerJob>
                                         {
                                             new IrWorkerJob(_irWorker.IrCmdTransfer, null, Transfer),
                                             new IrWorkerJob(_irWorker.IrCmd, null, new List<DALRERIXCommand>{status})
                                         };

            StartIrBackground(jobs);
        }

        private void ConfigWriteDone()
        {
            SetProgressText("Settings Written Successfully");

            // Chained assignment stores the firmware revision reported by the host identity in
            // both the config and the label.
            fwVersion.Text =  _renrilio.Unit.FwVersionStr = _irWorker.irHost.Identity.FirmwareRevisionStr;
        }

        

        /// <summary>
        /// Only IrCmd jobs carrying a command list are parsed. Responses are matched to commands by
        /// index, so response i belongs to command i, and a missing list or null entries are
        /// skipped.
        /// </summary>
        private void ParseResponses()
        {
            foreach (IrWorkerJob job in _irWorker.IrArg.Jobs)
            {
                if (job.Job == _irWorker.IrCmd && job.UserObject is List<DALRERIXCommand>)
                {
                    List<DALRERIXCommand> cmdlist = job.UserObject as List<DALRERIXCommand>;
                    List<IResponse>  resplist = job.UserResponse as List<IResponse>;
                    if (resplist != null)
                    {
                        for (int i = 0; i < cmdlist.Count; i++)
                        {
                            if (resplist[i] != null)
                                ParseCmdResponse(cmdlist[i], resplist[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a SensorStatusResponse is acted on; other responses fall through. A digital sensor
        /// gets the "(Digital)" tooltip and a dark green factory label, otherwise the label is
        /// firebrick.
        /// </summary>
        private void ParseCmdResponse(ICommand cmd, IResponse resp)
        {
            var statResp = resp as SensorStatusResponse;
            if (statResp != null)
            {
                string label = statResp.IsDigital ? "Combustible (Digital)" : "Combustible";
                toolTip.SetToolTip(this.basicGasLabelLel, label);
                toolTip.SetToolTip(this.advancedGasLabelLel, label);
                toolTip.SetToolTip(this.factoryGasLabelLel, label);
                this.factoryGasLabelLel.ForeColor = statResp.IsDigital ? System.Drawing.Color.DarkGreen : System.Drawing.Color.Firebrick;
            }
        }

        /// <summary>
        /// The caller's list is changed in place by the inserted set-time job.
        /// </summary>
        private void StartIrBackground(List<IrWorkerJob> jobs)
        {
            this.UseWaitCursor = true;

            SetProgressSuccess();

            this.resultBar.Value = 0;
            this.SetProgressText("Establishing connection...");

            #region IrWorkerArg init

            // Identify flags passed along with the jobs to the worker.
            const IdentifyResponse.Ids mask = IdentifyResponse.Ids.RENRILIO |
                                              IdentifyResponse.Ids.BootSoftware |
                                              IdentifyResponse.Ids.ApplicationSoftware;

            
            // Inserted at index 0 so the set-time job comes ahead of the caller's jobs; for a
            // write the list becomes set time, transfer, status.
            jobs.Insert(0, new IrWorkerJob(_irWorker.IrCmdSetTime, null, null));

            // RunWorkerAsync throws InvalidOperationException while the worker is busy. BusyState
            // stays nonzero until completion, which keeps WriteConfigIr from reaching here during
            // a run.
            this.irBgWorker.RunWorkerAsync(new IrWorkerArg(jobs, mask));

            #endregion
        }

        private void CancelIrBackground(object sender, EventArgs e)
        {
            // This only sets CancellationPending. The run stops when DoWork notices it, and the
            // completion handler then sees Cancelled.
            this.irBgWorker.CancelAsync();
        }

        /// <summary>
        /// Called from the completion handler for every outcome. Responses are parsed only on
        /// success, but BusyState returns to 0 either way so a new operation can start.
        /// </summary>
        private void IrBackgroundFinished(bool finishedOk)
        {
            this.UseWaitCursor = false;
            Cursor.Position = Cursor.Position; // hack to change cursor back from "Wait Cursor" becasue of DALRERIX GUI lib bug

            if (finishedOk)
            {
                this.ParseResponses();

                if (BusyState == 1)
                {
                    this.ConfigReadDone();
                }
                else
                {
                    this.ConfigWriteDone();
                }
            }

            BusyState = 0;
        }

        #region irBgWorker methods

        /// <summary>
        /// Runs on a thread-pool thread, not the UI thread. _irWorker receives the same event args,
        /// so its result or exception reaches the completion handler.
        /// </summary>
        private void IrBgWorkerDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this._irWorker.DoWork(sender, e);
        }

        private void IrBgWorkerProgressChanged(object sender,
                                               System.ComponentModel.ProgressChangedEventArgs e)
        {
            // The value goes first: SetProgressText pumps messages, and a later report or the
            // completion handled in there must not be overwritten by this older value.
            this.resultBar.Value = e.ProgressPercentage;

            // Status is read from _irWorker here on the UI thread rather than carried in the
            // event's UserState.
            this.SetProgressText(this._irWorker.Status);
        }

        private void IrBgWorkerRunWorkerCompleted(object sender,
                                                  System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // There are three outcomes. Cancel resets the bar, an error shows in fail style at 100
            // with its message, and success shows the result text at 100. Only success lets
            // responses be parsed.
            bool success = false;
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
                success = true;
                this.resultBar.Value = 100;
                this.SetProgressText(e.Result.ToString());
            }

            IrBackgroundFinished(success);
        }

        #endregion

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created items; they are released only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
