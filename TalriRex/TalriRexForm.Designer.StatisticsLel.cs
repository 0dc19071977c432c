/*
 * Lays out and sets up the statistics counters, the factory-options header, the IR Debug and Code
 * Protect toggles, and the LEL and O2 sensor value fields of the main form, and wires the IR
 * background worker and the header click handler. InitializeStatisticsAndLel only assigns
 * properties, adds children and subscribes events on fields it dereferences, so every one of those
 * fields must already be constructed when it runs, or the first access throws a
 * NullReferenceException. Numeric bounds are written as System.Decimal bit arrays: the first three
 * ints form the 96-bit magnitude, and the fourth holds the sign in bit 31 and the decimal scale in
 * bits 16 to 23. Each numeric block sets its bounds before its Value, and every Minimum set here
 * is negative and every Maximum positive, so the starting value 0 lies between any bounds this
 * code sets.
 */
using System.Diagnostics;
using DALRERIX.Controls;

namespace TalriRex
{
   public partial class TalriRexForm : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter
   {
      /// <summary>
      /// Creates no controls itself; it only configures existing fields and adds children to
      /// factoryHeader and formWindowPanel, so it has to run after those fields and the three inner
      /// panels exist.
      /// </summary>
      private void InitializeStatisticsAndLel()
      {
         // 
         // label74
         // 
         this.label74.AutoSize = true;
         // The "Num Power Ons" caption is at y=313, two pixels below numPowerOns at y=311, which
         // is the caption-to-box offset most rows of the statistics column use.
         this.label74.Location = new System.Drawing.Point(9, 313);
         this.label74.Name = "label74";
         this.label74.Size = new System.Drawing.Size(84, 13);
         this.label74.TabIndex = 3;
         this.label74.Text = "Num Power Ons";
         // 
         // label38
         // 
         this.label38.AutoSize = true;
         // label38 and label40 sit at x=273, right of the x=9 caption column; "TempCompSpan" at
         // y=26 and "TempCompZero" at y=90 are 64 px apart, the same gap as between
         // tempCompSpan0Lel at y=0 and tempCompZero0Lel at y=64.
         this.label38.Location = new System.Drawing.Point(273, 90);
         this.label38.Name = "label38";
         this.label38.Size = new System.Drawing.Size(83, 13);
         this.label38.TabIndex = 3;
         this.label38.Text = "TempCompZero";
         // 
         // label68
         // 
         this.label68.AutoSize = true;
         // The Cal Log caption at y=173 is five pixels below calLogOffset at y=168, while Event
         // Log and Bump Log sit two pixels below their boxes, so moving any of these rows means
         // adjusting caption and box together.
         this.label68.Location = new System.Drawing.Point(9, 173);
         this.label68.Name = "label68";
         this.label68.Size = new System.Drawing.Size(43, 13);
         this.label68.TabIndex = 3;
         this.label68.Text = "Cal Log";
         // 
         // label73
         // 
         this.label73.AutoSize = true;
         // "Total Run Time" pairs with totalRunTime at y=273, two pixels above this caption.
         this.label73.Location = new System.Drawing.Point(9, 275);
         this.label73.Name = "label73";
         this.label73.Size = new System.Drawing.Size(80, 13);
         this.label73.TabIndex = 3;
         this.label73.Text = "Total Run Time";
         // 
         // label40
         // 
         this.label40.AutoSize = true;
         // Caption for the column that starts at the same y offset as tempCompSpan0Lel; see
         // label38 for the matching zero caption.
         this.label40.Location = new System.Drawing.Point(273, 26);
         this.label40.Name = "label40";
         this.label40.Size = new System.Drawing.Size(86, 13);
         this.label40.TabIndex = 3;
         this.label40.Text = "TempCompSpan";
         // 
         // label72
         // 
         this.label72.AutoSize = true;
         // "Total Alarm Time" pairs with totalAlarmTime at y=254, the first row after the wider
         // 29-px step that follows the data-log boxes.
         this.label72.Location = new System.Drawing.Point(9, 256);
         this.label72.Name = "label72";
         this.label72.Size = new System.Drawing.Size(86, 13);
         this.label72.TabIndex = 3;
         this.label72.Text = "Total Alarm Time";
         // 
         // label67
         // 
         this.label67.AutoSize = true;
         // "Bump Log" pairs with bumpLogOffset at y=149.
         this.label67.Location = new System.Drawing.Point(9, 151);
         this.label67.Name = "label67";
         this.label67.Size = new System.Drawing.Size(55, 13);
         this.label67.TabIndex = 3;
         this.label67.Text = "Bump Log";
         // 
         // label66
         // 
         this.label66.AutoSize = true;
         // "Event Log" pairs with eventLogOffset at y=130, the topmost box of the statistics value
         // column.
         this.label66.Location = new System.Drawing.Point(9, 132);
         this.label66.Name = "label66";
         this.label66.Size = new System.Drawing.Size(56, 13);
         this.label66.TabIndex = 3;
         this.label66.Text = "Event Log";
         // 
         // label33
         // 
         this.label33.AutoSize = true;
         // "Kill Date" at y=104 sits 28 px above the Event Log caption, above the first row of the
         // statistics value column.
         this.label33.Location = new System.Drawing.Point(9, 104);
         this.label33.Name = "label33";
         this.label33.Size = new System.Drawing.Size(46, 13);
         this.label33.TabIndex = 3;
         this.label33.Text = "Kill Date";
         // 
         // codeProtect
         // 
         this.codeProtect.AutoSize = true;
         // codeProtect starts at x=115, 31 px after irDebugCheckBox ends (12 + 72 = 84); with
         // AutoSize on, the stored widths of 88 and 72 can be recalculated from the caption text
         // at run time.
         this.codeProtect.Location = new System.Drawing.Point(115, 9);
         this.codeProtect.Name = "codeProtect";
         this.codeProtect.Size = new System.Drawing.Size(88, 17);
         // Both toggles use TabIndex 1, so the index alone does not fix which of the two receives
         // focus first.
         this.codeProtect.TabIndex = 1;
         this.codeProtect.Text = "Code Protect";
         // UseVisualStyleBackColor lets the active visual style paint the background instead of
         // the control's BackColor.
         this.codeProtect.UseVisualStyleBackColor = true;
         // 
         // irDebugCheckBox
         // 
         this.irDebugCheckBox.AutoSize = true;
         this.irDebugCheckBox.Location = new System.Drawing.Point(12, 9);
         this.irDebugCheckBox.Name = "irDebugCheckBox";
         this.irDebugCheckBox.Size = new System.Drawing.Size(72, 17);
         this.irDebugCheckBox.TabIndex = 1;
         this.irDebugCheckBox.Text = "IR Debug";
         this.irDebugCheckBox.UseVisualStyleBackColor = true;
         // 
         // factoryHeader
         // 
         this.factoryHeader.BackColor = System.Drawing.SystemColors.ActiveCaption;
         // label46 and pictureBox3 become children of the header, so their Location values below
         // are relative to factoryHeader, not to the form.
         this.factoryHeader.Controls.Add(this.label46);
         this.factoryHeader.Controls.Add(this.pictureBox3);
         // Docked to the top, the header spans its parent's width and keeps its 17-px height;
         // docking replaces the Location and width written here at layout time.
         this.factoryHeader.Dock = System.Windows.Forms.DockStyle.Top;
         this.factoryHeader.Location = new System.Drawing.Point(0, 0);
         this.factoryHeader.Name = "factoryHeader";
         // The 17-px height equals pictureBox3's height, so the icon fills the strip vertically.
         this.factoryHeader.Size = new System.Drawing.Size(633, 17);
         this.factoryHeader.TabIndex = 0;
         // TabStop with TabIndex 0 makes the header the first keyboard stop among its siblings.
         this.factoryHeader.TabStop = true;
         // The header, its caption and its icon all subscribe to the same HeaderClick handler; a
         // click on a child control is raised on that child and not on the panel beneath it, so
         // without the three subscriptions, clicks on the caption or icon would reach no handler.
         this.factoryHeader.Click += new System.EventHandler(this.HeaderClick);
         // 
         // label46
         // 
         this.label46.AutoSize = true;
         // A transparent back colour lets the header's ActiveCaption colour show behind the
         // caption text.
         this.label46.BackColor = System.Drawing.Color.Transparent;
         // Docked to the top inside factoryHeader, the caption stays at the header's top-left
         // corner whatever the header's width.
         this.label46.Dock = System.Windows.Forms.DockStyle.Top;
         this.label46.Location = new System.Drawing.Point(0, 0);
         this.label46.Name = "label46";
         this.label46.Size = new System.Drawing.Size(81, 13);
         this.label46.TabIndex = 0;
         this.label46.Text = "Factory Options";
         // Same handler as the header itself, so clicking the caption text behaves like clicking
         // the strip.
         this.label46.Click += new System.EventHandler(this.HeaderClick);
         // 
         // pictureBox3
         // 
         this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
         // Docked right, the icon hugs the header's right edge: 633 − 19 = 614 is the x stored
         // below, and docking recomputes it whenever the header's width changes.
         this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Right;
         // The icon is the collapse image from the project resources; replacing that resource
         // changes the icon without touching this code.
         this.pictureBox3.Image = global::TalriRex.Properties.Resources.collapse;
         this.pictureBox3.Location = new System.Drawing.Point(614, 0);
         this.pictureBox3.Name = "pictureBox3";
         this.pictureBox3.Size = new System.Drawing.Size(19, 17);
         this.pictureBox3.TabIndex = 1;
         // TabStop false keeps the icon out of keyboard navigation; the header itself is the
         // focusable element.
         this.pictureBox3.TabStop = false;
         // Third subscriber to HeaderClick, covering clicks that land on the icon.
         this.pictureBox3.Click += new System.EventHandler(this.HeaderClick);
         // 
         // formWindowPanel
         // 
         this.formWindowPanel.AutoScroll = true;
         // The order of these Controls.Add calls sets the z-order of factoryPanel, panel4 and
         // panel2, which WinForms also uses when it lays out docked children, so reordering the
         // calls can change the layout.
         this.formWindowPanel.Controls.Add(this.factoryPanel);
         this.formWindowPanel.Controls.Add(this.panel4);
         this.formWindowPanel.Controls.Add(this.panel2);
         // Dock Fill makes the panel take all client space left by docked siblings; the Location
         // (0, 24) and Size (650, 476) below are replaced when docking is applied.
         this.formWindowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.formWindowPanel.Location = new System.Drawing.Point(0, 24);
         this.formWindowPanel.Name = "formWindowPanel";
         this.formWindowPanel.Size = new System.Drawing.Size(650, 476);
         this.formWindowPanel.TabIndex = 5;
         // 
         // irBgWorker
         // 
         this.irBgWorker.WorkerReportsProgress = true;
         // With cancellation support on, CancelAsync sets CancellationPending, which the DoWork
         // handler can poll to stop early; with it off, CancelAsync throws
         // InvalidOperationException.
         this.irBgWorker.WorkerSupportsCancellation = true;
         // IrBgWorkerDoWork runs on a thread-pool thread, so any control it touches must be
         // reached through ProgressChanged or RunWorkerCompleted rather than directly.
         this.irBgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.IrBgWorkerDoWork);
         // ProgressChanged is raised through the synchronization context captured when
         // RunWorkerAsync was called, which is the UI thread when the worker is started from form
         // code, so IrBgWorkerProgressChanged can update controls.
         this.irBgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.IrBgWorkerProgressChanged);
         // RunWorkerCompleted also arrives on the starting context, and fires after DoWork
         // returns, throws or is cancelled; errors raised in DoWork surface in its event
         // arguments, not as exceptions at the call site.
         this.irBgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.IrBgWorkerRunWorkerCompleted);
         // 
         // numIrConnects
         // 
         this.numIrConnects.Location = new System.Drawing.Point(114, 425);
         // The bits {0, 1, 0, 0} put 1 in the middle 32-bit word, giving 1 × 2^32 = 4294967296,
         // one above the largest unsigned 32-bit value; every statistics box uses this same upper
         // bound.
         this.numIrConnects.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.numIrConnects.Name = "numIrConnects";
         // ReadOnly blocks typing into the box, so its value changes only when code assigns Value.
         this.numIrConnects.ReadOnly = true;
         this.numIrConnects.Size = new System.Drawing.Size(95, 20);
         // All statistics boxes share TabIndex 52; because TabStop is false on each of them, the
         // shared index has no effect on keyboard navigation.
         this.numIrConnects.TabIndex = 52;
         this.numIrConnects.TabStop = false;
         // Four zero words with scale 0 give the starting value 0, which lies inside the 0 to
         // 4294967296 bounds.
         this.numIrConnects.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // numCalibrations
         // 
         this.numCalibrations.Location = new System.Drawing.Point(114, 406);
         this.numCalibrations.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.numCalibrations.Name = "numCalibrations";
         this.numCalibrations.ReadOnly = true;
         this.numCalibrations.Size = new System.Drawing.Size(95, 20);
         this.numCalibrations.TabIndex = 52;
         this.numCalibrations.TabStop = false;
         this.numCalibrations.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // numEvents
         // 
         this.numEvents.Location = new System.Drawing.Point(114, 387);
         this.numEvents.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.numEvents.Name = "numEvents";
         this.numEvents.ReadOnly = true;
         this.numEvents.Size = new System.Drawing.Size(95, 20);
         this.numEvents.TabIndex = 52;
         this.numEvents.TabStop = false;
         this.numEvents.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // pumpBlockPressureAdc
         // 
         this.pumpBlockPressureAdc.Location = new System.Drawing.Point(110, 659);
         this.pumpBlockPressureAdc.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.pumpBlockPressureAdc.Name = "pumpBlockPressureAdc";
         this.pumpBlockPressureAdc.Size = new System.Drawing.Size(58, 20);
         this.pumpBlockPressureAdc.TabIndex = 21;
         this.pumpBlockPressureAdc.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // pumpDutyCal
         // 
         this.pumpDutyCal.Location = new System.Drawing.Point(110, 640);
         // pumpDutyCal is editable with an upper bound of 255 and shares TabIndex 21 with
         // pumpBlockPressureAdc.
         this.pumpDutyCal.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
         this.pumpDutyCal.Name = "pumpDutyCal";
         this.pumpDutyCal.Size = new System.Drawing.Size(58, 20);
         this.pumpDutyCal.TabIndex = 21;
         this.pumpDutyCal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // numUnexpectedOffs
         // 
         this.numUnexpectedOffs.Location = new System.Drawing.Point(114, 349);
         this.numUnexpectedOffs.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.numUnexpectedOffs.Name = "numUnexpectedOffs";
         this.numUnexpectedOffs.ReadOnly = true;
         this.numUnexpectedOffs.Size = new System.Drawing.Size(95, 20);
         this.numUnexpectedOffs.TabIndex = 52;
         this.numUnexpectedOffs.TabStop = false;
         this.numUnexpectedOffs.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // numBumps
         // 
         this.numBumps.Location = new System.Drawing.Point(114, 368);
         this.numBumps.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.numBumps.Name = "numBumps";
         this.numBumps.ReadOnly = true;
         this.numBumps.Size = new System.Drawing.Size(95, 20);
         this.numBumps.TabIndex = 52;
         this.numBumps.TabStop = false;
         this.numBumps.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // dataLogLast
         // 
         this.dataLogLast.Location = new System.Drawing.Point(114, 225);
         this.dataLogLast.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.dataLogLast.Name = "dataLogLast";
         this.dataLogLast.ReadOnly = true;
         this.dataLogLast.Size = new System.Drawing.Size(95, 20);
         this.dataLogLast.TabIndex = 52;
         this.dataLogLast.TabStop = false;
         this.dataLogLast.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // numAutoOffs
         // 
         this.numAutoOffs.Location = new System.Drawing.Point(114, 330);
         this.numAutoOffs.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.numAutoOffs.Name = "numAutoOffs";
         this.numAutoOffs.ReadOnly = true;
         this.numAutoOffs.Size = new System.Drawing.Size(95, 20);
         this.numAutoOffs.TabIndex = 52;
         this.numAutoOffs.TabStop = false;
         this.numAutoOffs.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // dataLogOldest
         // 
         this.dataLogOldest.Location = new System.Drawing.Point(114, 206);
         this.dataLogOldest.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.dataLogOldest.Name = "dataLogOldest";
         this.dataLogOldest.ReadOnly = true;
         this.dataLogOldest.Size = new System.Drawing.Size(95, 20);
         this.dataLogOldest.TabIndex = 52;
         this.dataLogOldest.TabStop = false;
         this.dataLogOldest.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // totalPumpRunTime
         // 
         this.totalPumpRunTime.Location = new System.Drawing.Point(114, 292);
         this.totalPumpRunTime.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.totalPumpRunTime.Name = "totalPumpRunTime";
         this.totalPumpRunTime.ReadOnly = true;
         this.totalPumpRunTime.Size = new System.Drawing.Size(95, 20);
         this.totalPumpRunTime.TabIndex = 52;
         this.totalPumpRunTime.TabStop = false;
         this.totalPumpRunTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // numPowerOns
         // 
         this.numPowerOns.Location = new System.Drawing.Point(114, 311);
         this.numPowerOns.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.numPowerOns.Name = "numPowerOns";
         this.numPowerOns.ReadOnly = true;
         this.numPowerOns.Size = new System.Drawing.Size(95, 20);
         this.numPowerOns.TabIndex = 52;
         this.numPowerOns.TabStop = false;
         this.numPowerOns.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // dataLogOffset
         // 
         this.dataLogOffset.Location = new System.Drawing.Point(114, 187);
         this.dataLogOffset.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.dataLogOffset.Name = "dataLogOffset";
         this.dataLogOffset.ReadOnly = true;
         this.dataLogOffset.Size = new System.Drawing.Size(95, 20);
         this.dataLogOffset.TabIndex = 52;
         this.dataLogOffset.TabStop = false;
         this.dataLogOffset.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // totalRunTime
         // 
         this.totalRunTime.Location = new System.Drawing.Point(114, 273);
         this.totalRunTime.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.totalRunTime.Name = "totalRunTime";
         this.totalRunTime.ReadOnly = true;
         this.totalRunTime.Size = new System.Drawing.Size(95, 20);
         this.totalRunTime.TabIndex = 52;
         this.totalRunTime.TabStop = false;
         this.totalRunTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // calLogOffset
         // 
         this.calLogOffset.Location = new System.Drawing.Point(114, 168);
         this.calLogOffset.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.calLogOffset.Name = "calLogOffset";
         this.calLogOffset.ReadOnly = true;
         this.calLogOffset.Size = new System.Drawing.Size(95, 20);
         this.calLogOffset.TabIndex = 52;
         this.calLogOffset.TabStop = false;
         this.calLogOffset.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // totalAlarmTime
         // 
         this.totalAlarmTime.Location = new System.Drawing.Point(114, 254);
         this.totalAlarmTime.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.totalAlarmTime.Name = "totalAlarmTime";
         this.totalAlarmTime.ReadOnly = true;
         this.totalAlarmTime.Size = new System.Drawing.Size(95, 20);
         this.totalAlarmTime.TabIndex = 52;
         this.totalAlarmTime.TabStop = false;
         this.totalAlarmTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // bumpLogOffset
         // 
         this.bumpLogOffset.Location = new System.Drawing.Point(114, 149);
         this.bumpLogOffset.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.bumpLogOffset.Name = "bumpLogOffset";
         this.bumpLogOffset.ReadOnly = true;
         this.bumpLogOffset.Size = new System.Drawing.Size(95, 20);
         this.bumpLogOffset.TabIndex = 52;
         this.bumpLogOffset.TabStop = false;
         this.bumpLogOffset.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // eventLogOffset
         // 
         this.eventLogOffset.Location = new System.Drawing.Point(114, 130);
         this.eventLogOffset.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.eventLogOffset.Name = "eventLogOffset";
         this.eventLogOffset.ReadOnly = true;
         this.eventLogOffset.Size = new System.Drawing.Size(95, 20);
         this.eventLogOffset.TabIndex = 52;
         this.eventLogOffset.TabStop = false;
         this.eventLogOffset.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // lastTauLel
         // 
         this.lastTauLel.Enabled = false;
         // At y=755 the box is 227 px below crossSensLelLel at y=528, so it sits apart from the
         // cross-sensitivity rows at the bottom of the LEL column.
         this.lastTauLel.Location = new System.Drawing.Point(0, 755);
         // The upper bound is 255 here, while lastSensLel directly below allows up to 65535.
         this.lastTauLel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
         this.lastTauLel.Name = "lastTauLel";
         this.lastTauLel.ReadOnly = true;
         this.lastTauLel.Size = new System.Drawing.Size(58, 20);
         this.lastTauLel.TabIndex = 31;
         this.lastTauLel.TabStop = false;
         this.lastTauLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // lastSensLel
         // 
         this.lastSensLel.Enabled = false;
         this.lastSensLel.Location = new System.Drawing.Point(0, 774);
         this.lastSensLel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.lastSensLel.Name = "lastSensLel";
         this.lastSensLel.ReadOnly = true;
         this.lastSensLel.Size = new System.Drawing.Size(58, 20);
         this.lastSensLel.TabIndex = 30;
         this.lastSensLel.TabStop = false;
         this.lastSensLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // deadZonePercentLel
         // 
         this.deadZonePercentLel.Location = new System.Drawing.Point(0, 362);
         this.deadZonePercentLel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
         this.deadZonePercentLel.Name = "deadZonePercentLel";
         this.deadZonePercentLel.Size = new System.Drawing.Size(58, 20);
         this.deadZonePercentLel.TabIndex = 29;
         this.deadZonePercentLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // zeroLel
         // 
         this.zeroLel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         // zeroLel opens the read-only LEL calibration column at y=0 with TabIndex 0; below it in
         // 19-px steps come spanLel 19, sensitivityLel 38, tauLel 57, lastCalLel 76, lastBumpLel
         // 95, serialLel 114 and revisionLel 133, with tab indices 1 through 7.
         this.zeroLel.Location = new System.Drawing.Point(0, 0);
         // The Increment set above is {1, 0, 0, 65536}: magnitude 1 with scale 1 (65536 is 1
         // shifted left 16 bits into the scale byte), which is 0.1; this Maximum has scale 0, so
         // it is the whole number 65535.
         this.zeroLel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.zeroLel.Name = "zeroLel";
         this.zeroLel.ReadOnly = true;
         this.zeroLel.Size = new System.Drawing.Size(58, 20);
         this.zeroLel.TabIndex = 0;
         this.zeroLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // lastCalLel
         // 
         this.lastCalLel.Location = new System.Drawing.Point(0, 76);
         this.lastCalLel.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.lastCalLel.Name = "lastCalLel";
         this.lastCalLel.ReadOnly = true;
         this.lastCalLel.Size = new System.Drawing.Size(58, 20);
         this.lastCalLel.TabIndex = 4;
         this.lastCalLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // lastBumpLel
         // 
         this.lastBumpLel.Location = new System.Drawing.Point(0, 95);
         this.lastBumpLel.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.lastBumpLel.Name = "lastBumpLel";
         this.lastBumpLel.ReadOnly = true;
         this.lastBumpLel.Size = new System.Drawing.Size(58, 20);
         this.lastBumpLel.TabIndex = 5;
         this.lastBumpLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // tauLel
         // 
         this.tauLel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.tauLel.Location = new System.Drawing.Point(0, 57);
         this.tauLel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.tauLel.Name = "tauLel";
         this.tauLel.ReadOnly = true;
         this.tauLel.Size = new System.Drawing.Size(58, 20);
         this.tauLel.TabIndex = 3;
         this.tauLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // serialLel
         // 
         this.serialLel.Location = new System.Drawing.Point(0, 114);
         this.serialLel.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.serialLel.Name = "serialLel";
         this.serialLel.ReadOnly = true;
         this.serialLel.Size = new System.Drawing.Size(58, 20);
         this.serialLel.TabIndex = 6;
         this.serialLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // sensitivityLel
         // 
         this.sensitivityLel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.sensitivityLel.Location = new System.Drawing.Point(0, 38);
         this.sensitivityLel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.sensitivityLel.Name = "sensitivityLel";
         this.sensitivityLel.ReadOnly = true;
         this.sensitivityLel.Size = new System.Drawing.Size(58, 20);
         this.sensitivityLel.TabIndex = 2;
         this.sensitivityLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // revisionLel
         // 
         this.revisionLel.Location = new System.Drawing.Point(0, 133);
         this.revisionLel.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.revisionLel.Name = "revisionLel";
         this.revisionLel.ReadOnly = true;
         this.revisionLel.Size = new System.Drawing.Size(58, 20);
         this.revisionLel.TabIndex = 7;
         this.revisionLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // spanLel
         // 
         this.spanLel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.spanLel.Location = new System.Drawing.Point(0, 19);
         this.spanLel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.spanLel.Name = "spanLel";
         this.spanLel.ReadOnly = true;
         this.spanLel.Size = new System.Drawing.Size(58, 20);
         this.spanLel.TabIndex = 1;
         this.spanLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // deadZoneZeroPosMaxLel
         // 
         this.deadZoneZeroPosMaxLel.DecimalPlaces = 1;
         this.deadZoneZeroPosMaxLel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         // Vertical and tab order differ in the dead-zone block: deadZoneZeroNegLel 305 (tab 16),
         // deadZoneZeroPosMinLel 324 (17), deadZoneZeroPosMaxLel 343 (28), deadZonePercentLel 362
         // (29), deadZoneSpanLel 381 (18).
         this.deadZoneZeroPosMaxLel.Location = new System.Drawing.Point(0, 343);
         this.deadZoneZeroPosMaxLel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
         this.deadZoneZeroPosMaxLel.Name = "deadZoneZeroPosMaxLel";
         this.deadZoneZeroPosMaxLel.Size = new System.Drawing.Size(58, 20);
         this.deadZoneZeroPosMaxLel.TabIndex = 28;
         this.deadZoneZeroPosMaxLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // crossSensLelLel
         // 
         this.crossSensLelLel.DecimalPlaces = 1;
         this.crossSensLelLel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.crossSensLelLel.Location = new System.Drawing.Point(0, 528);
         // {32767, 0, 0, 65536} is 32767 at scale 1, which is 3276.7.
         this.crossSensLelLel.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
         // The fourth word −2147418112 is 0x80010000, the sign bit plus scale 1, so this Minimum
         // is −3276.7 and the range is symmetric about zero.
         this.crossSensLelLel.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
         this.crossSensLelLel.Name = "crossSensLelLel";
         this.crossSensLelLel.ReadOnly = true;
         this.crossSensLelLel.Size = new System.Drawing.Size(58, 20);
         this.crossSensLelLel.TabIndex = 25;
         this.crossSensLelLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // crossSensO2Lel
         // 
         this.crossSensO2Lel.DecimalPlaces = 1;
         this.crossSensO2Lel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.crossSensO2Lel.Location = new System.Drawing.Point(0, 509);
         this.crossSensO2Lel.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
         this.crossSensO2Lel.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
         this.crossSensO2Lel.Name = "crossSensO2Lel";
         this.crossSensO2Lel.Size = new System.Drawing.Size(58, 20);
         this.crossSensO2Lel.TabIndex = 24;
         this.crossSensO2Lel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // crossSensCoLel
         // 
         this.crossSensCoLel.DecimalPlaces = 1;
         this.crossSensCoLel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.crossSensCoLel.Location = new System.Drawing.Point(0, 490);
         this.crossSensCoLel.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
         this.crossSensCoLel.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
         this.crossSensCoLel.Name = "crossSensCoLel";
         this.crossSensCoLel.Size = new System.Drawing.Size(58, 20);
         this.crossSensCoLel.TabIndex = 23;
         this.crossSensCoLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // crossSensH2sLel
         // 
         this.crossSensH2sLel.DecimalPlaces = 1;
         this.crossSensH2sLel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.crossSensH2sLel.Location = new System.Drawing.Point(0, 471);
         this.crossSensH2sLel.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
         this.crossSensH2sLel.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
         this.crossSensH2sLel.Name = "crossSensH2sLel";
         this.crossSensH2sLel.Size = new System.Drawing.Size(58, 20);
         this.crossSensH2sLel.TabIndex = 22;
         this.crossSensH2sLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // selfTestIntervalLel
         // 
         this.selfTestIntervalLel.Location = new System.Drawing.Point(0, 445);
         this.selfTestIntervalLel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.selfTestIntervalLel.Name = "selfTestIntervalLel";
         this.selfTestIntervalLel.Size = new System.Drawing.Size(58, 20);
         this.selfTestIntervalLel.TabIndex = 21;
         this.selfTestIntervalLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // selfTestFailLimitLel
         // 
         this.selfTestFailLimitLel.Location = new System.Drawing.Point(0, 426);
         this.selfTestFailLimitLel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
         this.selfTestFailLimitLel.Name = "selfTestFailLimitLel";
         this.selfTestFailLimitLel.Size = new System.Drawing.Size(58, 20);
         this.selfTestFailLimitLel.TabIndex = 20;
         this.selfTestFailLimitLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // spanTimeLel
         // 
         this.spanTimeLel.Location = new System.Drawing.Point(0, 407);
         this.spanTimeLel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
         this.spanTimeLel.Name = "spanTimeLel";
         this.spanTimeLel.Size = new System.Drawing.Size(58, 20);
         this.spanTimeLel.TabIndex = 19;
         this.spanTimeLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // deadZoneSpanLel
         // 
         this.deadZoneSpanLel.DecimalPlaces = 1;
         this.deadZoneSpanLel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.deadZoneSpanLel.Location = new System.Drawing.Point(0, 381);
         this.deadZoneSpanLel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
         this.deadZoneSpanLel.Name = "deadZoneSpanLel";
         this.deadZoneSpanLel.Size = new System.Drawing.Size(58, 20);
         this.deadZoneSpanLel.TabIndex = 18;
         this.deadZoneSpanLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // deadZoneZeroPosMinLel
         // 
         this.deadZoneZeroPosMinLel.DecimalPlaces = 1;
         this.deadZoneZeroPosMinLel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.deadZoneZeroPosMinLel.Location = new System.Drawing.Point(0, 324);
         this.deadZoneZeroPosMinLel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
         this.deadZoneZeroPosMinLel.Name = "deadZoneZeroPosMinLel";
         this.deadZoneZeroPosMinLel.Size = new System.Drawing.Size(58, 20);
         this.deadZoneZeroPosMinLel.TabIndex = 17;
         this.deadZoneZeroPosMinLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // deadZoneZeroNegLel
         // 
         this.deadZoneZeroNegLel.DecimalPlaces = 1;
         this.deadZoneZeroNegLel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.deadZoneZeroNegLel.Location = new System.Drawing.Point(0, 305);
         this.deadZoneZeroNegLel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
         this.deadZoneZeroNegLel.Name = "deadZoneZeroNegLel";
         this.deadZoneZeroNegLel.Size = new System.Drawing.Size(58, 20);
         this.deadZoneZeroNegLel.TabIndex = 16;
         this.deadZoneZeroNegLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // scaleFactorLel
         // 
         this.scaleFactorLel.Location = new System.Drawing.Point(0, 286);
         this.scaleFactorLel.Maximum = new decimal(new int[] {
            32167,
            0,
            0,
            65536});
         this.scaleFactorLel.Name = "scaleFactorLel";
         this.scaleFactorLel.Size = new System.Drawing.Size(58, 20);
         this.scaleFactorLel.TabIndex = 15;
         this.scaleFactorLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // sensorMinLel
         // 
         this.sensorMinLel.DecimalPlaces = 1;
         this.sensorMinLel.Location = new System.Drawing.Point(1, 268);
         this.sensorMinLel.Maximum = new decimal(new int[] {
            16383,
            0,
            0,
            65536});
         this.sensorMinLel.Minimum = new decimal(new int[] {
            16383,
            0,
            0,
            -2147418112});
         this.sensorMinLel.Name = "sensorMinLel";
         this.sensorMinLel.Size = new System.Drawing.Size(58, 20);
         this.sensorMinLel.TabIndex = 14;
         this.sensorMinLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // sensorMaxLel
         // 
         this.sensorMaxLel.DecimalPlaces = 1;
         this.sensorMaxLel.Location = new System.Drawing.Point(0, 249);
         this.sensorMaxLel.Maximum = new decimal(new int[] {
            32167,
            0,
            0,
            65536});
         this.sensorMaxLel.Name = "sensorMaxLel";
         this.sensorMaxLel.Size = new System.Drawing.Size(58, 20);
         this.sensorMaxLel.TabIndex = 13;
         this.sensorMaxLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // adcMaxMvLel
         // 
         this.adcMaxMvLel.Location = new System.Drawing.Point(0, 223);
         this.adcMaxMvLel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.adcMaxMvLel.Name = "adcMaxMvLel";
         this.adcMaxMvLel.Size = new System.Drawing.Size(58, 20);
         this.adcMaxMvLel.TabIndex = 12;
         this.adcMaxMvLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // adcMaxCountLel
         // 
         this.adcMaxCountLel.Location = new System.Drawing.Point(0, 204);
         this.adcMaxCountLel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.adcMaxCountLel.Name = "adcMaxCountLel";
         this.adcMaxCountLel.Size = new System.Drawing.Size(58, 20);
         this.adcMaxCountLel.TabIndex = 11;
         this.adcMaxCountLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // maxZeroAdcLel
         // 
         this.maxZeroAdcLel.Location = new System.Drawing.Point(0, 185);
         this.maxZeroAdcLel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.maxZeroAdcLel.Name = "maxZeroAdcLel";
         this.maxZeroAdcLel.Size = new System.Drawing.Size(58, 20);
         this.maxZeroAdcLel.TabIndex = 10;
         this.maxZeroAdcLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // minZeroAdcLel
         // 
         this.minZeroAdcLel.Location = new System.Drawing.Point(0, 166);
         this.minZeroAdcLel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.minZeroAdcLel.Name = "minZeroAdcLel";
         this.minZeroAdcLel.Size = new System.Drawing.Size(58, 20);
         this.minZeroAdcLel.TabIndex = 9;
         this.minZeroAdcLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // minSensitivityLel
         // 
         this.minSensitivityLel.Location = new System.Drawing.Point(0, 147);
         this.minSensitivityLel.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.minSensitivityLel.Name = "minSensitivityLel";
         this.minSensitivityLel.Size = new System.Drawing.Size(58, 20);
         this.minSensitivityLel.TabIndex = 8;
         this.minSensitivityLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // sensorGainLel
         // 
         this.sensorGainLel.Location = new System.Drawing.Point(0, 128);
         this.sensorGainLel.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
         this.sensorGainLel.Name = "sensorGainLel";
         this.sensorGainLel.Size = new System.Drawing.Size(58, 20);
         this.sensorGainLel.TabIndex = 7;
         this.sensorGainLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // tempCompZero2Lel
         // 
         this.tempCompZero2Lel.Location = new System.Drawing.Point(0, 102);
         this.tempCompZero2Lel.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
         // Same magnitude with fourth word 0x80000000 (sign bit only, scale 0), giving
         // −2147483648, so every temperature-compensation field spans ±2^31 in whole numbers and
         // stays editable.
         this.tempCompZero2Lel.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
         this.tempCompZero2Lel.Name = "tempCompZero2Lel";
         this.tempCompZero2Lel.Size = new System.Drawing.Size(58, 20);
         this.tempCompZero2Lel.TabIndex = 6;
         this.tempCompZero2Lel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // tempCompSpan2Lel
         // 
         this.tempCompSpan2Lel.Location = new System.Drawing.Point(0, 38);
         this.tempCompSpan2Lel.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
         this.tempCompSpan2Lel.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
         this.tempCompSpan2Lel.Name = "tempCompSpan2Lel";
         this.tempCompSpan2Lel.Size = new System.Drawing.Size(58, 20);
         this.tempCompSpan2Lel.TabIndex = 3;
         this.tempCompSpan2Lel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // tempCompZero1Lel
         // 
         this.tempCompZero1Lel.Location = new System.Drawing.Point(0, 83);
         this.tempCompZero1Lel.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
         this.tempCompZero1Lel.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
         this.tempCompZero1Lel.Name = "tempCompZero1Lel";
         this.tempCompZero1Lel.Size = new System.Drawing.Size(58, 20);
         this.tempCompZero1Lel.TabIndex = 5;
         this.tempCompZero1Lel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // tempCompSpan1Lel
         // 
         this.tempCompSpan1Lel.Location = new System.Drawing.Point(0, 19);
         this.tempCompSpan1Lel.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
         this.tempCompSpan1Lel.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
         this.tempCompSpan1Lel.Name = "tempCompSpan1Lel";
         this.tempCompSpan1Lel.Size = new System.Drawing.Size(58, 20);
         this.tempCompSpan1Lel.TabIndex = 2;
         this.tempCompSpan1Lel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // tempCompZero0Lel
         // 
         this.tempCompZero0Lel.Location = new System.Drawing.Point(0, 64);
         this.tempCompZero0Lel.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
         this.tempCompZero0Lel.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
         this.tempCompZero0Lel.Name = "tempCompZero0Lel";
         this.tempCompZero0Lel.Size = new System.Drawing.Size(58, 20);
         this.tempCompZero0Lel.TabIndex = 4;
         this.tempCompZero0Lel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // tempCompSpan0Lel
         // 
         this.tempCompSpan0Lel.Location = new System.Drawing.Point(0, 0);
         this.tempCompSpan0Lel.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
         this.tempCompSpan0Lel.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
         this.tempCompSpan0Lel.Name = "tempCompSpan0Lel";
         this.tempCompSpan0Lel.Size = new System.Drawing.Size(58, 20);
         this.tempCompSpan0Lel.TabIndex = 1;
         this.tempCompSpan0Lel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // lastTauO2
         // 
         this.lastTauO2.Enabled = false;
         this.lastTauO2.Location = new System.Drawing.Point(0, 755);
         this.lastTauO2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
         this.lastTauO2.Name = "lastTauO2";
         this.lastTauO2.ReadOnly = true;
         this.lastTauO2.Size = new System.Drawing.Size(58, 20);
         this.lastTauO2.TabIndex = 31;
         this.lastTauO2.TabStop = false;
         this.lastTauO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // lastSensO2
         // 
         this.lastSensO2.Enabled = false;
         this.lastSensO2.Location = new System.Drawing.Point(0, 774);
         this.lastSensO2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.lastSensO2.Name = "lastSensO2";
         this.lastSensO2.ReadOnly = true;
         this.lastSensO2.Size = new System.Drawing.Size(58, 20);
         this.lastSensO2.TabIndex = 30;
         this.lastSensO2.TabStop = false;
         this.lastSensO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // deadZonePercentO2
         // 
         this.deadZonePercentO2.Location = new System.Drawing.Point(0, 362);
         this.deadZonePercentO2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
         this.deadZonePercentO2.Name = "deadZonePercentO2";
         this.deadZonePercentO2.Size = new System.Drawing.Size(58, 20);
         this.deadZonePercentO2.TabIndex = 29;
         this.deadZonePercentO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // deadZoneZeroPosMaxO2
         // 
         this.deadZoneZeroPosMaxO2.DecimalPlaces = 1;
         this.deadZoneZeroPosMaxO2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.deadZoneZeroPosMaxO2.Location = new System.Drawing.Point(0, 343);
         this.deadZoneZeroPosMaxO2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
         this.deadZoneZeroPosMaxO2.Name = "deadZoneZeroPosMaxO2";
         this.deadZoneZeroPosMaxO2.Size = new System.Drawing.Size(58, 20);
         this.deadZoneZeroPosMaxO2.TabIndex = 28;
         this.deadZoneZeroPosMaxO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // crossSensLelO2
         // 
         this.crossSensLelO2.DecimalPlaces = 1;
         this.crossSensLelO2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         this.crossSensLelO2.Location = new System.Drawing.Point(0, 528);
         this.crossSensLelO2.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
         this.crossSensLelO2.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
         this.crossSensLelO2.Name = "crossSensLelO2";
         this.crossSensLelO2.Size = new System.Drawing.Size(58, 20);
         this.crossSensLelO2.TabIndex = 25;
         this.crossSensLelO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // zeroO2
         // 
         this.zeroO2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         // zeroO2 opens the read-only O2 calibration column at y=0 with the 0.1 Increment and
         // 65535 upper bound of zeroLel.
         this.zeroO2.Location = new System.Drawing.Point(0, 0);
         this.zeroO2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.zeroO2.Name = "zeroO2";
         this.zeroO2.ReadOnly = true;
         this.zeroO2.Size = new System.Drawing.Size(58, 20);
         this.zeroO2.TabIndex = 0;
         this.zeroO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // lastCalO2
         // 
         this.lastCalO2.Location = new System.Drawing.Point(0, 76);
         this.lastCalO2.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.lastCalO2.Name = "lastCalO2";
         this.lastCalO2.ReadOnly = true;
         this.lastCalO2.Size = new System.Drawing.Size(58, 20);
         this.lastCalO2.TabIndex = 4;
         this.lastCalO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // lastBumpO2
         // 
         this.lastBumpO2.Location = new System.Drawing.Point(0, 95);
         this.lastBumpO2.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.lastBumpO2.Name = "lastBumpO2";
         this.lastBumpO2.ReadOnly = true;
         this.lastBumpO2.Size = new System.Drawing.Size(58, 20);
         this.lastBumpO2.TabIndex = 5;
         this.lastBumpO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // tauO2
         // 
         this.tauO2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
         // tauO2 sits at y=57 with TabIndex 3, the same slot tauLel uses.
         this.tauO2.Location = new System.Drawing.Point(0, 57);
         this.tauO2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
         this.tauO2.Name = "tauO2";
         this.tauO2.ReadOnly = true;
         this.tauO2.Size = new System.Drawing.Size(58, 20);
         this.tauO2.TabIndex = 3;
         this.tauO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // serialO2
         // 
         this.serialO2.Location = new System.Drawing.Point(0, 114);
         this.serialO2.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.serialO2.Name = "serialO2";
         this.serialO2.ReadOnly = true;
         this.serialO2.Size = new System.Drawing.Size(58, 20);
         this.serialO2.TabIndex = 6;
         this.serialO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
         // 
         // revisionO2
         // 
         this.revisionO2.Location = new System.Drawing.Point(0, 133);
         this.revisionO2.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
         this.revisionO2.Name = "revisionO2";
         this.revisionO2.ReadOnly = true;
         this.revisionO2.Size = new System.Drawing.Size(58, 20);
         this.revisionO2.TabIndex = 7;
      }
   }
}
