using System;
using System.Drawing;
using System.Windows.Forms;
using DALRERIX.Controls;
 
namespace TalriRex {
	public partial class TalriRexForm : Form, IMessageFilter {
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalriRexForm));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.latching = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.irLockCheckbox = new System.Windows.Forms.CheckBox();
            this.safeCheckbox = new System.Windows.Forms.CheckBox();
            this.MaintNoticeCheckbox = new System.Windows.Forms.CheckBox();
            this.selfTestLockCheckbox = new System.Windows.Forms.CheckBox();
            this.autoZero = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.basicGasLabelLel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.advancedGasLabelLel = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.factoryGasLabelLel = new System.Windows.Forms.Label();
            this.pumpTestCheckBox = new System.Windows.Forms.CheckBox();
            this.label87 = new System.Windows.Forms.Label();
            this.twaMethod = new System.Windows.Forms.ComboBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testCommandsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pumpCalibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.writeButton = new System.Windows.Forms.Button();
            this.readButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.basicPanel = new System.Windows.Forms.Panel();
            this.serialWriteCheckBox = new System.Windows.Forms.CheckBox();
            this.basicLel = new System.Windows.Forms.Panel();
            this.basicO2 = new System.Windows.Forms.Panel();
            this.basicCo = new System.Windows.Forms.Panel();
            this.basicH2s = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.basicHeader = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.advancedPanel = new System.Windows.Forms.Panel();
            this.advancedLel = new System.Windows.Forms.Panel();
            this.enabledLel = new System.Windows.Forms.CheckBox();
            this.advancedO2 = new System.Windows.Forms.Panel();
            this.enabledO2 = new System.Windows.Forms.CheckBox();
            this.advancedCo = new System.Windows.Forms.Panel();
            this.enabledCo = new System.Windows.Forms.CheckBox();
            this.advancedH2s = new System.Windows.Forms.Panel();
            this.enabledH2s = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.lelByVol = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.languageComboBox = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.advancedHeader = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.factoryPanel = new System.Windows.Forms.Panel();
            this.factoryBody = new System.Windows.Forms.Panel();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.pump = new System.Windows.Forms.TextBox();
            this.battery = new System.Windows.Forms.TextBox();
            this.WriteCal = new System.Windows.Forms.CheckBox();
            this.killDate = new System.Windows.Forms.DateTimePicker();
            this.factoryLel = new System.Windows.Forms.Panel();
            this.lastCalAttemptLel = new System.Windows.Forms.TextBox();
            this.predictionLel = new System.Windows.Forms.CheckBox();
            this.calPanelLel = new System.Windows.Forms.Panel();
            this.factoryO2 = new System.Windows.Forms.Panel();
            this.lastCalAttemptO2 = new System.Windows.Forms.TextBox();
            this.predictionO2 = new System.Windows.Forms.CheckBox();
            this.calPanelO2 = new System.Windows.Forms.Panel();
            this.factoryCo = new System.Windows.Forms.Panel();
            this.lastCalAttemptCo = new System.Windows.Forms.TextBox();
            this.predictionCo = new System.Windows.Forms.CheckBox();
            this.calPanelCo = new System.Windows.Forms.Panel();
            this.factoryH2s = new System.Windows.Forms.Panel();
            this.lastCalAttemptH2s = new System.Windows.Forms.TextBox();
            this.predictionH2s = new System.Windows.Forms.CheckBox();
            this.calPanelH2s = new System.Windows.Forms.Panel();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.deadZoneCheckbox = new System.Windows.Forms.CheckBox();
            this.debugLogCheckBox = new System.Windows.Forms.CheckBox();
            this.quietCheckBox = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.codeProtect = new System.Windows.Forms.CheckBox();
            this.irDebugCheckBox = new System.Windows.Forms.CheckBox();
            this.factoryHeader = new System.Windows.Forms.Panel();
            this.label46 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.formWindowPanel = new System.Windows.Forms.Panel();
            this.irBgWorker = new System.ComponentModel.BackgroundWorker();
            this.numIrConnects = new DALRERIX.Controls.NumericUpDownSel();
            this.numCalibrations = new DALRERIX.Controls.NumericUpDownSel();
            this.numEvents = new DALRERIX.Controls.NumericUpDownSel();
            this.pumpBlockPressureAdc = new DALRERIX.Controls.NumericUpDownSel();
            this.pumpDutyCal = new DALRERIX.Controls.NumericUpDownSel();
            this.numUnexpectedOffs = new DALRERIX.Controls.NumericUpDownSel();
            this.numBumps = new DALRERIX.Controls.NumericUpDownSel();
            this.dataLogLast = new DALRERIX.Controls.NumericUpDownSel();
            this.numAutoOffs = new DALRERIX.Controls.NumericUpDownSel();
            this.dataLogOldest = new DALRERIX.Controls.NumericUpDownSel();
            this.totalPumpRunTime = new DALRERIX.Controls.NumericUpDownSel();
            this.numPowerOns = new DALRERIX.Controls.NumericUpDownSel();
            this.dataLogOffset = new DALRERIX.Controls.NumericUpDownSel();
            this.totalRunTime = new DALRERIX.Controls.NumericUpDownSel();
            this.calLogOffset = new DALRERIX.Controls.NumericUpDownSel();
            this.totalAlarmTime = new DALRERIX.Controls.NumericUpDownSel();
            this.bumpLogOffset = new DALRERIX.Controls.NumericUpDownSel();
            this.eventLogOffset = new DALRERIX.Controls.NumericUpDownSel();
            this.lastTauLel = new DALRERIX.Controls.NumericUpDownSel();
            this.lastSensLel = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZonePercentLel = new DALRERIX.Controls.NumericUpDownSel();
            this.zeroLel = new DALRERIX.Controls.NumericUpDownSel();
            this.lastCalLel = new DALRERIX.Controls.NumericUpDownSel();
            this.lastBumpLel = new DALRERIX.Controls.NumericUpDownSel();
            this.tauLel = new DALRERIX.Controls.NumericUpDownSel();
            this.serialLel = new DALRERIX.Controls.NumericUpDownSel();
            this.sensitivityLel = new DALRERIX.Controls.NumericUpDownSel();
            this.revisionLel = new DALRERIX.Controls.NumericUpDownSel();
            this.spanLel = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneZeroPosMaxLel = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensLelLel = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensO2Lel = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensCoLel = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensH2sLel = new DALRERIX.Controls.NumericUpDownSel();
            this.selfTestIntervalLel = new DALRERIX.Controls.NumericUpDownSel();
            this.selfTestFailLimitLel = new DALRERIX.Controls.NumericUpDownSel();
            this.spanTimeLel = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneSpanLel = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneZeroPosMinLel = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneZeroNegLel = new DALRERIX.Controls.NumericUpDownSel();
            this.scaleFactorLel = new DALRERIX.Controls.NumericUpDownSel();
            this.sensorMinLel = new DALRERIX.Controls.NumericUpDownSel();
            this.sensorMaxLel = new DALRERIX.Controls.NumericUpDownSel();
            this.adcMaxMvLel = new DALRERIX.Controls.NumericUpDownSel();
            this.adcMaxCountLel = new DALRERIX.Controls.NumericUpDownSel();
            this.maxZeroAdcLel = new DALRERIX.Controls.NumericUpDownSel();
            this.minZeroAdcLel = new DALRERIX.Controls.NumericUpDownSel();
            this.minSensitivityLel = new DALRERIX.Controls.NumericUpDownSel();
            this.sensorGainLel = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompZero2Lel = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompSpan2Lel = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompZero1Lel = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompSpan1Lel = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompZero0Lel = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompSpan0Lel = new DALRERIX.Controls.NumericUpDownSel();
            this.lastTauO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.lastSensO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZonePercentO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneZeroPosMaxO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensLelO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.zeroO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.lastCalO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.lastBumpO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.tauO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.serialO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.revisionO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.sensitivityO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.spanO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensO2O2 = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensCoO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensH2sO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.selfTestIntervalO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.selfTestFailLimitO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.spanTimeO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneSpanO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneZeroPosMinO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneZeroNegO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.scaleFactorO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.sensorMinO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.sensorMaxO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.adcMaxMvO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.adcMaxCountO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.maxZeroAdcO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.minZeroAdcO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.minSensitivityO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.sensorGainO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompZero2O2 = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompSpan2O2 = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompZero1O2 = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompSpan1O2 = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompZero0O2 = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompSpan0O2 = new DALRERIX.Controls.NumericUpDownSel();
            this.lastTauCo = new DALRERIX.Controls.NumericUpDownSel();
            this.lastSensCo = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZonePercentCo = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneZeroPosMaxCo = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensLelCo = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensO2Co = new DALRERIX.Controls.NumericUpDownSel();
            this.zeroCo = new DALRERIX.Controls.NumericUpDownSel();
            this.lastCalCo = new DALRERIX.Controls.NumericUpDownSel();
            this.lastBumpCo = new DALRERIX.Controls.NumericUpDownSel();
            this.serialCo = new DALRERIX.Controls.NumericUpDownSel();
            this.tauCo = new DALRERIX.Controls.NumericUpDownSel();
            this.revisionCo = new DALRERIX.Controls.NumericUpDownSel();
            this.sensitivityCo = new DALRERIX.Controls.NumericUpDownSel();
            this.spanCo = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensCoCo = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensH2sCo = new DALRERIX.Controls.NumericUpDownSel();
            this.selfTestIntervalCo = new DALRERIX.Controls.NumericUpDownSel();
            this.selfTestFailLimitCo = new DALRERIX.Controls.NumericUpDownSel();
            this.spanTimeCo = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneSpanCo = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneZeroPosMinCo = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneZeroNegCo = new DALRERIX.Controls.NumericUpDownSel();
            this.scaleFactorCo = new DALRERIX.Controls.NumericUpDownSel();
            this.sensorMinCo = new DALRERIX.Controls.NumericUpDownSel();
            this.sensorMaxCo = new DALRERIX.Controls.NumericUpDownSel();
            this.adcMaxMvCo = new DALRERIX.Controls.NumericUpDownSel();
            this.adcMaxCountCo = new DALRERIX.Controls.NumericUpDownSel();
            this.maxZeroAdcCo = new DALRERIX.Controls.NumericUpDownSel();
            this.minZeroAdcCo = new DALRERIX.Controls.NumericUpDownSel();
            this.minSensitivityCo = new DALRERIX.Controls.NumericUpDownSel();
            this.sensorGainCo = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompZero2Co = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompSpan2Co = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompZero1Co = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompSpan1Co = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompZero0Co = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompSpan0Co = new DALRERIX.Controls.NumericUpDownSel();
            this.lastTauH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.lastSensH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.zeroH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.lastCalH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.lastBumpH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.serialH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.tauH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.revisionH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.sensitivityH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.spanH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensLelH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensO2H2s = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensCoH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.crossSensH2sH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.selfTestIntervalH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.selfTestFailLimitH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.spanTimeH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneSpanH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZonePercentH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneZeroPosMaxH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneZeroPosMinH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.deadZoneZeroNegH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.scaleFactorH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.sensorMinH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.sensorMaxH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.adcMaxMvH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.adcMaxCountH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.maxZeroAdcH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.minZeroAdcH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.minSensitivityH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.sensorGainH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompZero2H2s = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompSpan2H2s = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompZero1H2s = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompSpan1H2s = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompZero0H2s = new DALRERIX.Controls.NumericUpDownSel();
            this.tempCompSpan0H2s = new DALRERIX.Controls.NumericUpDownSel();
            this.calIntervalLel = new DALRERIX.Controls.NumericUpDownSel();
            this.bumpIntervalLel = new DALRERIX.Controls.NumericUpDownSel();
            this.calGasLel = new DALRERIX.Controls.NumericUpDownSel();
            this.calIntervalO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.bumpIntervalO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.calGasO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.calIntervalCo = new DALRERIX.Controls.NumericUpDownSel();
            this.bumpIntervalCo = new DALRERIX.Controls.NumericUpDownSel();
            this.calGasCo = new DALRERIX.Controls.NumericUpDownSel();
            this.calIntervalH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.bumpIntervalH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.calGasH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.twaInterval = new DALRERIX.Controls.NumericUpDownSel();
            this.lelByVolConvert = new DALRERIX.Controls.NumericUpDownSel();
            this.stelInterval = new DALRERIX.Controls.NumericUpDownSel();
            this.lowAlarmLel = new DALRERIX.Controls.NumericUpDownSel();
            this.highAlarmLel = new DALRERIX.Controls.NumericUpDownSel();
            this.lowAlarmO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.highAlarmO2 = new DALRERIX.Controls.NumericUpDownSel();
            this.lowAlarmCo = new DALRERIX.Controls.NumericUpDownSel();
            this.stelAlarmCo = new DALRERIX.Controls.NumericUpDownSel();
            this.highAlarmCo = new DALRERIX.Controls.NumericUpDownSel();
            this.twaAlarmCo = new DALRERIX.Controls.NumericUpDownSel();
            this.lowAlarmH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.highAlarmH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.twaAlarmH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.stelAlarmH2s = new DALRERIX.Controls.NumericUpDownSel();
            this.fwVersion = new DALRERIX.Controls.TextBoxSel();
            this.serialNumber = new DALRERIX.Controls.TextBoxSel();
            this.userMsg = new DALRERIX.Controls.TextBoxSel();
            this.resultBar = new DALRERIX.Controls.ProgressBarLabel();
            this.menuStrip1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panel2.SuspendLayout();
            this.basicPanel.SuspendLayout();
            this.basicLel.SuspendLayout();
            this.basicO2.SuspendLayout();
            this.basicCo.SuspendLayout();
            this.basicH2s.SuspendLayout();
            this.basicHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel4.SuspendLayout();
            this.advancedPanel.SuspendLayout();
            this.advancedLel.SuspendLayout();
            this.advancedO2.SuspendLayout();
            this.advancedCo.SuspendLayout();
            this.advancedH2s.SuspendLayout();
            this.advancedHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.factoryPanel.SuspendLayout();
            this.factoryBody.SuspendLayout();
            this.factoryLel.SuspendLayout();
            this.calPanelLel.SuspendLayout();
            this.factoryO2.SuspendLayout();
            this.calPanelO2.SuspendLayout();
            this.factoryCo.SuspendLayout();
            this.calPanelCo.SuspendLayout();
            this.factoryH2s.SuspendLayout();
            this.calPanelH2s.SuspendLayout();
            this.factoryHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.formWindowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numIrConnects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCalibrations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpBlockPressureAdc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpDutyCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUnexpectedOffs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBumps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLogLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAutoOffs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLogOldest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalPumpRunTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPowerOns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLogOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalRunTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calLogOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalAlarmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpLogOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventLogOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastTauLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastSensLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZonePercentLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeroLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastCalLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastBumpLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tauLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensitivityLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.revisionLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spanLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMaxLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensLelLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensO2Lel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensCoLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensH2sLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selfTestIntervalLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selfTestFailLimitLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spanTimeLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneSpanLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMinLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroNegLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleFactorLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorMinLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorMaxLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxMvLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxCountLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxZeroAdcLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minZeroAdcLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSensitivityLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorGainLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero2Lel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan2Lel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero1Lel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan1Lel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero0Lel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan0Lel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastTauO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastSensO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZonePercentO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMaxO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensLelO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeroO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastCalO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastBumpO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tauO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.revisionO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensitivityO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spanO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensO2O2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensCoO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensH2sO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selfTestIntervalO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selfTestFailLimitO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spanTimeO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneSpanO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMinO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroNegO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleFactorO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorMinO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorMaxO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxMvO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxCountO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxZeroAdcO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minZeroAdcO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSensitivityO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorGainO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero2O2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan2O2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero1O2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan1O2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero0O2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan0O2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastTauCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastSensCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZonePercentCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMaxCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensLelCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensO2Co)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeroCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastCalCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastBumpCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tauCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.revisionCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensitivityCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spanCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensCoCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensH2sCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selfTestIntervalCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selfTestFailLimitCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spanTimeCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneSpanCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMinCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroNegCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleFactorCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorMinCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorMaxCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxMvCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxCountCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxZeroAdcCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minZeroAdcCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSensitivityCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorGainCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero2Co)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan2Co)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero1Co)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan1Co)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero0Co)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan0Co)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastTauH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastSensH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeroH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastCalH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lastBumpH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serialH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tauH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.revisionH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensitivityH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spanH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensLelH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensO2H2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensCoH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crossSensH2sH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selfTestIntervalH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selfTestFailLimitH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spanTimeH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneSpanH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZonePercentH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMaxH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMinH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroNegH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleFactorH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorMinH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorMaxH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxMvH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxCountH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxZeroAdcH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minZeroAdcH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSensitivityH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sensorGainH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero2H2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan2H2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero1H2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan1H2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero0H2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan0H2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calIntervalLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpIntervalLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calGasLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calIntervalO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpIntervalO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calGasO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calIntervalCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpIntervalCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calGasCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calIntervalH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpIntervalH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calGasH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twaInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lelByVolConvert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stelInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowAlarmLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highAlarmLel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowAlarmO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highAlarmO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowAlarmCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stelAlarmCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highAlarmCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twaAlarmCo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lowAlarmH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highAlarmH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.twaAlarmH2s)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stelAlarmH2s)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "User ID/Message";
            this.toolTip.SetToolTip(this.label3, "The \'User Message\' is displayed when the\r\ndetector\'s button is double-tapped");
            // 
            // latching
            // 
            this.latching.AutoSize = true;
            this.latching.Location = new System.Drawing.Point(114, 186);
            this.latching.Name = "latching";
            this.latching.Size = new System.Drawing.Size(101, 17);
            this.latching.TabIndex = 22;
            this.latching.Text = "Latching Alarms";
            this.toolTip.SetToolTip(this.latching, "If the detector enters alarm, it will hold the peak reading\r\nand alarm on the dis" +
                    "play until the user presses the button");
            this.latching.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(270, 378);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(72, 13);
            this.label30.TabIndex = 3;
            this.label30.Text = "STEL Interval";
            this.toolTip.SetToolTip(this.label30, "Select the time interval over which the\r\nShort Term Exposure Limit (STEL) is cal" +
                    "culated");
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(270, 325);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(71, 13);
            this.label31.TabIndex = 3;
            this.label31.Text = "TWA Method";
            this.toolTip.SetToolTip(this.label31, "The Time Weighted Average (TWA) can be calculated by:\r\n- ACGIH method (cumulative" +
                    " average)\r\n- OSHA method (moving window)");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(270, 352);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 13);
            this.label29.TabIndex = 3;
            this.label29.Text = "TWA Interval";
            this.toolTip.SetToolTip(this.label29, "Specify the interval over which the\r\nTime Weighted Average (TWA) is calculated");
            // 
            // irLockCheckbox
            // 
            this.irLockCheckbox.AutoSize = true;
            this.irLockCheckbox.Location = new System.Drawing.Point(114, 165);
            this.irLockCheckbox.Name = "irLockCheckbox";
            this.irLockCheckbox.Size = new System.Drawing.Size(79, 17);
            this.irLockCheckbox.TabIndex = 21;
            this.irLockCheckbox.Text = "Dock Lock";
            this.toolTip.SetToolTip(this.irLockCheckbox, "Bump tests and Calibrations are restricted\r\nto the Docking Station");
            this.irLockCheckbox.UseVisualStyleBackColor = true;
            // 
            // safeCheckbox
            // 
            this.safeCheckbox.AutoSize = true;
            this.safeCheckbox.Location = new System.Drawing.Point(11, 142);
            this.safeCheckbox.Name = "safeCheckbox";
            this.safeCheckbox.Size = new System.Drawing.Size(90, 17);
            this.safeCheckbox.TabIndex = 17;
            this.safeCheckbox.Text = "SAFE Display";
            this.toolTip.SetToolTip(this.safeCheckbox, "The detector will display \"SAFE\" on the display instead\r\nof the gas readings as " +
                    "long as the sensors are reading\r\nzero and not due for calibration or a bump te" +
                    "st");
            this.safeCheckbox.UseVisualStyleBackColor = true;
            // 
            // MaintNoticeCheckbox
            // 
            this.MaintNoticeCheckbox.AutoSize = true;
            this.MaintNoticeCheckbox.Location = new System.Drawing.Point(114, 142);
            this.MaintNoticeCheckbox.Name = "MaintNoticeCheckbox";
            this.MaintNoticeCheckbox.Size = new System.Drawing.Size(144, 17);
            this.MaintNoticeCheckbox.TabIndex = 20;
            this.MaintNoticeCheckbox.Text = "Maintenance Notification";
            this.toolTip.SetToolTip(this.MaintNoticeCheckbox, "If the detector is due for maintenance, it will periodically flash an LED");
            this.MaintNoticeCheckbox.UseVisualStyleBackColor = true;
            // 
            // selfTestLockCheckbox
            // 
            this.selfTestLockCheckbox.AutoSize = true;
            this.selfTestLockCheckbox.Location = new System.Drawing.Point(11, 165);
            this.selfTestLockCheckbox.Name = "selfTestLockCheckbox";
            this.selfTestLockCheckbox.Size = new System.Drawing.Size(95, 17);
            this.selfTestLockCheckbox.TabIndex = 18;
            this.selfTestLockCheckbox.Text = "Self Test Lock";
            this.toolTip.SetToolTip(this.selfTestLockCheckbox, resources.GetString("selfTestLockCheckbox.ToolTip"));
            this.selfTestLockCheckbox.UseVisualStyleBackColor = true;
            // 
            // autoZero
            // 
            this.autoZero.AutoSize = true;
            this.autoZero.Location = new System.Drawing.Point(11, 186);
            this.autoZero.Name = "autoZero";
            this.autoZero.Size = new System.Drawing.Size(73, 17);
            this.autoZero.TabIndex = 19;
            this.autoZero.Text = "Auto-Zero";
            this.toolTip.SetToolTip(this.autoZero, "Automatically zero the sensors every time the detector is activated");
            this.autoZero.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(9, 90);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(72, 13);
            this.label44.TabIndex = 3;
            this.label44.Text = "STEL Interval";
            this.toolTip.SetToolTip(this.label44, "Select the time interval over which the\r\nShort Term Exposure Limit (STEL) is cal" +
                    "culated");
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(9, 35);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(71, 13);
            this.label43.TabIndex = 3;
            this.label43.Text = "TWA Method";
            this.toolTip.SetToolTip(this.label43, "The Time Weighted Average (TWA) can be calculated by:\r\n- ACGIH method (cumulative" +
                    " average)\r\n- OSHA method (moving window)");
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(9, 64);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(70, 13);
            this.label41.TabIndex = 3;
            this.label41.Text = "TWA Interval";
            this.toolTip.SetToolTip(this.label41, "Specify the interval over which the\r\nTime Weighted Average (TWA) is calculated");
            // 
            // basicGasLabelLel
            // 
            this.basicGasLabelLel.AutoSize = true;
            this.basicGasLabelLel.Location = new System.Drawing.Point(573, 15);
            this.basicGasLabelLel.Name = "basicGasLabelLel";
            this.basicGasLabelLel.Size = new System.Drawing.Size(26, 13);
            this.basicGasLabelLel.TabIndex = 50;
            this.basicGasLabelLel.Text = "LEL";
            this.toolTip.SetToolTip(this.basicGasLabelLel, "Combustible");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(512, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 13);
            this.label15.TabIndex = 50;
            this.label15.Text = "O2";
            this.toolTip.SetToolTip(this.label15, "Oxygen");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(447, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(22, 13);
            this.label14.TabIndex = 50;
            this.label14.Text = "CO";
            this.toolTip.SetToolTip(this.label14, "Carbon Monoxide");
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(384, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 13);
            this.label13.TabIndex = 50;
            this.label13.Text = "H2S";
            this.toolTip.SetToolTip(this.label13, "Hydrogen Sulfide");
            // 
            // advancedGasLabelLel
            // 
            this.advancedGasLabelLel.AutoSize = true;
            this.advancedGasLabelLel.Location = new System.Drawing.Point(573, 8);
            this.advancedGasLabelLel.Name = "advancedGasLabelLel";
            this.advancedGasLabelLel.Size = new System.Drawing.Size(26, 13);
            this.advancedGasLabelLel.TabIndex = 50;
            this.advancedGasLabelLel.Text = "LEL";
            this.toolTip.SetToolTip(this.advancedGasLabelLel, "Combustible");
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(512, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 13);
            this.label19.TabIndex = 50;
            this.label19.Text = "O2";
            this.toolTip.SetToolTip(this.label19, "Oxygen");
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(447, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(22, 13);
            this.label18.TabIndex = 50;
            this.label18.Text = "CO";
            this.toolTip.SetToolTip(this.label18, "Carbon Monoxide");
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(384, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 13);
            this.label17.TabIndex = 50;
            this.label17.Text = "H2S";
            this.toolTip.SetToolTip(this.label17, "Hydrogen Sulfide");
            // 
            // factoryGasLabelLel
            // 
            this.factoryGasLabelLel.AutoSize = true;
            this.factoryGasLabelLel.Location = new System.Drawing.Point(573, 7);
            this.factoryGasLabelLel.Name = "factoryGasLabelLel";
            this.factoryGasLabelLel.Size = new System.Drawing.Size(26, 13);
            this.factoryGasLabelLel.TabIndex = 50;
            this.factoryGasLabelLel.Text = "LEL";
            this.toolTip.SetToolTip(this.factoryGasLabelLel, "Combustible Sensor");
            // 
            // pumpTestCheckBox
            // 
            this.pumpTestCheckBox.AutoSize = true;
            this.pumpTestCheckBox.Location = new System.Drawing.Point(11, 209);
            this.pumpTestCheckBox.Name = "pumpTestCheckBox";
            this.pumpTestCheckBox.Size = new System.Drawing.Size(77, 17);
            this.pumpTestCheckBox.TabIndex = 19;
            this.pumpTestCheckBox.Text = "Pump Test";
            this.toolTip.SetToolTip(this.pumpTestCheckBox, "Requires the pump inlet to be blocked and unblocked on startup");
            this.pumpTestCheckBox.UseVisualStyleBackColor = true;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(8, 116);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(58, 13);
            this.label87.TabIndex = 3;
            this.label87.Text = "50% LEL =";
            this.toolTip.SetToolTip(this.label87, "When displaying LEL in %-by-vol,\r\nThis controls the conversion.\r\nNorth America = " +
                    "2.5%\r\nEurope = 2.2%");
            // 
            // twaMethod
            // 
            this.twaMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.twaMethod.FormattingEnabled = true;
            this.twaMethod.Items.AddRange(new object[] {
            "OSHA",
            "ACGIH"});
            this.twaMethod.Location = new System.Drawing.Point(115, 35);
            this.twaMethod.Name = "twaMethod";
            this.twaMethod.Size = new System.Drawing.Size(101, 21);
            this.twaMethod.TabIndex = 14;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(650, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItemClick);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItemClick);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadLogsToolStripMenuItem,
            this.upgradeFirmwareToolStripMenuItem,
            this.testCommandsToolStripMenuItem,
            this.pumpCalibrationToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // downloadLogsToolStripMenuItem
            // 
            this.downloadLogsToolStripMenuItem.Name = "downloadLogsToolStripMenuItem";
            this.downloadLogsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.downloadLogsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.downloadLogsToolStripMenuItem.Text = "Download &Logs";
            this.downloadLogsToolStripMenuItem.Click += new System.EventHandler(this.DownloadLogsToolStripMenuItemClick);
            // 
            // upgradeFirmwareToolStripMenuItem
            // 
            this.upgradeFirmwareToolStripMenuItem.Name = "upgradeFirmwareToolStripMenuItem";
            this.upgradeFirmwareToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.upgradeFirmwareToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.upgradeFirmwareToolStripMenuItem.Text = "Upgrade &Firmware";
            this.upgradeFirmwareToolStripMenuItem.Click += new System.EventHandler(this.UpgradeFirmwareToolStripMenuItemClick);
            // 
            // testCommandsToolStripMenuItem
            // 
            this.testCommandsToolStripMenuItem.Name = "testCommandsToolStripMenuItem";
            this.testCommandsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.testCommandsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.testCommandsToolStripMenuItem.Text = "&Detector Control";
            this.testCommandsToolStripMenuItem.Visible = false;
            this.testCommandsToolStripMenuItem.Click += new System.EventHandler(this.TestCommandsToolStripMenuItemClick);
            // 
            // pumpCalibrationToolStripMenuItem
            // 
            this.pumpCalibrationToolStripMenuItem.Name = "pumpCalibrationToolStripMenuItem";
            this.pumpCalibrationToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.pumpCalibrationToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.pumpCalibrationToolStripMenuItem.Text = "Pump &Calibration";
            this.pumpCalibrationToolStripMenuItem.Click += new System.EventHandler(this.PumpCalibrationToolStripMenuItemClick);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItemClick);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.writeButton);
            this.panelBottom.Controls.Add(this.readButton);
            this.panelBottom.Controls.Add(this.resultBar);
            this.panelBottom.Controls.Add(this.exitButton);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 500);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(650, 33);
            this.panelBottom.TabIndex = 6;
            // 
            // writeButton
            // 
            this.writeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.writeButton.Location = new System.Drawing.Point(93, 6);
            this.writeButton.Name = "writeButton";
            this.writeButton.Size = new System.Drawing.Size(75, 23);
            this.writeButton.TabIndex = 5;
            this.writeButton.Text = "Write";
            this.writeButton.UseVisualStyleBackColor = true;
            this.writeButton.Click += new System.EventHandler(this.WriteButtonClick);
            // 
            // readButton
            // 
            this.readButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.readButton.Location = new System.Drawing.Point(12, 6);
            this.readButton.Name = "readButton";
            this.readButton.Size = new System.Drawing.Size(75, 23);
            this.readButton.TabIndex = 4;
            this.readButton.Text = "Read";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new System.EventHandler(this.ReadButtonClick);
            // 
            // exitButton
            // 
            this.exitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.exitButton.Location = new System.Drawing.Point(34, 18);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(10, 10);
            this.exitButton.TabIndex = 6;
            this.exitButton.Text = "exit";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.ExitButtonClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.basicPanel);
            this.panel2.Controls.Add(this.basicHeader);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(633, 165);
            this.panel2.TabIndex = 1;
            // 
            // basicPanel
            // 
            this.basicPanel.Controls.Add(this.serialWriteCheckBox);
            this.basicPanel.Controls.Add(this.basicLel);
            this.basicPanel.Controls.Add(this.basicO2);
            this.basicPanel.Controls.Add(this.basicCo);
            this.basicPanel.Controls.Add(this.basicH2s);
            this.basicPanel.Controls.Add(this.basicGasLabelLel);
            this.basicPanel.Controls.Add(this.label15);
            this.basicPanel.Controls.Add(this.label14);
            this.basicPanel.Controls.Add(this.label13);
            this.basicPanel.Controls.Add(this.label1);
            this.basicPanel.Controls.Add(this.fwVersion);
            this.basicPanel.Controls.Add(this.label2);
            this.basicPanel.Controls.Add(this.label3);
            this.basicPanel.Controls.Add(this.serialNumber);
            this.basicPanel.Controls.Add(this.userMsg);
            this.basicPanel.Controls.Add(this.label28);
            this.basicPanel.Controls.Add(this.label26);
            this.basicPanel.Controls.Add(this.label24);
            this.basicPanel.Controls.Add(this.label27);
            this.basicPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicPanel.Location = new System.Drawing.Point(0, 17);
            this.basicPanel.Name = "basicPanel";
            this.basicPanel.Size = new System.Drawing.Size(633, 148);
            this.basicPanel.TabIndex = 1;
            // 
            // serialWriteCheckBox
            // 
            this.serialWriteCheckBox.AutoSize = true;
            this.serialWriteCheckBox.Location = new System.Drawing.Point(94, 9);
            this.serialWriteCheckBox.Name = "serialWriteCheckBox";
            this.serialWriteCheckBox.Size = new System.Drawing.Size(15, 14);
            this.serialWriteCheckBox.TabIndex = 55;
            this.serialWriteCheckBox.UseVisualStyleBackColor = true;
            this.serialWriteCheckBox.Visible = false;
            // 
            // basicLel
            // 
            this.basicLel.Controls.Add(this.lowAlarmLel);
            this.basicLel.Controls.Add(this.highAlarmLel);
            this.basicLel.Location = new System.Drawing.Point(565, 30);
            this.basicLel.Name = "basicLel";
            this.basicLel.Size = new System.Drawing.Size(58, 118);
            this.basicLel.TabIndex = 54;
            // 
            // basicO2
            // 
            this.basicO2.Controls.Add(this.lowAlarmO2);
            this.InitializeSections();
            this.InitializeStatisticsAndLel();
            this.InitializeO2AndCo();
            this.InitializeH2sAlarmsAndForm();
            this.EndInitAndResumeLayout();
        }
    }
}
