/*
 * Sets up the layout of three stacked option sections: basic alarm settings, advanced sensor
 * options and a large factory section. Each section is a header strip over a body. Each per-gas
 * setting sits in one of four 58-pixel columns at x 372, 436, 500 and 564, with row captions at x
 * 273 to their left. Controls whose state matters are wired to handlers on the form. The method
 * creates no controls: every control field it touches must already hold an instance before it
 * runs, or the first property access throws a NullReferenceException.
 */
using System;
using System.Windows.Forms;
using IrCom;
using System.Diagnostics;

namespace TalriRex
{
    public partial class TalriRexForm : Form, IMessageFilter
    {
        /// <summary>
        /// Lays out option sections; each header's panel, label and icon share HeaderClick.
        /// </summary>
        private void InitializeSections()
        {
            // Basic gas column at x 500 in the row of basic columns at y 31. The columns step 64
            // pixels apart (372, 436, 500, 564), so each 58-pixel column leaves a 6-pixel gap
            // before the next.
            this.basicO2.Controls.Add(this.highAlarmO2);
            this.basicO2.Location = new System.Drawing.Point(500, 31);
            this.basicO2.Name = "basicO2";
            this.basicO2.Size = new System.Drawing.Size(58, 117);
            // The basic columns take TabIndex 51, 52 and 53 from left to right (H2S, CO, O2), so
            // Tab moves through them in screen order.
            this.basicO2.TabIndex = 53;
            // 
            // basicCo
            // 
            this.basicCo.Controls.Add(this.lowAlarmCo);
            // The Controls.Add order only sets z-order among siblings; each child is still placed
            // by its own Location inside the column.
            this.basicCo.Controls.Add(this.stelAlarmCo);
            this.basicCo.Controls.Add(this.highAlarmCo);
            this.basicCo.Controls.Add(this.twaAlarmCo);
            // Worked position: 372 + 64 = 436. This puts the CO column directly right of the H2S
            // column.
            this.basicCo.Location = new System.Drawing.Point(436, 31);
            this.basicCo.Name = "basicCo";
            this.basicCo.Size = new System.Drawing.Size(58, 117);
            this.basicCo.TabIndex = 52;
            // 
            // basicH2s
            // 
            this.basicH2s.Controls.Add(this.lowAlarmH2s);
            // basicH2s adds its four alarm inputs in a different order from basicCo; that changes
            // only z-order, not where the inputs appear.
            this.basicH2s.Controls.Add(this.highAlarmH2s);
            this.basicH2s.Controls.Add(this.twaAlarmH2s);
            this.basicH2s.Controls.Add(this.stelAlarmH2s);
            // Leftmost gas column; its left edge at x 372 leaves room for the row captions that
            // start at x 273.
            this.basicH2s.Location = new System.Drawing.Point(372, 31);
            this.basicH2s.Name = "basicH2s";
            this.basicH2s.Size = new System.Drawing.Size(58, 117);
            this.basicH2s.TabIndex = 51;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            // With AutoSize true the label recomputes its Size from its text and font. The stored
            // 73x13 is therefore only a starting value.
            this.label1.Location = new System.Drawing.Point(9, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            // Many captions share TabIndex 3. A Label cannot take focus, so the repeated value has
            // no effect on tab order.
            this.label1.TabIndex = 3;
            this.label1.Text = "Serial Number";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            // Second caption row, 25 pixels below the serial-number caption at y 8.
            this.label2.Location = new System.Drawing.Point(9, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Firmware Version";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            // The alarm captions sit at y 33, 60, 86 and 112 (Low, High, STEL, TWA), roughly 26
            // pixels apart. They line up with the inputs in the basic columns, which start at y
            // 31. Their order here does not matter; only Location places them.
            this.label28.Location = new System.Drawing.Point(273, 86);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(63, 13);
            this.label28.TabIndex = 3;
            this.label28.Text = "STEL Alarm";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            // High Alarm caption, second row of the alarm block.
            this.label26.Location = new System.Drawing.Point(273, 60);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(58, 13);
            this.label26.TabIndex = 3;
            this.label26.Text = "High Alarm";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            // Low Alarm caption, first row of the alarm block, two pixels below the column top at
            // y 31.
            this.label24.Location = new System.Drawing.Point(273, 33);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 13);
            this.label24.TabIndex = 3;
            this.label24.Text = "Low Alarm";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            // TWA Alarm caption, the bottom row at y 112.
            this.label27.Location = new System.Drawing.Point(273, 112);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(61, 13);
            this.label27.TabIndex = 3;
            this.label27.Text = "TWA Alarm";
            // 
            // basicHeader
            // 
            this.basicHeader.BackColor = System.Drawing.SystemColors.ActiveCaption;
            // The label is added before the picture. Docking runs from the last-added control to
            // the first, so the picture docks Right first, taking 19 pixels (x 614 = 633 − 19).
            // The label then docks Top across the remaining width.
            this.basicHeader.Controls.Add(this.label4);
            this.basicHeader.Controls.Add(this.pictureBox1);
            // Dock Top with height 17 fixes the strip to the top of the basic section. The section
            // body starts below y 17.
            this.basicHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.basicHeader.Location = new System.Drawing.Point(0, 0);
            this.basicHeader.Name = "basicHeader";
            this.basicHeader.Size = new System.Drawing.Size(633, 17);
            this.basicHeader.TabIndex = 0;
            // TabStop true lets the header panel receive focus by keyboard. TabIndex 0 puts it
            // first among its siblings.
            this.basicHeader.TabStop = true;
            // Click events in Windows Forms are not passed from a child control to its parent. The
            // strip, its caption and its icon therefore each subscribe, and HeaderClick receives
            // whichever one was clicked as sender.
            this.basicHeader.Click += new System.EventHandler(this.HeaderClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            // A transparent background lets the header's caption colour show through the label.
            this.label4.BackColor = System.Drawing.Color.Transparent;
            // The label docks Top inside the strip. It stays 13 pixels high because of AutoSize,
            // within the 17-pixel strip.
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Basic Options";
            // Without this subscription, a click on the caption text would not reach HeaderClick,
            // because clicks do not travel up to the strip.
            this.label4.Click += new System.EventHandler(this.HeaderClick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            // Dock Right keeps the icon at the strip's right edge when the strip is resized.
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            // The picture starts with the collapse image from the project resources. Both section
            // headers use the same image at start.
            this.pictureBox1.Image = global::TalriRex.Properties.Resources.collapse;
            this.pictureBox1.Location = new System.Drawing.Point(614, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(19, 17);
            this.pictureBox1.TabIndex = 1;
            // The icon is left out of the tab order. Keyboard focus lands on the strip itself,
            // whose TabStop is true.
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.HeaderClick);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.advancedPanel);
            this.panel4.Controls.Add(this.advancedHeader);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            // Dock Top stacks the advanced section directly under the basic section, so y 165 is
            // where the basic section ends. The parent recomputes this Location whenever the
            // controls above it change height.
            this.panel4.Location = new System.Drawing.Point(0, 165);
            this.panel4.Name = "panel4";
            // The 633-pixel width matches the header strips, which dock across the full width.
            this.panel4.Size = new System.Drawing.Size(633, 252);
            this.panel4.TabIndex = 2;
            // 
            // advancedPanel
            // 
            this.advancedPanel.Controls.Add(this.advancedLel);
            this.advancedPanel.Controls.Add(this.advancedO2);
            this.advancedPanel.Controls.Add(this.advancedCo);
            this.advancedPanel.Controls.Add(this.advancedH2s);
            this.advancedPanel.Controls.Add(this.advancedGasLabelLel);
            this.advancedPanel.Controls.Add(this.label19);
            this.advancedPanel.Controls.Add(this.label18);
            this.advancedPanel.Controls.Add(this.label35);
            this.advancedPanel.Controls.Add(this.latching);
            this.advancedPanel.Controls.Add(this.label11);
            this.advancedPanel.Controls.Add(this.label17);
            this.advancedPanel.Controls.Add(this.label88);
            this.advancedPanel.Controls.Add(this.label37);
            this.advancedPanel.Controls.Add(this.lelByVol);
            this.advancedPanel.Controls.Add(this.pumpTestCheckBox);
            this.advancedPanel.Controls.Add(this.autoZero);
            this.advancedPanel.Controls.Add(this.label41);
            this.advancedPanel.Controls.Add(this.label87);
            this.advancedPanel.Controls.Add(this.label44);
            this.advancedPanel.Controls.Add(this.selfTestLockCheckbox);
            this.advancedPanel.Controls.Add(this.label10);
            this.advancedPanel.Controls.Add(this.label8);
            this.advancedPanel.Controls.Add(this.label43);
            this.advancedPanel.Controls.Add(this.MaintNoticeCheckbox);
            this.advancedPanel.Controls.Add(this.safeCheckbox);
            this.advancedPanel.Controls.Add(this.irLockCheckbox);
            this.advancedPanel.Controls.Add(this.label12);
            this.advancedPanel.Controls.Add(this.languageComboBox);
            this.advancedPanel.Controls.Add(this.twaMethod);
            this.advancedPanel.Controls.Add(this.label23);
            this.advancedPanel.Controls.Add(this.twaInterval);
            this.advancedPanel.Controls.Add(this.label29);
            this.advancedPanel.Controls.Add(this.lelByVolConvert);
            this.advancedPanel.Controls.Add(this.stelInterval);
            this.advancedPanel.Controls.Add(this.label22);
            this.advancedPanel.Controls.Add(this.label31);
            this.advancedPanel.Controls.Add(this.label30);
            this.advancedPanel.Controls.Add(this.label25);
            // Fill gives the body all of panel4 below the 17-pixel header.
            this.advancedPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advancedPanel.Location = new System.Drawing.Point(0, 17);
            this.advancedPanel.Name = "advancedPanel";
            // Worked size: 252 − 17 = 235, the height left for the body once the header has
            // docked.
            this.advancedPanel.Size = new System.Drawing.Size(633, 235);
            this.advancedPanel.TabIndex = 3;
            // 
            // advancedLel
            // 
            this.advancedLel.Controls.Add(this.calIntervalLel);
            this.advancedLel.Controls.Add(this.bumpIntervalLel);
            this.advancedLel.Controls.Add(this.enabledLel);
            this.advancedLel.Controls.Add(this.calGasLel);
            // Advanced columns start at y 26, level with the Calibration Interval caption. The
            // captions below (Bump Interval 54, Calibration Gas 78, Sensor Enabled 105) mark the
            // rows inside each column.
            this.advancedLel.Location = new System.Drawing.Point(564, 26);
            this.advancedLel.Name = "advancedLel";
            this.advancedLel.Size = new System.Drawing.Size(58, 122);
            // Advanced columns use TabIndex 23, 27, 31 and 35 from left to right. Tab therefore
            // visits H2S, CO, O2 and LEL in screen order.
            this.advancedLel.TabIndex = 35;
            // 
            // enabledLel
            // 
            this.enabledLel.AutoSize = true;
            // The checkbox has no Text. With CheckAlign MiddleRight and AutoSize it shrinks to the
            // bare 15x14 box.
            this.enabledLel.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Worked alignment: column top 26 + box y 79 = 105 in advancedPanel coordinates, the
            // same y as the Sensor Enabled caption.
            this.enabledLel.Location = new System.Drawing.Point(12, 79);
            this.enabledLel.Name = "enabledLel";
            this.enabledLel.Size = new System.Drawing.Size(15, 14);
            this.enabledLel.TabIndex = 38;
            this.enabledLel.UseVisualStyleBackColor = true;
            // All four sensor-enabled boxes share this handler, which gets the changed box as
            // sender. CheckedChanged fires whenever Checked changes, including when code sets
            // Checked while filling the form.
            this.enabledLel.CheckedChanged += new System.EventHandler(this.EnabledSensorCheckedChanged);
            // 
            // advancedO2
            // 
            this.advancedO2.Controls.Add(this.calIntervalO2);
            this.advancedO2.Controls.Add(this.bumpIntervalO2);
            this.advancedO2.Controls.Add(this.enabledO2);
            this.advancedO2.Controls.Add(this.calGasO2);
            // O2 advanced column at x 500, directly under the basic O2 column.
            this.advancedO2.Location = new System.Drawing.Point(500, 26);
            this.advancedO2.Name = "advancedO2";
            this.advancedO2.Size = new System.Drawing.Size(58, 122);
            this.advancedO2.TabIndex = 31;
            // 
            // enabledO2
            // 
            this.enabledO2.AutoSize = true;
            this.enabledO2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Each enabled box has its own x (12, 15, 14, 15) inside its column, so the boxes are
            // not all at the same horizontal offset.
            this.enabledO2.Location = new System.Drawing.Point(15, 79);
            this.enabledO2.Name = "enabledO2";
            this.enabledO2.Size = new System.Drawing.Size(15, 14);
            this.enabledO2.TabIndex = 34;
            this.enabledO2.UseVisualStyleBackColor = true;
            // Same shared handler as the other enabled boxes.
            this.enabledO2.CheckedChanged += new System.EventHandler(this.EnabledSensorCheckedChanged);
            // 
            // advancedCo
            // 
            this.advancedCo.Controls.Add(this.calIntervalCo);
            // enabledCo is added second here, unlike the other columns. This changes only sibling
            // z-order.
            this.advancedCo.Controls.Add(this.enabledCo);
            this.advancedCo.Controls.Add(this.bumpIntervalCo);
            this.advancedCo.Controls.Add(this.calGasCo);
            this.advancedCo.Location = new System.Drawing.Point(436, 26);
            this.advancedCo.Name = "advancedCo";
            this.advancedCo.Size = new System.Drawing.Size(58, 122);
            this.advancedCo.TabIndex = 27;
            // 
            // enabledCo
            // 
            this.enabledCo.AutoSize = true;
            this.enabledCo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Worked alignment: 26 + 81 = 107, two pixels lower than the LEL and O2 boxes at 105.
            this.enabledCo.Location = new System.Drawing.Point(14, 81);
            this.enabledCo.Name = "enabledCo";
            this.enabledCo.Size = new System.Drawing.Size(15, 14);
            this.enabledCo.TabIndex = 30;
            this.enabledCo.UseVisualStyleBackColor = true;
            // Same shared handler as the other enabled boxes.
            this.enabledCo.CheckedChanged += new System.EventHandler(this.EnabledSensorCheckedChanged);
            // 
            // advancedH2s
            // 
            this.advancedH2s.Controls.Add(this.calIntervalH2s);
            this.advancedH2s.Controls.Add(this.bumpIntervalH2s);
            this.advancedH2s.Controls.Add(this.calGasH2s);
            this.advancedH2s.Controls.Add(this.enabledH2s);
            // H2S advanced column at x 372, the leftmost of the four.
            this.advancedH2s.Location = new System.Drawing.Point(372, 26);
            this.advancedH2s.Name = "advancedH2s";
            this.advancedH2s.Size = new System.Drawing.Size(58, 122);
            this.advancedH2s.TabIndex = 23;
            // 
            // enabledH2s
            // 
            this.enabledH2s.AutoSize = true;
            this.enabledH2s.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Like enabledCo, this box sits at y 81 rather than 79.
            this.enabledH2s.Location = new System.Drawing.Point(15, 81);
            this.enabledH2s.Name = "enabledH2s";
            this.enabledH2s.Size = new System.Drawing.Size(15, 14);
            this.enabledH2s.TabIndex = 26;
            this.enabledH2s.UseVisualStyleBackColor = true;
            // Same shared handler as the other enabled boxes.
            this.enabledH2s.CheckedChanged += new System.EventHandler(this.EnabledSensorCheckedChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            // The 6.75-point font makes unit suffixes smaller than the 13-pixel captions. The
            // final argument is the GDI character set byte.
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(196, 70);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(13, 12);
            this.label35.TabIndex = 9;
            // Unit suffix at x 196, to the right of the interval inputs in the left half of the
            // panel.
            this.label35.Text = "hr";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(478, 384);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 12);
            this.label11.TabIndex = 9;
            this.label11.Text = "min";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Unit suffix placed at y 117, below the hour and minute suffixes at y 70 and 98.
            this.label88.Location = new System.Drawing.Point(195, 117);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(34, 12);
            this.label88.TabIndex = 9;
            this.label88.Text = "% CH4";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Minutes suffix at y 98, 28 pixels under the hours suffix at y 70.
            this.label37.Location = new System.Drawing.Point(196, 98);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(20, 12);
            this.label37.TabIndex = 9;
            this.label37.Text = "min";
            // 
            // lelByVol
            // 
            this.lelByVol.AutoSize = true;
            // This checkbox carries its own text caption, so AutoSize widens it to 121 pixels. No
            // CheckedChanged handler is attached in this method.
            this.lelByVol.Location = new System.Drawing.Point(114, 209);
            this.lelByVol.Name = "lelByVol";
            this.lelByVol.Size = new System.Drawing.Size(121, 17);
            this.lelByVol.TabIndex = 19;
            this.lelByVol.Text = "LEL by Volume CH4";
            this.lelByVol.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(478, 356);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 12);
            this.label10.TabIndex = 9;
            this.label10.Text = "hr";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            // The caption at y 11 sits 3 pixels lower than the combo box at y 8. This roughly
            // centres the 13-pixel text against the 21-pixel-high box.
            this.label8.Location = new System.Drawing.Point(9, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Language";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            // Sensor Enabled caption at y 105, level with the LEL and O2 enabled boxes (26 + 79).
            this.label12.Location = new System.Drawing.Point(273, 105);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Sensor Enabled";
            // 
            // languageComboBox
            // 
            this.languageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languageComboBox.FormattingEnabled = true;
            this.languageComboBox.Location = new System.Drawing.Point(115, 8);
            this.languageComboBox.Name = "languageComboBox";
            this.languageComboBox.Size = new System.Drawing.Size(101, 21);
            this.languageComboBox.TabIndex = 14;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            // Top caption of the advanced column rows, at the column top y 26.
            this.label23.Location = new System.Drawing.Point(273, 26);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(94, 13);
            this.label23.TabIndex = 3;
            this.label23.Text = "Calibration Interval";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            // Calibration Gas caption at y 78, between Bump Interval at 54 and Sensor Enabled at
            // 105.
            this.label22.Location = new System.Drawing.Point(273, 78);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(78, 13);
            this.label22.TabIndex = 3;
            this.label22.Text = "Calibration Gas";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            // Bump Interval caption at y 54, the second row of the advanced columns.
            this.label25.Location = new System.Drawing.Point(273, 54);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(72, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "Bump Interval";
            // 
            // advancedHeader
            // 
            this.advancedHeader.BackColor = System.Drawing.SystemColors.ActiveCaption;
            // Same docking order as the basic header: the icon docks Right first at x 614, then
            // the caption docks Top over the remaining width.
            this.advancedHeader.Controls.Add(this.label39);
            this.advancedHeader.Controls.Add(this.pictureBox2);
            this.advancedHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.advancedHeader.Location = new System.Drawing.Point(0, 0);
            this.advancedHeader.Name = "advancedHeader";
            this.advancedHeader.Size = new System.Drawing.Size(633, 17);
            this.advancedHeader.TabIndex = 0;
            // Dock Top inside panel4. Because it is panel4's last-added child, it docks before the
            // Fill body.
            this.advancedHeader.TabStop = true;
            // The advanced strip, its caption and its icon all route to HeaderClick, so a click
            // anywhere on the strip reaches the same handler.
            this.advancedHeader.Click += new System.EventHandler(this.HeaderClick);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Dock = System.Windows.Forms.DockStyle.Top;
            this.label39.Location = new System.Drawing.Point(0, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(95, 13);
            this.label39.TabIndex = 0;
            this.label39.Text = "Advanced Options";
            // A separate subscription is needed because a click on the caption text does not reach
            // the strip's Click.
            this.label39.Click += new System.EventHandler(this.HeaderClick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            // Starts with the same collapse image as the basic header's icon.
            this.pictureBox2.Image = global::TalriRex.Properties.Resources.collapse;
            this.pictureBox2.Location = new System.Drawing.Point(614, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(19, 17);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // Third subscriber for the advanced strip, covering clicks on the icon.
            this.pictureBox2.Click += new System.EventHandler(this.HeaderClick);
            // 
            // factoryPanel
            // 
            this.factoryPanel.Controls.Add(this.factoryBody);
            this.factoryPanel.Controls.Add(this.factoryHeader);
            this.factoryPanel.Dock = System.Windows.Forms.DockStyle.Top;
            // Worked stacking: 165 + 252 = 417, so the factory section begins where the advanced
            // section ends.
            this.factoryPanel.Location = new System.Drawing.Point(0, 417);
            this.factoryPanel.Name = "factoryPanel";
            // Worked size: the body gets 853 − 17 = 836 pixels below the 17-pixel header.
            this.factoryPanel.Size = new System.Drawing.Size(633, 853);
            this.factoryPanel.TabIndex = 3;
            // 
            // factoryBody
            // 
            this.factoryBody.Controls.Add(this.label91);
            this.factoryBody.Controls.Add(this.label92);
            this.factoryBody.Controls.Add(this.label93);
            this.factoryBody.Controls.Add(this.pump);
            this.factoryBody.Controls.Add(this.battery);
            this.factoryBody.Controls.Add(this.WriteCal);
            this.factoryBody.Controls.Add(this.numIrConnects);
            this.factoryBody.Controls.Add(this.numCalibrations);
            this.factoryBody.Controls.Add(this.numEvents);
            this.factoryBody.Controls.Add(this.pumpBlockPressureAdc);
            this.factoryBody.Controls.Add(this.pumpDutyCal);
            this.factoryBody.Controls.Add(this.numUnexpectedOffs);
            this.factoryBody.Controls.Add(this.numBumps);
            this.factoryBody.Controls.Add(this.dataLogLast);
            this.factoryBody.Controls.Add(this.numAutoOffs);
            this.factoryBody.Controls.Add(this.dataLogOldest);
            this.factoryBody.Controls.Add(this.totalPumpRunTime);
            this.factoryBody.Controls.Add(this.numPowerOns);
            this.factoryBody.Controls.Add(this.dataLogOffset);
            this.factoryBody.Controls.Add(this.totalRunTime);
            this.factoryBody.Controls.Add(this.calLogOffset);
            this.factoryBody.Controls.Add(this.totalAlarmTime);
            this.factoryBody.Controls.Add(this.bumpLogOffset);
            this.factoryBody.Controls.Add(this.eventLogOffset);
            this.factoryBody.Controls.Add(this.killDate);
            this.factoryBody.Controls.Add(this.factoryLel);
            this.factoryBody.Controls.Add(this.factoryO2);
            this.factoryBody.Controls.Add(this.factoryCo);
            this.factoryBody.Controls.Add(this.factoryH2s);
            this.factoryBody.Controls.Add(this.factoryGasLabelLel);
            this.factoryBody.Controls.Add(this.label32);
            this.factoryBody.Controls.Add(this.label34);
            this.factoryBody.Controls.Add(this.label36);
            this.factoryBody.Controls.Add(this.deadZoneCheckbox);
            this.factoryBody.Controls.Add(this.debugLogCheckBox);
            this.factoryBody.Controls.Add(this.quietCheckBox);
            this.factoryBody.Controls.Add(this.label6);
            this.factoryBody.Controls.Add(this.label5);
            this.factoryBody.Controls.Add(this.label65);
            this.factoryBody.Controls.Add(this.label64);
            this.factoryBody.Controls.Add(this.label63);
            this.factoryBody.Controls.Add(this.label62);
            this.factoryBody.Controls.Add(this.label61);
            this.factoryBody.Controls.Add(this.label7);
            this.factoryBody.Controls.Add(this.label60);
            this.factoryBody.Controls.Add(this.label59);
            this.factoryBody.Controls.Add(this.label58);
            this.factoryBody.Controls.Add(this.label57);
            this.factoryBody.Controls.Add(this.label56);
            this.factoryBody.Controls.Add(this.label55);
            this.factoryBody.Controls.Add(this.label90);
            this.factoryBody.Controls.Add(this.label89);
            this.factoryBody.Controls.Add(this.label54);
            this.factoryBody.Controls.Add(this.label53);
            this.factoryBody.Controls.Add(this.label52);
            this.factoryBody.Controls.Add(this.label9);
            this.factoryBody.Controls.Add(this.label51);
            this.factoryBody.Controls.Add(this.label50);
            this.factoryBody.Controls.Add(this.label86);
            this.factoryBody.Controls.Add(this.label85);
            this.factoryBody.Controls.Add(this.label21);
            this.factoryBody.Controls.Add(this.label84);
            this.factoryBody.Controls.Add(this.label83);
            this.factoryBody.Controls.Add(this.label82);
            this.factoryBody.Controls.Add(this.label81);
            this.factoryBody.Controls.Add(this.label20);
            this.factoryBody.Controls.Add(this.label79);
            this.factoryBody.Controls.Add(this.label49);
            this.factoryBody.Controls.Add(this.label78);
            this.factoryBody.Controls.Add(this.label48);
            this.factoryBody.Controls.Add(this.label77);
            this.factoryBody.Controls.Add(this.label47);
            this.factoryBody.Controls.Add(this.label80);
            this.factoryBody.Controls.Add(this.label71);
            this.factoryBody.Controls.Add(this.label76);
            this.factoryBody.Controls.Add(this.label45);
            this.factoryBody.Controls.Add(this.label70);
            this.factoryBody.Controls.Add(this.label75);
            this.factoryBody.Controls.Add(this.label42);
            this.factoryBody.Controls.Add(this.label16);
            this.factoryBody.Controls.Add(this.label69);
            this.factoryBody.Controls.Add(this.label74);
            this.factoryBody.Controls.Add(this.label38);
            this.factoryBody.Controls.Add(this.label68);
            this.factoryBody.Controls.Add(this.label73);
            this.factoryBody.Controls.Add(this.label40);
            this.factoryBody.Controls.Add(this.label72);
            this.factoryBody.Controls.Add(this.label67);
            this.factoryBody.Controls.Add(this.label66);
            this.factoryBody.Controls.Add(this.label33);
            this.factoryBody.Controls.Add(this.codeProtect);
            this.factoryBody.Controls.Add(this.irDebugCheckBox);
            // Fill lets the body take all of factoryPanel below its header.
            this.factoryBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.factoryBody.Location = new System.Drawing.Point(0, 17);
            this.factoryBody.Name = "factoryBody";
            this.factoryBody.Size = new System.Drawing.Size(633, 836);
            this.factoryBody.TabIndex = 3;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            // Caption at y 801. Worked alignment: the column top at y 24 plus a field offset near
            // 777 lands on this row.
            this.label91.Location = new System.Drawing.Point(273, 801);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(77, 13);
            // These three captions take their own TabIndex values (54 to 56). They still cannot
            // take focus.
            this.label91.TabIndex = 56;
            this.label91.Text = "Last Sensitivity";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            // Last Tau caption at y 781, 20 pixels above Last Sensitivity.
            this.label92.Location = new System.Drawing.Point(273, 781);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(49, 13);
            this.label92.TabIndex = 55;
            this.label92.Text = "Last Tau";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            // Worked alignment: column top 24 + lastCalAttempt y 736 = 760, three pixels above
            // this caption at 763.
            this.label93.Location = new System.Drawing.Point(273, 763);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(84, 13);
            this.label93.TabIndex = 54;
            this.label93.Text = "Last Cal Attempt";
            // 
            // pump
            // 
            this.pump.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pump.Location = new System.Drawing.Point(69, 544);
            this.pump.Multiline = true;
            this.pump.Name = "pump";
            // A 78-pixel height fits the five text lines at this font size.
            this.pump.Size = new System.Drawing.Size(149, 78);
            this.pump.TabIndex = 53;
            // The starting text is five lines of five three-digit, comma-separated fields. A
            // multiline TextBox only breaks lines at CR-LF, which is why each row ends in \r\n.
            this.pump.Text = "000,000,000,000,000\r\n000,000,000,000,000\r\n000,000,000,000,000\r\n000,000,000,006,023\r\n000,000,000,006,023";
            // 
            // battery
            // 
            this.battery.Font = new System.Drawing.Font("Courier New", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The grid sits at (59, 477). Its column headings in label81 are just above at (61,
            // 462), and its row headings in label84 are to the left at (35, 480).
            this.battery.Location = new System.Drawing.Point(59, 477);
            this.battery.Multiline = true;
            this.battery.Name = "battery";
            this.battery.Size = new System.Drawing.Size(210, 43);
            this.battery.TabIndex = 53;
            // The text has four lines, one per row heading in label84. Each of the first three
            // rows has ten comma-separated fields, one per column heading in label81.
            this.battery.Text = "010,036,067,170,219,228,235,236,239,241\r\n000,016,040,110,158,193,223,229,233,235\r\n000,000,013,063,098,133,183,203,216,222\r\n000,000,000,006,023,045,105,133,157,17";
            // 
            // WriteCal
            // 
            this.WriteCal.AutoSize = true;
            this.WriteCal.Location = new System.Drawing.Point(219, 634);
            this.WriteCal.Name = "WriteCal";
            this.WriteCal.Size = new System.Drawing.Size(51, 30);
            this.WriteCal.TabIndex = 10;
            this.WriteCal.Text = "Write\r\nCal";
            this.WriteCal.UseVisualStyleBackColor = true;
            // WriteCalCheckedChanged is also subscribed by the four prediction checkboxes. The
            // handler can therefore receive any of five boxes as sender.
            this.WriteCal.CheckedChanged += new System.EventHandler(this.WriteCalCheckedChanged);
            // 
            // killDate
            // 
            this.killDate.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.killDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // Expiry picker at (115, 98) in factoryBody, near the Dead Zones Off checkbox at y 78.
            this.killDate.Location = new System.Drawing.Point(115, 98);
            this.killDate.Name = "killDate";
            // ShowCheckBox adds a checkbox inside the picker. When that box is cleared, the
            // picker's Checked is false while Value still holds a date, so code reading it must
            // test Checked to tell whether a date is set.
            this.killDate.ShowCheckBox = true;
            this.killDate.Size = new System.Drawing.Size(95, 20);
            this.killDate.TabIndex = 5;
            // 
            // factoryLel
            // 
            this.factoryLel.Controls.Add(this.lastCalAttemptLel);
            this.factoryLel.Controls.Add(this.lastTauLel);
            this.factoryLel.Controls.Add(this.lastSensLel);
            this.factoryLel.Controls.Add(this.deadZonePercentLel);
            this.factoryLel.Controls.Add(this.predictionLel);
            this.factoryLel.Controls.Add(this.calPanelLel);
            this.factoryLel.Controls.Add(this.deadZoneZeroPosMaxLel);
            this.factoryLel.Controls.Add(this.crossSensLelLel);
            this.factoryLel.Controls.Add(this.crossSensO2Lel);
            this.factoryLel.Controls.Add(this.crossSensCoLel);
            this.factoryLel.Controls.Add(this.crossSensH2sLel);
            this.factoryLel.Controls.Add(this.selfTestIntervalLel);
            this.factoryLel.Controls.Add(this.selfTestFailLimitLel);
            this.factoryLel.Controls.Add(this.spanTimeLel);
            this.factoryLel.Controls.Add(this.deadZoneSpanLel);
            this.factoryLel.Controls.Add(this.deadZoneZeroPosMinLel);
            this.factoryLel.Controls.Add(this.deadZoneZeroNegLel);
            this.factoryLel.Controls.Add(this.scaleFactorLel);
            this.factoryLel.Controls.Add(this.sensorMinLel);
            this.factoryLel.Controls.Add(this.sensorMaxLel);
            this.factoryLel.Controls.Add(this.adcMaxMvLel);
            this.factoryLel.Controls.Add(this.adcMaxCountLel);
            this.factoryLel.Controls.Add(this.maxZeroAdcLel);
            this.factoryLel.Controls.Add(this.minZeroAdcLel);
            this.factoryLel.Controls.Add(this.minSensitivityLel);
            this.factoryLel.Controls.Add(this.sensorGainLel);
            this.factoryLel.Controls.Add(this.tempCompZero2Lel);
            this.factoryLel.Controls.Add(this.tempCompSpan2Lel);
            this.factoryLel.Controls.Add(this.tempCompZero1Lel);
            this.factoryLel.Controls.Add(this.tempCompSpan1Lel);
            this.factoryLel.Controls.Add(this.tempCompZero0Lel);
            this.factoryLel.Controls.Add(this.tempCompSpan0Lel);
            // Same x 564 as advancedLel, so the LEL factory column lines up under the LEL advanced
            // column.
            this.factoryLel.Location = new System.Drawing.Point(564, 24);
            this.factoryLel.Name = "factoryLel";
            // Worked fit: 24 + 798 = 822, which is within the 836-pixel factory body.
            this.factoryLel.Size = new System.Drawing.Size(58, 798);
            // Factory columns take TabIndex 6 to 9 from left to right (H2S, CO, O2, LEL), so Tab
            // moves through them in screen order.
            this.factoryLel.TabIndex = 9;
            // 
            // lastCalAttemptLel
            // 
            this.lastCalAttemptLel.Enabled = false;
            this.lastCalAttemptLel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastCalAttemptLel.Location = new System.Drawing.Point(0, 736);
            this.lastCalAttemptLel.Name = "lastCalAttemptLel";
            this.lastCalAttemptLel.ReadOnly = true;
            // The box spans the full 58-pixel column. The 6.75-point font helps longer values fit
            // in that width.
            this.lastCalAttemptLel.Size = new System.Drawing.Size(58, 18);
            this.lastCalAttemptLel.TabIndex = 32;
            this.lastCalAttemptLel.TabStop = false;
            // 
            // predictionLel
            // 
            this.predictionLel.AutoSize = true;
            // Worked alignment: 24 + 557 = 581, five pixels below the Prediction Enable caption at
            // 576.
            this.predictionLel.Location = new System.Drawing.Point(12, 557);
            this.predictionLel.Name = "predictionLel";
            this.predictionLel.Size = new System.Drawing.Size(15, 14);
            this.predictionLel.TabIndex = 26;
            this.predictionLel.UseVisualStyleBackColor = true;
            // Prediction boxes share WriteCalCheckedChanged with the WriteCal checkbox. Any of
            // them changing state, including when code sets Checked, runs that handler.
            this.predictionLel.CheckedChanged += new System.EventHandler(this.WriteCalCheckedChanged);
            // 
            // calPanelLel
            // 
            this.calPanelLel.Controls.Add(this.zeroLel);
            this.calPanelLel.Controls.Add(this.lastCalLel);
            this.calPanelLel.Controls.Add(this.lastBumpLel);
            this.calPanelLel.Controls.Add(this.tauLel);
            this.calPanelLel.Controls.Add(this.serialLel);
            this.calPanelLel.Controls.Add(this.sensitivityLel);
            this.calPanelLel.Controls.Add(this.revisionLel);
            this.calPanelLel.Controls.Add(this.spanLel);
            // Worked alignment: the panel's top is at 24 + 577 = 601 in factoryBody, two pixels
            // above the Zero caption at 603. The panel sits at x 1, while the other gas columns
            // place theirs at x 0.
            this.calPanelLel.Location = new System.Drawing.Point(1, 577);
            this.calPanelLel.Name = "calPanelLel";
            // A height of 156 covers the eight caption rows from Zero (603) down to Revision
            // (737), at roughly 19-pixel steps.
            this.calPanelLel.Size = new System.Drawing.Size(58, 156);
            this.calPanelLel.TabIndex = 27;
            // 
            // factoryO2
            // 
            this.factoryO2.Controls.Add(this.lastCalAttemptO2);
            this.factoryO2.Controls.Add(this.lastTauO2);
            this.factoryO2.Controls.Add(this.lastSensO2);
            this.factoryO2.Controls.Add(this.deadZonePercentO2);
            this.factoryO2.Controls.Add(this.predictionO2);
            this.factoryO2.Controls.Add(this.deadZoneZeroPosMaxO2);
            this.factoryO2.Controls.Add(this.crossSensLelO2);
            this.factoryO2.Controls.Add(this.calPanelO2);
            this.factoryO2.Controls.Add(this.crossSensO2O2);
            this.factoryO2.Controls.Add(this.crossSensCoO2);
            this.factoryO2.Controls.Add(this.crossSensH2sO2);
            this.factoryO2.Controls.Add(this.selfTestIntervalO2);
            this.factoryO2.Controls.Add(this.selfTestFailLimitO2);
            this.factoryO2.Controls.Add(this.spanTimeO2);
            this.factoryO2.Controls.Add(this.deadZoneSpanO2);
            this.factoryO2.Controls.Add(this.deadZoneZeroPosMinO2);
            this.factoryO2.Controls.Add(this.deadZoneZeroNegO2);
            this.factoryO2.Controls.Add(this.scaleFactorO2);
            this.factoryO2.Controls.Add(this.sensorMinO2);
            this.factoryO2.Controls.Add(this.sensorMaxO2);
            this.factoryO2.Controls.Add(this.adcMaxMvO2);
            this.factoryO2.Controls.Add(this.adcMaxCountO2);
            this.factoryO2.Controls.Add(this.maxZeroAdcO2);
            this.factoryO2.Controls.Add(this.minZeroAdcO2);
            this.factoryO2.Controls.Add(this.minSensitivityO2);
            this.factoryO2.Controls.Add(this.sensorGainO2);
            this.factoryO2.Controls.Add(this.tempCompZero2O2);
            this.factoryO2.Controls.Add(this.tempCompSpan2O2);
            this.factoryO2.Controls.Add(this.tempCompZero1O2);
            this.factoryO2.Controls.Add(this.tempCompSpan1O2);
            this.factoryO2.Controls.Add(this.tempCompZero0O2);
            this.factoryO2.Controls.Add(this.tempCompSpan0O2);
            // x 500, aligned under the O2 advanced column; TabIndex 8 places it third in tab
            // order.
            this.factoryO2.Location = new System.Drawing.Point(500, 24);
            this.factoryO2.Name = "factoryO2";
            this.factoryO2.Size = new System.Drawing.Size(58, 798);
            this.factoryO2.TabIndex = 8;
            // 
            // lastCalAttemptO2
            // 
            this.lastCalAttemptO2.Enabled = false;
            this.lastCalAttemptO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastCalAttemptO2.Location = new System.Drawing.Point(0, 736);
            this.lastCalAttemptO2.Name = "lastCalAttemptO2";
            this.lastCalAttemptO2.ReadOnly = true;
            this.lastCalAttemptO2.Size = new System.Drawing.Size(58, 18);
            this.lastCalAttemptO2.TabIndex = 32;
            this.lastCalAttemptO2.TabStop = false;
            // 
            // predictionO2
            // 
            this.predictionO2.AutoSize = true;
            // Worked alignment: 24 + 557 = 581, next to the Prediction Enable caption.
            this.predictionO2.Location = new System.Drawing.Point(15, 557);
            this.predictionO2.Name = "predictionO2";
            this.predictionO2.Size = new System.Drawing.Size(15, 14);
            this.predictionO2.TabIndex = 26;
            this.predictionO2.UseVisualStyleBackColor = true;
            // Shares WriteCalCheckedChanged with the WriteCal checkbox and the other prediction
            // boxes.
            this.predictionO2.CheckedChanged += new System.EventHandler(this.WriteCalCheckedChanged);
            // 
            // calPanelO2
            // 
            this.calPanelO2.Controls.Add(this.zeroO2);
            this.calPanelO2.Controls.Add(this.lastCalO2);
            this.calPanelO2.Controls.Add(this.lastBumpO2);
            this.calPanelO2.Controls.Add(this.tauO2);
            this.calPanelO2.Controls.Add(this.serialO2);
            this.calPanelO2.Controls.Add(this.revisionO2);
            this.calPanelO2.Controls.Add(this.sensitivityO2);
            this.calPanelO2.Controls.Add(this.spanO2);
            // Worked alignment: 24 + 577 = 601, level with the Zero caption row.
            this.calPanelO2.Location = new System.Drawing.Point(0, 577);
            this.calPanelO2.Name = "calPanelO2";
            this.calPanelO2.Size = new System.Drawing.Size(58, 156);
            this.calPanelO2.TabIndex = 27;
            // 
            // factoryCo
            // 
            this.factoryCo.Controls.Add(this.lastCalAttemptCo);
            this.factoryCo.Controls.Add(this.lastTauCo);
            this.factoryCo.Controls.Add(this.lastSensCo);
            this.factoryCo.Controls.Add(this.deadZonePercentCo);
            this.factoryCo.Controls.Add(this.deadZoneZeroPosMaxCo);
            this.factoryCo.Controls.Add(this.predictionCo);
            this.factoryCo.Controls.Add(this.crossSensLelCo);
            this.factoryCo.Controls.Add(this.crossSensO2Co);
            this.factoryCo.Controls.Add(this.calPanelCo);
            this.factoryCo.Controls.Add(this.crossSensCoCo);
            this.factoryCo.Controls.Add(this.crossSensH2sCo);
            this.factoryCo.Controls.Add(this.selfTestIntervalCo);
            this.factoryCo.Controls.Add(this.selfTestFailLimitCo);
            this.factoryCo.Controls.Add(this.spanTimeCo);
            this.factoryCo.Controls.Add(this.deadZoneSpanCo);
            this.factoryCo.Controls.Add(this.deadZoneZeroPosMinCo);
            this.factoryCo.Controls.Add(this.deadZoneZeroNegCo);
            this.factoryCo.Controls.Add(this.scaleFactorCo);
            this.factoryCo.Controls.Add(this.sensorMinCo);
            this.factoryCo.Controls.Add(this.sensorMaxCo);
            this.factoryCo.Controls.Add(this.adcMaxMvCo);
            this.factoryCo.Controls.Add(this.adcMaxCountCo);
            this.factoryCo.Controls.Add(this.maxZeroAdcCo);
            this.factoryCo.Controls.Add(this.minZeroAdcCo);
            this.factoryCo.Controls.Add(this.minSensitivityCo);
            this.factoryCo.Controls.Add(this.sensorGainCo);
            this.factoryCo.Controls.Add(this.tempCompZero2Co);
            this.factoryCo.Controls.Add(this.tempCompSpan2Co);
            this.factoryCo.Controls.Add(this.tempCompZero1Co);
            this.factoryCo.Controls.Add(this.tempCompSpan1Co);
            this.factoryCo.Controls.Add(this.tempCompZero0Co);
            this.factoryCo.Controls.Add(this.tempCompSpan0Co);
            // x 436, under the CO advanced column.
            this.factoryCo.Location = new System.Drawing.Point(436, 24);
            this.factoryCo.Name = "factoryCo";
            this.factoryCo.Size = new System.Drawing.Size(58, 798);
            this.factoryCo.TabIndex = 7;
            // 
            // lastCalAttemptCo
            // 
            this.lastCalAttemptCo.Enabled = false;
            this.lastCalAttemptCo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastCalAttemptCo.Location = new System.Drawing.Point(0, 736);
            this.lastCalAttemptCo.Name = "lastCalAttemptCo";
            this.lastCalAttemptCo.ReadOnly = true;
            this.lastCalAttemptCo.Size = new System.Drawing.Size(58, 18);
            this.lastCalAttemptCo.TabIndex = 32;
            this.lastCalAttemptCo.TabStop = false;
            // 
            // predictionCo
            // 
            this.predictionCo.AutoSize = true;
            // Worked alignment: 24 + 557 = 581.
            this.predictionCo.Location = new System.Drawing.Point(14, 557);
            this.predictionCo.Name = "predictionCo";
            this.predictionCo.Size = new System.Drawing.Size(15, 14);
            this.predictionCo.TabIndex = 26;
            this.predictionCo.UseVisualStyleBackColor = true;
            // Shares WriteCalCheckedChanged with the WriteCal checkbox and the other prediction
            // boxes.
            this.predictionCo.CheckedChanged += new System.EventHandler(this.WriteCalCheckedChanged);
            // 
            // calPanelCo
            // 
            this.calPanelCo.Controls.Add(this.zeroCo);
            this.calPanelCo.Controls.Add(this.lastCalCo);
            this.calPanelCo.Controls.Add(this.lastBumpCo);
            this.calPanelCo.Controls.Add(this.serialCo);
            this.calPanelCo.Controls.Add(this.tauCo);
            this.calPanelCo.Controls.Add(this.revisionCo);
            this.calPanelCo.Controls.Add(this.sensitivityCo);
            this.calPanelCo.Controls.Add(this.spanCo);
            // Worked alignment: 24 + 577 = 601.
            this.calPanelCo.Location = new System.Drawing.Point(0, 577);
            this.calPanelCo.Name = "calPanelCo";
            this.calPanelCo.Size = new System.Drawing.Size(58, 156);
            this.calPanelCo.TabIndex = 27;
            // 
            // factoryH2s
            // 
            this.factoryH2s.Controls.Add(this.lastCalAttemptH2s);
            this.factoryH2s.Controls.Add(this.lastTauH2s);
            this.factoryH2s.Controls.Add(this.lastSensH2s);
            this.factoryH2s.Controls.Add(this.predictionH2s);
            this.factoryH2s.Controls.Add(this.calPanelH2s);
            this.factoryH2s.Controls.Add(this.crossSensLelH2s);
            this.factoryH2s.Controls.Add(this.crossSensO2H2s);
            this.factoryH2s.Controls.Add(this.crossSensCoH2s);
            this.factoryH2s.Controls.Add(this.crossSensH2sH2s);
            this.factoryH2s.Controls.Add(this.selfTestIntervalH2s);
            this.factoryH2s.Controls.Add(this.selfTestFailLimitH2s);
            this.factoryH2s.Controls.Add(this.spanTimeH2s);
            this.factoryH2s.Controls.Add(this.deadZoneSpanH2s);
            this.factoryH2s.Controls.Add(this.deadZonePercentH2s);
            this.factoryH2s.Controls.Add(this.deadZoneZeroPosMaxH2s);
            this.factoryH2s.Controls.Add(this.deadZoneZeroPosMinH2s);
            this.factoryH2s.Controls.Add(this.deadZoneZeroNegH2s);
            this.factoryH2s.Controls.Add(this.scaleFactorH2s);
            this.factoryH2s.Controls.Add(this.sensorMinH2s);
            this.factoryH2s.Controls.Add(this.sensorMaxH2s);
            this.factoryH2s.Controls.Add(this.adcMaxMvH2s);
            this.factoryH2s.Controls.Add(this.adcMaxCountH2s);
            this.factoryH2s.Controls.Add(this.maxZeroAdcH2s);
            this.factoryH2s.Controls.Add(this.minZeroAdcH2s);
            this.factoryH2s.Controls.Add(this.minSensitivityH2s);
            this.factoryH2s.Controls.Add(this.sensorGainH2s);
            this.factoryH2s.Controls.Add(this.tempCompZero2H2s);
            this.factoryH2s.Controls.Add(this.tempCompSpan2H2s);
            this.factoryH2s.Controls.Add(this.tempCompZero1H2s);
            this.factoryH2s.Controls.Add(this.tempCompSpan1H2s);
            this.factoryH2s.Controls.Add(this.tempCompZero0H2s);
            this.factoryH2s.Controls.Add(this.tempCompSpan0H2s);
            this.factoryH2s.Location = new System.Drawing.Point(372, 24);
            this.factoryH2s.Name = "factoryH2s";
            this.factoryH2s.Size = new System.Drawing.Size(58, 798);
            this.factoryH2s.TabIndex = 6;
            // 
            // lastCalAttemptH2s
            // 
            this.lastCalAttemptH2s.Enabled = false;
            this.lastCalAttemptH2s.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lastCalAttemptH2s.Location = new System.Drawing.Point(0, 736);
            this.lastCalAttemptH2s.Name = "lastCalAttemptH2s";
            this.lastCalAttemptH2s.ReadOnly = true;
            this.lastCalAttemptH2s.Size = new System.Drawing.Size(58, 18);
            // TabIndex 31 here versus 32 in the other columns has no effect across columns. Tab
            // order is resolved within each parent container.
            this.lastCalAttemptH2s.TabIndex = 31;
            this.lastCalAttemptH2s.TabStop = false;
            // 
            // predictionH2s
            // 
            this.predictionH2s.AutoSize = true;
            // Worked alignment: 24 + 557 = 581.
            this.predictionH2s.Location = new System.Drawing.Point(15, 557);
            this.predictionH2s.Name = "predictionH2s";
            this.predictionH2s.Size = new System.Drawing.Size(15, 14);
            this.predictionH2s.TabIndex = 26;
            this.predictionH2s.UseVisualStyleBackColor = true;
            // Shares WriteCalCheckedChanged with the WriteCal checkbox and the other prediction
            // boxes.
            this.predictionH2s.CheckedChanged += new System.EventHandler(this.WriteCalCheckedChanged);
            // 
            // calPanelH2s
            // 
            this.calPanelH2s.Controls.Add(this.zeroH2s);
            this.calPanelH2s.Controls.Add(this.lastCalH2s);
            this.calPanelH2s.Controls.Add(this.lastBumpH2s);
            this.calPanelH2s.Controls.Add(this.serialH2s);
            this.calPanelH2s.Controls.Add(this.tauH2s);
            this.calPanelH2s.Controls.Add(this.revisionH2s);
            this.calPanelH2s.Controls.Add(this.sensitivityH2s);
            this.calPanelH2s.Controls.Add(this.spanH2s);
            // Worked alignment: 24 + 575 = 599, two pixels higher than the other calibration
            // panels. The panel is also 59x158 rather than 58x156.
            this.calPanelH2s.Location = new System.Drawing.Point(0, 575);
            this.calPanelH2s.Name = "calPanelH2s";
            this.calPanelH2s.Size = new System.Drawing.Size(59, 158);
            this.calPanelH2s.TabIndex = 27;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            // Gas headings sit at y 7, above the factory columns that start at y 24. O2 sits over
            // the column at x 500, CO over 436 and H2S over 372.
            this.label32.Location = new System.Drawing.Point(512, 7);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(21, 13);
            this.label32.TabIndex = 50;
            this.label32.Text = "O2";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(447, 7);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(22, 13);
            this.label34.TabIndex = 50;
            this.label34.Text = "CO";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(384, 7);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(28, 13);
            this.label36.TabIndex = 50;
            this.label36.Text = "H2S";
            // 
            // deadZoneCheckbox
            // 
            this.deadZoneCheckbox.AutoSize = true;
            // Dead Zones Off checkbox at (12, 78), below the Quiet (32) and Debug Log (55) boxes
            // in the top-left group.
            this.deadZoneCheckbox.Location = new System.Drawing.Point(12, 78);
            this.deadZoneCheckbox.Name = "deadZoneCheckbox";
            this.deadZoneCheckbox.Size = new System.Drawing.Size(102, 17);
            this.deadZoneCheckbox.TabIndex = 4;
            this.deadZoneCheckbox.Text = "Dead Zones Off";
            this.deadZoneCheckbox.UseVisualStyleBackColor = true;
            // Only this checkbox in the top-left group subscribes a handler in this method. The
            // Quiet and Debug Log boxes attach none here.
            this.deadZoneCheckbox.CheckedChanged += new System.EventHandler(this.DeadZoneCheckboxCheckedChanged);
            // 
            // debugLogCheckBox
            // 
            this.debugLogCheckBox.AutoSize = true;
            // No CheckedChanged handler is attached in this method.
            this.debugLogCheckBox.Location = new System.Drawing.Point(12, 55);
            this.debugLogCheckBox.Name = "debugLogCheckBox";
            this.debugLogCheckBox.Size = new System.Drawing.Size(79, 17);
            this.debugLogCheckBox.TabIndex = 3;
            this.debugLogCheckBox.Text = "Debug Log";
            this.debugLogCheckBox.UseVisualStyleBackColor = true;
            // 
            // quietCheckBox
            // 
            this.quietCheckBox.AutoSize = true;
            // Top item of the checkbox group at (12, 32). No handler is attached in this method.
            this.quietCheckBox.Location = new System.Drawing.Point(12, 32);
            this.quietCheckBox.Name = "quietCheckBox";
            this.quietCheckBox.Size = new System.Drawing.Size(51, 17);
            this.quietCheckBox.TabIndex = 2;
            this.quietCheckBox.Text = "Quiet";
            this.quietCheckBox.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            // Revision caption at y 737, the last row of the calibration panels, whose top is at y
            // 601.
            this.label6.Location = new System.Drawing.Point(273, 737);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "Revision";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            // Serial caption at y 720, one row above Revision.
            this.label5.Location = new System.Drawing.Point(273, 720);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Serial";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            // Last Bump caption at y 699.
            this.label65.Location = new System.Drawing.Point(273, 699);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(57, 13);
            this.label65.TabIndex = 3;
            this.label65.Text = "Last Bump";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            // Last Cal caption at y 680.
            this.label64.Location = new System.Drawing.Point(273, 680);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(45, 13);
            this.label64.TabIndex = 3;
            this.label64.Text = "Last Cal";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            // Tau caption at y 660.
            this.label63.Location = new System.Drawing.Point(273, 660);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(26, 13);
            this.label63.TabIndex = 3;
            this.label63.Text = "Tau";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            // Sensitivity caption at y 641.
            this.label62.Location = new System.Drawing.Point(273, 641);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(54, 13);
            this.label62.TabIndex = 3;
            this.label62.Text = "Sensitivity";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            // Span caption at y 622, 19 pixels below Zero.
            this.label61.Location = new System.Drawing.Point(273, 622);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(32, 13);
            this.label61.TabIndex = 3;
            this.label61.Text = "Span";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            // Caption for the prediction checkboxes, whose boxes land at y 581 (24 + 557).
            this.label7.Location = new System.Drawing.Point(273, 576);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Prediction Enable";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            // First caption row of the calibration panels.
            this.label60.Location = new System.Drawing.Point(273, 603);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(29, 13);
            this.label60.TabIndex = 3;
            this.label60.Text = "Zero";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            // Single caption at y 502 for the block of four cross-sensitivity fields (LEL, O2, CO,
            // H2S) in each gas column.
            this.label59.Location = new System.Drawing.Point(273, 502);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(83, 13);
            this.label59.TabIndex = 3;
            this.label59.Text = "Cross-Sensitivity";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            // Self-Test Interval caption at y 471, 19 pixels below Self-Test Fail Limit.
            this.label58.Location = new System.Drawing.Point(273, 471);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(87, 13);
            this.label58.TabIndex = 3;
            this.label58.Text = "Self-Test Interval";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            // Self-Test Fail Limit caption at y 452.
            this.label57.Location = new System.Drawing.Point(273, 452);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(92, 13);
            this.label57.TabIndex = 3;
            this.label57.Text = "Self-Test Fail Limit";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            // Span Time caption at y 433.
            this.label56.Location = new System.Drawing.Point(273, 433);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(58, 13);
            this.label56.TabIndex = 3;
            this.label56.Text = "Span Time";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            // Dead Zone Span caption at y 407.
            this.label55.Location = new System.Drawing.Point(273, 407);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(89, 13);
            this.label55.TabIndex = 3;
            this.label55.Text = "Dead Zone Span";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            // Dead Zone Percent caption at y 388.
            this.label90.Location = new System.Drawing.Point(273, 388);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(101, 13);
            this.label90.TabIndex = 3;
            this.label90.Text = "Dead Zone Percent";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(273, 369);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(101, 13);
            this.label89.TabIndex = 3;
            this.label89.Text = "Dead Zone Zero (+)";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(273, 350);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(101, 13);
            this.label54.TabIndex = 3;
            this.label54.Text = "Dead Zone Zero (+)";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            // Caption for the negative zero dead-zone row at y 331.
            this.label53.Location = new System.Drawing.Point(273, 331);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(98, 13);
            this.label53.TabIndex = 3;
            this.label53.Text = "Dead Zone Zero (-)";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            // Scale Factor caption at y 312.
            this.label52.Location = new System.Drawing.Point(273, 312);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(67, 13);
            this.label52.TabIndex = 3;
            this.label52.Text = "Scale Factor";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            // Sensor Min caption at y 294, 19 pixels below Sensor Max.
            this.label9.Location = new System.Drawing.Point(273, 294);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Sensor Min";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            // Sensor Max caption at y 275.
            this.label51.Location = new System.Drawing.Point(273, 275);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(63, 13);
            this.label51.TabIndex = 3;
            this.label51.Text = "Sensor Max";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            // ADC Max MV caption at y 249. The gap from ADC Max Count at 230 is 19 pixels.
            this.label50.Location = new System.Drawing.Point(273, 249);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(71, 13);
            this.label50.TabIndex = 3;
            this.label50.Text = "ADC Max MV";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            // Pump Block caption in the left-hand counter area at (8, 661), 19 pixels below Pump
            // Cal.
            this.label86.Location = new System.Drawing.Point(8, 661);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(64, 13);
            this.label86.TabIndex = 3;
            this.label86.Text = "Pump Block";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            // Pump Cal caption at (9, 642).
            this.label85.Location = new System.Drawing.Point(9, 642);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(52, 13);
            this.label85.TabIndex = 3;
            this.label85.Text = "Pump Cal";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            // The Pump caption at y 571 sits beside the pump grid, which spans y 544 to 622.
            this.label21.Location = new System.Drawing.Point(8, 571);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(34, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = "Pump";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            // The row headings use the battery grid's 6-point fixed-width font, so each of their
            // four lines matches one grid row.
            this.label84.Font = new System.Drawing.Font("Courier New", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(35, 480);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(20, 32);
            this.label84.TabIndex = 3;
            // Four lines, one per battery grid row. TopRight alignment lines up the ends of values
            // of different length, such as "0" and "-20".
            this.label84.Text = "20\r\n0\r\n-10\r\n-20";
            this.label84.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            // At 8.25 points, the same size as the pump grid, each of the five heading lines
            // shares the grid's line height.
            this.label83.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.Location = new System.Drawing.Point(40, 547);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(28, 70);
            this.label83.TabIndex = 3;
            // Five row headings, matching the five lines of the pump grid.
            this.label83.Text = "60\r\n20\r\n0\r\n-20\r\n-30";
            this.label83.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            // Column headings at y 528, just above the pump grid at y 544.
            this.label82.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(71, 528);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(140, 14);
            this.label82.TabIndex = 3;
            // Worked alignment: each heading such as "4.2 " is four characters wide, matching each
            // grid field "000,". In a fixed-width font the five headings therefore sit over the
            // five fields.
            this.label82.Text = "4.2 4.0 3.8 3.6 3.4";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            // Column headings for the battery grid, at y 462, just above it.
            this.label81.Font = new System.Drawing.Font("Courier New", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(61, 462);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(205, 8);
            this.label81.TabIndex = 3;
            // Ten four-character headings, each matching one four-character "nnn," field of the
            // battery rows below.
            this.label81.Text = "4.1 4.0 3.9 3.7 3.6 3.5 3.3 3.2 3.1 3.0 ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            // The Bat caption at (8, 489) sits to the left of the battery row headings at x 35.
            this.label20.Location = new System.Drawing.Point(8, 489);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(23, 13);
            this.label20.TabIndex = 3;
            this.label20.Text = "Bat";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            // The lifetime counter captions run down x 8 to 9 from Num Auto Off at 332 to Num IR
            // Connects at 428, at roughly 19-pixel steps.
            this.label79.Location = new System.Drawing.Point(9, 428);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(91, 13);
            this.label79.TabIndex = 3;
            this.label79.Text = "Num IR Connects";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            // ADC Max Count caption at y 230.
            this.label49.Location = new System.Drawing.Point(273, 230);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(83, 13);
            this.label49.TabIndex = 3;
            this.label49.Text = "ADC Max Count";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            // Num Calibrations caption at y 408.
            this.label78.Location = new System.Drawing.Point(8, 408);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(86, 13);
            this.label78.TabIndex = 3;
            this.label78.Text = "Num Calibrations";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            // Max Zero ADC caption at y 211.
            this.label48.Location = new System.Drawing.Point(273, 211);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(77, 13);
            this.label48.TabIndex = 3;
            this.label48.Text = "Max Zero ADC";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            // Num Events caption at y 389.
            this.label77.Location = new System.Drawing.Point(9, 389);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(65, 13);
            this.label77.TabIndex = 3;
            this.label77.Text = "Num Events";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            // Min Zero ADC caption at y 192.
            this.label47.Location = new System.Drawing.Point(273, 192);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(74, 13);
            this.label47.TabIndex = 3;
            this.label47.Text = "Min Zero ADC";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            // Num Unexpected caption at y 351, between Num Auto Off (332) and Num Bumps (370).
            this.label80.Location = new System.Drawing.Point(9, 351);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(90, 13);
            this.label80.TabIndex = 3;
            this.label80.Text = "Num Unexpected";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            // Last and Oldest (y 230 and 211) sit under the Data Log caption at y 192. They label
            // the two data-log position rows.
            this.label71.Location = new System.Drawing.Point(9, 230);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(27, 13);
            this.label71.TabIndex = 3;
            this.label71.Text = "Last";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(9, 370);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(64, 13);
            this.label76.TabIndex = 3;
            this.label76.Text = "Num Bumps";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            // Min Sensitivity caption at y 173.
            this.label45.Location = new System.Drawing.Point(273, 173);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(74, 13);
            this.label45.TabIndex = 3;
            this.label45.Text = "Min Sensitivity";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(9, 211);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(37, 13);
            this.label70.TabIndex = 3;
            this.label70.Text = "Oldest";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            // First caption of the lifetime counter list at y 332.
            this.label75.Location = new System.Drawing.Point(9, 332);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(71, 13);
            this.label75.TabIndex = 3;
            this.label75.Text = "Num Auto Off";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            // Sensor Gain caption at y 157, the topmost of the shown factory row captions at x
            // 273.
            this.label42.Location = new System.Drawing.Point(273, 157);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(65, 13);
            this.label42.TabIndex = 3;
            this.label42.Text = "Sensor Gain";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            // Total Pump Time caption at y 294, in the run-time block above the counters.
            this.label16.Location = new System.Drawing.Point(9, 294);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(87, 13);
            this.label16.TabIndex = 3;
            this.label16.Text = "Total Pump Time";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            // Data Log group caption at (8, 192). It heads the Oldest and Last rows directly below
            // it.
            this.label69.Location = new System.Drawing.Point(8, 192);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(51, 13);
            this.label69.TabIndex = 3;
            this.label69.Text = "Data Log";
        }
    }
}
