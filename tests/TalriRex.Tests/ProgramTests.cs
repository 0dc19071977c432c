/*
 * Drives the TalriRex windows on one UI thread. Their private click handlers are called through
 * reflection, private fields are read the same way, and the message loop is pumped with
 * Application.DoEvents while background work runs. Each test starts with settings reset to their
 * defaults, a new main form and its own temporary folder, while one detector process serves the
 * whole class. Until polls a condition and fails after 30 seconds. Run and RunMain wait for a tool
 * form's wait cursor or the main form's BusyState to clear. Modal answers dialogs from a timer,
 * because the calling code stays blocked until a dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DALRERIX.Controls;
using GarleTia;
using Xunit;

namespace TalriRex.Tests
{
    // The jobs of the program (JOBS.md 1-14), driven through the forms' own handlers as their menus
    // and buttons call them. Modal windows (file dialogs, message and About boxes, Pump Calibration)
    // are answered from a timer inside their message loop. Device jobs talk to the detector stand-in.
    public class ProgramTests : IClassFixture<DetectorFixture>, IDisposable
    {
        /// <summary>
        /// Reaches private and static members as well as public ones, for fields, properties and
        /// handlers.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        readonly DetectorFixture detector;
        readonly TalriRexForm form;
        readonly string dir = Path.Combine(Path.GetTempPath(), "talrirex-" + Guid.NewGuid().ToString("N"));

        static ApplicationSettingsBase Settings
        {
            // Fetches the program's Settings.Default from its assembly through reflection.
            get { return (ApplicationSettingsBase)typeof(TalriRexForm).Assembly.GetType("TalriRex.Properties.Settings").GetProperty("Default", Any).GetValue(null); }
        }

        public ProgramTests(DetectorFixture detector)
        {
            this.detector = detector;
            // Lets the background workers report back to this thread, as they do under Application.Run.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Directory.CreateDirectory(this.dir);
            // Resets every setting to its declared default, converted to the property's type, so
            // values saved by one test do not carry into the next.
            foreach (SettingsProperty p in Settings.Properties)
                Settings[p.Name] = Convert.ChangeType(p.DefaultValue, p.PropertyType);
            this.form = new TalriRexForm("test");
            this.form.Show();
            // Lets the form finish showing before the test touches it.
            Application.DoEvents();
        }

        public void Dispose()
        {
            this.form.Dispose();
            Directory.Delete(this.dir, true);
        }

        static T Get<T>(object o, string name)
        {
            FieldInfo field = o.GetType().GetField(name, Any);
            // Looks for a field first and falls back to a property of the same name.
            return (T)(field != null ? field.GetValue(o) : o.GetType().GetProperty(name, Any).GetValue(o));
        }

        static void Click(object o, string handler)
        {
            // Handlers are invoked with a null sender, so any handler driven this way must not
            // rely on its sender.
            o.GetType().GetMethod(handler, Any).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        static void Until(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                // Each pass pumps messages, so background workers' reports and timers run on this
                // thread while the test waits.
                Assert.True(watch.ElapsedMilliseconds < 30000, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Clicks a tool form's button and waits until its IR work is over.
        static void Run(Form tool, string handler)
        {
            Click(tool, handler);
            // Relies on the tool form clearing UseWaitCursor when its IR work ends.
            Until(() => !tool.UseWaitCursor);
        }

        void RunMain(string handler)
        {
            Click(this.form, handler);
            // BusyState returns to 0 when the main form's work is over.
            Until(() => Get<int>(this.form, "BusyState") == 0);
        }

        static IEnumerable<Control> All(Control c)
        {
            // Depth first: each control comes before its children, and nested controls are
            // included.
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(All(k)));
        }

        // Runs action and answers each modal window it opens with the next handler.
        static void Modal(Action action, params Action<Form>[] handlers)
        {
            // Forms that are already open are ignored, so only the windows opened by the action
            // are answered.
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // While the action is blocked, only the modal window's own message loop runs, and
                // that loop delivers these ticks.
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (modal == null || next == handlers.Length)
                    return;
                seen.Add(modal);
                // The timer is stopped while a handler runs, so a handler that pumps messages or
                // opens another window is not re-entered.
                timer.Stop();
                handlers[next++](modal);
                timer.Start();
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            // Every handler must have been used, so a dialog that never opened fails here.
            Assert.Equal(handlers.Length, next);
        }

        static Action<Form> PickFile(string path)
        {
            return dialog =>
            {
                // The file dialog's editable file name box is the combo box with DropDown style.
                All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All(dialog).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        string Bar(Control owner)
        {
            return Get<ProgressBarLabel>(owner, "resultBar").Text;
        }

        NumericUpDown Num(string name) { return Get<NumericUpDown>(this.form, name); }

        // Job 1: Program.Main opens the main window with the title, saved geometry and sections.
        [Fact]
        public void StartOpensTheMainWindow()
        {
            // The first four values, 30, 40, 600 and 500, come back as the window's left, top,
            // width and height.
            Settings["WindowGeometry"] = "30,40,600,500,0";
            Settings["ExpandedPanels"] = 6u;
            Settings.Save();
            TalriRexForm main = null;
            string title = null;
            Rectangle bounds = Rectangle.Empty;
            bool basicShown = true;
            decimal lowH2s = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            // The tick that first finds the new main window only records it. The next tick, 200 ms
            // later, reads the window's state and closes it, which ends Main's message loop and
            // lets Invoke return.
            timer.Tick += (s, e) =>
            {
                if (main != null)
                {
                    title = main.Text; bounds = main.Bounds; basicShown = Get<Panel>(main, "basicPanel").Visible;
                    lowH2s = Get<NumericUpDown>(main, "lowAlarmH2s").Value;
                    timer.Stop();
                    main.Close();
                }
                main = Application.OpenForms.OfType<TalriRexForm>().FirstOrDefault(f => f != this.form && f.Visible);
            };
            timer.Start();
            // Runs Program.Main on this thread and returns once the timer closes the window.
            typeof(TalriRexForm).Assembly.EntryPoint.Invoke(null, null);
            timer.Dispose();
            Assert.Equal("TalriRex v1.0.0.0", title);
            Assert.Equal(new Rectangle(30, 40, 600, 500), bounds);
            Assert.False(basicShown);
            // The form shows alarm levels in tenths of the stored value.
            Assert.Equal(new RenrilioPump().Gas[0].AlarmLow / 10m, lowH2s);
        }

        // Jobs 2 and 3: File > Save writes the form's values, File > Open shows them again.
        [Fact]
        public void SavedConfigurationOpensWithTheSameValues()
        {
            string path = Path.Combine(this.dir, "a.cfg");
            Num("lowAlarmH2s").Value = 12.5m;
            Modal(() => Click(this.form, "SaveToolStripMenuItemClick"), PickFile(path));
            // 12.5 on the form is stored as 125 in the file, again in tenths.
            Assert.Equal(125, ConfigFile.Parse(path).Gas[0].AlarmLow);
            Num("lowAlarmH2s").Value = 10m;
            Modal(() => Click(this.form, "OpenToolStripMenuItemClick"), PickFile(path));
            Assert.Equal(12.5m, Num("lowAlarmH2s").Value);
            // Opening a file remembers its folder in the ConfigPath setting.
            Assert.Equal(this.dir, Settings["ConfigPath"]);
        }

        [Fact]
        public void UnreadableConfigurationShowsAnError()
        {
            string path = Path.Combine(this.dir, "bad.cfg");
            File.WriteAllText(path, "not a configuration");
            string caption = null;
            // The second handler answers the error message box that follows the file dialog.
            Modal(() => Click(this.form, "OpenToolStripMenuItemClick"), PickFile(path), box => { caption = box.Text; box.Close(); });
            Assert.Equal("File Open Error", caption);
        }

        // Job 4: Read shows the device's values, firmware, serial and the combustible sensor's kind.
        [Theory]
        [InlineData(true, "Combustible (Digital)")]
        [InlineData(false, "Combustible")]
        public void ReadShowsTheDetectorsSettings(bool digital, string label)
        {
            this.detector.Control("digital " + (digital ? 1 : 0));
            RunMain("ReadButtonClick");
            // Puts the detector back to digital because later tests use the same process.
            this.detector.Control("digital 1");
            Assert.Equal("Settings Read Successfully", Bar(this.form));
            Assert.Equal(100, Get<ProgressBarLabel>(this.form, "resultBar").Value);
            // The serial is the 10 bytes at offset 52 of block X.
            Assert.Equal(Encoding.ASCII.GetString(this.detector.Blocks['X'], 52, 10), Get<TextBox>(this.form, "serialNumber").Text);
            Assert.Equal("4.2", Get<TextBoxSel>(this.form, "fwVersion").Text);
            Assert.StartsWith("TALRIREX SAMPLE", Get<TextBox>(this.form, "userMsg").Text);
            Assert.Equal(label, Get<ToolTip>(this.form, "toolTip").GetToolTip(Get<Label>(this.form, "basicGasLabelLel")));
        }

        // Job 5: Write sends the form; the pump calibration byte goes only with factory mode and Write Cal.
        [Theory]
        [InlineData(false, false)]
        [InlineData(true, false)]
        [InlineData(true, true)]
        public void WriteSendsTheFormToTheDetector(bool factory, bool writeCal)
        {
            Settings["factoryMode"] = factory;
            RunMain("ReadButtonClick");
            // Reads first so the form holds the detector's current pump calibration before it is
            // changed.
            decimal cal = Num("pumpDutyCal").Value;
            Num("lowAlarmH2s").Value = 12.5m;
            Num("pumpDutyCal").Value = cal + 5;
            Get<CheckBox>(this.form, "WriteCal").Checked = writeCal;
            RunMain("WriteButtonClick");
            Assert.Equal("Settings Written Successfully", Bar(this.form));
            Num("lowAlarmH2s").Value = 10m;
            RunMain("ReadButtonClick");
            Assert.Equal(12.5m, Num("lowAlarmH2s").Value);
            // The calibration change survives only when Write Cal was checked, and the case with
            // it checked also runs in factory mode.
            Assert.Equal(writeCal ? cal + 5 : cal, Num("pumpDutyCal").Value);
        }

        [Fact]
        public void ReadWithNoDetectorAnsweringShowsTheError()
        {
            this.detector.Control("mute 1");
            // Unmutes even when the read throws, because the detector process is shared.
            try { RunMain("ReadButtonClick"); }
            finally { this.detector.Control("mute 0"); }
            Assert.StartsWith("No valid reply", Bar(this.form));
        }

        // Job 6: the form's rules.
        [Fact]
        public void FormRulesHold()
        {
            var userMsg = Get<TextBox>(this.form, "userMsg");
            userMsg.Text = new string('A', 30);
            // A 30-character message is broken after the 23rd character.
            Assert.Equal(new string('A', 23) + Environment.NewLine + new string('A', 7), userMsg.Text);
            Num("lowAlarmO2").Value = 21m;
            // 21 is above the allowed low O2 alarm, so it is brought back to 19.5.
            Assert.Equal(19.5m, Num("lowAlarmO2").Value);
            var deadZone = Get<CheckBox>(this.form, "deadZoneCheckbox");
            deadZone.Checked = true;
            // Checking dead zone sets the span to zero, and unchecking it restores the default,
            // shown in tenths.
            Assert.Equal(0m, Num("deadZoneSpanH2s").Value);
            deadZone.Checked = false;
            Assert.Equal(new RenrilioPump().Gas[0].DeadZoneSpan / 10m, Num("deadZoneSpanH2s").Value);
            foreach (string gas in new[] { "H2s", "Co", "O2", "Lel" })
                Get<CheckBox>(this.form, "enabled" + gas).Checked = false;
            // Unchecking all four gases still leaves LEL enabled.
            Assert.True(Get<CheckBox>(this.form, "enabledLel").Checked);
            Assert.False(Num("lowAlarmH2s").Enabled);
            Get<CheckBox>(this.form, "WriteCal").Checked = true;
            Assert.False(Num("pumpDutyCal").ReadOnly);
            // HeaderClick needs the header panel as its sender, unlike the other handlers.
            this.form.GetType().GetMethod("HeaderClick", Any).Invoke(this.form, new object[] { Get<Panel>(this.form, "basicHeader"), EventArgs.Empty });
            Assert.False(Get<Panel>(this.form, "basicPanel").Visible);
            // A battery or pump table holding a value past its byte's range is not taken.
            Unit unit = Get<RenrilioPump>(this.form, "_renrilio").Unit;
            byte[] battery = unit.BatCapacity.ToArray();
            sbyte[] pump = unit.PumpDutyOffset.ToArray();
            Get<TextBox>(this.form, "battery").Text = string.Join(",", Enumerable.Repeat("300", battery.Length));
            Get<TextBox>(this.form, "pump").Text = string.Join(",", Enumerable.Repeat("200", pump.Length));
            // RenrilioUiToCfg copies the form into the configuration, which is the step that
            // applies this range check.
            this.form.GetType().GetMethod("RenrilioUiToCfg", Any).Invoke(this.form, null);
            Assert.Equal(battery, unit.BatCapacity);
            Assert.Equal(pump, unit.PumpDutyOffset);
        }

        // Job 7: the About box shows the assembly; factory mode shows the factory panel and tools.
        [Fact]
        public void AboutShowsTheProgramAndFactoryModeItsTools()
        {
            string text = null;
            Action<Form> ok = about =>
            {
                // Collects the text of every control in the About box, then closes it with its
                // first button.
                text = string.Join("|", All(about).Select(c => c.Text));
                All(about).OfType<Button>().First().PerformClick();
            };
            Modal(() => Click(this.form, "AboutToolStripMenuItemClick"), ok);
            Assert.Contains("TalriRex", text);
            Assert.Contains("1.0.0.0", text);
            // Factory tools stay hidden with the default settings.
            Assert.False(Get<ToolStripMenuItem>(this.form, "pumpCalibrationToolStripMenuItem").Available);
            Settings["factoryMode"] = true;
            // The factory setting shows on the form only after the About handler runs again.
            Modal(() => Click(this.form, "AboutToolStripMenuItemClick"), ok);
            Assert.True(Get<Panel>(this.form, "factoryPanel").Visible);
            Assert.True(Get<CheckBox>(this.form, "serialWriteCheckBox").Visible);
            Assert.True(Get<ToolStripMenuItem>(this.form, "testCommandsToolStripMenuItem").Available);
            Assert.True(Get<ToolStripMenuItem>(this.form, "pumpCalibrationToolStripMenuItem").Available);
        }

        LogDownload OpenLogDownload()
        {
            Click(this.form, "DownloadLogsToolStripMenuItemClick");
            // The handler keeps the tool form it opened in _logDownloadForm.
            return Get<LogDownload>(this.form, "_logDownloadForm");
        }

        // Job 8: Download Logs writes the workbook named after the serial and removes the .bin.
        [Fact]
        public void DownloadLogsWritesTheWorkbook()
        {
            LogDownload logs = OpenLogDownload();
            Get<TextBox>(logs, "destinationTextBox").Text = Path.Combine(this.dir, "missing");
            // A destination that does not exist keeps Download disabled.
            Assert.False(Get<Button>(logs, "downloadButton").Enabled);
            Get<TextBox>(logs, "destinationTextBox").Text = this.dir;
            Get<ComboBox>(logs, "logSelection").SelectedIndex = 3;
            Get<CheckBox>(logs, "openCheckBox").Checked = false;
            Run(logs, "DownloadButtonClick");
            Assert.Equal("Log Successfully Downloaded", Bar(logs));
            string[] files = Directory.GetFiles(this.dir).Select(Path.GetFileName).ToArray();
            // Only the workbook remains, because the downloaded .bin has been removed.
            Assert.Single(files);
            // The name is the serial, then the date and time with dashes in place of colons.
            Assert.Matches(@"^SN00000001 \d{4}-\d\d-\d\d \d\d-\d\d-\d\d\.xlsx$", files[0]);
        }

        [Fact]
        public void CancelStopsTheDownload()
        {
            LogDownload logs = OpenLogDownload();
            Get<TextBox>(logs, "destinationTextBox").Text = this.dir;
            // Starts the download without waiting, so Cancel arrives while it is running.
            Click(logs, "DownloadButtonClick");
            Run(logs, "CancelButtonClick");
            Assert.Equal("Cancelled", Bar(logs));
            // A cancelled download leaves neither a workbook nor a .bin.
            Assert.Empty(Directory.GetFiles(this.dir));
        }

        // Job 9: Re-Parse turns a .bin into .xlsx; Read Config shows its configuration in the main window.
        [Fact]
        public void ConvertAndReadConfigFromALog()
        {
            Settings["factoryMode"] = true;
            string bin = Path.Combine(this.dir, "log.bin");
            // Copies the sample so the conversion writes its workbook into the temporary folder.
            File.Copy(Path.Combine(this.detector.Root, "tests/data/sample.bin"), bin);
            LogDownload logs = OpenLogDownload();
            Get<CheckBox>(logs, "openCheckBox").Checked = false;
            Get<TextBox>(logs, "logConvertTextBox").Text = bin;
            Click(logs, "ConvertButtonClick");
            // Converting writes the workbook beside the .bin, with the .xlsx extension.
            Assert.True(File.Exists(Path.ChangeExtension(bin, ".xlsx")));
            Get<TextBox>(logs, "logConvertTextBox").Text = Path.ChangeExtension(bin, ".xlsx");
            Click(logs, "ReadConfigButtonClick");
            // Read Config from the workbook fills the main window, not the tool form.
            Assert.Equal("SN00000001", Get<TextBox>(this.form, "serialNumber").Text);
            Assert.StartsWith("TALRIREX SAMPLE", Get<TextBox>(this.form, "userMsg").Text);
        }

        FirmwareUpgrade StartUpgrade(params string[] records)
        {
            string path = Path.Combine(this.dir, "fw.s19");
            File.WriteAllLines(path, records);
            Click(this.form, "UpgradeFirmwareToolStripMenuItemClick");
            var upgrade = Get<FirmwareUpgrade>(this.form, "_firmwareUpgradeForm");
            Get<TextBox>(upgrade, "fileTextBox").Text = path;
            // Starts the upgrade and returns at once; the caller then waits or cancels.
            Click(upgrade, "UpgradeButtonClick");
            return upgrade;
        }

        // Job 10: Upgrade Firmware sends the S-records; a bad file or a cancel is reported.
        [Theory]
        [InlineData("S1052000AABB75", "Firmware Upgraded Successfully")]
        [InlineData("S1052000AABB76", "Bad firmware file: S1052000AABB76")]
        public void UpgradeFirmwareSendsTheFile(string record, string result)
        {
            // The data record's checksum is 75: 05 + 20 + 00 + AA + BB = 0x18A, and the complement
            // of its low byte 0x8A is 0x75. A checksum of 76 is therefore reported as a bad file,
            // with the record quoted.
            FirmwareUpgrade upgrade = StartUpgrade("S00600004844521B", record, "S9030000FC");
            Until(() => !upgrade.UseWaitCursor);
            Assert.Equal(result, Bar(upgrade));
            if (record.EndsWith("75"))
                Assert.Equal("2000:AABB", this.detector.Control("image"));
        }

        [Fact]
        public void CancelStopsTheFirmwareUpgrade()
        {
            // A single data record with no header or end record, cancelled before the upgrade
            // finishes.
            FirmwareUpgrade upgrade = StartUpgrade("S1052000AABB75");
            Run(upgrade, "CancelButtonClick");
            Assert.Equal("Cancelled", Bar(upgrade));
        }

        // Job 11: Detector Control sends the chosen command and shows its reply.
        [Theory]
        [InlineData(0, "Beeper On: B5 ACK")]
        [InlineData(10, "Identify: 07 01 2A 3F")]
        public void DetectorControlShowsTheReply(int command, string reply)
        {
            Settings["factoryMode"] = true;
            Click(this.form, "TestCommandsToolStripMenuItemClick");
            var commands = Get<Commands>(this.form, "_commandForm");
            Get<ComboBox>(commands, "commandList").SelectedIndex = command;
            // Run waits for the wait cursor to clear, and by then the reply is in the text box.
            Run(commands, "SendButtonClick");
            // Replies are shown as hex bytes. B5 is shown as ACK, and the identify reply starts
            // with 07 and, at index 2, 2A. The identify reply test parses those two bytes as
            // MultiGasClipPump and firmware 4.2.
            Assert.StartsWith(reply, Get<TextBox>(commands, "replyTextBox").Text);
        }

        // Job 12: Pump Calibration calibrates and shows the unit block's new pump duty calibration.
        [Fact]
        public void PumpCalibrationShowsTheNewCalibration()
        {
            Settings["factoryMode"] = true;
            RunMain("ReadButtonClick");
            decimal before = Num("pumpDutyCal").Value;
            string shown = null;
            // The calibration window is modal, so its work runs inside the Modal handler.
            Modal(() => Click(this.form, "PumpCalibrationToolStripMenuItemClick"), cal =>
            {
                Run(cal, "CalibrateButtonClick");
                // The window's own field shows the calibration the detector reported.
                shown = Get<TextBox>(cal, "pumpDutyCal").Text;
                cal.Close();
            });
            RunMain("ReadButtonClick");
            // A fresh read must show the value the window showed, and it must differ from the
            // value before calibration.
            Assert.Equal(Num("pumpDutyCal").Value.ToString(), shown);
            Assert.NotEqual(before, Num("pumpDutyCal").Value);
        }

        // Jobs 13 and 14: Exit saves the settings, and the next start restores them.
        [Theory]
        [InlineData("ExitToolStripMenuItemClick")]
        [InlineData("ExitButtonClick")]
        public void ExitKeepsTheSettings(string exit)
        {
            LogDownload logs = OpenLogDownload();
            Get<TextBox>(logs, "destinationTextBox").Text = this.dir;
            Get<ComboBox>(logs, "logSelection").SelectedIndex = 2;
            Get<CheckBox>(logs, "openCheckBox").Checked = true;
            // Closing the tool form keeps its choices so they are saved on exit.
            logs.Close();
            this.form.Bounds = new Rectangle(10, 20, 620, 480);
            // Collapses the advanced panel so its state is saved too.
            this.form.GetType().GetMethod("HeaderClick", Any).Invoke(this.form, new object[] { Get<Panel>(this.form, "advancedHeader"), EventArgs.Empty });
            Click(this.form, exit);
            // Both exit paths must close and dispose the main form.
            Assert.True(this.form.IsDisposed);
            // Reload reads the saved settings back, as a new start of the program would.
            Settings.Reload();
            using (var again = new TalriRexForm("again"))
            {
                again.Show();
                Application.DoEvents();
                // The new form must restore the bounds, the panel states and the Log Download
                // choices.
                Assert.Equal(new Rectangle(10, 20, 620, 480), again.Bounds);
                Assert.False(Get<Panel>(again, "advancedPanel").Visible);
                Assert.True(Get<Panel>(again, "basicPanel").Visible);
                Click(again, "DownloadLogsToolStripMenuItemClick");
                LogDownload logsAgain = Get<LogDownload>(again, "_logDownloadForm");
                Assert.Equal(this.dir, Get<TextBox>(logsAgain, "destinationTextBox").Text);
                Assert.Equal(2, Get<ComboBox>(logsAgain, "logSelection").SelectedIndex);
                Assert.True(Get<CheckBox>(logsAgain, "openCheckBox").Checked);
            }
        }
    }
}
