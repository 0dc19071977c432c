/*
 * Moves instrument settings between the form's controls and the in-memory configuration held in
 * _renrilio, and fills that configuration from the device over IR. RenrilioUiToCfg copies the
 * controls into the unit block and four gas blocks, scaling many decimal inputs by ten. The
 * 2D-text helpers turn byte arrays into comma-and-newline grids for text boxes and parse them
 * back. ReadConfigIr queues a five-block IR memory read plus a sensor status command, and
 * ConfigReadDone later parses those blocks in the same order and refreshes the form.
 * ConfigUpdateEvent parses a single 1280-byte image split into the same five blocks.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Text;
using System.Linq;
using Microsoft.Win32;

using DALRERIX.Utilities;
using IrCom;
using IrCom.Commands.Request;

using GarleTia;

namespace TalriRex
{
    public partial class TalriRexForm : Form, IMessageFilter
    {
        /// <summary>
        /// Copies the form's current values into _renrilio.Unit and _renrilio.Gas[0] to Gas[3],
        /// leaving option bits the form does not own untouched. UiUpdateActive works as a
        /// re-entrancy guard: while it is set, the call returns at once without reading any
        /// control.
        /// </summary>
        private void RenrilioUiToCfg()
        {
            if (UiUpdateActive)
                return;
            UiUpdateActive = true;

            _renrilio.Unit.SerialAscii = serialNumber.Text;
            _renrilio.Unit.FwVersionStr = fwVersion.Text;
            // The combo box index is cast straight to the enum, so the item order in the list must
            // match the enum's values. With no selection the index is -1, and that value is
            // stored.
            _renrilio.Unit.Language = (Unit.Languages) languageComboBox.SelectedIndex;
            // Casts from decimal to an integer type truncate toward zero and throw
            // OverflowException when the result is out of range. Here 2.5 becomes 25, and anything
            // at or above 25.6 would not fit in a byte.
            _renrilio.Unit.LelByVolAt500Lel = (byte) (lelByVolConvert.Value * 10);
            _renrilio.Unit.UserMsg = userMsg.Text;

            // Only the option bits the form owns are cleared. Any other bits already in
            // UnitOptions survive, and the checkboxes below set the chosen ones again.
            _renrilio.Unit.UnitOptions &= ~(Unit.UnitOptionsFlags.Safe |
                                            Unit.UnitOptionsFlags.DisableMaintNotice |
                                            Unit.UnitOptionsFlags.DisableIr | 
                                            Unit.UnitOptionsFlags.IrLock |
                                            Unit.UnitOptionsFlags.DisableSelfTest |
                                            Unit.UnitOptionsFlags.DisablePumpTest |
                                            Unit.UnitOptionsFlags.LelByVol |
                                            Unit.UnitOptionsFlags.ProtectEepromCode |
                                            Unit.UnitOptionsFlags.Quiet |
                                            Unit.UnitOptionsFlags.DebugLogEnable |
                                            Unit.UnitOptionsFlags.Ir9600);

            if (safeCheckbox.Checked)                   _renrilio.Unit.UnitOptions |= Unit.UnitOptionsFlags.Safe;
            if (MaintNoticeCheckbox.Checked)                   _renrilio.Unit.UnitOptions |= Unit.UnitOptionsFlags.DisableMaintNotice;
            // One checkbox drives two bits: checking it sets both DisableIr and IrLock, and
            // unchecking it leaves both cleared.
            if (irLockCheckbox.Checked)                 _renrilio.Unit.UnitOptions |= Unit.UnitOptionsFlags.DisableIr | Unit.UnitOptionsFlags.IrLock;
            if (selfTestLockCheckbox.Checked)           _renrilio.Unit.UnitOptions |= Unit.UnitOptionsFlags.DisableSelfTest;
            if (pumpTestCheckBox.Checked)           _renrilio.Unit.UnitOptions |= Unit.UnitOptionsFlags.DisablePumpTest;
            if (lelByVol.Checked)                       _renrilio.Unit.UnitOptions |= Unit.UnitOptionsFlags.LelByVol;
            if (codeProtect.Checked)                    _renrilio.Unit.UnitOptions |= Unit.UnitOptionsFlags.ProtectEepromCode;
            if (quietCheckBox.Checked)                  _renrilio.Unit.UnitOptions |= Unit.UnitOptionsFlags.Quiet;
            if (debugLogCheckBox.Checked)               _renrilio.Unit.UnitOptions |= Unit.UnitOptionsFlags.DebugLogEnable;
            if (irDebugCheckBox.Checked)                _renrilio.Unit.UnitOptions |= Unit.UnitOptionsFlags.Ir9600;

            // A kill date is stored only when the picker is checked and its UnixTime value exceeds
            // 72 * 3600 = 259200. Otherwise the seconds field is set to zero.
            if (killDate.Checked && UnixTime.FromDateTime(killDate.Value) > 72 * 3600)
                _renrilio.Unit.KillDate = killDate.Value;
            else
                _renrilio.Unit.KillDateSecs = 0;

            // Both arrays are parsed in place. If the text does not hold exactly the right number
            // of valid values, the arrays keep their old contents.
            ArrayFrom2dText(_renrilio.Unit.BatCapacity, battery.Text);
            ArrayFrom2dText(_renrilio.Unit.PumpDutyOffset, pump.Text);
            // These two values are copied without scaling, and the casts throw if a control value
            // falls outside the byte or ushort range.
            _renrilio.Unit.PumpDutyCal = (byte) pumpDutyCal.Value;
            _renrilio.Unit.PumpBlockPressureAdc = (ushort) pumpBlockPressureAdc.Value;


            // Gas[0] is filled from the H2s-suffixed controls. The TWA interval, STEL interval and
            // TWA method controls are shared and written to the first two gases alike. The
            // latching and auto-zero controls are shared by all four gases.
            Gas gas = _renrilio.Gas[0];
            // Clears only the five option bits this block sets, so other bits in Options are kept.
            gas.Options &= ~(Gas.OptionsFlags.TwaIntervalReset | Gas.OptionsFlags.LatchAlarm 
                                      | Gas.OptionsFlags.AutoZero | Gas.OptionsFlags.Disabled| Gas.OptionsFlags.Predicition);

            gas.TwaIntervalHours = (byte) twaInterval.Value;
            gas.StelIntervalMins = (byte) stelInterval.Value;
            // Index 1 of the TWA method list selects interval reset. Any other index, including
            // -1, leaves the bit clear.
            if (twaMethod.SelectedIndex == 1) gas.Options |= Gas.OptionsFlags.TwaIntervalReset;
            if (latching.Checked)   gas.Options |= Gas.OptionsFlags.LatchAlarm;
            if (autoZero.Checked)   gas.Options |= Gas.OptionsFlags.AutoZero;
            // The checkbox is inverted: an unchecked enabled box sets Disabled.
            if (!enabledH2s.Checked) gas.Options |= Gas.OptionsFlags.Disabled;
            if (predictionH2s.Checked) gas.Options |= Gas.OptionsFlags.Predicition;

            gas.CalIntervalDays = (ushort) calIntervalH2s.Value;
            gas.BumpIntervalDays = (ushort) bumpIntervalH2s.Value;
            // Span gas and alarm values are stored in tenths, so a low alarm of 10.5 becomes 105.
            // Because the casts truncate, 10.55 also gives 105, and a result outside the ushort
            // range throws.
            gas.SpanGas = (ushort) (calGasH2s.Value * 10);
            gas.AlarmLow = (ushort) (lowAlarmH2s.Value * 10);
            gas.AlarmHigh = (ushort) (highAlarmH2s.Value * 10);
            gas.AlarmTwa = (ushort) (twaAlarmH2s.Value * 10);
            gas.AlarmStel = (ushort) (stelAlarmH2s.Value * 10);
            // The three-point temperature compensation tables are rebuilt as new arrays each time
            // rather than written into the existing ones.
            gas.TempCompSpan = new[] { (int) tempCompSpan0H2s.Value, (int) tempCompSpan1H2s.Value, (int) tempCompSpan2H2s.Value };
            gas.TempCompZero = new[] { (int) tempCompZero0H2s.Value, (int) tempCompZero1H2s.Value, (int) tempCompZero2H2s.Value };
            gas.SensorGain = (uint) sensorGainH2s.Value;
            gas.MinSensitivity = (ushort) minSensitivityH2s.Value;
            gas.MinZeroAdc = (ushort) minZeroAdcH2s.Value;
            gas.MaxZeroAdc = (ushort) maxZeroAdcH2s.Value;
            gas.AdcMaxCount = (ushort) adcMaxCountH2s.Value;
            gas.AdcMaxMv = (ushort) adcMaxMvH2s.Value;
            gas.SensorMax = (ushort) (sensorMaxH2s.Value * 10);
            // SensorMin is the only signed tenths field here, so a negative minimum such as -5.0
            // is stored as -50.
            gas.SensorMin = (short) (sensorMinH2s.Value * 10);
            gas.ScaleFactor = (ushort) (scaleFactorH2s.Value);
            // Dead-zone values are tenths held in a byte, so 25.5 (stored as 255) is the largest
            // that fits.
            gas.DeadZoneZeroNeg = (byte) (deadZoneZeroNegH2s.Value * 10);
            gas.DeadZoneZeroPosMin = (byte) (deadZoneZeroPosMinH2s.Value * 10);
            gas.DeadZoneZeroPosMax = (byte) (deadZoneZeroPosMaxH2s.Value * 10);
            gas.DeadZoneZeroPercent = (byte) deadZonePercentH2s.Value;
            gas.DeadZoneSpan = (byte) (deadZoneSpanH2s.Value * 10);
            gas.SpanTimeS = (byte) spanTimeH2s.Value;
            gas.SelfTestFailLimit = (byte) selfTestFailLimitH2s.Value;
            gas.SelfTestIntervalS = (ushort) selfTestIntervalH2s.Value;
            gas.CrossSensH2s = (ushort) (crossSensH2sH2s.Value * 10);
            gas.CrossSensCo = (ushort) (crossSensCoH2s.Value * 10);
            gas.CrossSensO2 = (ushort) (crossSensO2H2s.Value * 10);
            gas.CrossSensLel = (ushort) (crossSensLelH2s.Value * 10);
            gas.Zero = (ushort) zeroH2s.Value;
            gas.Span = (ushort) spanH2s.Value;
            gas.Sensitivity = (ushort) sensitivityH2s.Value;
            gas.Tau = (ushort) tauH2s.Value;
            // Serial, revision and the last cal and bump times are cast to uint, so a negative
            // control value would throw.
            gas.Serial = (uint) serialH2s.Value;
            gas.Revision = (uint) revisionH2s.Value;
            gas.LastCalSec = (uint) lastCalH2s.Value;
            gas.LastBumpSec = (uint) lastBumpH2s.Value;
            // Enum.TryParse accepts either a member name or a number in the text. Anything it
            // rejects, including an empty box, falls back to Success.
            gas.CalAttempt = Enum.TryParse(lastCalAttemptH2s.Text, out Gas.GasCalAttempt calAttemptH2s) ? calAttemptH2s : Gas.GasCalAttempt.Success;
            gas.LastTau = (byte) lastTauH2s.Value;
            gas.LastSensitivity = (ushort) lastSensH2s.Value;

            // Gas[1] repeats the same mapping with the Co controls, including the shared TWA and
            // STEL settings.
            gas = _renrilio.Gas[1];
            gas.Options &= ~(Gas.OptionsFlags.TwaIntervalReset | Gas.OptionsFlags.LatchAlarm
                                          | Gas.OptionsFlags.AutoZero | Gas.OptionsFlags.Disabled| Gas.OptionsFlags.Predicition);

            gas.TwaIntervalHours = (byte)twaInterval.Value;
            gas.StelIntervalMins = (byte)stelInterval.Value;
            if (twaMethod.SelectedIndex == 1) gas.Options |= Gas.OptionsFlags.TwaIntervalReset;
            if (latching.Checked) gas.Options |= Gas.OptionsFlags.LatchAlarm;
            if (autoZero.Checked) gas.Options |= Gas.OptionsFlags.AutoZero;
            if (!enabledCo.Checked) gas.Options |= Gas.OptionsFlags.Disabled;
            if (predictionCo.Checked) gas.Options |= Gas.OptionsFlags.Predicition;

            gas.CalIntervalDays = (ushort)calIntervalCo.Value;
            gas.BumpIntervalDays = (ushort)bumpIntervalCo.Value;
            gas.SpanGas = (ushort)(calGasCo.Value * 10);
            gas.AlarmLow = (ushort)(lowAlarmCo.Value * 10);
            gas.AlarmHigh = (ushort)(highAlarmCo.Value * 10);
            gas.AlarmTwa = (ushort)(twaAlarmCo.Value * 10);
            gas.AlarmStel = (ushort)(stelAlarmCo.Value * 10);
            gas.TempCompSpan = new[] { (int)tempCompSpan0Co.Value, (int)tempCompSpan1Co.Value, (int)tempCompSpan2Co.Value };
            gas.TempCompZero = new[] { (int)tempCompZero0Co.Value, (int)tempCompZero1Co.Value, (int)tempCompZero2Co.Value };
            gas.SensorGain = (uint)sensorGainCo.Value;
            gas.MinSensitivity = (ushort)minSensitivityCo.Value;
            gas.MinZeroAdc = (ushort)minZeroAdcCo.Value;
            gas.MaxZeroAdc = (ushort)maxZeroAdcCo.Value;
            gas.AdcMaxCount = (ushort)adcMaxCountCo.Value;
            gas.AdcMaxMv = (ushort)adcMaxMvCo.Value;
            gas.SensorMax = (ushort)(sensorMaxCo.Value * 10);
            gas.SensorMin = (short)(sensorMinCo.Value * 10);
            gas.ScaleFactor = (ushort)(scaleFactorCo.Value);
            gas.DeadZoneZeroNeg = (byte)(deadZoneZeroNegCo.Value * 10);
            gas.DeadZoneZeroPosMin = (byte)(deadZoneZeroPosMinCo.Value * 10);
            gas.DeadZoneZeroPosMax = (byte)(deadZoneZeroPosMaxCo.Value * 10);
            gas.DeadZoneZeroPercent = (byte)deadZonePercentCo.Value;
            gas.DeadZoneSpan = (byte)(deadZoneSpanCo.Value * 10);
            gas.SpanTimeS = (byte)spanTimeCo.Value;
            gas.SelfTestFailLimit = (byte)selfTestFailLimitCo.Value;
            gas.SelfTestIntervalS = (ushort)selfTestIntervalCo.Value;
            gas.CrossSensH2s = (ushort)(crossSensH2sCo.Value * 10);
            gas.CrossSensCo = (ushort)(crossSensCoCo.Value * 10);
            gas.CrossSensO2 = (ushort)(crossSensO2Co.Value * 10);
            gas.CrossSensLel = (ushort)(crossSensLelCo.Value * 10);
            gas.Zero = (ushort)zeroCo.Value;
            gas.Span = (ushort)spanCo.Value;
            gas.Sensitivity = (ushort)sensitivityCo.Value;
            gas.Tau = (ushort)tauCo.Value;
            gas.Serial = (uint)serialCo.Value;
            gas.Revision = (uint)revisionCo.Value;
            gas.LastCalSec = (uint)lastCalCo.Value;
            gas.LastBumpSec = (uint)lastBumpCo.Value;
            gas.CalAttempt = Enum.TryParse(lastCalAttemptCo.Text, out Gas.GasCalAttempt calAttemptCo) ? calAttemptCo : Gas.GasCalAttempt.Success;
            gas.LastTau = (byte)lastTauCo.Value;
            gas.LastSensitivity = (ushort)lastSensCo.Value;

            // Gas[2] uses the O2 controls. No TWA or STEL fields are written here, and
            // TwaIntervalReset is outside the cleared mask, so that bit keeps whatever value it
            // already had.
            gas = _renrilio.Gas[2];
            gas.Options &= ~(Gas.OptionsFlags.LatchAlarm
                                          | Gas.OptionsFlags.AutoZero | Gas.OptionsFlags.Disabled | Gas.OptionsFlags.Predicition);
            if (latching.Checked) gas.Options |= Gas.OptionsFlags.LatchAlarm;
            if (autoZero.Checked) gas.Options |= Gas.OptionsFlags.AutoZero;
            if (!enabledO2.Checked) gas.Options |= Gas.OptionsFlags.Disabled;
            if (predictionO2.Checked) gas.Options |= Gas.OptionsFlags.Predicition;

            gas.CalIntervalDays = (ushort)calIntervalO2.Value;
            gas.BumpIntervalDays = (ushort)bumpIntervalO2.Value;
            gas.SpanGas = (ushort)(calGasO2.Value * 10);
            gas.AlarmLow = (ushort)(lowAlarmO2.Value * 10);
            gas.AlarmHigh = (ushort)(highAlarmO2.Value * 10);
            gas.TempCompSpan = new[] { (int)tempCompSpan0O2.Value, (int)tempCompSpan1O2.Value, (int)tempCompSpan2O2.Value };
            gas.TempCompZero = new[] { (int)tempCompZero0O2.Value, (int)tempCompZero1O2.Value, (int)tempCompZero2O2.Value };
            gas.SensorGain = (uint)sensorGainO2.Value;
            gas.MinSensitivity = (ushort)minSensitivityO2.Value;
            gas.MinZeroAdc = (ushort)minZeroAdcO2.Value;
            gas.MaxZeroAdc = (ushort)maxZeroAdcO2.Value;
            gas.AdcMaxCount = (ushort)adcMaxCountO2.Value;
            gas.AdcMaxMv = (ushort)adcMaxMvO2.Value;
            gas.SensorMax = (ushort)(sensorMaxO2.Value * 10);
            gas.SensorMin = (short)(sensorMinO2.Value * 10);
            gas.ScaleFactor = (ushort)(scaleFactorO2.Value);
            gas.DeadZoneZeroNeg = (byte)(deadZoneZeroNegO2.Value * 10);
            gas.DeadZoneZeroPosMin = (byte)(deadZoneZeroPosMinO2.Value * 10);
            gas.DeadZoneZeroPosMax = (byte)(deadZoneZeroPosMaxO2.Value * 10);
            gas.DeadZoneZeroPercent = (byte)deadZonePercentO2.Value;
            gas.DeadZoneSpan = (byte)(deadZoneSpanO2.Value * 10);
            gas.SpanTimeS = (byte)spanTimeO2.Value;
            gas.SelfTestFailLimit = (byte)selfTestFailLimitO2.Value;
            gas.SelfTestIntervalS = (ushort)selfTestIntervalO2.Value;
            gas.CrossSensH2s = (ushort)(crossSensH2sO2.Value * 10);
            gas.CrossSensCo = (ushort)(crossSensCoO2.Value * 10);
            gas.CrossSensO2 = (ushort)(crossSensO2O2.Value * 10);
            gas.CrossSensLel = (ushort)(crossSensLelO2.Value * 10);
            gas.Zero = (ushort)zeroO2.Value;
            gas.Span = (ushort)spanO2.Value;
            gas.Sensitivity = (ushort)sensitivityO2.Value;
            gas.Tau = (ushort)tauO2.Value;
            gas.Serial = (uint)serialO2.Value;
            gas.Revision = (uint)revisionO2.Value;
            gas.LastCalSec = (uint)lastCalO2.Value;
            gas.LastBumpSec = (uint)lastBumpO2.Value;
            gas.CalAttempt = Enum.TryParse(lastCalAttemptO2.Text, out Gas.GasCalAttempt calAttemptO2) ? calAttemptO2 : Gas.GasCalAttempt.Success;
            gas.LastTau = (byte)lastTauO2.Value;
            gas.LastSensitivity = (ushort)lastSensO2.Value;

            // Gas[3] mirrors the O2 block using the Lel controls, with the same shared latching
            // and auto-zero checkboxes.
            gas = _renrilio.Gas[3];
            gas.Options &= ~(Gas.OptionsFlags.LatchAlarm
                                          | Gas.OptionsFlags.AutoZero | Gas.OptionsFlags.Disabled | Gas.OptionsFlags.Predicition);
            if (latching.Checked) gas.Options |= Gas.OptionsFlags.LatchAlarm;
            if (autoZero.Checked) gas.Options |= Gas.OptionsFlags.AutoZero;
            if (!enabledLel.Checked) gas.Options |= Gas.OptionsFlags.Disabled;
            if (predictionLel.Checked) gas.Options |= Gas.OptionsFlags.Predicition;

            gas.CalIntervalDays = (ushort)calIntervalLel.Value;
            gas.BumpIntervalDays = (ushort)bumpIntervalLel.Value;
            gas.SpanGas = (ushort)(calGasLel.Value * 10);
            gas.AlarmLow = (ushort)(lowAlarmLel.Value * 10);
            gas.AlarmHigh = (ushort)(highAlarmLel.Value * 10);
            gas.TempCompSpan = new[] { (int)tempCompSpan0Lel.Value, (int)tempCompSpan1Lel.Value, (int)tempCompSpan2Lel.Value };
            gas.TempCompZero = new[] { (int)tempCompZero0Lel.Value, (int)tempCompZero1Lel.Value, (int)tempCompZero2Lel.Value };
            gas.SensorGain = (uint)sensorGainLel.Value;
            gas.MinSensitivity = (ushort)minSensitivityLel.Value;
            gas.MinZeroAdc = (ushort)minZeroAdcLel.Value;
            gas.MaxZeroAdc = (ushort)maxZeroAdcLel.Value;
            gas.AdcMaxCount = (ushort)adcMaxCountLel.Value;
            gas.AdcMaxMv = (ushort)adcMaxMvLel.Value;
            gas.SensorMax = (ushort)(sensorMaxLel.Value * 10);
            gas.SensorMin = (short)(sensorMinLel.Value * 10);
            gas.ScaleFactor = (ushort)(scaleFactorLel.Value);
            gas.DeadZoneZeroNeg = (byte)(deadZoneZeroNegLel.Value * 10);
            gas.DeadZoneZeroPosMin = (byte)(deadZoneZeroPosMinLel.Value * 10);
            gas.DeadZoneZeroPosMax = (byte)(deadZoneZeroPosMaxLel.Value * 10);
            gas.DeadZoneZeroPercent = (byte)deadZonePercentLel.Value;
            gas.DeadZoneSpan = (byte)(deadZoneSpanLel.Value * 10);
            gas.SpanTimeS = (byte)spanTimeLel.Value;
            gas.SelfTestFailLimit = (byte)selfTestFailLimitLel.Value;
            gas.SelfTestIntervalS = (ushort)selfTestIntervalLel.Value;
            gas.CrossSensH2s = (ushort)(crossSensH2sLel.Value * 10);
            gas.CrossSensCo = (ushort)(crossSensCoLel.Value * 10);
            gas.CrossSensO2 = (ushort)(crossSensO2Lel.Value * 10);
            gas.CrossSensLel = (ushort)(crossSensLelLel.Value * 10);
            gas.Zero = (ushort)zeroLel.Value;
            gas.Span = (ushort)spanLel.Value;
            gas.Sensitivity = (ushort)sensitivityLel.Value;
            gas.Tau = (ushort)tauLel.Value;
            gas.Serial = (uint)serialLel.Value;
            gas.Revision = (uint)revisionLel.Value;
            gas.LastCalSec = (uint)lastCalLel.Value;
            gas.LastBumpSec = (uint)lastBumpLel.Value;
            gas.CalAttempt = Enum.TryParse(lastCalAttemptLel.Text, out Gas.GasCalAttempt calAttemptLel) ? calAttemptLel : Gas.GasCalAttempt.Success;
            gas.LastTau = (byte)lastTauLel.Value;
            gas.LastSensitivity = (ushort)lastSensLel.Value;

            // The guard drops only after all five blocks are written, so any nested call made
            // during the copy sees it set and returns.
            UiUpdateActive = false;
        }

        /// <summary>
        /// Formats bytes as a grid. Each value is right-aligned in three characters, with commas
        /// between columns and a line break after every numColumns values, and no separator after
        /// the last. For [1, 20, 255, 7] and two columns the text is "  1, 20", then a newline,
        /// then "255,  7". An empty array gives an empty string, and numColumns of 1 or less puts
        /// each value on its own line.
        /// </summary>
        private String ArrayTo2dText(byte[] arr, int numColumns)
        {
            var sb = new StringBuilder();
            for (int i = 0, col = 0; i < arr.Length; i++)
            {
                sb.AppendFormat("{0,3:##0}", arr[i]);
                if (i != arr.Length - 1)
                {
                    // col counts the values already written on the current row. Reaching
                    // numColumns starts a new row and resets the count.
                    if (++col < numColumns)
                    {
                        sb.Append(",");
                    }
                    else
                    {
                        col = 0;
                        sb.Append(Environment.NewLine);
                    }
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Signed variant with the same layout. The minus sign counts toward the width of three, so
        /// -5 prints as " -5" and -128 takes four characters.
        /// </summary>
        private String ArrayTo2dText(SByte[] arr, int numColumns)
        {
            var sb = new StringBuilder();
            for (int i = 0, col = 0; i < arr.Length; i++)
            {
                sb.AppendFormat("{0,3:##0}", arr[i]);
                if (i != arr.Length - 1)
                {
                    if (++col < numColumns)
                    {
                        sb.Append(",");
                    }
                    else
                    {
                        col = 0;
                        sb.Append(Environment.NewLine);
                    }
                }
            }
            return sb.ToString();
        }
        /// <summary>
        /// Parses a grid made by ArrayTo2dText back into arr in place. It splits on commas and
        /// Environment.NewLine, the same separators the formatter writes. The limit of arr.Length +
        /// 1 pieces pushes surplus values into an extra token, so too many or too few values both
        /// fail the count check and leave arr unchanged. For a four-byte array, "1,2,3" and
        /// "1,2,3,4,5" are both ignored.
        /// </summary>
        private void ArrayFrom2dText(byte[] arr, String text)
        {
            var tokens = text.Split(new[] { ",", Environment.NewLine }, arr.Length+1, StringSplitOptions.RemoveEmptyEntries);
            if(tokens.Length == arr.Length)
            {
                // Values go into a scratch array first, so a bad token part way through returns
                // without writing any of them into arr.
                var parsed = new byte[arr.Length];
                for(int i=0;i<tokens.Length;i++)
                {
                    byte value;
                    // The default integer style allows leading and trailing spaces, so the width-3
                    // padding written by ArrayTo2dText parses back; a value past 255 is a bad token.
                    if(Byte.TryParse(tokens[i], out value))
                        parsed[i] = value;
                    else
                        return;
                }
                // This line is reached only when every token parsed, so arr is updated all at
                // once.
                Array.Copy(parsed, arr, arr.Length);
            }
        }
        /// <summary>
        /// Signed counterpart with the same all-or-nothing rule. A token outside -128..127 fails
        /// SByte.TryParse and aborts the whole copy.
        /// </summary>
        private void ArrayFrom2dText(SByte[] arr, String text)
        {
            var tokens = text.Split(new[] { ",", Environment.NewLine }, arr.Length + 1, StringSplitOptions.RemoveEmptyEntries);
            if (tokens.Length == arr.Length)
            {
                var parsed = new sbyte[arr.Length];
                for (int i = 0; i < tokens.Length; i++)
                {
                    sbyte value;
                    if (SByte.TryParse(tokens[i], out value))
                        parsed[i] = value;
                    else
                        return;
                }
                Array.Copy(parsed, arr, arr.Length);
            }
        }

        /// <summary>
        /// Starts a background IR read of the unit block and the four gas blocks. BusyState acts as
        /// a single-operation lock: a nonzero value makes the call return without queuing anything,
        /// and this method sets it to 1 before queuing.
        /// </summary>
        private void ReadConfigIr()
        {
            if (BusyState != 0)
                return;
            BusyState = 1;

            // The list order is the contract with ConfigReadDone, which parses Transfer.Transfers
            // by position: 0 for the unit, then 1 to 4 for H2s, CO, O2 and LEL. Reordering here
            // requires the same change there.
            var mems = new List<IrMem>
            {
                new IrMem(RenrilioPump.UnitAddress, 0x100), new IrMem(RenrilioPump.GasAddressH2s, 0x100),
                new IrMem(RenrilioPump.GasAddressCo, 0x100), new IrMem(RenrilioPump.GasAddressO2, 0x100),
                new IrMem(RenrilioPump.GasAddressLel, 0x100)
            };
            // The transfer is kept in the Transfer field so ConfigReadDone can reach the received
            // bytes after the background work.
            Transfer = new IrTransfer(_irWorker.irHost, mems);
            var cmd = new SensorStatusCommand((byte)RenrilioPump.RenrilioIrSensors.Lel);
            // The memory transfer job is listed first and the LEL sensor status command second,
            // and both are handed to StartIrBackground together.
            var jobs = new List<IrWorkerJob>
            {
                new IrWorkerJob(_irWorker.IrCmdTransfer, null, Transfer),
                new IrWorkerJob(_irWorker.IrCmd, null, new List<DALRERIXCommand> { cmd })
            };
            StartIrBackground(jobs);
        }

        /// <summary>
        /// Turns a finished IR read into configuration. It merges in the UI values, overwrites the
        /// five blocks with the received bytes, and takes the firmware revision and serial number
        /// from the IR host's identity. It then reports success and redraws the form. It relies on
        /// Transfer having been set by ReadConfigIr.
        /// </summary>
        private void ConfigReadDone()
        {
            // Holds the received blocks in the order they were requested.
            var mems = Transfer.Transfers;

            // The current UI values are copied into the config before the device bytes are parsed
            // over it. RenrilioUiFromCfg below then shows the merged result.
            RenrilioUiToCfg();

            // The indexes match the order of the list built in ReadConfigIr. Each block is parsed
            // from offset 0 of its own buffer.
            _renrilio.Unit.Parse(mems[0].Bytes, 0, 0);
            _renrilio.Gas[0].Parse(mems[1].Bytes, 0, 0);
            _renrilio.Gas[1].Parse(mems[2].Bytes, 0, 0);
            _renrilio.Gas[2].Parse(mems[3].Bytes, 0, 0);
            _renrilio.Gas[3].Parse(mems[4].Bytes, 0, 0);

            // These overwrite the values RenrilioUiToCfg copied from the serial and firmware text
            // boxes, so the form then shows what the IR host's identity reported.
            _renrilio.Unit.FwVersionStr = _irWorker.irHost.Identity.FirmwareRevisionStr;
            _renrilio.Unit.SerialAscii = _irWorker.irHost.Identity.SerialNumber;

            SetProgressText("Settings Read Successfully");

            RenrilioUiFromCfg();
        }
        /// <summary>
        /// Handles a whole configuration image delivered in one buffer. Only a buffer of exactly 40
        /// * 32 = 1280 bytes is parsed; any other length is ignored and the form stays as it was.
        /// The image is five 256-byte slices in order: the unit at offset 0, then Gas[0] to Gas[3]
        /// at 256, 512, 768 and 1024. This is the same block order that ReadConfigIr requests.
        /// </summary>
        private void ConfigUpdateEvent(byte[] raw, EventArgs e)
        {
            if (raw.Length == 40 * 32)
            {
                _renrilio.Unit.Parse(raw, 0, 8 * 32);
                _renrilio.Gas[0].Parse(raw, 8 * 32, 8 * 32);
                _renrilio.Gas[1].Parse(raw, 16 * 32, 8 * 32);
                _renrilio.Gas[2].Parse(raw, 24 * 32, 8 * 32);
                _renrilio.Gas[3].Parse(raw, 32 * 32, 8 * 32);
                // The form is refreshed only after all five slices are parsed.
                RenrilioUiFromCfg();
            }
        }
    }
}
