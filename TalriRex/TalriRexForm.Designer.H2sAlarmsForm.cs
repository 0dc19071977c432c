/*
 * Assigns the display and range properties of the H2s numeric fields, the per-column calibration,
 * bump, alarm and interval fields, and the header text boxes, then sets the form's own window
 * properties and resumes layout on its nested panels. Every numeric limit is written with the
 * decimal(int[]) constructor. Its four ints are the low, middle and high 32 bits of the integer
 * part, followed by a flags word: bits 16–23 hold the scale, or number of decimal places, and bit
 * 31 holds the sign. For example, {1,0,0,65536} has scale 1 and so is 0.1. Event handlers are
 * attached after the initial Value, so the setup itself never invokes them.
 */
namespace TalriRex {
    public partial class TalriRexForm : System.Windows.Forms.Form, System.Windows.Forms.IMessageFilter {
        /// <summary>
        /// Sets properties field by field, in the same order the controls appear in the layout.
        /// Each numeric block assigns Maximum and Minimum before Value. Where Minimum is left unset
        /// it stays at the control's default of 0; where Maximum is left unset it stays at 100.
        /// Increment defaults to 1 and DecimalPlaces to 0. The layout resumes at the end must come
        /// after every property assignment and after every control has been added to its parent, so
        /// that the first layout pass sees final sizes.
        /// </summary>
        void InitializeH2sAlarmsAndForm() {
            // The resource manager reads the embedded resources keyed by the TalriRexForm type. In
            // this method it serves only the form icon, which is looked up further down under the
            // "$this.Icon" key.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalriRexForm));
            // 
            // spanH2s
            // 
            spanH2s.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            spanH2s.Location = new System.Drawing.Point(0, 21);
            // The increment set just above is 0.1: low word 1, scale 1. DecimalPlaces is left at 0
            // here. The Maximum of 65535 has scale 0, so the field accepts whole values from the
            // default minimum of 0 up to 65535.
            spanH2s.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            spanH2s.Name = "spanH2s";
            // ReadOnly stops the user from typing into the text part of the field. Code can still
            // assign Value, which is how a read-only field like this one gets its content.
            spanH2s.ReadOnly = true;
            spanH2s.Size = new System.Drawing.Size(58, 20);
            spanH2s.TabIndex = 1;
            // A Value of 0 lies inside 0..65535. It is also the default minimum, so the field
            // starts at its lowest allowed value.
            spanH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // crossSensLelH2s
            // 
            crossSensLelH2s.DecimalPlaces = 1;
            // With DecimalPlaces set to 1 above and an increment of {1,0,0,65536} = 0.1, each
            // press of an arrow moves the value by one displayed tenth. For example, 2.3 goes to
            // 2.4.
            crossSensLelH2s.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // The four cross-sensitivity rows sit in one column at x = 0. Their y positions step
            // by 19 pixels: 528, 509, 490 and 471. As y rises, TabIndex rises with it: 22 at y =
            // 471 up to 25 at y = 528.
            crossSensLelH2s.Location = new System.Drawing.Point(0, 528);
            // {32767,0,0,65536} is 32767 with scale 1, which gives a maximum of 3276.7.
            crossSensLelH2s.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
            // The flags word -2147418112 is 0x80010000: the sign bit plus a scale of 1. The
            // minimum is therefore -3276.7, which makes the allowed range symmetric around zero.
            crossSensLelH2s.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
            crossSensLelH2s.Name = "crossSensLelH2s";
            crossSensLelH2s.Size = new System.Drawing.Size(58, 20);
            crossSensLelH2s.TabIndex = 25;
            crossSensLelH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // crossSensO2H2s
            // 
            crossSensO2H2s.DecimalPlaces = 1;
            crossSensO2H2s.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            crossSensO2H2s.Location = new System.Drawing.Point(0, 509);
            crossSensO2H2s.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
            // Same symmetric range as the Lel row, -3276.7 to 3276.7, reached in steps of 0.1.
            crossSensO2H2s.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
            crossSensO2H2s.Name = "crossSensO2H2s";
            crossSensO2H2s.Size = new System.Drawing.Size(58, 20);
            crossSensO2H2s.TabIndex = 24;
            crossSensO2H2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // crossSensCoH2s
            // 
            crossSensCoH2s.DecimalPlaces = 1;
            crossSensCoH2s.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            crossSensCoH2s.Location = new System.Drawing.Point(0, 490);
            crossSensCoH2s.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
            crossSensCoH2s.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
            crossSensCoH2s.Name = "crossSensCoH2s";
            crossSensCoH2s.Size = new System.Drawing.Size(58, 20);
            crossSensCoH2s.TabIndex = 23;
            crossSensCoH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // crossSensH2sH2s
            // 
            crossSensH2sH2s.DecimalPlaces = 1;
            crossSensH2sH2s.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            crossSensH2sH2s.Location = new System.Drawing.Point(0, 471);
            crossSensH2sH2s.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            65536});
            crossSensH2sH2s.Minimum = new decimal(new int[] {
            32767,
            0,
            0,
            -2147418112});
            crossSensH2sH2s.Name = "crossSensH2sH2s";
            // Of the four H2s cross-sensitivity fields, only this one, crossSensH2sH2s, is
            // read-only. The Lel, O2 and Co rows stay editable by the user.
            crossSensH2sH2s.ReadOnly = true;
            crossSensH2sH2s.Size = new System.Drawing.Size(58, 20);
            crossSensH2sH2s.TabIndex = 22;
            crossSensH2sH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // selfTestIntervalH2s
            // 
            selfTestIntervalH2s.Location = new System.Drawing.Point(0, 445);
            // Whole values only, from the default minimum of 0 up to 65535, in steps of 1. No
            // increment or decimal places are set for this field.
            selfTestIntervalH2s.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            selfTestIntervalH2s.Name = "selfTestIntervalH2s";
            selfTestIntervalH2s.Size = new System.Drawing.Size(58, 20);
            selfTestIntervalH2s.TabIndex = 21;
            selfTestIntervalH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // selfTestFailLimitH2s
            // 
            selfTestFailLimitH2s.Location = new System.Drawing.Point(0, 426);
            // The upper limit is 255. Any Value above 255 that code assigns falls outside the
            // field's range.
            selfTestFailLimitH2s.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            selfTestFailLimitH2s.Name = "selfTestFailLimitH2s";
            selfTestFailLimitH2s.Size = new System.Drawing.Size(58, 20);
            selfTestFailLimitH2s.TabIndex = 20;
            selfTestFailLimitH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // spanTimeH2s
            // 
            spanTimeH2s.Location = new System.Drawing.Point(0, 407);
            // Same 0..255 whole-number range as the fail-limit field above.
            spanTimeH2s.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            spanTimeH2s.Name = "spanTimeH2s";
            spanTimeH2s.Size = new System.Drawing.Size(58, 20);
            spanTimeH2s.TabIndex = 19;
            spanTimeH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // deadZoneSpanH2s
            // 
            deadZoneSpanH2s.DecimalPlaces = 1;
            // Tenths are shown, and the value moves in steps of 0.1.
            deadZoneSpanH2s.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            deadZoneSpanH2s.Location = new System.Drawing.Point(0, 381);
            // {255,0,0,65536} is 255 with scale 1, so the maximum is 25.5. The allowed range is
            // 0.0 to 25.5.
            deadZoneSpanH2s.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            deadZoneSpanH2s.Name = "deadZoneSpanH2s";
            deadZoneSpanH2s.Size = new System.Drawing.Size(58, 20);
            deadZoneSpanH2s.TabIndex = 18;
            deadZoneSpanH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // deadZonePercentH2s
            // 
            deadZonePercentH2s.Location = new System.Drawing.Point(0, 362);
            // No decimal places are set here, so this field takes whole values 0..255. The
            // neighbouring dead-zone fields top out at 25.5 instead.
            deadZonePercentH2s.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            deadZonePercentH2s.Name = "deadZonePercentH2s";
            deadZonePercentH2s.Size = new System.Drawing.Size(58, 20);
            deadZonePercentH2s.TabIndex = 17;
            deadZonePercentH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // deadZoneZeroPosMaxH2s
            // 
            deadZoneZeroPosMaxH2s.DecimalPlaces = 1;
            deadZoneZeroPosMaxH2s.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            deadZoneZeroPosMaxH2s.Location = new System.Drawing.Point(0, 343);
            // Same 0.0 to 25.5 range in 0.1 steps as deadZoneSpanH2s. deadZoneZeroPosMinH2s and
            // deadZoneZeroNegH2s below repeat it.
            deadZoneZeroPosMaxH2s.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            deadZoneZeroPosMaxH2s.Name = "deadZoneZeroPosMaxH2s";
            deadZoneZeroPosMaxH2s.Size = new System.Drawing.Size(58, 20);
            deadZoneZeroPosMaxH2s.TabIndex = 17;
            deadZoneZeroPosMaxH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // deadZoneZeroPosMinH2s
            // 
            deadZoneZeroPosMinH2s.DecimalPlaces = 1;
            deadZoneZeroPosMinH2s.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            deadZoneZeroPosMinH2s.Location = new System.Drawing.Point(0, 324);
            deadZoneZeroPosMinH2s.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            deadZoneZeroPosMinH2s.Name = "deadZoneZeroPosMinH2s";
            deadZoneZeroPosMinH2s.Size = new System.Drawing.Size(58, 20);
            deadZoneZeroPosMinH2s.TabIndex = 17;
            deadZoneZeroPosMinH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // deadZoneZeroNegH2s
            // 
            deadZoneZeroNegH2s.DecimalPlaces = 1;
            deadZoneZeroNegH2s.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            deadZoneZeroNegH2s.Location = new System.Drawing.Point(0, 305);
            deadZoneZeroNegH2s.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            deadZoneZeroNegH2s.Name = "deadZoneZeroNegH2s";
            deadZoneZeroNegH2s.Size = new System.Drawing.Size(58, 20);
            deadZoneZeroNegH2s.TabIndex = 16;
            deadZoneZeroNegH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // scaleFactorH2s
            // 
            scaleFactorH2s.Location = new System.Drawing.Point(0, 286);
            // {32167,0,0,65536} is 32167 with scale 1, so the maximum is 3216.7. DecimalPlaces
            // stays at 0 and the increment at 1.
            scaleFactorH2s.Maximum = new decimal(new int[] {
            32167,
            0,
            0,
            65536});
            scaleFactorH2s.Name = "scaleFactorH2s";
            scaleFactorH2s.Size = new System.Drawing.Size(58, 20);
            scaleFactorH2s.TabIndex = 15;
            scaleFactorH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // sensorMinH2s
            // 
            sensorMinH2s.DecimalPlaces = 1;
            sensorMinH2s.Location = new System.Drawing.Point(0, 267);
            // The maximum is 16383 with scale 1, which is 1638.3. The minimum below uses the
            // sign-and-scale flags 0x80010000, giving -1638.3. No increment is set, so the arrows
            // step by 1 even though one decimal place is shown.
            sensorMinH2s.Maximum = new decimal(new int[] {
            16383,
            0,
            0,
            65536});
            sensorMinH2s.Minimum = new decimal(new int[] {
            16383,
            0,
            0,
            -2147418112});
            sensorMinH2s.Name = "sensorMinH2s";
            sensorMinH2s.Size = new System.Drawing.Size(58, 20);
            sensorMinH2s.TabIndex = 14;
            sensorMinH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // sensorMaxH2s
            // 
            sensorMaxH2s.DecimalPlaces = 1;
            sensorMaxH2s.Location = new System.Drawing.Point(0, 249);
            // The maximum is 3216.7, as for scaleFactorH2s. Minimum is left at 0, so this field,
            // unlike sensorMinH2s, cannot go negative.
            sensorMaxH2s.Maximum = new decimal(new int[] {
            32167,
            0,
            0,
            65536});
            sensorMaxH2s.Name = "sensorMaxH2s";
            sensorMaxH2s.Size = new System.Drawing.Size(58, 20);
            sensorMaxH2s.TabIndex = 13;
            sensorMaxH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // adcMaxMvH2s
            // 
            adcMaxMvH2s.Location = new System.Drawing.Point(0, 223);
            // Whole values up to 65535. The ADC count, zero-ADC and minimum-sensitivity fields
            // that follow share this range.
            adcMaxMvH2s.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            adcMaxMvH2s.Name = "adcMaxMvH2s";
            adcMaxMvH2s.Size = new System.Drawing.Size(58, 20);
            adcMaxMvH2s.TabIndex = 12;
            adcMaxMvH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // adcMaxCountH2s
            // 
            adcMaxCountH2s.Location = new System.Drawing.Point(0, 204);
            adcMaxCountH2s.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            adcMaxCountH2s.Name = "adcMaxCountH2s";
            adcMaxCountH2s.Size = new System.Drawing.Size(58, 20);
            adcMaxCountH2s.TabIndex = 11;
            adcMaxCountH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // maxZeroAdcH2s
            // 
            maxZeroAdcH2s.Location = new System.Drawing.Point(0, 185);
            maxZeroAdcH2s.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            maxZeroAdcH2s.Name = "maxZeroAdcH2s";
            maxZeroAdcH2s.Size = new System.Drawing.Size(58, 20);
            maxZeroAdcH2s.TabIndex = 10;
            maxZeroAdcH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // minZeroAdcH2s
            // 
            minZeroAdcH2s.Location = new System.Drawing.Point(0, 166);
            minZeroAdcH2s.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            minZeroAdcH2s.Name = "minZeroAdcH2s";
            minZeroAdcH2s.Size = new System.Drawing.Size(58, 20);
            minZeroAdcH2s.TabIndex = 9;
            minZeroAdcH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // minSensitivityH2s
            // 
            minSensitivityH2s.Location = new System.Drawing.Point(0, 147);
            minSensitivityH2s.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            minSensitivityH2s.Name = "minSensitivityH2s";
            minSensitivityH2s.Size = new System.Drawing.Size(58, 20);
            minSensitivityH2s.TabIndex = 8;
            minSensitivityH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // sensorGainH2s
            // 
            sensorGainH2s.Location = new System.Drawing.Point(0, 128);
            // The low word -1 has the bit pattern 0xFFFFFFFF. Inside a decimal it is read as an
            // unsigned value, so the maximum is 4294967295. Minimum stays at 0.
            sensorGainH2s.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            sensorGainH2s.Name = "sensorGainH2s";
            sensorGainH2s.Size = new System.Drawing.Size(58, 20);
            sensorGainH2s.TabIndex = 7;
            sensorGainH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // tempCompZero2H2s
            // 
            tempCompZero2H2s.Location = new System.Drawing.Point(0, 102);
            // The low word -2147483648 has the bit pattern 0x80000000, which is read unsigned as
            // 2147483648. That value is the maximum.
            tempCompZero2H2s.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            // Here the flags word -2147483648 sets only the sign bit, with scale 0. The minimum is
            // therefore -2147483648, and the field spans ±2147483648 in whole steps.
            tempCompZero2H2s.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            tempCompZero2H2s.Name = "tempCompZero2H2s";
            tempCompZero2H2s.Size = new System.Drawing.Size(58, 20);
            tempCompZero2H2s.TabIndex = 6;
            tempCompZero2H2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // tempCompSpan2H2s
            // 
            tempCompSpan2H2s.Location = new System.Drawing.Point(0, 38);
            tempCompSpan2H2s.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            tempCompSpan2H2s.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            tempCompSpan2H2s.Name = "tempCompSpan2H2s";
            tempCompSpan2H2s.Size = new System.Drawing.Size(58, 20);
            // The temperature-compensation fields are stacked with the three span rows first, at y
            // = 0, 19 and 38. The three zero rows follow at y = 64, 83 and 102. TabIndex runs
            // span0 = 1, span1 = 2, span2 = 3, zero0 = 4, zero1 = 5, zero2 = 6, so tabbing moves
            // from top to bottom.
            tempCompSpan2H2s.TabIndex = 3;
            tempCompSpan2H2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // tempCompZero1H2s
            // 
            tempCompZero1H2s.Location = new System.Drawing.Point(0, 83);
            tempCompZero1H2s.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            tempCompZero1H2s.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            tempCompZero1H2s.Name = "tempCompZero1H2s";
            tempCompZero1H2s.Size = new System.Drawing.Size(58, 20);
            tempCompZero1H2s.TabIndex = 5;
            tempCompZero1H2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // tempCompSpan1H2s
            // 
            tempCompSpan1H2s.Location = new System.Drawing.Point(0, 19);
            tempCompSpan1H2s.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            tempCompSpan1H2s.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            tempCompSpan1H2s.Name = "tempCompSpan1H2s";
            tempCompSpan1H2s.Size = new System.Drawing.Size(58, 20);
            tempCompSpan1H2s.TabIndex = 2;
            tempCompSpan1H2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // tempCompZero0H2s
            // 
            tempCompZero0H2s.Location = new System.Drawing.Point(0, 64);
            tempCompZero0H2s.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            tempCompZero0H2s.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            tempCompZero0H2s.Name = "tempCompZero0H2s";
            tempCompZero0H2s.Size = new System.Drawing.Size(58, 20);
            tempCompZero0H2s.TabIndex = 4;
            tempCompZero0H2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // tempCompSpan0H2s
            // 
            tempCompSpan0H2s.Location = new System.Drawing.Point(0, 0);
            // Same ±2147483648 whole-number range as the other five temperature-compensation
            // fields.
            tempCompSpan0H2s.Maximum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            0});
            tempCompSpan0H2s.Minimum = new decimal(new int[] {
            -2147483648,
            0,
            0,
            -2147483648});
            tempCompSpan0H2s.Name = "tempCompSpan0H2s";
            tempCompSpan0H2s.Size = new System.Drawing.Size(58, 20);
            tempCompSpan0H2s.TabIndex = 1;
            tempCompSpan0H2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // calIntervalLel
            // 
            calIntervalLel.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // Location is measured in the client coordinates of the control's parent. The four
            // calIntervalXxx fields can therefore all use (0, 0), each at the top of its own
            // container.
            calIntervalLel.Location = new System.Drawing.Point(0, 0);
            // The increment set above is 10 and the range is 0..365. Stepping up from 360 would
            // give 370, which is above the limit, so the value is held at the maximum of 365.
            calIntervalLel.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            calIntervalLel.Name = "calIntervalLel";
            calIntervalLel.Size = new System.Drawing.Size(58, 20);
            calIntervalLel.TabIndex = 35;
            calIntervalLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // bumpIntervalLel
            // 
            bumpIntervalLel.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            bumpIntervalLel.Location = new System.Drawing.Point(0, 26);
            bumpIntervalLel.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            bumpIntervalLel.Name = "bumpIntervalLel";
            bumpIntervalLel.Size = new System.Drawing.Size(58, 20);
            bumpIntervalLel.TabIndex = 36;
            bumpIntervalLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // calGasLel
            // 
            calGasLel.DecimalPlaces = 1;
            // With one decimal place and an increment of {5,0,0,65536} = 0.5, the arrows move the
            // value by halves, for example 2.0 to 2.5.
            calGasLel.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            calGasLel.Location = new System.Drawing.Point(0, 50);
            // The upper limit is 75, so the Lel calibration value ranges over 0.0 to 75.0 in 0.5
            // steps.
            calGasLel.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            0});
            calGasLel.Name = "calGasLel";
            calGasLel.Size = new System.Drawing.Size(58, 20);
            calGasLel.TabIndex = 37;
            calGasLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // calIntervalO2
            // 
            calIntervalO2.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            calIntervalO2.Location = new System.Drawing.Point(0, 0);
            calIntervalO2.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            calIntervalO2.Name = "calIntervalO2";
            calIntervalO2.Size = new System.Drawing.Size(58, 20);
            calIntervalO2.TabIndex = 31;
            calIntervalO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // bumpIntervalO2
            // 
            bumpIntervalO2.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            bumpIntervalO2.Location = new System.Drawing.Point(0, 26);
            bumpIntervalO2.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            bumpIntervalO2.Name = "bumpIntervalO2";
            bumpIntervalO2.Size = new System.Drawing.Size(58, 20);
            bumpIntervalO2.TabIndex = 32;
            bumpIntervalO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // calGasO2
            // 
            calGasO2.DecimalPlaces = 1;
            calGasO2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            calGasO2.Location = new System.Drawing.Point(0, 50);
            // The O2 calibration field allows 0.0 to 28.0 in 0.5 steps.
            calGasO2.Maximum = new decimal(new int[] {
            28,
            0,
            0,
            0});
            calGasO2.Name = "calGasO2";
            calGasO2.Size = new System.Drawing.Size(58, 20);
            calGasO2.TabIndex = 33;
            calGasO2.Tag = "";
            calGasO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The handler is attached after Value has been set, so assigning the initial 0 does
            // not call O2ValueChanged. lowAlarmO2 and highAlarmO2 share this handler, so it
            // receives the changed control as its sender.
            calGasO2.ValueChanged += new System.EventHandler(this.O2ValueChanged);
            // 
            // calIntervalCo
            // 
            calIntervalCo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            calIntervalCo.Location = new System.Drawing.Point(0, 0);
            calIntervalCo.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            calIntervalCo.Name = "calIntervalCo";
            calIntervalCo.Size = new System.Drawing.Size(58, 20);
            calIntervalCo.TabIndex = 27;
            calIntervalCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // bumpIntervalCo
            // 
            bumpIntervalCo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            bumpIntervalCo.Location = new System.Drawing.Point(0, 26);
            bumpIntervalCo.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            bumpIntervalCo.Name = "bumpIntervalCo";
            bumpIntervalCo.Size = new System.Drawing.Size(58, 20);
            bumpIntervalCo.TabIndex = 28;
            bumpIntervalCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // calGasCo
            // 
            calGasCo.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // Unlike the Lel, O2 and H2s calibration fields, this Co field shows no decimals and
            // steps by whole 5s. Its range is 0..400.
            calGasCo.Location = new System.Drawing.Point(0, 52);
            calGasCo.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
            calGasCo.Name = "calGasCo";
            calGasCo.Size = new System.Drawing.Size(58, 20);
            calGasCo.TabIndex = 29;
            calGasCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // calIntervalH2s
            // 
            calIntervalH2s.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            calIntervalH2s.Location = new System.Drawing.Point(0, 0);
            calIntervalH2s.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            calIntervalH2s.Name = "calIntervalH2s";
            calIntervalH2s.Size = new System.Drawing.Size(58, 20);
            calIntervalH2s.TabIndex = 23;
            calIntervalH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // bumpIntervalH2s
            // 
            bumpIntervalH2s.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            bumpIntervalH2s.Location = new System.Drawing.Point(0, 26);
            bumpIntervalH2s.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            bumpIntervalH2s.Name = "bumpIntervalH2s";
            bumpIntervalH2s.Size = new System.Drawing.Size(58, 20);
            bumpIntervalH2s.TabIndex = 24;
            bumpIntervalH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // calGasH2s
            // 
            calGasH2s.DecimalPlaces = 1;
            calGasH2s.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            calGasH2s.Location = new System.Drawing.Point(0, 52);
            // Same 0.0 to 75.0 range in 0.5 steps as calGasLel.
            calGasH2s.Maximum = new decimal(new int[] {
            75,
            0,
            0,
            0});
            calGasH2s.Name = "calGasH2s";
            calGasH2s.Size = new System.Drawing.Size(58, 20);
            calGasH2s.TabIndex = 25;
            calGasH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // twaInterval
            // 
            twaInterval.Location = new System.Drawing.Point(115, 62);
            // Maximum and Minimum together give 4..16. Both are assigned before Value, so the
            // starting value of 8 falls inside the range.
            twaInterval.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            twaInterval.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            twaInterval.Name = "twaInterval";
            twaInterval.Size = new System.Drawing.Size(79, 20);
            twaInterval.TabIndex = 15;
            // 8 is the starting value; it lies inside 4..16.
            twaInterval.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // lelByVolConvert
            // 
            lelByVolConvert.DecimalPlaces = 1;
            // Steps of 0.1, shown with one decimal place.
            lelByVolConvert.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            lelByVolConvert.Location = new System.Drawing.Point(114, 114);
            lelByVolConvert.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // Together with the maximum of 5 set just above, the allowed range is 1.0 to 5.0.
            lelByVolConvert.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            lelByVolConvert.Name = "lelByVolConvert";
            lelByVolConvert.Size = new System.Drawing.Size(79, 20);
            lelByVolConvert.TabIndex = 16;
            // {25,0,0,65536} is 25 with scale 1, which gives a starting value of 2.5.
            lelByVolConvert.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            // 
            // stelInterval
            // 
            stelInterval.Location = new System.Drawing.Point(115, 88);
            stelInterval.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // The range is 5..15 in whole steps.
            stelInterval.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            stelInterval.Name = "stelInterval";
            stelInterval.Size = new System.Drawing.Size(79, 20);
            stelInterval.TabIndex = 16;
            // The starting value of 5 equals the Minimum, so the down arrow has no effect until
            // the value has been raised.
            stelInterval.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lowAlarmLel
            // 
            lowAlarmLel.DecimalPlaces = 1;
            // Steps of 0.5 with one decimal place. No Maximum or Minimum is set, so the range
            // stays at the default 0..100. The same holds for highAlarmLel and for the four H2s
            // alarm fields.
            lowAlarmLel.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            lowAlarmLel.Location = new System.Drawing.Point(0, 0);
            lowAlarmLel.Name = "lowAlarmLel";
            lowAlarmLel.Size = new System.Drawing.Size(58, 20);
            lowAlarmLel.TabIndex = 9;
            lowAlarmLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // highAlarmLel
            // 
            highAlarmLel.DecimalPlaces = 1;
            highAlarmLel.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            highAlarmLel.Location = new System.Drawing.Point(0, 27);
            highAlarmLel.Name = "highAlarmLel";
            highAlarmLel.Size = new System.Drawing.Size(58, 20);
            highAlarmLel.TabIndex = 13;
            highAlarmLel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lowAlarmO2
            // 
            lowAlarmO2.DecimalPlaces = 1;
            lowAlarmO2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            lowAlarmO2.Location = new System.Drawing.Point(0, 0);
            // O2 alarm limits run from 0.0 to 30.0 in steps of 0.5.
            lowAlarmO2.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            lowAlarmO2.Name = "lowAlarmO2";
            lowAlarmO2.Size = new System.Drawing.Size(58, 20);
            lowAlarmO2.TabIndex = 8;
            lowAlarmO2.Tag = "";
            lowAlarmO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // Attached after the initial Value, so setup does not fire it. This is the same
            // O2ValueChanged handler used by calGasO2.
            lowAlarmO2.ValueChanged += new System.EventHandler(this.O2ValueChanged);
            // 
            // highAlarmO2
            // 
            highAlarmO2.DecimalPlaces = 1;
            highAlarmO2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            highAlarmO2.Location = new System.Drawing.Point(0, 27);
            highAlarmO2.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            highAlarmO2.Name = "highAlarmO2";
            highAlarmO2.Size = new System.Drawing.Size(58, 20);
            highAlarmO2.TabIndex = 12;
            highAlarmO2.Tag = "";
            highAlarmO2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The third control sharing O2ValueChanged. The handler must use the sender to tell
            // highAlarmO2 apart from lowAlarmO2 and calGasO2.
            highAlarmO2.ValueChanged += new System.EventHandler(this.O2ValueChanged);
            // 
            // lowAlarmCo
            // 
            lowAlarmCo.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            lowAlarmCo.Location = new System.Drawing.Point(0, 0);
            // The Co alarm fields are whole numbers in steps of 5, from 0 to 500.
            lowAlarmCo.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            lowAlarmCo.Name = "lowAlarmCo";
            lowAlarmCo.Size = new System.Drawing.Size(58, 20);
            lowAlarmCo.TabIndex = 7;
            lowAlarmCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // stelAlarmCo
            // 
            stelAlarmCo.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // The alarm rows in each column sit at y = 0 (low), 27 (high), 53 (stel) and 79 (twa).
            // For Co, TabIndex runs 7, 11, 15 and 17 in that top-to-bottom order.
            stelAlarmCo.Location = new System.Drawing.Point(0, 53);
            stelAlarmCo.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            stelAlarmCo.Name = "stelAlarmCo";
            stelAlarmCo.Size = new System.Drawing.Size(58, 20);
            stelAlarmCo.TabIndex = 15;
            stelAlarmCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // highAlarmCo
            // 
            highAlarmCo.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            highAlarmCo.Location = new System.Drawing.Point(0, 27);
            highAlarmCo.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            highAlarmCo.Name = "highAlarmCo";
            highAlarmCo.Size = new System.Drawing.Size(58, 20);
            highAlarmCo.TabIndex = 11;
            highAlarmCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // twaAlarmCo
            // 
            twaAlarmCo.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            twaAlarmCo.Location = new System.Drawing.Point(0, 79);
            twaAlarmCo.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            twaAlarmCo.Name = "twaAlarmCo";
            twaAlarmCo.Size = new System.Drawing.Size(58, 20);
            twaAlarmCo.TabIndex = 17;
            twaAlarmCo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lowAlarmH2s
            // 
            lowAlarmH2s.DecimalPlaces = 1;
            lowAlarmH2s.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            lowAlarmH2s.Location = new System.Drawing.Point(0, 0);
            // No range is set, so the H2s alarm limits use the default 0..100, shown with one
            // decimal and stepped by 0.5.
            lowAlarmH2s.Name = "lowAlarmH2s";
            lowAlarmH2s.Size = new System.Drawing.Size(58, 20);
            lowAlarmH2s.TabIndex = 6;
            lowAlarmH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // highAlarmH2s
            // 
            highAlarmH2s.DecimalPlaces = 1;
            highAlarmH2s.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            highAlarmH2s.Location = new System.Drawing.Point(0, 27);
            highAlarmH2s.Name = "highAlarmH2s";
            highAlarmH2s.Size = new System.Drawing.Size(58, 20);
            highAlarmH2s.TabIndex = 10;
            highAlarmH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // twaAlarmH2s
            // 
            twaAlarmH2s.DecimalPlaces = 1;
            twaAlarmH2s.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            twaAlarmH2s.Location = new System.Drawing.Point(0, 79);
            twaAlarmH2s.Name = "twaAlarmH2s";
            twaAlarmH2s.Size = new System.Drawing.Size(58, 20);
            twaAlarmH2s.TabIndex = 16;
            twaAlarmH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // stelAlarmH2s
            // 
            stelAlarmH2s.DecimalPlaces = 1;
            stelAlarmH2s.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            stelAlarmH2s.Location = new System.Drawing.Point(0, 53);
            stelAlarmH2s.Name = "stelAlarmH2s";
            stelAlarmH2s.Size = new System.Drawing.Size(58, 20);
            stelAlarmH2s.TabIndex = 14;
            stelAlarmH2s.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // fwVersion
            // 
            fwVersion.Location = new System.Drawing.Point(115, 31);
            fwVersion.Name = "fwVersion";
            // Read-only: the user cannot type here; the text is supplied by code.
            fwVersion.ReadOnly = true;
            fwVersion.Size = new System.Drawing.Size(100, 20);
            fwVersion.TabIndex = 1;
            // 
            // serialNumber
            // 
            serialNumber.Location = new System.Drawing.Point(115, 6);
            // MaxLength 10 limits what the user can type. Text assigned from code is not cut to
            // this length.
            serialNumber.MaxLength = 10;
            serialNumber.Name = "serialNumber";
            serialNumber.ReadOnly = true;
            serialNumber.Size = new System.Drawing.Size(100, 20);
            serialNumber.TabIndex = 0;
            // 
            // userMsg
            // 
            userMsg.Location = new System.Drawing.Point(114, 57);
            // MaxLength 48 applies to typing and pasting only; a longer string assigned to Text
            // from code is kept as it is.
            userMsg.MaxLength = 48;
            // Multiline with WordWrap off means lines break only at explicit line breaks. Longer
            // lines scroll sideways inside the 101×32 box instead of wrapping.
            userMsg.Multiline = true;
            userMsg.Name = "userMsg";
            userMsg.Size = new System.Drawing.Size(101, 32);
            userMsg.TabIndex = 2;
            userMsg.WordWrap = false;
            // TextChanged fires both for user edits and for Text assignments from code.
            // UserMsgTextChanged therefore also runs whenever the program fills this box.
            userMsg.TextChanged += new System.EventHandler(this.UserMsgTextChanged);
            // 
            // resultBar
            // 
            resultBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            // resultBar has its own BarBackColor, BarForeColor and GradientStyle properties. Both
            // colours are set to Color.Empty here, and the gradient runs horizontally.
            resultBar.BarBackColor = System.Drawing.Color.Empty;
            resultBar.BarForeColor = System.Drawing.Color.Empty;
            resultBar.GradientStyle = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            // The anchor set above ties resultBar to the bottom, left and right edges of its
            // parent. Its 472-pixel width grows or shrinks with the parent's width, while its
            // distance from the bottom edge stays fixed.
            resultBar.Location = new System.Drawing.Point(174, 6);
            resultBar.Name = "resultBar";
            resultBar.Size = new System.Drawing.Size(472, 23);
            resultBar.TabIndex = 3;
            // 
            // TalriRexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Pressing Esc on the form acts as a click on exitButton.
            this.CancelButton = exitButton;
            this.ClientSize = new System.Drawing.Size(650, 533);
            // Controls added first come first in the Controls collection and are therefore
            // frontmost in z-order: formWindowPanel, then panelBottom, then menuStrip1.
            this.Controls.Add(formWindowPanel);
            this.Controls.Add(panelBottom);
            this.Controls.Add(menuStrip1);
            // Loads the window icon from the form's embedded resources through the resource
            // manager created at the start of the method.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = menuStrip1;
            // The outer window width is capped at 666 pixels, while the height may grow to 2000.
            // The 650-pixel client width above fits under that cap.
            this.MaximumSize = new System.Drawing.Size(666, 2000);
            // The window cannot shrink below 300×137 outer pixels.
            this.MinimumSize = new System.Drawing.Size(300, 137);
            this.Name = "TalriRexForm";
            this.Text = "Form1";
            // TalriRexFormClosing runs before the form closes. A FormClosing handler can cancel
            // the close through its event arguments.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TalriRexFormClosing);
            // TalriRexShown runs once, the first time the form is displayed.
            this.Shown += new System.EventHandler(this.TalriRexShown);
            // Layout is resumed without an immediate pass. PerformLayout is then called only on
            // the containers that are followed by it here, such as menuStrip1, basicPanel and the
            // advanced and factory sections, so that their children are arranged now.
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.basicPanel.ResumeLayout(false);
            this.basicPanel.PerformLayout();
            this.basicLel.ResumeLayout(false);
            this.basicO2.ResumeLayout(false);
            this.basicCo.ResumeLayout(false);
            this.basicH2s.ResumeLayout(false);
            this.basicHeader.ResumeLayout(false);
            this.basicHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.advancedPanel.ResumeLayout(false);
            this.advancedPanel.PerformLayout();
            this.advancedLel.ResumeLayout(false);
            this.advancedLel.PerformLayout();
            this.advancedO2.ResumeLayout(false);
            this.advancedO2.PerformLayout();
            this.advancedCo.ResumeLayout(false);
            this.advancedCo.PerformLayout();
            this.advancedH2s.ResumeLayout(false);
            this.advancedH2s.PerformLayout();
            this.advancedHeader.ResumeLayout(false);
            this.advancedHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.factoryPanel.ResumeLayout(false);
            this.factoryBody.ResumeLayout(false);
            this.factoryBody.PerformLayout();
            this.factoryLel.ResumeLayout(false);
            this.factoryLel.PerformLayout();
            // The calibration panels inside each factory column are only resumed, with no forced
            // layout pass. Their layout runs on the next layout request.
            this.calPanelLel.ResumeLayout(false);
            this.factoryO2.ResumeLayout(false);
            this.factoryO2.PerformLayout();
            this.calPanelO2.ResumeLayout(false);
            this.factoryCo.ResumeLayout(false);
            this.factoryCo.PerformLayout();
            this.calPanelCo.ResumeLayout(false);
            this.factoryH2s.ResumeLayout(false);
            this.factoryH2s.PerformLayout();
            this.calPanelH2s.ResumeLayout(false);
            this.factoryHeader.ResumeLayout(false);
            // The last container resumed and laid out here is the factory header.
            this.factoryHeader.PerformLayout();
        }
    }
}
