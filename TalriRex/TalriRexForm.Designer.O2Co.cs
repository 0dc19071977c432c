/*
 * Configures the numeric entry controls for three gases (O2, CO and H2S) held as fields of this
 * form, which is a Form that also implements IMessageFilter. The code works through the controls
 * one at a time. For each it sets the step and decimal places, the position in a fixed-width
 * column, the allowed range, the name, whether it is read-only, the size, the tab order and
 * finally a zero value. InitializeO2AndCo only assigns properties and reads nothing back, so it
 * must run after every control it touches has been constructed; a null field makes the first
 * assignment to it throw NullReferenceException. All values are built with the decimal(int[])
 * constructor, where the sign and scale live only in the fourth element.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using IrCom;
using GarleTia;
using System.Drawing;

namespace TalriRex
{
    public partial class TalriRexForm : Form, IMessageFilter
    {
        /// <summary>
        /// Decimal arrays {lo,mid,hi,flags}: flags 65536 means tenths, e.g. 32767 → 3276.7.
        /// </summary>
        private void InitializeO2AndCo()
        {
            // revisionO2 only has its Value assigned here. Four zero parts with no scale and no
            // sign make decimal 0, so the box starts out empty of any reading, much as every other
            // control in this method does.
            this.revisionO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // sensitivityO2 steps by 0.1 while its Maximum, set below, carries no scale flag and
            // so tops out at the whole number 65535. No Minimum is assigned here, so zero is the
            // only value this method can be sure lies in range.
            this.sensitivityO2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // The controls in this column sit at x = 0 on a 19-pixel pitch. spanO2 is at y 19 with
            // TabIndex 1 and this box is at y 38 with TabIndex 2, so pressing Tab moves straight
            // down the column.
            this.sensitivityO2.Location = new System.Drawing.Point(0, 38);
            this.sensitivityO2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.sensitivityO2.Name = "sensitivityO2";
            // ReadOnly stops the user typing into the box, but code can still write values to it.
            // The same flag is set on spanO2 beside it, so both show values rather than accept
            // them.
            this.sensitivityO2.ReadOnly = true;
            this.sensitivityO2.Size = new System.Drawing.Size(58, 20);
            this.sensitivityO2.TabIndex = 2;
            // Value is assigned last, after Maximum. A value must fall inside Minimum..Maximum,
            // and assigning it before the range is final could reject or clamp it. Zero fits every
            // range used in this method, so each control here follows the same order.
            this.sensitivityO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // spanO2 is built just like sensitivityO2, with a 0.1 step and a whole-number top of
            // 65535, one row higher at y 19.
            this.spanO2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spanO2.Location = new System.Drawing.Point(0, 19);
            this.spanO2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spanO2.Name = "spanO2";
            this.spanO2.ReadOnly = true;
            this.spanO2.Size = new System.Drawing.Size(58, 20);
            this.spanO2.TabIndex = 1;
            // Zero again, checked against the 0..65535 range set just above.
            this.spanO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // One decimal place matches the 0.1 Increment below, so a zero value shows as 0.0 and
            // each step changes the last shown digit by one.
            this.crossSensO2O2.DecimalPlaces = 1;
            this.crossSensO2O2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // The cross-sensitivity rows in this column run y 471, 490, 509 and 528 (H2s, Co, O2,
            // Lel when read across both gas sets) with TabIndex 22 to 25. Each row is 19 pixels
            // below the last, so tab order matches screen order.
            this.crossSensO2O2.Location = new System.Drawing.Point(0, 509);
            this.crossSensO2O2.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
            // The flags value -2147418112 is 0x80010000: the sign bit plus scale 1. The Minimum is
            // therefore -3276.7, which mirrors the Maximum above and gives a range symmetric about
            // zero.
            this.crossSensO2O2.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
            this.crossSensO2O2.Name = "crossSensO2O2";
            // Within each gas set in this method, the same-gas cross-sensitivity box is the one
            // marked read-only: crossSensO2O2 here and crossSensCoCo in the CO set. The boxes for
            // the other gases stay editable.
            this.crossSensO2O2.ReadOnly = true;
            this.crossSensO2O2.Size = new System.Drawing.Size(58, 20);
            this.crossSensO2O2.TabIndex = 24;
            this.crossSensO2O2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // crossSensCoO2 has the same range, step and decimals as crossSensO2O2, but it is not
            // read-only. The user can type anything from -3276.7 to 3276.7 in tenths.
            this.crossSensCoO2.DecimalPlaces = 1;
            this.crossSensCoO2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.crossSensCoO2.Location = new System.Drawing.Point(0, 490);
            this.crossSensCoO2.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
            this.crossSensCoO2.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
            this.crossSensCoO2.Name = "crossSensCoO2";
            this.crossSensCoO2.Size = new System.Drawing.Size(58, 20);
            this.crossSensCoO2.TabIndex = 23;
            this.crossSensCoO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // crossSensH2sO2 is the top editable cross-sensitivity row at y 471. Its signed tenths
            // range is built from the same three arrays as its neighbours.
            this.crossSensH2sO2.DecimalPlaces = 1;
            this.crossSensH2sO2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.crossSensH2sO2.Location = new System.Drawing.Point(0, 471);
            this.crossSensH2sO2.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
            this.crossSensH2sO2.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
            this.crossSensH2sO2.Name = "crossSensH2sO2";
            this.crossSensH2sO2.Size = new System.Drawing.Size(58, 20);
            this.crossSensH2sO2.TabIndex = 22;
            this.crossSensH2sO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // selfTestIntervalO2 sets no DecimalPlaces and no Increment here. Its range is whole
            // numbers from 0 up to 65535, and it sits at y 445, one row below selfTestFailLimitO2.
            this.selfTestIntervalO2.Location = new System.Drawing.Point(0, 445);
            this.selfTestIntervalO2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.selfTestIntervalO2.Name = "selfTestIntervalO2";
            this.selfTestIntervalO2.Size = new System.Drawing.Size(58, 20);
            this.selfTestIntervalO2.TabIndex = 21;
            this.selfTestIntervalO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // selfTestFailLimitO2 is capped at 255 with no scale. With no Minimum assigned, only
            // zero and positive whole values are expected.
            this.selfTestFailLimitO2.Location = new System.Drawing.Point(0, 426);
            this.selfTestFailLimitO2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.selfTestFailLimitO2.Name = "selfTestFailLimitO2";
            this.selfTestFailLimitO2.Size = new System.Drawing.Size(58, 20);
            this.selfTestFailLimitO2.TabIndex = 20;
            this.selfTestFailLimitO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // spanTimeO2 uses the same 0..255 whole-number cap as the fail limit, one row higher
            // at y 407, with TabIndex 19 just before it.
            this.spanTimeO2.Location = new System.Drawing.Point(0, 407);
            this.spanTimeO2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spanTimeO2.Name = "spanTimeO2";
            this.spanTimeO2.Size = new System.Drawing.Size(58, 20);
            this.spanTimeO2.TabIndex = 19;
            this.spanTimeO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // deadZoneSpanO2 holds tenths up to 25.5: the array holds 255 with scale 1. That gives
            // 256 distinct steps from 0.0 to 25.5 at the 0.1 Increment.
            this.deadZoneSpanO2.DecimalPlaces = 1;
            this.deadZoneSpanO2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // There is a 26-pixel gap from y 381 up to spanTimeO2 at 407, wider than the usual 19,
            // which visually separates the dead-zone rows from the timing rows.
            this.deadZoneSpanO2.Location = new System.Drawing.Point(0, 381);
            this.deadZoneSpanO2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.deadZoneSpanO2.Name = "deadZoneSpanO2";
            this.deadZoneSpanO2.Size = new System.Drawing.Size(58, 20);
            this.deadZoneSpanO2.TabIndex = 18;
            this.deadZoneSpanO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // deadZoneZeroPosMinO2 sits at y 324. The next O2 control down is at 381, leaving the
            // slots at 343 and 362 empty. In the CO set those slots are filled by
            // deadZoneZeroPosMaxCo and deadZonePercentCo.
            this.deadZoneZeroPosMinO2.DecimalPlaces = 1;
            this.deadZoneZeroPosMinO2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.deadZoneZeroPosMinO2.Location = new System.Drawing.Point(0, 324);
            this.deadZoneZeroPosMinO2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.deadZoneZeroPosMinO2.Name = "deadZoneZeroPosMinO2";
            this.deadZoneZeroPosMinO2.Size = new System.Drawing.Size(58, 20);
            this.deadZoneZeroPosMinO2.TabIndex = 17;
            this.deadZoneZeroPosMinO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The negative dead-zone box has a range that only goes up to 25.5 and sets no
            // Minimum. It holds the size of the band as a positive number of tenths, not a signed
            // value.
            this.deadZoneZeroNegO2.DecimalPlaces = 1;
            this.deadZoneZeroNegO2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.deadZoneZeroNegO2.Location = new System.Drawing.Point(0, 305);
            this.deadZoneZeroNegO2.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.deadZoneZeroNegO2.Name = "deadZoneZeroNegO2";
            this.deadZoneZeroNegO2.Size = new System.Drawing.Size(58, 20);
            this.deadZoneZeroNegO2.TabIndex = 16;
            this.deadZoneZeroNegO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // scaleFactorO2 gets a Maximum of 3216.7 (32167 with scale 1). No DecimalPlaces or
            // Increment is set for it in this method, unlike sensorMaxO2, which shares the same
            // top.
            this.scaleFactorO2.Location = new System.Drawing.Point(0, 286);
            this.scaleFactorO2.Maximum = new decimal(new int[] {
            32167,
            0,
            0,
            65536});
            this.scaleFactorO2.Name = "scaleFactorO2";
            this.scaleFactorO2.Size = new System.Drawing.Size(58, 20);
            this.scaleFactorO2.TabIndex = 15;
            this.scaleFactorO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // sensorMinO2 shows one decimal place. Its range is -1638.3 to 1638.3: 16383 with
            // scale 1 for the top, and the same digits with the sign bit added via -2147418112 for
            // the bottom.
            this.sensorMinO2.DecimalPlaces = 1;
            this.sensorMinO2.Location = new System.Drawing.Point(0, 267);
            this.sensorMinO2.Maximum = new decimal(new int[] {
            16383,
            0,
            0,
            65536});
            this.sensorMinO2.Minimum = new decimal(new int[] {
            16383,
            0,
            0,
            -2147418112});
            this.sensorMinO2.Name = "sensorMinO2";
            this.sensorMinO2.Size = new System.Drawing.Size(58, 20);
            this.sensorMinO2.TabIndex = 14;
            this.sensorMinO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // sensorMaxO2 sits at y 249, 18 pixels above sensorMinO2 at 267. Its top is 3216.7,
            // nearly double sensorMin's 1638.3, and no Minimum is set.
            this.sensorMaxO2.DecimalPlaces = 1;
            this.sensorMaxO2.Location = new System.Drawing.Point(0, 249);
            this.sensorMaxO2.Maximum = new decimal(new int[] {
            32167,
            0,
            0,
            65536});
            this.sensorMaxO2.Name = "sensorMaxO2";
            this.sensorMaxO2.Size = new System.Drawing.Size(58, 20);
            this.sensorMaxO2.TabIndex = 13;
            this.sensorMaxO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // adcMaxMvO2 is at y 223, 26 pixels above sensorMaxO2. That gap splits the
            // whole-number ADC rows from the tenths-based sensor rows. Its range is 0..65535.
            this.adcMaxMvO2.Location = new System.Drawing.Point(0, 223);
            this.adcMaxMvO2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.adcMaxMvO2.Name = "adcMaxMvO2";
            this.adcMaxMvO2.Size = new System.Drawing.Size(58, 20);
            this.adcMaxMvO2.TabIndex = 12;
            this.adcMaxMvO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // adcMaxCountO2 continues the 19-pixel stack upward from adcMaxMvO2, with TabIndex 11
            // just before it.
            this.adcMaxCountO2.Location = new System.Drawing.Point(0, 204);
            this.adcMaxCountO2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.adcMaxCountO2.Name = "adcMaxCountO2";
            this.adcMaxCountO2.Size = new System.Drawing.Size(58, 20);
            this.adcMaxCountO2.TabIndex = 11;
            this.adcMaxCountO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // maxZeroAdcO2 and minZeroAdcO2 share the 0..65535 range. Nothing in this method makes
            // one stay above the other, so any ordering between them is not enforced by these
            // controls.
            this.maxZeroAdcO2.Location = new System.Drawing.Point(0, 185);
            this.maxZeroAdcO2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.maxZeroAdcO2.Name = "maxZeroAdcO2";
            this.maxZeroAdcO2.Size = new System.Drawing.Size(58, 20);
            this.maxZeroAdcO2.TabIndex = 10;
            this.maxZeroAdcO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // minZeroAdcO2 at y 166 has TabIndex 9, continuing the top-to-bottom tab sequence.
            this.minZeroAdcO2.Location = new System.Drawing.Point(0, 166);
            this.minZeroAdcO2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.minZeroAdcO2.Name = "minZeroAdcO2";
            this.minZeroAdcO2.Size = new System.Drawing.Size(58, 20);
            this.minZeroAdcO2.TabIndex = 9;
            this.minZeroAdcO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // minSensitivityO2 is a whole-number box capped at 65535, at y 147 with TabIndex 8.
            this.minSensitivityO2.Location = new System.Drawing.Point(0, 147);
            this.minSensitivityO2.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.minSensitivityO2.Name = "minSensitivityO2";
            this.minSensitivityO2.Size = new System.Drawing.Size(58, 20);
            this.minSensitivityO2.TabIndex = 8;
            this.minSensitivityO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The low word -1 is read as the unsigned bit pattern 0xFFFFFFFF, so this Maximum is
            // 4294967295, not a negative number. In this constructor the sign comes only from the
            // flags element.
            this.sensorGainO2.Location = new System.Drawing.Point(0, 128);
            this.sensorGainO2.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.sensorGainO2.Name = "sensorGainO2";
            this.sensorGainO2.Size = new System.Drawing.Size(58, 20);
            this.sensorGainO2.TabIndex = 7;
            this.sensorGainO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The low word -2147483648 is read unsigned as 2147483648, which is this Maximum. The
            // Minimum below puts the same bit in the flags element, where it is only the sign with
            // scale 0, giving -2147483648. The range is therefore one wider on the positive side.
            this.tempCompZero2O2.Location = new System.Drawing.Point(0, 102);
            this.tempCompZero2O2.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            this.tempCompZero2O2.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.tempCompZero2O2.Name = "tempCompZero2O2";
            this.tempCompZero2O2.Size = new System.Drawing.Size(58, 20);
            this.tempCompZero2O2.TabIndex = 6;
            this.tempCompZero2O2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The temperature-compensation column places the span rows at y 0, 19 and 38 (TabIndex
            // 1 to 3) and the zero rows at y 64, 83 and 102 (TabIndex 4 to 6). The 26-pixel gap
            // after 38 separates the two groups.
            this.tempCompSpan2O2.Location = new System.Drawing.Point(0, 38);
            this.tempCompSpan2O2.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            this.tempCompSpan2O2.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.tempCompSpan2O2.Name = "tempCompSpan2O2";
            this.tempCompSpan2O2.Size = new System.Drawing.Size(58, 20);
            this.tempCompSpan2O2.TabIndex = 3;
            this.tempCompSpan2O2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // tempCompZero1O2 repeats the signed range of -2147483648 to 2147483648 used by the
            // rest of the tempComp boxes.
            this.tempCompZero1O2.Location = new System.Drawing.Point(0, 83);
            this.tempCompZero1O2.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            this.tempCompZero1O2.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.tempCompZero1O2.Name = "tempCompZero1O2";
            this.tempCompZero1O2.Size = new System.Drawing.Size(58, 20);
            this.tempCompZero1O2.TabIndex = 5;
            this.tempCompZero1O2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // tempCompSpan1O2 is the middle span row at y 19, reached second in tab order.
            this.tempCompSpan1O2.Location = new System.Drawing.Point(0, 19);
            this.tempCompSpan1O2.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            this.tempCompSpan1O2.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.tempCompSpan1O2.Name = "tempCompSpan1O2";
            this.tempCompSpan1O2.Size = new System.Drawing.Size(58, 20);
            this.tempCompSpan1O2.TabIndex = 2;
            this.tempCompSpan1O2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // tempCompZero0O2 starts the zero group at y 64, directly after the last span row in
            // tab order.
            this.tempCompZero0O2.Location = new System.Drawing.Point(0, 64);
            this.tempCompZero0O2.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            this.tempCompZero0O2.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.tempCompZero0O2.Name = "tempCompZero0O2";
            this.tempCompZero0O2.Size = new System.Drawing.Size(58, 20);
            this.tempCompZero0O2.TabIndex = 4;
            this.tempCompZero0O2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // tempCompSpan0O2 sits at the top of its column at (0, 0) with TabIndex 1. It is the
            // last control this method sets up for O2.
            this.tempCompSpan0O2.Location = new System.Drawing.Point(0, 0);
            this.tempCompSpan0O2.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            this.tempCompSpan0O2.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.tempCompSpan0O2.Name = "tempCompSpan0O2";
            this.tempCompSpan0O2.Size = new System.Drawing.Size(58, 20);
            this.tempCompSpan0O2.TabIndex = 1;
            this.tempCompSpan0O2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // lastTauCo is disabled, read-only and has TabStop off. It can neither take focus nor
            // be edited, so it only shows a value. Its range is 0..255.
            this.lastTauCo.Enabled = false;
            this.lastTauCo.Location = new System.Drawing.Point(0, 755);
            this.lastTauCo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.lastTauCo.Name = "lastTauCo";
            this.lastTauCo.ReadOnly = true;
            this.lastTauCo.Size = new System.Drawing.Size(58, 20);
            this.lastTauCo.TabIndex = 31;
            this.lastTauCo.TabStop = false;
            this.lastTauCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // lastSensCo sits below lastTauCo (774 against 755) but has the lower TabIndex, 30
            // against 31. Because both have TabStop off, that ordering never affects keyboard
            // navigation.
            this.lastSensCo.Enabled = false;
            this.lastSensCo.Location = new System.Drawing.Point(0, 774);
            this.lastSensCo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.lastSensCo.Name = "lastSensCo";
            this.lastSensCo.ReadOnly = true;
            this.lastSensCo.Size = new System.Drawing.Size(58, 20);
            this.lastSensCo.TabIndex = 30;
            this.lastSensCo.TabStop = false;
            this.lastSensCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // deadZonePercentCo is a whole-number box capped at 255. It fills the y 362 slot
            // between the dead-zone rows and deadZoneSpanCo at 381.
            this.deadZonePercentCo.Location = new System.Drawing.Point(0, 362);
            this.deadZonePercentCo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.deadZonePercentCo.Name = "deadZonePercentCo";
            this.deadZonePercentCo.Size = new System.Drawing.Size(58, 20);
            this.deadZonePercentCo.TabIndex = 29;
            this.deadZonePercentCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // deadZoneZeroPosMaxCo holds tenths up to 25.5 at y 343, between deadZoneZeroPosMinCo
            // (324) and deadZonePercentCo (362). Its TabIndex of 28 places it after the
            // cross-sensitivity rows in tab order, not by position.
            this.deadZoneZeroPosMaxCo.DecimalPlaces = 1;
            this.deadZoneZeroPosMaxCo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.deadZoneZeroPosMaxCo.Location = new System.Drawing.Point(0, 343);
            this.deadZoneZeroPosMaxCo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.deadZoneZeroPosMaxCo.Name = "deadZoneZeroPosMaxCo";
            this.deadZoneZeroPosMaxCo.Size = new System.Drawing.Size(58, 20);
            this.deadZoneZeroPosMaxCo.TabIndex = 28;
            this.deadZoneZeroPosMaxCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // crossSensLelCo is the bottom cross-sensitivity row at y 528 with TabIndex 25. It has
            // the same signed tenths range as the others.
            this.crossSensLelCo.DecimalPlaces = 1;
            this.crossSensLelCo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.crossSensLelCo.Location = new System.Drawing.Point(0, 528);
            this.crossSensLelCo.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
            this.crossSensLelCo.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
            this.crossSensLelCo.Name = "crossSensLelCo";
            this.crossSensLelCo.Size = new System.Drawing.Size(58, 20);
            this.crossSensLelCo.TabIndex = 25;
            this.crossSensLelCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // crossSensO2Co is editable in the CO set, just as crossSensCoO2 is editable in the O2
            // set. Each gas set keeps only its own-gas entry read-only.
            this.crossSensO2Co.DecimalPlaces = 1;
            this.crossSensO2Co.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.crossSensO2Co.Location = new System.Drawing.Point(0, 509);
            this.crossSensO2Co.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
            this.crossSensO2Co.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
            this.crossSensO2Co.Name = "crossSensO2Co";
            this.crossSensO2Co.Size = new System.Drawing.Size(58, 20);
            this.crossSensO2Co.TabIndex = 24;
            this.crossSensO2Co.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // zeroCo heads the CO summary column at (0, 0) with TabIndex 0. Like sensitivity and
            // span, it steps by 0.1 under a whole-number top of 65535.
            this.zeroCo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.zeroCo.Location = new System.Drawing.Point(0, 0);
            this.zeroCo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.zeroCo.Name = "zeroCo";
            this.zeroCo.ReadOnly = true;
            this.zeroCo.Size = new System.Drawing.Size(58, 20);
            this.zeroCo.TabIndex = 0;
            this.zeroCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The array puts 1 in the middle word, which is worth 2^32, so this Maximum is
            // 4294967296. That is one more than sensorGainCo's top of 4294967295.
            this.lastCalCo.Location = new System.Drawing.Point(0, 76);
            this.lastCalCo.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.lastCalCo.Name = "lastCalCo";
            this.lastCalCo.ReadOnly = true;
            this.lastCalCo.Size = new System.Drawing.Size(58, 20);
            this.lastCalCo.TabIndex = 4;
            this.lastCalCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // lastBumpCo shares lastCalCo's 0..4294967296 range and is read-only, one row lower at
            // y 95.
            this.lastBumpCo.Location = new System.Drawing.Point(0, 95);
            this.lastBumpCo.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.lastBumpCo.Name = "lastBumpCo";
            this.lastBumpCo.ReadOnly = true;
            this.lastBumpCo.Size = new System.Drawing.Size(58, 20);
            this.lastBumpCo.TabIndex = 5;
            this.lastBumpCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // serialCo is another read-only box with the 4294967296 top, at y 114 with TabIndex 6.
            this.serialCo.Location = new System.Drawing.Point(0, 114);
            this.serialCo.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.serialCo.Name = "serialCo";
            this.serialCo.ReadOnly = true;
            this.serialCo.Size = new System.Drawing.Size(58, 20);
            this.serialCo.TabIndex = 6;
            this.serialCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // tauCo steps by 0.1 up to 65535 and is read-only, at y 57 between sensitivityCo (38)
            // and lastCalCo (76).
            this.tauCo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tauCo.Location = new System.Drawing.Point(0, 57);
            this.tauCo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.tauCo.Name = "tauCo";
            this.tauCo.ReadOnly = true;
            this.tauCo.Size = new System.Drawing.Size(58, 20);
            this.tauCo.TabIndex = 3;
            this.tauCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The CO summary column runs zero, span, sensitivity, tau, lastCal, lastBump, serial
            // and revision at y 0 to 133 on a 19-pixel pitch. TabIndex goes 0 to 7 in the same
            // order.
            this.revisionCo.Location = new System.Drawing.Point(0, 133);
            this.revisionCo.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.revisionCo.Name = "revisionCo";
            this.revisionCo.ReadOnly = true;
            this.revisionCo.Size = new System.Drawing.Size(58, 20);
            this.revisionCo.TabIndex = 7;
            this.revisionCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // sensitivityCo matches sensitivityO2 exactly, including the y 38 slot and TabIndex 2,
            // so both gas panels line up.
            this.sensitivityCo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.sensitivityCo.Location = new System.Drawing.Point(0, 38);
            this.sensitivityCo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.sensitivityCo.Name = "sensitivityCo";
            this.sensitivityCo.ReadOnly = true;
            this.sensitivityCo.Size = new System.Drawing.Size(58, 20);
            this.sensitivityCo.TabIndex = 2;
            this.sensitivityCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // spanCo matches spanO2: a read-only 0.1 step, a 65535 top and TabIndex 1.
            this.spanCo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spanCo.Location = new System.Drawing.Point(0, 19);
            this.spanCo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spanCo.Name = "spanCo";
            this.spanCo.ReadOnly = true;
            this.spanCo.Size = new System.Drawing.Size(58, 20);
            this.spanCo.TabIndex = 1;
            this.spanCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // crossSensCoCo is the read-only own-gas entry in the CO cross-sensitivity set.
            this.crossSensCoCo.DecimalPlaces = 1;
            this.crossSensCoCo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.crossSensCoCo.Location = new System.Drawing.Point(0, 490);
            this.crossSensCoCo.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
            this.crossSensCoCo.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
            this.crossSensCoCo.Name = "crossSensCoCo";
            this.crossSensCoCo.ReadOnly = true;
            this.crossSensCoCo.Size = new System.Drawing.Size(58, 20);
            this.crossSensCoCo.TabIndex = 23;
            this.crossSensCoCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // crossSensH2sCo is an editable signed tenths box at y 471 with TabIndex 22, the same
            // slot crossSensH2sO2 uses.
            this.crossSensH2sCo.DecimalPlaces = 1;
            this.crossSensH2sCo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.crossSensH2sCo.Location = new System.Drawing.Point(0, 471);
            this.crossSensH2sCo.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
            this.crossSensH2sCo.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
            this.crossSensH2sCo.Name = "crossSensH2sCo";
            this.crossSensH2sCo.Size = new System.Drawing.Size(58, 20);
            this.crossSensH2sCo.TabIndex = 22;
            this.crossSensH2sCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // selfTestIntervalCo mirrors the O2 version: whole numbers up to 65535 at y 445.
            this.selfTestIntervalCo.Location = new System.Drawing.Point(0, 445);
            this.selfTestIntervalCo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.selfTestIntervalCo.Name = "selfTestIntervalCo";
            this.selfTestIntervalCo.Size = new System.Drawing.Size(58, 20);
            this.selfTestIntervalCo.TabIndex = 21;
            this.selfTestIntervalCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // selfTestFailLimitCo is capped at 255, the same as its O2 counterpart.
            this.selfTestFailLimitCo.Location = new System.Drawing.Point(0, 426);
            this.selfTestFailLimitCo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.selfTestFailLimitCo.Name = "selfTestFailLimitCo";
            this.selfTestFailLimitCo.Size = new System.Drawing.Size(58, 20);
            this.selfTestFailLimitCo.TabIndex = 20;
            this.selfTestFailLimitCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // spanTimeCo is capped at 255 at y 407, with TabIndex 19.
            this.spanTimeCo.Location = new System.Drawing.Point(0, 407);
            this.spanTimeCo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spanTimeCo.Name = "spanTimeCo";
            this.spanTimeCo.Size = new System.Drawing.Size(58, 20);
            this.spanTimeCo.TabIndex = 19;
            this.spanTimeCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // deadZoneSpanCo holds tenths up to 25.5 at y 381, just below deadZonePercentCo in the
            // CO column.
            this.deadZoneSpanCo.DecimalPlaces = 1;
            this.deadZoneSpanCo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.deadZoneSpanCo.Location = new System.Drawing.Point(0, 381);
            this.deadZoneSpanCo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.deadZoneSpanCo.Name = "deadZoneSpanCo";
            this.deadZoneSpanCo.Size = new System.Drawing.Size(58, 20);
            this.deadZoneSpanCo.TabIndex = 18;
            this.deadZoneSpanCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // deadZoneZeroPosMinCo is at y 324. In the CO set it is followed by the max and
            // percent rows at 343 and 362.
            this.deadZoneZeroPosMinCo.DecimalPlaces = 1;
            this.deadZoneZeroPosMinCo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.deadZoneZeroPosMinCo.Location = new System.Drawing.Point(0, 324);
            this.deadZoneZeroPosMinCo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.deadZoneZeroPosMinCo.Name = "deadZoneZeroPosMinCo";
            this.deadZoneZeroPosMinCo.Size = new System.Drawing.Size(58, 20);
            this.deadZoneZeroPosMinCo.TabIndex = 17;
            this.deadZoneZeroPosMinCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // deadZoneZeroNegCo allows 0.0 to 25.5 in tenths with no Minimum set.
            this.deadZoneZeroNegCo.DecimalPlaces = 1;
            this.deadZoneZeroNegCo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.deadZoneZeroNegCo.Location = new System.Drawing.Point(0, 305);
            this.deadZoneZeroNegCo.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.deadZoneZeroNegCo.Name = "deadZoneZeroNegCo";
            this.deadZoneZeroNegCo.Size = new System.Drawing.Size(58, 20);
            this.deadZoneZeroNegCo.TabIndex = 16;
            this.deadZoneZeroNegCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // scaleFactorCo repeats the 3216.7 top with no DecimalPlaces assigned in this method.
            this.scaleFactorCo.Location = new System.Drawing.Point(0, 286);
            this.scaleFactorCo.Maximum = new decimal(new int[] {
            32167,
            0,
            0,
            65536});
            this.scaleFactorCo.Name = "scaleFactorCo";
            this.scaleFactorCo.Size = new System.Drawing.Size(58, 20);
            this.scaleFactorCo.TabIndex = 15;
            this.scaleFactorCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // sensorMinCo shows one decimal over the signed range -1638.3 to 1638.3.
            this.sensorMinCo.DecimalPlaces = 1;
            this.sensorMinCo.Location = new System.Drawing.Point(0, 267);
            this.sensorMinCo.Maximum = new decimal(new int[] {
            16383,
            0,
            0,
            65536});
            this.sensorMinCo.Minimum = new decimal(new int[] {
            16383,
            0,
            0,
            -2147418112});
            this.sensorMinCo.Name = "sensorMinCo";
            this.sensorMinCo.Size = new System.Drawing.Size(58, 20);
            this.sensorMinCo.TabIndex = 14;
            this.sensorMinCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // sensorMaxCo tops out at 3216.7, one row above sensorMinCo.
            this.sensorMaxCo.DecimalPlaces = 1;
            this.sensorMaxCo.Location = new System.Drawing.Point(0, 249);
            this.sensorMaxCo.Maximum = new decimal(new int[] {
            32167,
            0,
            0,
            65536});
            this.sensorMaxCo.Name = "sensorMaxCo";
            this.sensorMaxCo.Size = new System.Drawing.Size(58, 20);
            this.sensorMaxCo.TabIndex = 13;
            this.sensorMaxCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // adcMaxMvCo is at y 223 with the 0..65535 whole-number range.
            this.adcMaxMvCo.Location = new System.Drawing.Point(0, 223);
            this.adcMaxMvCo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.adcMaxMvCo.Name = "adcMaxMvCo";
            this.adcMaxMvCo.Size = new System.Drawing.Size(58, 20);
            this.adcMaxMvCo.TabIndex = 12;
            this.adcMaxMvCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // adcMaxCountCo shares that range one row higher, with TabIndex 11.
            this.adcMaxCountCo.Location = new System.Drawing.Point(0, 204);
            this.adcMaxCountCo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.adcMaxCountCo.Name = "adcMaxCountCo";
            this.adcMaxCountCo.Size = new System.Drawing.Size(58, 20);
            this.adcMaxCountCo.TabIndex = 11;
            this.adcMaxCountCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // maxZeroAdcCo is at y 185. As in the O2 set, nothing here keeps it at or above
            // minZeroAdcCo.
            this.maxZeroAdcCo.Location = new System.Drawing.Point(0, 185);
            this.maxZeroAdcCo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.maxZeroAdcCo.Name = "maxZeroAdcCo";
            this.maxZeroAdcCo.Size = new System.Drawing.Size(58, 20);
            this.maxZeroAdcCo.TabIndex = 10;
            this.maxZeroAdcCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // minZeroAdcCo is at y 166 with TabIndex 9.
            this.minZeroAdcCo.Location = new System.Drawing.Point(0, 166);
            this.minZeroAdcCo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.minZeroAdcCo.Name = "minZeroAdcCo";
            this.minZeroAdcCo.Size = new System.Drawing.Size(58, 20);
            this.minZeroAdcCo.TabIndex = 9;
            this.minZeroAdcCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // minSensitivityCo is a whole-number box up to 65535 with TabIndex 8.
            this.minSensitivityCo.Location = new System.Drawing.Point(0, 147);
            this.minSensitivityCo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.minSensitivityCo.Name = "minSensitivityCo";
            this.minSensitivityCo.Size = new System.Drawing.Size(58, 20);
            this.minSensitivityCo.TabIndex = 8;
            this.minSensitivityCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The -1 low word again gives a Maximum of 4294967295 for sensorGainCo.
            this.sensorGainCo.Location = new System.Drawing.Point(0, 128);
            this.sensorGainCo.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.sensorGainCo.Name = "sensorGainCo";
            this.sensorGainCo.Size = new System.Drawing.Size(58, 20);
            this.sensorGainCo.TabIndex = 7;
            this.sensorGainCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // tempCompZero2Co is the bottom zero row at y 102. Its range runs from -2147483648 to
            // 2147483648.
            this.tempCompZero2Co.Location = new System.Drawing.Point(0, 102);
            this.tempCompZero2Co.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            this.tempCompZero2Co.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.tempCompZero2Co.Name = "tempCompZero2Co";
            this.tempCompZero2Co.Size = new System.Drawing.Size(58, 20);
            this.tempCompZero2Co.TabIndex = 6;
            this.tempCompZero2Co.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // tempCompSpan2Co is at y 38 with TabIndex 3, the last of the three span rows.
            this.tempCompSpan2Co.Location = new System.Drawing.Point(0, 38);
            this.tempCompSpan2Co.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            this.tempCompSpan2Co.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.tempCompSpan2Co.Name = "tempCompSpan2Co";
            this.tempCompSpan2Co.Size = new System.Drawing.Size(58, 20);
            this.tempCompSpan2Co.TabIndex = 3;
            this.tempCompSpan2Co.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // tempCompZero1Co is the middle zero row at y 83.
            this.tempCompZero1Co.Location = new System.Drawing.Point(0, 83);
            this.tempCompZero1Co.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            this.tempCompZero1Co.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.tempCompZero1Co.Name = "tempCompZero1Co";
            this.tempCompZero1Co.Size = new System.Drawing.Size(58, 20);
            this.tempCompZero1Co.TabIndex = 5;
            this.tempCompZero1Co.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // tempCompSpan1Co is the middle span row at y 19.
            this.tempCompSpan1Co.Location = new System.Drawing.Point(0, 19);
            this.tempCompSpan1Co.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            this.tempCompSpan1Co.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.tempCompSpan1Co.Name = "tempCompSpan1Co";
            this.tempCompSpan1Co.Size = new System.Drawing.Size(58, 20);
            this.tempCompSpan1Co.TabIndex = 2;
            this.tempCompSpan1Co.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // tempCompZero0Co is the first zero row at y 64. The 26-pixel gap sits above it.
            this.tempCompZero0Co.Location = new System.Drawing.Point(0, 64);
            this.tempCompZero0Co.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            this.tempCompZero0Co.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.tempCompZero0Co.Name = "tempCompZero0Co";
            this.tempCompZero0Co.Size = new System.Drawing.Size(58, 20);
            this.tempCompZero0Co.TabIndex = 4;
            this.tempCompZero0Co.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // tempCompSpan0Co is at (0, 0) with TabIndex 1, the first stop in the CO tempComp
            // column.
            this.tempCompSpan0Co.Location = new System.Drawing.Point(0, 0);
            this.tempCompSpan0Co.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            this.tempCompSpan0Co.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            this.tempCompSpan0Co.Name = "tempCompSpan0Co";
            this.tempCompSpan0Co.Size = new System.Drawing.Size(58, 20);
            this.tempCompSpan0Co.TabIndex = 1;
            this.tempCompSpan0Co.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // lastTauH2s is disabled and skipped by Tab, like lastTauCo. Here it has TabIndex 30
            // rather than 31.
            this.lastTauH2s.Enabled = false;
            this.lastTauH2s.Location = new System.Drawing.Point(0, 755);
            this.lastTauH2s.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.lastTauH2s.Name = "lastTauH2s";
            this.lastTauH2s.ReadOnly = true;
            this.lastTauH2s.Size = new System.Drawing.Size(58, 20);
            this.lastTauH2s.TabIndex = 30;
            this.lastTauH2s.TabStop = false;
            this.lastTauH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // lastSensH2s sits at y 774 with TabIndex 29. Because TabStop is off, that index has
            // no effect on navigation.
            this.lastSensH2s.Enabled = false;
            this.lastSensH2s.Location = new System.Drawing.Point(0, 774);
            this.lastSensH2s.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.lastSensH2s.Name = "lastSensH2s";
            this.lastSensH2s.ReadOnly = true;
            this.lastSensH2s.Size = new System.Drawing.Size(58, 20);
            this.lastSensH2s.TabIndex = 29;
            this.lastSensH2s.TabStop = false;
            this.lastSensH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The H2S summary boxes sit 2 pixels lower than their CO equivalents, for example zero
            // at 2 against 0 and sensitivity at 40 against 38. The 19-pixel pitch and the TabIndex
            // order stay the same.
            this.zeroH2s.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.zeroH2s.Location = new System.Drawing.Point(0, 2);
            this.zeroH2s.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.zeroH2s.Name = "zeroH2s";
            this.zeroH2s.ReadOnly = true;
            this.zeroH2s.Size = new System.Drawing.Size(58, 20);
            this.zeroH2s.TabIndex = 0;
            this.zeroH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // lastCalH2s has the 4294967296 top, built from a 1 in the middle word, at y 78.
            this.lastCalH2s.Location = new System.Drawing.Point(0, 78);
            this.lastCalH2s.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.lastCalH2s.Name = "lastCalH2s";
            this.lastCalH2s.ReadOnly = true;
            this.lastCalH2s.Size = new System.Drawing.Size(58, 20);
            this.lastCalH2s.TabIndex = 4;
            this.lastCalH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // lastBumpH2s repeats that range one row lower at y 97.
            this.lastBumpH2s.Location = new System.Drawing.Point(0, 97);
            this.lastBumpH2s.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.lastBumpH2s.Name = "lastBumpH2s";
            this.lastBumpH2s.ReadOnly = true;
            this.lastBumpH2s.Size = new System.Drawing.Size(58, 20);
            this.lastBumpH2s.TabIndex = 5;
            this.lastBumpH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // serialH2s is read-only with the 4294967296 top, at y 116 with TabIndex 6.
            this.serialH2s.Location = new System.Drawing.Point(0, 116);
            this.serialH2s.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.serialH2s.Name = "serialH2s";
            this.serialH2s.ReadOnly = true;
            this.serialH2s.Size = new System.Drawing.Size(58, 20);
            this.serialH2s.TabIndex = 6;
            this.serialH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // tauH2s steps by 0.1 up to 65535 at y 59.
            this.tauH2s.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.tauH2s.Location = new System.Drawing.Point(0, 59);
            this.tauH2s.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.tauH2s.Name = "tauH2s";
            this.tauH2s.ReadOnly = true;
            this.tauH2s.Size = new System.Drawing.Size(58, 20);
            this.tauH2s.TabIndex = 3;
            this.tauH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // revisionH2s is the last row of the H2S summary column at y 135 with TabIndex 7.
            this.revisionH2s.Location = new System.Drawing.Point(0, 135);
            this.revisionH2s.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.revisionH2s.Name = "revisionH2s";
            this.revisionH2s.ReadOnly = true;
            this.revisionH2s.Size = new System.Drawing.Size(58, 20);
            this.revisionH2s.TabIndex = 7;
            this.revisionH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // sensitivityH2s is read-only with a 0.1 step and a 65535 top, at y 40 with TabIndex
            // 2.
            this.sensitivityH2s.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.sensitivityH2s.Location = new System.Drawing.Point(0, 40);
            this.sensitivityH2s.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.sensitivityH2s.Name = "sensitivityH2s";
            this.sensitivityH2s.ReadOnly = true;
            this.sensitivityH2s.Size = new System.Drawing.Size(58, 20);
            this.sensitivityH2s.TabIndex = 2;
            // This final zero Value ends the method. Every control it touched now holds 0, which
            // is inside each range set here.
            this.sensitivityH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
        }
    }
}
