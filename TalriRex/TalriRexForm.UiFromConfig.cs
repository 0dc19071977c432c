/*
 * Copies the device configuration held in _renrilio into the form's controls. It fills a General
 * tab from unit-wide settings, then one tab per entry of _renrilio.Gas, indices 0 to 3. Bit flags
 * become checkbox states, values stored in tenths are divided by 10 for display, and all other
 * values are copied unchanged. The UiUpdateActive field is set for the whole fill and turns away
 * nested calls. On an exception, the progress display reports the failure and the fill is repeated
 * from factory defaults.
 */
#region Usings
using System;
using System.Windows.Forms;
using DALRERIX.Controls;
using DALRERIX.Utilities;
using IrCom;
using GarleTia;
using Microsoft.Win32;
#endregion
namespace TalriRex
{
	/// <summary>
	/// Class to generate the GUI for the application. Uses the GarleTia class 
	/// to do all the actual work.
	/// </summary>
    public partial class TalriRexForm : Form, IMessageFilter
    {
    	/// <summary>
    	/// Fills every control on the form from the configuration held in _renrilio. If any assignment
    	/// throws, the configuration is reset to factory defaults and the form is filled again from
    	/// those defaults.
    	/// </summary>
    	private void RenrilioUiFromCfg()
		{
			// Reentry guard: if a fill is already running, this call does nothing rather than
			// starting a second pass over the same controls.
			if (UiUpdateActive) 
			{
				// Returning here leaves the flag as it is, so it is cleared only by the outer call
				// that set it.
				return;
			}
			// The flag is set before any control is touched and stays set until the last
			// assignment, so anything that reads it while controls change sees that a fill is
			// under way.
			UiUpdateActive = true;
			// The General tab's per-gas settings (TWA method and interval, STEL interval,
			// latching, auto zero and dead zone) are all read from Gas[0] only. The same variable
			// is reassigned later for each gas tab.
			GarleTia.Gas gas = _renrilio.Gas[0];

			// Every assignment sits inside one try, so a single failing value abandons the rest of
			// the fill and jumps to the reset path below.
			try
			{
				// General Tab
				serialNumber.Text = _renrilio.Unit.SerialAscii;
				fwVersion.Text = _renrilio.Unit.FwVersionStr;
				userMsg.Text = _renrilio.Unit.UserMsg;
				// The Language enum is cast straight to a list index, so the combo box items must
				// be in the same order as the enum values.
				languageComboBox.SelectedIndex = (int)_renrilio.Unit.Language;
				// The cast applies to the stored integer before the division, so the division is
				// in decimal and keeps the fraction: a stored 125 shows as 12.5, whereas integer
				// division would give 12.
				lelByVolConvert.Value = (decimal)_renrilio.Unit.LelByVolAt500Lel / 10;
				// The combo box has two states: index 1 when the TwaIntervalReset bit is set,
				// index 0 when it is clear.
				twaMethod.SelectedIndex = (gas.Options & Gas.OptionsFlags.TwaIntervalReset) == 0 ? 0 : 1;
				twaInterval.Value = gas.TwaIntervalHours;
				stelInterval.Value = gas.StelIntervalMins;
				// The form !(x == 0) is the same as x != 0, so each checkbox of this pattern is
				// checked exactly when its bit is set in the mask.
				safeCheckbox.Checked = !((_renrilio.Unit.UnitOptions & Unit.UnitOptionsFlags.Safe) == 0);
				latching.Checked = !((gas.Options & Gas.OptionsFlags.LatchAlarm) == 0);
				autoZero.Checked = !((gas.Options & Gas.OptionsFlags.AutoZero) == 0);
				// For the Disable flags below, a checked box means the bit is set, so a checked
				// box turns the feature off.
				MaintNoticeCheckbox.Checked = !((_renrilio.Unit.UnitOptions & Unit.UnitOptionsFlags.DisableMaintNotice) == 0);
				// Two flags share one checkbox: it is checked if either DisableIr or IrLock is
				// set, and clear only when both are clear.
				irLockCheckbox.Checked = !((_renrilio.Unit.UnitOptions & (Unit.UnitOptionsFlags.DisableIr | Unit.UnitOptionsFlags.IrLock)) == 0);
				selfTestLockCheckbox.Checked = !((_renrilio.Unit.UnitOptions & Unit.UnitOptionsFlags.DisableSelfTest) == 0);
				pumpTestCheckBox.Checked = !((_renrilio.Unit.UnitOptions & Unit.UnitOptionsFlags.DisablePumpTest) == 0);
				lelByVol.Checked = !((_renrilio.Unit.UnitOptions & Unit.UnitOptionsFlags.LelByVol) == 0);
				quietCheckBox.Checked = !((_renrilio.Unit.UnitOptions & Unit.UnitOptionsFlags.Quiet) == 0);
				debugLogCheckBox.Checked = !((_renrilio.Unit.UnitOptions & Unit.UnitOptionsFlags.DebugLogEnable) == 0);
				irDebugCheckBox.Checked = !((_renrilio.Unit.UnitOptions & Unit.UnitOptionsFlags.Ir9600) == 0);
				codeProtect.Checked = !((_renrilio.Unit.UnitOptions & Unit.UnitOptionsFlags.ProtectEepromCode) == 0);
				// This checkbox uses the opposite sense to the flag boxes: it is checked when
				// DeadZoneSpan is zero, and cleared by any nonzero span.
				deadZoneCheckbox.Checked = (gas.DeadZoneSpan == 0);
				killDate.Value = _renrilio.Unit.KillDate;
				// The date picker always receives KillDate, but its checked state comes from
				// KillDateSecs, so a zero seconds value shows the date as unchecked.
				killDate.Checked = (_renrilio.Unit.KillDateSecs != 0);
				// These two arrays are shown as text built by ArrayTo2dText instead of numeric
				// controls, with 10 and 5 passed as its second argument.
				battery.Text = ArrayTo2dText(_renrilio.Unit.BatCapacity, 10);
				pump.Text = ArrayTo2dText(_renrilio.Unit.PumpDutyOffset, 5);
				pumpDutyCal.Value = _renrilio.Unit.PumpDutyCal;
				pumpBlockPressureAdc.Value = _renrilio.Unit.PumpBlockPressureAdc;
				// The log offsets and the usage counters below are copied without scaling.
				eventLogOffset.Value = _renrilio.Unit.EventLogOffset;
				bumpLogOffset.Value = _renrilio.Unit.BumpLogOffset;
				calLogOffset.Value = _renrilio.Unit.CalLogOffset;
				dataLogOffset.Value = _renrilio.Unit.DataLogOffset;
				dataLogOldest.Value = _renrilio.Unit.DataLogOffsetOldest;
				dataLogLast.Value = _renrilio.Unit.DataLogOffsetLast;
				totalAlarmTime.Value = _renrilio.Unit.TotalAlarmDuration;
				totalRunTime.Value = _renrilio.Unit.TotalRunTime;
				totalPumpRunTime.Value = _renrilio.Unit.TotalPumpRunTimeS;
				numPowerOns.Value = _renrilio.Unit.NumPowerOns;
				numAutoOffs.Value = _renrilio.Unit.NumBatteryShutdowns;
				numUnexpectedOffs.Value = _renrilio.Unit.NumUnexpectedPowerCycles;
				numBumps.Value = _renrilio.Unit.NumBumps;
				numEvents.Value = _renrilio.Unit.NumEvents;
				numCalibrations.Value = _renrilio.Unit.NumCalibrations;
				numIrConnects.Value = _renrilio.Unit.NumIrConnections;
	
				//  H2S TAB
				enabledH2s.Checked = ((gas.Options & Gas.OptionsFlags.Disabled) == 0);
				predictionH2s.Checked = !((gas.Options & Gas.OptionsFlags.Predicition) == 0);	
				calIntervalH2s.Value = gas.CalIntervalDays;
				bumpIntervalH2s.Value = gas.BumpIntervalDays;
				// Span gas, alarm levels, sensor limits, dead zone bands and cross sensitivities
				// are all stored in tenths and shown divided by 10. For example, a stored AlarmLow
				// of 100 shows as 10.0.
				calGasH2s.Value = (decimal)gas.SpanGas / 10;
				lowAlarmH2s.Value = (decimal)gas.AlarmLow / 10;
				highAlarmH2s.Value = (decimal)gas.AlarmHigh / 10;
				twaAlarmH2s.Value = (decimal)gas.AlarmTwa / 10;
				stelAlarmH2s.Value = (decimal)gas.AlarmStel / 10;
				// Each temperature compensation array is read at indices 0, 1 and 2, so both
				// arrays need at least three elements or the fill fails into the catch path.
				tempCompSpan0H2s.Value = gas.TempCompSpan[0];
				tempCompSpan1H2s.Value = gas.TempCompSpan[1];
				tempCompSpan2H2s.Value = gas.TempCompSpan[2];
				tempCompZero0H2s.Value = gas.TempCompZero[0];
				tempCompZero1H2s.Value = gas.TempCompZero[1];
				tempCompZero2H2s.Value = gas.TempCompZero[2];
				sensorGainH2s.Value = gas.SensorGain;
				minSensitivityH2s.Value = gas.MinSensitivity;
				minZeroAdcH2s.Value = gas.MinZeroAdc;
				maxZeroAdcH2s.Value = gas.MaxZeroAdc;
				adcMaxCountH2s.Value = gas.AdcMaxCount;
				adcMaxMvH2s.Value = gas.AdcMaxMv;
				sensorMaxH2s.Value = (decimal)gas.SensorMax / 10;
				sensorMinH2s.Value = (decimal)gas.SensorMin / 10;
				scaleFactorH2s.Value = gas.ScaleFactor;
				deadZoneZeroNegH2s.Value = (decimal)gas.DeadZoneZeroNeg / 10;
				deadZoneZeroPosMinH2s.Value = (decimal)gas.DeadZoneZeroPosMin / 10;
				deadZoneZeroPosMaxH2s.Value = (decimal)gas.DeadZoneZeroPosMax / 10;
				deadZonePercentH2s.Value = gas.DeadZoneZeroPercent;
				deadZoneSpanH2s.Value = (decimal)gas.DeadZoneSpan / 10;
				spanTimeH2s.Value = gas.SpanTimeS;
				selfTestFailLimitH2s.Value = gas.SelfTestFailLimit;
				selfTestIntervalH2s.Value = gas.SelfTestIntervalS;
				crossSensH2sH2s.Value = (decimal)gas.CrossSensH2s / 10;
				crossSensCoH2s.Value = (decimal)gas.CrossSensCo / 10;
				crossSensO2H2s.Value = (decimal)gas.CrossSensO2 / 10;
				crossSensLelH2s.Value = (decimal)gas.CrossSensLel / 10;
				// Calibration results, sensor identity and timestamps are copied as stored, with
				// no division by 10.
				zeroH2s.Value = gas.Zero;
				spanH2s.Value = gas.Span;
				sensitivityH2s.Value = gas.Sensitivity;
				tauH2s.Value = gas.Tau;
				serialH2s.Value = gas.Serial;
				revisionH2s.Value = gas.Revision;
				lastCalH2s.Value = gas.LastCalSec;
				lastBumpH2s.Value = gas.LastBumpSec;
				// CalAttempt goes into a Text property through ToString rather than into a numeric
				// Value.
				lastCalAttemptH2s.Text = gas.CalAttempt.ToString();
				lastTauH2s.Value = gas.LastTau;
				lastSensH2s.Value = gas.LastSensitivity;

				//  CO TAB
				gas = _renrilio.Gas[1];
				// Same per-gas layout as the H2s tab, filled into the Co controls.
				enabledCo.Checked = ((gas.Options & Gas.OptionsFlags.Disabled) == 0);
				predictionCo.Checked = !((gas.Options & Gas.OptionsFlags.Predicition) == 0);	
				calIntervalCo.Value = gas.CalIntervalDays;
				bumpIntervalCo.Value = gas.BumpIntervalDays;
				calGasCo.Value = (decimal)gas.SpanGas / 10;
				lowAlarmCo.Value = (decimal)gas.AlarmLow / 10;
				highAlarmCo.Value = (decimal)gas.AlarmHigh / 10;
				twaAlarmCo.Value = (decimal)gas.AlarmTwa / 10;
				stelAlarmCo.Value = (decimal)gas.AlarmStel / 10;
				tempCompSpan0Co.Value = gas.TempCompSpan[0];
				tempCompSpan1Co.Value = gas.TempCompSpan[1];
				tempCompSpan2Co.Value = gas.TempCompSpan[2];
				tempCompZero0Co.Value = gas.TempCompZero[0];
				tempCompZero1Co.Value = gas.TempCompZero[1];
				tempCompZero2Co.Value = gas.TempCompZero[2];
				sensorGainCo.Value = gas.SensorGain;
				minSensitivityCo.Value = gas.MinSensitivity;
				minZeroAdcCo.Value = gas.MinZeroAdc;
				maxZeroAdcCo.Value = gas.MaxZeroAdc;
				adcMaxCountCo.Value = gas.AdcMaxCount;
				adcMaxMvCo.Value = gas.AdcMaxMv;
				sensorMaxCo.Value = (decimal)gas.SensorMax / 10;
				sensorMinCo.Value = (decimal)gas.SensorMin / 10;
				scaleFactorCo.Value = gas.ScaleFactor;
				deadZoneZeroNegCo.Value = (decimal)gas.DeadZoneZeroNeg / 10;
				deadZoneZeroPosMinCo.Value = (decimal)gas.DeadZoneZeroPosMin / 10;
				deadZoneZeroPosMaxCo.Value = (decimal)gas.DeadZoneZeroPosMax / 10;
				deadZonePercentCo.Value = gas.DeadZoneZeroPercent;
				deadZoneSpanCo.Value = (decimal)gas.DeadZoneSpan / 10;
				spanTimeCo.Value = gas.SpanTimeS;
				selfTestFailLimitCo.Value = gas.SelfTestFailLimit;
				selfTestIntervalCo.Value = gas.SelfTestIntervalS;
				crossSensH2sCo.Value = (decimal)gas.CrossSensH2s / 10;
				crossSensCoCo.Value = (decimal)gas.CrossSensCo / 10;
				crossSensO2Co.Value = (decimal)gas.CrossSensO2 / 10;
				crossSensLelCo.Value = (decimal)gas.CrossSensLel / 10;
				zeroCo.Value = gas.Zero;
				spanCo.Value = gas.Span;
				sensitivityCo.Value = gas.Sensitivity;
				tauCo.Value = gas.Tau;
				serialCo.Value = gas.Serial;
				revisionCo.Value = gas.Revision;
				lastCalCo.Value = gas.LastCalSec;
				lastBumpCo.Value = gas.LastBumpSec;
				lastCalAttemptCo.Text = gas.CalAttempt.ToString();
				lastTauCo.Value = gas.LastTau;
				lastSensCo.Value = gas.LastSensitivity;

				//  O2 TAB
				gas = _renrilio.Gas[2];
				// From this tab on, no TWA or STEL alarm values are filled. Only the low and high
				// alarms are read.
				enabledO2.Checked = ((gas.Options & Gas.OptionsFlags.Disabled) == 0);
				predictionO2.Checked = !((gas.Options & Gas.OptionsFlags.Predicition) == 0);	
				calIntervalO2.Value = gas.CalIntervalDays;
				bumpIntervalO2.Value = gas.BumpIntervalDays;
				calGasO2.Value = (decimal)gas.SpanGas / 10;
				lowAlarmO2.Value = (decimal)gas.AlarmLow / 10;
				highAlarmO2.Value = (decimal)gas.AlarmHigh / 10;
				tempCompSpan0O2.Value = gas.TempCompSpan[0];
				tempCompSpan1O2.Value = gas.TempCompSpan[1];
				tempCompSpan2O2.Value = gas.TempCompSpan[2];
				tempCompZero0O2.Value = gas.TempCompZero[0];
				tempCompZero1O2.Value = gas.TempCompZero[1];
				tempCompZero2O2.Value = gas.TempCompZero[2];
				sensorGainO2.Value = gas.SensorGain;
				minSensitivityO2.Value = gas.MinSensitivity;
				minZeroAdcO2.Value = gas.MinZeroAdc;
				maxZeroAdcO2.Value = gas.MaxZeroAdc;
				adcMaxCountO2.Value = gas.AdcMaxCount;
				adcMaxMvO2.Value = gas.AdcMaxMv;
				sensorMaxO2.Value = (decimal)gas.SensorMax / 10;
				sensorMinO2.Value = (decimal)gas.SensorMin / 10;
				scaleFactorO2.Value = gas.ScaleFactor;
				deadZoneZeroNegO2.Value = (decimal)gas.DeadZoneZeroNeg / 10;
				deadZoneZeroPosMinO2.Value = (decimal)gas.DeadZoneZeroPosMin / 10;
				deadZoneZeroPosMaxO2.Value = (decimal)gas.DeadZoneZeroPosMax / 10;
				deadZonePercentO2.Value = gas.DeadZoneZeroPercent;
				deadZoneSpanO2.Value = (decimal)gas.DeadZoneSpan / 10;
				spanTimeO2.Value = gas.SpanTimeS;
				selfTestFailLimitO2.Value = gas.SelfTestFailLimit;
				selfTestIntervalO2.Value = gas.SelfTestIntervalS;
				crossSensH2sO2.Value = (decimal)gas.CrossSensH2s / 10;
				crossSensCoO2.Value = (decimal)gas.CrossSensCo / 10;
				crossSensO2O2.Value = (decimal)gas.CrossSensO2 / 10;
				crossSensLelO2.Value = (decimal)gas.CrossSensLel / 10;
				zeroO2.Value = gas.Zero;
				spanO2.Value = gas.Span;
				sensitivityO2.Value = gas.Sensitivity;
				tauO2.Value = gas.Tau;
				serialO2.Value = gas.Serial;
				revisionO2.Value = gas.Revision;
				lastCalO2.Value = gas.LastCalSec;
				lastBumpO2.Value = gas.LastBumpSec;
				lastCalAttemptO2.Text = gas.CalAttempt.ToString();
				lastTauO2.Value = gas.LastTau;
				lastSensO2.Value = gas.LastSensitivity;
	
				//  LEL TAB
				gas = _renrilio.Gas[3];
				// The final tab, read from Gas[3], with the same fields as the O2 tab.
				enabledLel.Checked = ((gas.Options & Gas.OptionsFlags.Disabled) == 0);
				predictionLel.Checked = !((gas.Options & Gas.OptionsFlags.Predicition) == 0);	
				calIntervalLel.Value = gas.CalIntervalDays;
				bumpIntervalLel.Value = gas.BumpIntervalDays;
				calGasLel.Value = (decimal)gas.SpanGas / 10;
				lowAlarmLel.Value = (decimal)gas.AlarmLow / 10;
				highAlarmLel.Value = (decimal)gas.AlarmHigh / 10;
				tempCompSpan0Lel.Value = gas.TempCompSpan[0];
				tempCompSpan1Lel.Value = gas.TempCompSpan[1];
				tempCompSpan2Lel.Value = gas.TempCompSpan[2];
				tempCompZero0Lel.Value = gas.TempCompZero[0];
				tempCompZero1Lel.Value = gas.TempCompZero[1];
				tempCompZero2Lel.Value = gas.TempCompZero[2];
				sensorGainLel.Value = gas.SensorGain;
				minSensitivityLel.Value = gas.MinSensitivity;
				minZeroAdcLel.Value = gas.MinZeroAdc;
				maxZeroAdcLel.Value = gas.MaxZeroAdc;
				adcMaxCountLel.Value = gas.AdcMaxCount;
				adcMaxMvLel.Value = gas.AdcMaxMv;
				sensorMaxLel.Value = (decimal)gas.SensorMax / 10;
				sensorMinLel.Value = (decimal)gas.SensorMin / 10;
				scaleFactorLel.Value = gas.ScaleFactor;
				deadZoneZeroNegLel.Value = (decimal)gas.DeadZoneZeroNeg / 10;
				deadZoneZeroPosMinLel.Value = (decimal)gas.DeadZoneZeroPosMin / 10;
				deadZoneZeroPosMaxLel.Value = (decimal)gas.DeadZoneZeroPosMax / 10;
				deadZonePercentLel.Value = gas.DeadZoneZeroPercent;
				deadZoneSpanLel.Value = (decimal)gas.DeadZoneSpan / 10;
				spanTimeLel.Value = gas.SpanTimeS;
				selfTestFailLimitLel.Value = gas.SelfTestFailLimit;
				selfTestIntervalLel.Value = gas.SelfTestIntervalS;
				crossSensH2sLel.Value = (decimal)gas.CrossSensH2s / 10;
				crossSensCoLel.Value = (decimal)gas.CrossSensCo / 10;
				crossSensO2Lel.Value = (decimal)gas.CrossSensO2 / 10;
				crossSensLelLel.Value = (decimal)gas.CrossSensLel / 10;
				zeroLel.Value = gas.Zero;
				spanLel.Value = gas.Span;
				sensitivityLel.Value = gas.Sensitivity;
				tauLel.Value = gas.Tau;
				serialLel.Value = gas.Serial;
				revisionLel.Value = gas.Revision;
				lastCalLel.Value = gas.LastCalSec;
				lastBumpLel.Value = gas.LastBumpSec;
				lastCalAttemptLel.Text = gas.CalAttempt.ToString();
				lastTauLel.Value = gas.LastTau;
				lastSensLel.Value = gas.LastSensitivity;
				
				// The flag is cleared here only on the success path. If an exception occurs, the
				// catch block clears it.
				UiUpdateActive = false;
			}
			catch
			(Exception)
			{	// something was mishandled in configuration
				// The order here matters. Defaults are loaded first, and the flag is cleared
				// before the recursive call. If the flag were still set, the nested RenrilioUiFromCfg
				// would return at once and the form would stay half filled.
				_renrilio.FactoryDefaults();
				UiUpdateActive = false;
				// Failure is reported to the user before the refill, so the message shows even
				// when the refilled form looks normal.
				SetProgressText("Error in configuration.");
				SetProgressFail();
				// This second pass reads the factory default values that were just loaded, so the
				// form shows defaults instead of whatever the first pass managed to fill before
				// the exception.
				RenrilioUiFromCfg();
			}
		}
	}
}
