/*
 * Provides the main window that edits a RENRILIO pump configuration and opens the infrared tool
 * windows. The constructor builds the controls, registers the form as an application message
 * filter and restores saved layout, then creates one IrWorker and one RenrilioPump and fills the
 * controls from that pump object. Every tool window opened from the menu gets that same IrWorker
 * instance. Mouse-wheel messages are rerouted to whichever control is under the cursor. Window
 * geometry, a three-bit expanded-section mask and a factory-mode flag live in user settings: they
 * are read at construction and again when the form is shown, and written when it closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using IrCom;
using GarleTia;
using DALRERIX.Utilities;
using TalriRex.Properties;
using System.Reflection;

namespace TalriRex
{
    /// <summary>
    /// Main window for RENRILIO Pump configuration over infrared serial
    /// </summary>
    public partial class TalriRexForm : Form, IMessageFilter
    {
        #region Private data

        /// <summary>
        /// The infrared transfer object
        /// </summary>
        private IrTransfer Transfer { get; set; }

        /// <summary>
        /// The infrared busy state
        /// </summary>
        private int BusyState { get; set; }

        /// <summary>
        /// Passthrough to RENRILIO transmitter
        /// </summary>
        private IrWorker _irWorker;

        /// <summary>
        /// Log-file download form
        /// </summary>
        private LogDownload _logDownloadForm;

        /// <summary>
        /// Firmware upgrade form
        /// </summary>
        private FirmwareUpgrade _firmwareUpgradeForm;

        /// <summary>
        /// Command testing form
        /// </summary>
        private Commands _commandForm;

        /// <summary>
        /// Infrared legacy ID for command passthrough
        /// </summary>
        private const IrCom.Commands.Response.IdentifyResponse.Ids IrId = IrCom.Commands.Response.IdentifyResponse.Ids.MultiGasClipPump;

        /// <summary>
        /// Flag to prevent UI updates to trigger a change-event save
        /// </summary>
        private bool UiUpdateActive { get; set; }

        /// <summary>
        /// RENRILIO Pump configuration
        /// </summary>
        private RenrilioPump _renrilio;

        #endregion

        #region Controls

        /// <summary>
        /// Control fields of the form; the constructor and every handler below use them only after
        /// InitializeComponent has run.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Result and progress indicator: SetProgressFail, SetProgressSuccess and SetProgressText
        /// write its value, colours, text and tool tip.
        /// </summary>
        private DALRERIX.Controls.ProgressBarLabel resultBar;
        private ToolTip toolTip;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem openToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private Panel panelBottom;
        private Button writeButton;
        private Button readButton;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem upgradeFirmwareToolStripMenuItem;
        private Button exitButton;
        private ToolStripMenuItem downloadLogsToolStripMenuItem;
        private Panel panel2;
        private Panel basicPanel;
        private Label basicGasLabelLel;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label1;
        private CheckBox latching;
        private DALRERIX.Controls.TextBoxSel fwVersion;
        private DALRERIX.Controls.NumericUpDownSel lowAlarmLel;
        private Label label2;
        private Label label3;
        private DALRERIX.Controls.TextBoxSel serialNumber;
        private DALRERIX.Controls.TextBoxSel userMsg;
        private DALRERIX.Controls.NumericUpDownSel highAlarmLel;
        private DALRERIX.Controls.NumericUpDownSel twaAlarmCo;
        private DALRERIX.Controls.NumericUpDownSel highAlarmCo;
        private DALRERIX.Controls.NumericUpDownSel lowAlarmCo;
        private DALRERIX.Controls.NumericUpDownSel stelAlarmCo;
        private Label label28;
        private Label label26;
        private DALRERIX.Controls.NumericUpDownSel stelAlarmH2s;
        private DALRERIX.Controls.NumericUpDownSel lowAlarmH2s;
        private DALRERIX.Controls.NumericUpDownSel twaAlarmH2s;
        private Label label24;
        private DALRERIX.Controls.NumericUpDownSel highAlarmH2s;
        private Label label27;
        private Panel basicHeader;
        private Label label4;
        private PictureBox pictureBox1;
        private Panel panel4;
        private Panel advancedPanel;
        private Label advancedGasLabelLel;
        private DALRERIX.Controls.NumericUpDownSel calGasLel;
        private Label label19;
        private Label label18;
        private Label label11;
        private Label label17;
        private CheckBox autoZero;
        private CheckBox enabledLel;
        private CheckBox selfTestLockCheckbox;
        private Label label10;
        private DALRERIX.Controls.NumericUpDownSel bumpIntervalLel;
        private CheckBox MaintNoticeCheckbox;
        private CheckBox safeCheckbox;
        private CheckBox irLockCheckbox;
        private Label label12;
        private ComboBox twaMethod;
        private CheckBox enabledO2;
        private Label label23;
        private DALRERIX.Controls.NumericUpDownSel calIntervalLel;
        private DALRERIX.Controls.NumericUpDownSel twaInterval;
        private Label label29;
        private DALRERIX.Controls.NumericUpDownSel stelInterval;
        private DALRERIX.Controls.NumericUpDownSel calIntervalCo;
        private DALRERIX.Controls.NumericUpDownSel calGasCo;
        private DALRERIX.Controls.NumericUpDownSel bumpIntervalCo;
        private Label label22;
        private Label label31;
        private DALRERIX.Controls.NumericUpDownSel calIntervalH2s;
        private CheckBox enabledCo;
        private Label label30;
        private CheckBox enabledH2s;
        private DALRERIX.Controls.NumericUpDownSel calGasH2s;
        private Label label25;
        private DALRERIX.Controls.NumericUpDownSel bumpIntervalO2;
        private DALRERIX.Controls.NumericUpDownSel bumpIntervalH2s;
        private DALRERIX.Controls.NumericUpDownSel calIntervalO2;
        private Panel advancedHeader;
        private Label label39;
        private PictureBox pictureBox2;
        private Panel factoryPanel;
        private Panel factoryBody;
        private Label factoryGasLabelLel;
        private Label label32;
        private Label label34;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label41;
        private Label label43;
        private Label label44;
        private Panel factoryHeader;
        private Label label46;
        private PictureBox pictureBox3;
        private Panel formWindowPanel;
        private Panel basicLel;
        private Panel basicO2;
        private Panel basicCo;
        private Panel basicH2s;
        private Panel advancedLel;
        private Panel advancedO2;
        private Panel advancedCo;
        private Panel advancedH2s;
        private Panel factoryH2s;
        private DALRERIX.Controls.NumericUpDownSel highAlarmO2;
        private DALRERIX.Controls.NumericUpDownSel calGasO2;
        private DALRERIX.Controls.NumericUpDownSel lowAlarmO2;
        private CheckBox deadZoneCheckbox;
        private CheckBox debugLogCheckBox;
        private CheckBox quietCheckBox;
        private CheckBox irDebugCheckBox;
        /// <summary>
        /// The constructor re-tags this picker's initial value with DateTimeKind.Utc.
        /// </summary>
        private DateTimePicker killDate;
        private DALRERIX.Controls.NumericUpDownSel tempCompZero2H2s;
        private DALRERIX.Controls.NumericUpDownSel tempCompSpan2H2s;
        private DALRERIX.Controls.NumericUpDownSel tempCompZero1H2s;
        private DALRERIX.Controls.NumericUpDownSel tempCompSpan1H2s;
        private DALRERIX.Controls.NumericUpDownSel tempCompZero0H2s;
        private DALRERIX.Controls.NumericUpDownSel tempCompSpan0H2s;
        private Label label38;
        private Label label40;
        private Label label33;
        private DALRERIX.Controls.NumericUpDownSel minZeroAdcH2s;
        private DALRERIX.Controls.NumericUpDownSel minSensitivityH2s;
        private DALRERIX.Controls.NumericUpDownSel sensorGainH2s;
        private Label label45;
        private Label label42;
        private DALRERIX.Controls.NumericUpDownSel maxZeroAdcH2s;
        private DALRERIX.Controls.NumericUpDownSel selfTestFailLimitH2s;
        private DALRERIX.Controls.NumericUpDownSel spanTimeH2s;
        private DALRERIX.Controls.NumericUpDownSel deadZoneSpanH2s;
        private DALRERIX.Controls.NumericUpDownSel deadZoneZeroPosMinH2s;
        private DALRERIX.Controls.NumericUpDownSel deadZoneZeroNegH2s;
        private DALRERIX.Controls.NumericUpDownSel scaleFactorH2s;
        private DALRERIX.Controls.NumericUpDownSel sensorMaxH2s;
        private DALRERIX.Controls.NumericUpDownSel adcMaxMvH2s;
        private DALRERIX.Controls.NumericUpDownSel adcMaxCountH2s;
        private Label label57;
        private Label label56;
        private Label label55;
        private Label label54;
        private Label label53;
        private Label label52;
        private Label label51;
        private Label label50;
        private Label label49;
        private Label label48;
        private Label label47;
        private DALRERIX.Controls.NumericUpDownSel tauH2s;
        private DALRERIX.Controls.NumericUpDownSel sensitivityH2s;
        private DALRERIX.Controls.NumericUpDownSel spanH2s;
        private DALRERIX.Controls.NumericUpDownSel zeroH2s;
        private DALRERIX.Controls.NumericUpDownSel crossSensLelH2s;
        private DALRERIX.Controls.NumericUpDownSel crossSensO2H2s;
        private DALRERIX.Controls.NumericUpDownSel crossSensCoH2s;
        private DALRERIX.Controls.NumericUpDownSel crossSensH2sH2s;
        private DALRERIX.Controls.NumericUpDownSel selfTestIntervalH2s;
        private Label label63;
        private Label label62;
        private Label label61;
        private Label label60;
        private Label label59;
        private Label label58;
        private Label label65;
        private Label label64;
        private Panel factoryLel;
        private DALRERIX.Controls.NumericUpDownSel tauLel;
        private DALRERIX.Controls.NumericUpDownSel sensitivityLel;
        private DALRERIX.Controls.NumericUpDownSel spanLel;
        private DALRERIX.Controls.NumericUpDownSel zeroLel;
        private DALRERIX.Controls.NumericUpDownSel crossSensLelLel;
        private DALRERIX.Controls.NumericUpDownSel crossSensO2Lel;
        private DALRERIX.Controls.NumericUpDownSel crossSensCoLel;
        private DALRERIX.Controls.NumericUpDownSel crossSensH2sLel;
        private DALRERIX.Controls.NumericUpDownSel selfTestIntervalLel;
        private DALRERIX.Controls.NumericUpDownSel selfTestFailLimitLel;
        private DALRERIX.Controls.NumericUpDownSel spanTimeLel;
        private DALRERIX.Controls.NumericUpDownSel deadZoneSpanLel;
        private DALRERIX.Controls.NumericUpDownSel deadZoneZeroPosMinLel;
        private DALRERIX.Controls.NumericUpDownSel deadZoneZeroNegLel;
        private DALRERIX.Controls.NumericUpDownSel scaleFactorLel;
        private DALRERIX.Controls.NumericUpDownSel sensorMaxLel;
        private DALRERIX.Controls.NumericUpDownSel adcMaxMvLel;
        private DALRERIX.Controls.NumericUpDownSel adcMaxCountLel;
        private DALRERIX.Controls.NumericUpDownSel maxZeroAdcLel;
        private DALRERIX.Controls.NumericUpDownSel minZeroAdcLel;
        private DALRERIX.Controls.NumericUpDownSel minSensitivityLel;
        private DALRERIX.Controls.NumericUpDownSel sensorGainLel;
        private DALRERIX.Controls.NumericUpDownSel tempCompZero2Lel;
        private DALRERIX.Controls.NumericUpDownSel tempCompSpan2Lel;
        private DALRERIX.Controls.NumericUpDownSel tempCompZero1Lel;
        private DALRERIX.Controls.NumericUpDownSel tempCompSpan1Lel;
        private DALRERIX.Controls.NumericUpDownSel tempCompZero0Lel;
        private DALRERIX.Controls.NumericUpDownSel tempCompSpan0Lel;
        private Panel factoryO2;
        private DALRERIX.Controls.NumericUpDownSel tauO2;
        private DALRERIX.Controls.NumericUpDownSel sensitivityO2;
        private DALRERIX.Controls.NumericUpDownSel spanO2;
        private DALRERIX.Controls.NumericUpDownSel zeroO2;
        private DALRERIX.Controls.NumericUpDownSel crossSensLelO2;
        private DALRERIX.Controls.NumericUpDownSel crossSensO2O2;
        private DALRERIX.Controls.NumericUpDownSel crossSensCoO2;
        private DALRERIX.Controls.NumericUpDownSel crossSensH2sO2;
        private DALRERIX.Controls.NumericUpDownSel selfTestIntervalO2;
        private DALRERIX.Controls.NumericUpDownSel selfTestFailLimitO2;
        private DALRERIX.Controls.NumericUpDownSel spanTimeO2;
        private DALRERIX.Controls.NumericUpDownSel deadZoneSpanO2;
        private DALRERIX.Controls.NumericUpDownSel deadZoneZeroPosMinO2;
        private DALRERIX.Controls.NumericUpDownSel deadZoneZeroNegO2;
        private DALRERIX.Controls.NumericUpDownSel scaleFactorO2;
        private DALRERIX.Controls.NumericUpDownSel sensorMaxO2;
        private DALRERIX.Controls.NumericUpDownSel adcMaxMvO2;
        private DALRERIX.Controls.NumericUpDownSel adcMaxCountO2;
        private DALRERIX.Controls.NumericUpDownSel maxZeroAdcO2;
        private DALRERIX.Controls.NumericUpDownSel minZeroAdcO2;
        private DALRERIX.Controls.NumericUpDownSel minSensitivityO2;
        private DALRERIX.Controls.NumericUpDownSel sensorGainO2;
        private DALRERIX.Controls.NumericUpDownSel tempCompZero2O2;
        private DALRERIX.Controls.NumericUpDownSel tempCompSpan2O2;
        private DALRERIX.Controls.NumericUpDownSel tempCompZero1O2;
        private DALRERIX.Controls.NumericUpDownSel tempCompSpan1O2;
        private DALRERIX.Controls.NumericUpDownSel tempCompZero0O2;
        private DALRERIX.Controls.NumericUpDownSel tempCompSpan0O2;
        private Panel factoryCo;
        private DALRERIX.Controls.NumericUpDownSel tauCo;
        private DALRERIX.Controls.NumericUpDownSel sensitivityCo;
        private DALRERIX.Controls.NumericUpDownSel spanCo;
        private DALRERIX.Controls.NumericUpDownSel zeroCo;
        private DALRERIX.Controls.NumericUpDownSel crossSensLelCo;
        private DALRERIX.Controls.NumericUpDownSel crossSensO2Co;
        private DALRERIX.Controls.NumericUpDownSel crossSensCoCo;
        private DALRERIX.Controls.NumericUpDownSel crossSensH2sCo;
        private DALRERIX.Controls.NumericUpDownSel selfTestIntervalCo;
        private DALRERIX.Controls.NumericUpDownSel selfTestFailLimitCo;
        private DALRERIX.Controls.NumericUpDownSel spanTimeCo;
        private DALRERIX.Controls.NumericUpDownSel deadZoneSpanCo;
        private DALRERIX.Controls.NumericUpDownSel deadZoneZeroPosMinCo;
        private DALRERIX.Controls.NumericUpDownSel deadZoneZeroNegCo;
        private DALRERIX.Controls.NumericUpDownSel scaleFactorCo;
        private DALRERIX.Controls.NumericUpDownSel sensorMaxCo;
        private DALRERIX.Controls.NumericUpDownSel adcMaxMvCo;
        private DALRERIX.Controls.NumericUpDownSel adcMaxCountCo;
        private DALRERIX.Controls.NumericUpDownSel maxZeroAdcCo;
        private DALRERIX.Controls.NumericUpDownSel minZeroAdcCo;
        private DALRERIX.Controls.NumericUpDownSel minSensitivityCo;
        private DALRERIX.Controls.NumericUpDownSel sensorGainCo;
        private DALRERIX.Controls.NumericUpDownSel tempCompZero2Co;
        private DALRERIX.Controls.NumericUpDownSel tempCompSpan2Co;
        private DALRERIX.Controls.NumericUpDownSel tempCompZero1Co;
        private DALRERIX.Controls.NumericUpDownSel tempCompSpan1Co;
        private DALRERIX.Controls.NumericUpDownSel tempCompZero0Co;
        private DALRERIX.Controls.NumericUpDownSel tempCompSpan0Co;
        private ToolStripMenuItem testCommandsToolStripMenuItem;
        private DALRERIX.Controls.NumericUpDownSel eventLogOffset;
        private Label label66;
        private DALRERIX.Controls.NumericUpDownSel numIrConnects;
        private DALRERIX.Controls.NumericUpDownSel numCalibrations;
        private DALRERIX.Controls.NumericUpDownSel numEvents;
        private DALRERIX.Controls.NumericUpDownSel numBumps;
        private DALRERIX.Controls.NumericUpDownSel dataLogLast;
        private DALRERIX.Controls.NumericUpDownSel numAutoOffs;
        private DALRERIX.Controls.NumericUpDownSel dataLogOldest;
        private DALRERIX.Controls.NumericUpDownSel numPowerOns;
        private DALRERIX.Controls.NumericUpDownSel dataLogOffset;
        private DALRERIX.Controls.NumericUpDownSel totalRunTime;
        private DALRERIX.Controls.NumericUpDownSel calLogOffset;
        private DALRERIX.Controls.NumericUpDownSel totalAlarmTime;
        private DALRERIX.Controls.NumericUpDownSel bumpLogOffset;
        private Label label79;
        private Label label78;
        private Label label77;
        private Label label71;
        private Label label76;
        private Label label70;
        private Label label75;
        private Label label69;
        private Label label74;
        private Label label68;
        private Label label73;
        private Label label72;
        private Label label67;
        private DALRERIX.Controls.NumericUpDownSel numUnexpectedOffs;
        private Label label80;
        private BackgroundWorker irBgWorker;
        private CheckBox WriteCal;
        private DALRERIX.Controls.NumericUpDownSel revisionLel;
        private DALRERIX.Controls.NumericUpDownSel serialLel;
        private DALRERIX.Controls.NumericUpDownSel revisionO2;
        private DALRERIX.Controls.NumericUpDownSel serialO2;
        private DALRERIX.Controls.NumericUpDownSel revisionCo;
        private DALRERIX.Controls.NumericUpDownSel serialCo;
        private DALRERIX.Controls.NumericUpDownSel revisionH2s;
        private DALRERIX.Controls.NumericUpDownSel serialH2s;
        private Label label6;
        private Label label5;
        private Panel calPanelLel;
        private Panel calPanelO2;
        private Panel calPanelCo;
        private Panel calPanelH2s;
        private DALRERIX.Controls.NumericUpDownSel lastCalLel;
        private DALRERIX.Controls.NumericUpDownSel lastBumpLel;
        private DALRERIX.Controls.NumericUpDownSel lastCalO2;
        private DALRERIX.Controls.NumericUpDownSel lastBumpO2;
        private DALRERIX.Controls.NumericUpDownSel lastCalCo;
        private DALRERIX.Controls.NumericUpDownSel lastBumpCo;
        private DALRERIX.Controls.NumericUpDownSel lastCalH2s;
        private DALRERIX.Controls.NumericUpDownSel lastBumpH2s;
        private CheckBox predictionLel;
        private CheckBox predictionO2;
        private CheckBox predictionCo;
        private CheckBox predictionH2s;
        private Label label7;
        private Label label8;
        /// <summary>
        /// Lists the members of Unit.Languages, bound as its data source in the constructor.
        /// </summary>
        private ComboBox languageComboBox;
        private CheckBox serialWriteCheckBox;
        private DALRERIX.Controls.NumericUpDownSel sensorMinLel;
        private DALRERIX.Controls.NumericUpDownSel sensorMinO2;
        private DALRERIX.Controls.NumericUpDownSel sensorMinCo;
        private DALRERIX.Controls.NumericUpDownSel sensorMinH2s;
        private Label label9;
        private CheckBox codeProtect;
        private TextBox pump;
        private TextBox battery;
        private DALRERIX.Controls.NumericUpDownSel totalPumpRunTime;
        private Label label21;
        private Label label82;
        private Label label81;
        private Label label20;
        private Label label16;
        private Label label84;
        private Label label83;
        private DALRERIX.Controls.NumericUpDownSel pumpBlockPressureAdc;
        private DALRERIX.Controls.NumericUpDownSel pumpDutyCal;
        private Label label86;
        private Label label85;
        private ToolStripMenuItem pumpCalibrationToolStripMenuItem;
        private CheckBox pumpTestCheckBox;
        private Label label88;
        private CheckBox lelByVol;
        private Label label87;
        private DALRERIX.Controls.NumericUpDownSel lelByVolConvert;
        private DALRERIX.Controls.NumericUpDownSel deadZonePercentLel;
        private DALRERIX.Controls.NumericUpDownSel deadZoneZeroPosMaxLel;
        private DALRERIX.Controls.NumericUpDownSel deadZonePercentO2;
        private DALRERIX.Controls.NumericUpDownSel deadZoneZeroPosMaxO2;
        private DALRERIX.Controls.NumericUpDownSel deadZonePercentCo;
        private DALRERIX.Controls.NumericUpDownSel deadZoneZeroPosMaxCo;
        private DALRERIX.Controls.NumericUpDownSel deadZonePercentH2s;
        private DALRERIX.Controls.NumericUpDownSel deadZoneZeroPosMaxH2s;
        private Label label90;
        private Label label89;
        private Label label91;
        private Label label92;
        private Label label93;
        private TextBox lastCalAttemptLel;
        private DALRERIX.Controls.NumericUpDownSel lastTauLel;
        private DALRERIX.Controls.NumericUpDownSel lastSensLel;
        private TextBox lastCalAttemptO2;
        private DALRERIX.Controls.NumericUpDownSel lastTauO2;
        private DALRERIX.Controls.NumericUpDownSel lastSensO2;
        private TextBox lastCalAttemptCo;
        private DALRERIX.Controls.NumericUpDownSel lastTauCo;
        private DALRERIX.Controls.NumericUpDownSel lastSensCo;
        private TextBox lastCalAttemptH2s;
        private DALRERIX.Controls.NumericUpDownSel lastTauH2s;
        private DALRERIX.Controls.NumericUpDownSel lastSensH2s;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public TalriRexForm(string version)
        {
            // Must run first, because every following line of the constructor reads or writes
            // controls that do not exist before this call.
            InitializeComponent();
            // Registers this form so PreFilterMessage sees each message of the application's
            // message loop before it is dispatched, which is what lets wheel messages be
            // redirected.
            Application.AddMessageFilter(this);

            // RestoreSettings runs here and again from TalriRexShown. Before the window is shown
            // every section body reads as hidden, so the toggles here only expand; the run from
            // TalriRexShown collapses the sections whose bit is cleared.
            RestoreSettings();

            // SpecifyKind changes only the Kind flag and keeps the clock value: a picker showing
            // 10:00 still shows 10:00, now marked as UTC rather than converted.
            killDate.Value = DateTime.SpecifyKind(killDate.Value, DateTimeKind.Utc);
            // The window title is the version string handed in by the caller.
            Text = version;

            // Enum.GetValues returns an array of the enum's members sorted by their underlying
            // value, so the combo box lists the languages in that order.
            languageComboBox.DataSource = Enum.GetValues(typeof (Unit.Languages));

            // One shared worker: the log download, firmware upgrade, command test and pump
            // calibration windows all receive this instance rather than making their own.
            _irWorker = new IrWorker();
            _renrilio = new RenrilioPump();

            // The controls are filled from a freshly built RenrilioPump, so the form shows that
            // object's values until a device is read. This needs both _irWorker and _renrilio to exist
            // first.
            RenrilioUiFromCfg();
            // Runs after the controls hold the default pump values, so it starts from the state
            // RenrilioUiFromCfg left.
            WriteCalSetEnables();
        }

        #region UI helpers

        /// <summary>
        /// Clears the bar indicator as an error
        /// </summary>
        private void SetProgressFail()
        {
            // Value 100 fills the bar completely, so the whole bar turns red as a failure marker
            // whatever progress it showed before.
            resultBar.Value = 100;
            resultBar.BarBackColor = Color.FromArgb(255, 0, 0);
            resultBar.BarForeColor = Color.FromArgb(200, 0, 0);
        }

        /// <summary>
        /// Clears the bar indicator as a success
        /// </summary>
        private void SetProgressSuccess()
        {
            resultBar.Value = 100;
            // The four-argument FromArgb takes alpha first, so this back colour is green at alpha
            // 190 of 255 and partly transparent; the three-argument calls elsewhere give opaque
            // colours.
            resultBar.BarBackColor = Color.FromArgb(190, 0, 226, 0);
            resultBar.BarForeColor = Color.FromArgb(34, 170, 34);
        }

        /// <summary>
        /// Sets the progress text & tool tip with some data
        /// </summary>
        /// <param name="text">Text to show</param>
        private void SetProgressText(string text)
        {
            // multi-line to single line
            text = text.Replace("\r", "").Replace("\n", " ");
            // After the replacements above, "Line one\r\nLine two" becomes "Line one Line two", so
            // the bar shows one line.
            resultBar.Text = text;
            // The tool tip carries the same text, so the whole message can be read on hover where
            // the bar cuts it off.
            toolTip.SetToolTip(resultBar, resultBar.Text);
            // Pumps pending window messages so the bar repaints while the caller is still busy on
            // the UI thread; queued clicks and other input are handled here too, before the caller
            // continues.
            Application.DoEvents();
        }

        #endregion

        #region Windows messages

        //
        // Filter messages looking for ones that we'll send to child windows as a group
        // (like scroll events in a form that will go to the top-level form)
        //
        [DllImport("user32.dll")]
        static extern IntPtr WindowFromPoint(Point pt);

        /// <summary>
        /// SendMessage returns only after the target window's procedure has handled the message, so
        /// the forwarded wheel event is handled before this filter returns.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// Windows control message filter
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public bool PreFilterMessage(ref Message m)
        {
            // Windows message number of a mouse wheel rotation.
            const int WM_MOUSEWHEEL = 0x20B;

            if (m.Msg == WM_MOUSEWHEEL)
            {
                // For a wheel message, lParam holds the cursor's screen position: x in the low 16
                // bits and y in the high 16 bits, both signed, as left of or above the primary
                // screen. WindowFromPoint expects screen coordinates, so no client conversion is
                // needed.
                var pt = new Point((short)(m.LParam.ToInt32() & 0xFFFF), m.LParam.ToInt32() >> 16);
                // The arithmetic right shift keeps the sign of y. Example: lParam 0xFFF60064 gives
                // x = (short)0x0064 = 100 and y = -10, a point left of nothing and just above the
                // primary screen.
                var hControl = WindowFromPoint(pt);
                // Forwarding needs all three: a window was found under the cursor, it differs from
                // the window the message was already going to (avoiding a second copy to the same
                // target), and it maps to a Control in this process.
                if (hControl != IntPtr.Zero && hControl != m.HWnd && Control.FromHandle(hControl) != null)
                {
                    SendMessage(hControl, m.Msg, m.WParam, m.LParam);
                    // Returning true drops the original message, so only the control under the
                    // cursor reacts. Example: the wheel over a panel while a numeric box has focus
                    // scrolls the panel and leaves the number unchanged.
                    return true;
                }
            }

            // Every other message, and any wheel message with no other control under the cursor,
            // is dispatched normally.
            return false;
        }

        #endregion

        #region Form events

        /// <summary>
        /// Reapplies geometry and section states once the window is on screen, where visibility
        /// checks give real results; the constructor's note explains why a second run is needed.
        /// </summary>
        private void TalriRexShown(object sender, EventArgs e)
        {
            RestoreSettings();
        }

        /// <summary>
        /// Persists geometry and section states each time the form starts closing, whether from
        /// Close() in ExitToolStripMenuItemClick or from the window's own close box.
        /// </summary>
        private void TalriRexFormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSettings();
        }

        #endregion

        #region Load & Save form settings

        /// <summary>
        /// Restore the saved form settings
        /// </summary>
        private void RestoreSettings()
        {
            // Reads back the string SaveSettings stored with FormUtils.GeometryToString.
            FormUtils.GeometryFromString(Settings.Default.WindowGeometry, this);
            // ExpandedPanels is a bit mask: 1 basic, 2 advanced, 4 factory, and a cleared bit
            // toggles that section. Example: a stored 5 (1 | 4) leaves basic and factory as they
            // are and toggles advanced.
            if ((Settings.Default.ExpandedPanels & 1) == 0)
                ToggleSection(basicHeader);
            if ((Settings.Default.ExpandedPanels & 2) == 0)
                ToggleSection(advancedHeader);

            // With factory mode off, the factory panel and the serial-write box are hidden and bit
            // 4 is never consulted; the factory section toggle happens only in factory mode.
            if (Settings.Default.factoryMode == false)
            {
                factoryPanel.Visible = false;
                serialWriteCheckBox.Visible = false;
            }
            else
            {
                factoryPanel.Visible = true;
                serialWriteCheckBox.Visible = true;
                if ((Settings.Default.ExpandedPanels & 4) == 0)
                {
                    ToggleSection(factoryHeader);
                }
            }

            // Called on both runs of RestoreSettings, after the factory panel and serial-write box
            // visibility above is set.
            FactoryModeUpdate();
        }

        /// <summary>
        /// Saves the form setting to persistent user settings storage
        /// </summary>
        private void SaveSettings()
        {
            // While minimized the geometry is not stored, so the value read from settings at
            // start-up or from an earlier save stays in place.
            if (WindowState != FormWindowState.Minimized)
                Settings.Default.WindowGeometry = FormUtils.GeometryToString(this);
            // Builds the same bit layout RestoreSettings reads. Example: basic and factory bodies
            // visible, advanced hidden, gives 1 | 4 = 5.
            uint expanded = 0;
            if (basicPanel.Visible)
                expanded |= 1;
            if (advancedPanel.Visible)
                expanded |= 2;
            if (factoryBody.Visible)
                expanded |= 4;
            Settings.Default.ExpandedPanels = expanded;
            // Writes all user settings to storage, including a factoryMode flip made in the About
            // dialog; until this call those changes exist only in memory.
            Settings.Default.Save();
        }

        #endregion

            #region Menu / Tool-Strip

        /// <summary>
        /// Pop-up "About" dialog
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The dialog is given this program's assembly, the one running this code.
            var about = new DALRERIX.Controls.About.AboutBox(Assembly.GetExecutingAssembly());
            // Subscribed before ShowDialog so an OK click made during the modal loop reaches
            // AboutOkClicked.
            about.OkButtonClicked += new EventHandler(AboutOkClicked);
            about.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // explicitly.
            about.Dispose();
            // Runs after the dialog has closed, so it sees any factoryMode change made by
            // AboutOkClicked.
            FactoryModeUpdate();
        }

        /// <summary>
        /// Fired when the OK button is pressed in the about dialog
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void AboutOkClicked(object sender, EventArgs e)
        {
            // ModifierKeys is read at the moment of the OK click, and all three keys must be held.
            // Example: Ctrl+Alt alone masks to Control | Alt, which is not equal to the full set,
            // so nothing changes.
            if ((ModifierKeys & (Keys.Shift | Keys.Control | Keys.Alt)) == (Keys.Shift | Keys.Control | Keys.Alt))
            {
                // XOR with true flips the flag each time, so a second secret click turns factory
                // mode back off; it is saved to storage only when SaveSettings runs at closing.
                Settings.Default.factoryMode ^= true;
            }
        }

        /// <summary>
        /// Exit the applications
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void ExitToolStripMenuItemClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Show the log download form
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void DownloadLogsToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Created once and reused, and ConfigRead is subscribed only here, so repeated menu
            // clicks never attach ConfigUpdateEvent more than once.
            if (_logDownloadForm == null)
            {
                // Shares the main window's IrWorker and the fixed identify ID from IrId.
                _logDownloadForm = new LogDownload(_irWorker, IrId);
                _logDownloadForm.ConfigRead += ConfigUpdateEvent;
            }

            // Show, Focus and the restore from minimized together bring an existing window to the
            // front rather than opening a second one.
            _logDownloadForm.Show();
            _logDownloadForm.Focus();
            if (_logDownloadForm.WindowState == FormWindowState.Minimized)
                _logDownloadForm.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Show the firmware update form
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void UpgradeFirmwareToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Built on first use and then reused, like the log download window, with the shared
            // worker and IrId.
            if (_firmwareUpgradeForm == null)
            {
                _firmwareUpgradeForm = new FirmwareUpgrade(_irWorker, IrId);
            }

            _firmwareUpgradeForm.Show();
            _firmwareUpgradeForm.Focus();
            if (_firmwareUpgradeForm.WindowState == FormWindowState.Minimized)
                _firmwareUpgradeForm.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Show the command testing form
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void TestCommandsToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (_commandForm == null)
            {
                // Unlike the other tool windows, this one is given Ids.Null rather than IrId.
                _commandForm = new Commands(_irWorker, IrCom.Commands.Response.IdentifyResponse.Ids.Null);
            }

            // Same bring-to-front sequence as the log download window: show, focus, and restore if
            // minimized.
            _commandForm.Show();
            _commandForm.Focus();
            if (_commandForm.WindowState == FormWindowState.Minimized)
                _commandForm.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Pump calibration
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void PumpCalibrationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Built fresh on each click and never kept in a field; ShowDialog(this) makes it modal
            // and owned by this form, and it is disposed once it closes.
            PumpCal calPumpForm = new PumpCal(_irWorker);
            calPumpForm.ShowDialog(this);
            calPumpForm.Dispose();
        }

        #endregion

    }
}
