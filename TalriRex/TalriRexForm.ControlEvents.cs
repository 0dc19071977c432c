/*
 * Handles the form's control events: loading and saving .cfg files into and out of the _renrilio
 * object, switching factory-only controls on a saved setting, keeping sensor panels and
 * calibration fields enabled or read-only in step with their checkboxes, limiting a two-line
 * message, collapsing sections and pushing oxygen values out of a band. Files go through
 * ConfigFile.Parse and ConfigFile.Save, with RenrilioUiFromCfg and RenrilioUiToCfg moving values
 * between _renrilio and the controls. Several handlers cast sender to a set control type and
 * depend on a fixed panel layout, so moving controls between containers can break them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Windows.Forms;

using DALRERIX.Utilities;
using GarleTia;
using IrCom;

namespace TalriRex {
    public partial class TalriRexForm : Form, IMessageFilter {
        /// <summary>
        /// Reads the factoryMode setting on each call, and both branches set the same controls to
        /// opposite states, so one call fully switches the mode whatever it was before.
        /// </summary>
        private void FactoryModeUpdate() {
            if(global::TalriRex.Properties.Settings.Default.factoryMode) {
                serialNumber.ReadOnly = false;
                factoryPanel.Visible = true;
                serialWriteCheckBox.Visible = true;
                // The chained assignment runs right to left, so all four menu properties get the
                // same value.
                testCommandsToolStripMenuItem.Visible = testCommandsToolStripMenuItem.Enabled = pumpCalibrationToolStripMenuItem.Visible = pumpCalibrationToolStripMenuItem.Enabled = true;
            } else {
                serialNumber.ReadOnly = true;
                factoryPanel.Visible = false;
                serialWriteCheckBox.Visible = false;
                testCommandsToolStripMenuItem.Visible = testCommandsToolStripMenuItem.Enabled = pumpCalibrationToolStripMenuItem.Visible = pumpCalibrationToolStripMenuItem.Enabled = false;
                }
            formWindowPanel.Refresh();
            }

        private void OpenToolStripMenuItemClick(object sender, EventArgs e)
            {
            // The dialog opens in the folder saved in ConfigPath, which the open handler updates
            // after each accepted file.
            var openFileDialog = new OpenFileDialog {RestoreDirectory = true,Filter = "RENRILIO Files (*.cfg)|*.cfg",InitialDirectory = global::TalriRex.Properties.Settings.Default.ConfigPath};
            DialogResult dialogStatus = openFileDialog.ShowDialog();
            if(dialogStatus == DialogResult.OK)
                {
                bool parseStatus = false;
                try
                    {
                    var fileInfo = new FileInfo(openFileDialog.FileName);
                    // ConfigPath is stored before parsing, so the folder is remembered even when
                    // the file then fails to load.
                    global::TalriRex.Properties.Settings.Default.ConfigPath = fileInfo.DirectoryName;
                    // Any exception or a null result gives the same message, and _renrilio is replaced
                    // only on success.
                    RenrilioPump renrilio = ConfigFile.Parse(openFileDialog.FileName);
                    if(renrilio != null) {
                        _renrilio = renrilio;
                        RenrilioUiFromCfg();
                        parseStatus = true;
                        }
                    }
                catch(Exception) { }
                if(!parseStatus) {
                    MessageBox.Show("Could not read RENRILIO configuration" + Environment.NewLine + "Please select another file name", "File Open Error");
                    }
                }
            }

        private void SaveToolStripMenuItemClick(object sender, EventArgs e)
            {
            var saveFileDialog = new SaveFileDialog {RestoreDirectory = true,
                Filter = "RENRILIO Files (*.cfg)|*.cfg",
                InitialDirectory = global::TalriRex.Properties.Settings.Default.ConfigPath,AddExtension = true,OverwritePrompt = true};
            DialogResult dialogStatus = saveFileDialog.ShowDialog();
            if (dialogStatus == DialogResult.OK ) {
                // Copies the UI into _renrilio first so the file holds the values on screen.
                RenrilioUiToCfg();
                // Save reports failure as false. _renrilio already holds the screen values either
                // way.
                bool saveStatus = ConfigFile.Save(_renrilio, saveFileDialog.FileName);
                if (!saveStatus) {
                    MessageBox.Show("Could not save RENRILIO configuration file" + Environment.NewLine + "Please select another file name", "File Save Error");
                }
            }
        }

        private void ExitButtonClick(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// Shared by the four enable checkboxes. When it runs, the sender's Checked has already
        /// changed, so the test sees the state after the click.
        /// </summary>
        private void EnabledSensorCheckedChanged(object sender, EventArgs e) {
            if(enabledH2s.Checked  ||  enabledCo.Checked  ||  enabledO2.Checked  ||  enabledLel.Checked) {
                var panelList = new[] {
                    new[] {basicH2s, advancedH2s, factoryH2s},
                    new[] {basicCo, advancedCo, factoryCo},
                    new[] {basicO2, advancedO2, factoryO2},
                    new[] {basicLel, advancedLel, factoryLel},
                    };
                // The checkbox must sit directly in a Panel, or the cast throws. Its row is found
                // by matching that panel against the middle (advanced) entry of each row. A
                // checkbox in any other panel matches no row, and only WriteCalSetEnables runs.
                Panel owner = (Panel) ((CheckBox) sender).Parent;
                for(int i=0; i<panelList.GetLength(0); i++) {
                    if(panelList[i][1]==owner) {
                        this.SetSensorControls((CheckBox)sender, panelList[i]);
                        }
                    }
                }
            else {
                ((CheckBox)sender).Checked = true;        // must be at least one sensor
                }
            WriteCalSetEnables();
            }

        /// <summary>
        /// Every direct child of the three panels except the sender takes the sender's Checked
        /// state. The sender is skipped so it stays usable for checking the sensor again.
        /// </summary>
        private void SetSensorControls(CheckBox sender, Panel[] panels) {
            foreach(var panel in panels) {
                foreach(Control control in panel.Controls) {
                    if(control != sender) {
                        control.Enabled = sender.Checked;
                        }
                    }
                }
            }

        private void WriteCalCheckedChanged(object sender, EventArgs e) { WriteCalSetEnables(); }

        /// <summary>
        /// When WriteCal is unchecked, the calibration fields of all four sensors and pumpDutyCal
        /// become read-only.
        /// </summary>
        private void WriteCalSetEnables() {
            SetReadOnly(calPanelH2s.Controls, !WriteCal.Checked);
            SetReadOnly(calPanelCo.Controls, !WriteCal.Checked);
            SetReadOnly(calPanelO2.Controls, !WriteCal.Checked);
            SetReadOnly(calPanelLel.Controls, !WriteCal.Checked);
            pumpDutyCal.ReadOnly = !WriteCal.Checked;
            }

        /// <summary>
        /// Only direct children are visited, and only TextBox and NumericUpDown are changed.
        /// Controls nested in inner containers, or of other types, keep their state.
        /// </summary>
        void SetReadOnly(Control.ControlCollection controls, bool state) {
            foreach(Control control in controls) {
                if(control is TextBox) {
                    ((TextBox) control).ReadOnly = state;
                    }
                else if(control is NumericUpDown) {
                    ((NumericUpDown) control).ReadOnly = state;
                    }
                }
            }

        /// <summary>
        /// Limits the box to two lines of at most 23 characters. For example, 30 characters typed
        /// on one line keep the first 23 on line one and move the other 7 to line two. Overflow is
        /// kept only when line two is missing or empty, and any third line is dropped.
        /// </summary>
        private void UserMsgTextChanged(object sender, EventArgs e) {
            var newLines = new string[2];
            var typedLines = userMsg.Text.Replace("\r","").Split(new[] {"\n"},StringSplitOptions.None);
            newLines[0] = typedLines[0].Substring(0, Math.Min(23, typedLines[0].Length));
            string overflow = typedLines[0].Length > 23 ? typedLines[0].Substring(23, Math.Min(23, typedLines[0].Length - 23)) : string.Empty;
            newLines[1]  =(typedLines.Length == 1 || string.IsNullOrEmpty(typedLines[1])) ? overflow : typedLines[1].Substring(0, Math.Min(23, typedLines[1].Length));
            var reassemble = newLines[0]+Environment.NewLine+newLines[1];
            // Setting Text raises TextChanged again. That second pass rebuilds the same string, so
            // the check stops the loop.
            if(reassemble != userMsg.Text) {
                var cursorPosition = userMsg.SelectionStart;
                userMsg.Text = reassemble;
                // A caret that was past the start of the last NewLine-length stretch is moved to
                // the end of the text.
                userMsg.SelectionStart = (cursorPosition <= reassemble.Length - Environment.NewLine.Length) ? cursorPosition : reassemble.Length;
                // This position lies between the two characters of a two-character NewLine. For
                // example, with line one "ABC" the caret at 4 is moved to 6, the start of line
                // two.
                if(userMsg.SelectionStart == newLines[0].Length + 1) {
                    userMsg.SelectionStart += Environment.NewLine.Length;
                    }
                }
            }

        private void HeaderClick(object sender, EventArgs e) { ToggleSection(sender); }

        /// <summary>
        /// Expects sender to be the header panel or a direct child of it. The header's PictureBox
        /// must be at index 0 or 1. The header's parent must hold the header and its collapsible
        /// body at indices 0 and 1.
        /// </summary>
        void ToggleSection(object sender) {
            var currentHeader = sender is Panel ? (Panel)sender : (Panel)((Control)sender).Parent;
            var collapseImage = currentHeader.Controls[0] is PictureBox ? (PictureBox)currentHeader.Controls[0] : (PictureBox)currentHeader.Controls[1];
            var collapseTarget = currentHeader.Parent.Controls[0] == currentHeader ? currentHeader.Parent.Controls[1] : currentHeader.Parent.Controls[0];
            if(collapseTarget.Visible) {
                collapseTarget.Visible = false;
                collapseImage.Image = global::TalriRex.Properties.Resources.expand;
                // Collapsing leaves the container only as tall as the header. Expanding adds the
                // body's height back, and it sizes the container before showing the body.
                collapseTarget.Parent.Height = currentHeader.Height;
                }
            else {
                collapseTarget.Parent.Height = currentHeader.Height + collapseTarget.Height;
                collapseImage.Image = global::TalriRex.Properties.Resources.collapse;
                collapseTarget.Visible = true;
                }
            // The grandparent is redrawn so the sections after this one follow the new height.
            collapseTarget.Parent.Parent.Refresh();
           }

        /// <summary>
        /// Values strictly between 20.4 and 21.3 are replaced. The low alarm becomes 19.5, the high
        /// alarm 23.5, calGasO2 18, and any other control drops to its Minimum. For example, 21.0
        /// on lowAlarmO2 becomes 19.5, while 20.4 itself stays.
        /// </summary>
        private void O2ValueChanged(object sender, EventArgs e) {
            var o2Control = (NumericUpDown) sender;
            if(o2Control.Value > 20.4M && o2Control.Value < 21.3M) {
                if(o2Control == lowAlarmO2) {
                    o2Control.Value = 19.5M;
                    return;
                    }
                if(o2Control == highAlarmO2) {
                    o2Control.Value = 23.5M;
                    return;
                    }
                if(o2Control == calGasO2) {
                    o2Control.Value = 18;
                    return;
                    }
                o2Control.Value = o2Control.Minimum;
                return;
                }
            }

        private void DeadZoneCheckboxCheckedChanged(object sender, EventArgs e) {
            // Checking clears every dead-zone value to zero. Unchecking reloads the defaults of a
            // fresh RenrilioPump.
            if(((CheckBox) sender).Checked) {
                deadZoneSpanH2s.Value = deadZoneSpanCo.Value = deadZoneSpanO2.Value = deadZoneSpanLel.Value = 0.0M;
                deadZoneZeroNegH2s.Value = deadZoneZeroNegCo.Value = deadZoneZeroNegO2.Value = deadZoneZeroNegLel.Value = 0.0M;
                deadZoneZeroPosMinH2s.Value = deadZoneZeroPosMinCo.Value = deadZoneZeroPosMinO2.Value = deadZoneZeroPosMinLel.Value = 0.0M;
                deadZoneZeroPosMaxH2s.Value = deadZoneZeroPosMaxCo.Value = deadZoneZeroPosMaxO2.Value = deadZoneZeroPosMaxLel.Value = 0.0M;
                deadZonePercentH2s.Value = deadZonePercentCo.Value = deadZonePercentO2.Value = deadZonePercentLel.Value = 0.0M;
                return;
                }
            else {
                // A new RenrilioPump supplies the defaults, with Gas indices 0 to 3 taken in the
                // order H2s, Co, O2, Lel.
                var renrilio = new RenrilioPump();
                // The span and zero limits are cast to decimal before dividing by 10, so the
                // fraction is kept. A stored 5 shows as 0.5. The percent values below are copied
                // unscaled.
                deadZoneSpanH2s.Value = (decimal)renrilio.Gas[0].DeadZoneSpan / 10;
                deadZoneSpanCo.Value = (decimal)renrilio.Gas[1].DeadZoneSpan / 10;
                deadZoneSpanO2.Value = (decimal)renrilio.Gas[2].DeadZoneSpan / 10;
                deadZoneSpanLel.Value = (decimal)renrilio.Gas[3].DeadZoneSpan / 10;
                deadZoneZeroNegH2s.Value = (decimal)renrilio.Gas[0].DeadZoneZeroNeg / 10;
                deadZoneZeroNegCo.Value = (decimal)renrilio.Gas[1].DeadZoneZeroNeg / 10;
                deadZoneZeroNegO2.Value = (decimal)renrilio.Gas[2].DeadZoneZeroNeg / 10;
                deadZoneZeroNegLel.Value = (decimal)renrilio.Gas[3].DeadZoneZeroNeg / 10;
                deadZoneZeroPosMinH2s.Value = (decimal)renrilio.Gas[0].DeadZoneZeroPosMin / 10;
                deadZoneZeroPosMinCo.Value = (decimal)renrilio.Gas[1].DeadZoneZeroPosMin / 10;
                deadZoneZeroPosMinO2.Value = (decimal)renrilio.Gas[2].DeadZoneZeroPosMin / 10;
                deadZoneZeroPosMinLel.Value = (decimal)renrilio.Gas[3].DeadZoneZeroPosMin / 10;
                deadZoneZeroPosMaxH2s.Value = (decimal)renrilio.Gas[0].DeadZoneZeroPosMax / 10;
                deadZoneZeroPosMaxCo.Value = (decimal)renrilio.Gas[1].DeadZoneZeroPosMax / 10;
                deadZoneZeroPosMaxO2.Value = (decimal)renrilio.Gas[2].DeadZoneZeroPosMax / 10;
                deadZoneZeroPosMaxLel.Value = (decimal)renrilio.Gas[3].DeadZoneZeroPosMax / 10;
                deadZonePercentH2s.Value = renrilio.Gas[0].DeadZoneZeroPercent;
                deadZonePercentCo.Value = renrilio.Gas[1].DeadZoneZeroPercent;
                deadZonePercentO2.Value = renrilio.Gas[2].DeadZoneZeroPercent;
                deadZonePercentLel.Value = renrilio.Gas[3].DeadZoneZeroPercent;
                }
            }

        private void ReadButtonClick(object sender, EventArgs e) { ReadConfigIr(); }

        /// <summary>
        /// Unlike the file save, this handler makes no RenrilioUiToCfg call of its own before
        /// handing off.
        /// </summary>
        private void WriteButtonClick(object sender, EventArgs e) { WriteConfigIr(); }
        }
    }
