/*
 * Finishes the designer-style setup of TalriRexForm by ending the initialization phase of every
 * control that was put into one: pictureBox3, the device counters and log offsets, and the numeric
 * fields for the Lel, O2, Co and H2s columns and their alarm settings. It also re-enables layout
 * for formWindowPanel and then for the form itself. The EndInit calls follow one fixed sequence,
 * and none of them reads the result of another. The final layout pass comes last, so the form is
 * arranged using the values and sizes that are in place once every control has left its
 * initialization phase.
 */
namespace TalriRex {
    partial class TalriRexForm {
        /// <summary>
        /// Each line casts a form field to System.ComponentModel.ISupportInitialize and calls
        /// EndInit on it. Every field must already hold a control that implements that interface. A
        /// control that does not implement it makes the cast throw InvalidCastException. A null
        /// field stays null after the cast, and the EndInit call then throws
        /// NullReferenceException. Either exception stops the remaining calls, so the later
        /// controls stay in their initialization phase and the form's layout stays suspended. A
        /// control added to the form with its own initialization phase needs its EndInit line here
        /// as well.
        /// </summary>
        private void EndInitAndResumeLayout() {
            //  
            // pictureBox3  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            // Re-enables layout logic for formWindowPanel. Passing false means no layout pass is
            // forced on the panel right now; pending changes are applied on the panel's next
            // layout request. This call sits between pictureBox3 and the numeric fields only as
            // part of the fixed sequence. The EndInit calls that follow act on the individual
            // controls and do not depend on this panel's layout state.
            this.formWindowPanel.ResumeLayout(false);
            //  
            // numIrConnects  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.numIrConnects)).EndInit();
            //  
            // numCalibrations  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.numCalibrations)).EndInit();
            //  
            // numEvents  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.numEvents)).EndInit();
            //  
            // pumpBlockPressureAdc  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.pumpBlockPressureAdc)).EndInit();
            //  
            // pumpDutyCal  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.pumpDutyCal)).EndInit();
            //  
            // numUnexpectedOffs  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.numUnexpectedOffs)).EndInit();
            //  
            // numBumps  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.numBumps)).EndInit();
            //  
            // dataLogLast  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.dataLogLast)).EndInit();
            //  
            // numAutoOffs  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.numAutoOffs)).EndInit();
            //  
            // dataLogOldest  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.dataLogOldest)).EndInit();
            //  
            // totalPumpRunTime  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.totalPumpRunTime)).EndInit();
            //  
            // numPowerOns  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.numPowerOns)).EndInit();
            //  
            // dataLogOffset  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.dataLogOffset)).EndInit();
            //  
            // totalRunTime  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.totalRunTime)).EndInit();
            //  
            // calLogOffset  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.calLogOffset)).EndInit();
            //  
            // totalAlarmTime  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.totalAlarmTime)).EndInit();
            //  
            // bumpLogOffset  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.bumpLogOffset)).EndInit();
            //  
            // eventLogOffset  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.eventLogOffset)).EndInit();
            //  
            // lastTauLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastTauLel)).EndInit();
            //  
            // lastSensLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastSensLel)).EndInit();
            //  
            // deadZonePercentLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZonePercentLel)).EndInit();
            //  
            // zeroLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.zeroLel)).EndInit();
            //  
            // lastCalLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastCalLel)).EndInit();
            //  
            // lastBumpLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastBumpLel)).EndInit();
            //  
            // tauLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tauLel)).EndInit();
            //  
            // serialLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.serialLel)).EndInit();
            //  
            // sensitivityLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensitivityLel)).EndInit();
            //  
            // revisionLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.revisionLel)).EndInit();
            //  
            // spanLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.spanLel)).EndInit();
            //  
            // deadZoneZeroPosMaxLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMaxLel)).EndInit();
            //  
            // crossSensLelLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensLelLel)).EndInit();
            //  
            // crossSensO2Lel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensO2Lel)).EndInit();
            //  
            // crossSensCoLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensCoLel)).EndInit();
            //  
            // crossSensH2sLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensH2sLel)).EndInit();
            //  
            // selfTestIntervalLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.selfTestIntervalLel)).EndInit();
            //  
            // selfTestFailLimitLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.selfTestFailLimitLel)).EndInit();
            //  
            // spanTimeLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.spanTimeLel)).EndInit();
            //  
            // deadZoneSpanLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneSpanLel)).EndInit();
            //  
            // deadZoneZeroPosMinLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMinLel)).EndInit();
            //  
            // deadZoneZeroNegLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroNegLel)).EndInit();
            //  
            // scaleFactorLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.scaleFactorLel)).EndInit();
            //  
            // sensorMinLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensorMinLel)).EndInit();
            //  
            // sensorMaxLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensorMaxLel)).EndInit();
            //  
            // adcMaxMvLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxMvLel)).EndInit();
            //  
            // adcMaxCountLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxCountLel)).EndInit();
            //  
            // maxZeroAdcLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.maxZeroAdcLel)).EndInit();
            //  
            // minZeroAdcLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.minZeroAdcLel)).EndInit();
            //  
            // minSensitivityLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.minSensitivityLel)).EndInit();
            //  
            // sensorGainLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensorGainLel)).EndInit();
            //  
            // tempCompZero2Lel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero2Lel)).EndInit();
            //  
            // tempCompSpan2Lel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan2Lel)).EndInit();
            //  
            // tempCompZero1Lel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero1Lel)).EndInit();
            //  
            // tempCompSpan1Lel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan1Lel)).EndInit();
            //  
            // tempCompZero0Lel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero0Lel)).EndInit();
            //  
            // tempCompSpan0Lel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan0Lel)).EndInit();
            //  
            // lastTauO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastTauO2)).EndInit();
            //  
            // lastSensO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastSensO2)).EndInit();
            //  
            // deadZonePercentO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZonePercentO2)).EndInit();
            //  
            // deadZoneZeroPosMaxO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMaxO2)).EndInit();
            //  
            // crossSensLelO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensLelO2)).EndInit();
            //  
            // zeroO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.zeroO2)).EndInit();
            //  
            // lastCalO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastCalO2)).EndInit();
            //  
            // lastBumpO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastBumpO2)).EndInit();
            //  
            // tauO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tauO2)).EndInit();
            //  
            // serialO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.serialO2)).EndInit();
            //  
            // revisionO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.revisionO2)).EndInit();
            //  
            // sensitivityO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensitivityO2)).EndInit();
            //  
            // spanO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.spanO2)).EndInit();
            //  
            // crossSensO2O2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensO2O2)).EndInit();
            //  
            // crossSensCoO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensCoO2)).EndInit();
            //  
            // crossSensH2sO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensH2sO2)).EndInit();
            //  
            // selfTestIntervalO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.selfTestIntervalO2)).EndInit();
            //  
            // selfTestFailLimitO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.selfTestFailLimitO2)).EndInit();
            //  
            // spanTimeO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.spanTimeO2)).EndInit();
            //  
            // deadZoneSpanO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneSpanO2)).EndInit();
            //  
            // deadZoneZeroPosMinO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMinO2)).EndInit();
            //  
            // deadZoneZeroNegO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroNegO2)).EndInit();
            //  
            // scaleFactorO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.scaleFactorO2)).EndInit();
            //  
            // sensorMinO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensorMinO2)).EndInit();
            //  
            // sensorMaxO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensorMaxO2)).EndInit();
            //  
            // adcMaxMvO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxMvO2)).EndInit();
            //  
            // adcMaxCountO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxCountO2)).EndInit();
            //  
            // maxZeroAdcO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.maxZeroAdcO2)).EndInit();
            //  
            // minZeroAdcO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.minZeroAdcO2)).EndInit();
            //  
            // minSensitivityO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.minSensitivityO2)).EndInit();
            //  
            // sensorGainO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensorGainO2)).EndInit();
            //  
            // tempCompZero2O2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero2O2)).EndInit();
            //  
            // tempCompSpan2O2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan2O2)).EndInit();
            //  
            // tempCompZero1O2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero1O2)).EndInit();
            //  
            // tempCompSpan1O2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan1O2)).EndInit();
            //  
            // tempCompZero0O2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero0O2)).EndInit();
            //  
            // tempCompSpan0O2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan0O2)).EndInit();
            //  
            // lastTauCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastTauCo)).EndInit();
            //  
            // lastSensCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastSensCo)).EndInit();
            //  
            // deadZonePercentCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZonePercentCo)).EndInit();
            //  
            // deadZoneZeroPosMaxCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMaxCo)).EndInit();
            //  
            // crossSensLelCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensLelCo)).EndInit();
            //  
            // crossSensO2Co  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensO2Co)).EndInit();
            //  
            // zeroCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.zeroCo)).EndInit();
            //  
            // lastCalCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastCalCo)).EndInit();
            //  
            // lastBumpCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastBumpCo)).EndInit();
            //  
            // serialCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.serialCo)).EndInit();
            //  
            // tauCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tauCo)).EndInit();
            //  
            // revisionCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.revisionCo)).EndInit();
            //  
            // sensitivityCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensitivityCo)).EndInit();
            //  
            // spanCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.spanCo)).EndInit();
            //  
            // crossSensCoCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensCoCo)).EndInit();
            //  
            // crossSensH2sCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensH2sCo)).EndInit();
            //  
            // selfTestIntervalCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.selfTestIntervalCo)).EndInit();
            //  
            // selfTestFailLimitCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.selfTestFailLimitCo)).EndInit();
            //  
            // spanTimeCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.spanTimeCo)).EndInit();
            //  
            // deadZoneSpanCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneSpanCo)).EndInit();
            //  
            // deadZoneZeroPosMinCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMinCo)).EndInit();
            //  
            // deadZoneZeroNegCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroNegCo)).EndInit();
            //  
            // scaleFactorCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.scaleFactorCo)).EndInit();
            //  
            // sensorMinCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensorMinCo)).EndInit();
            //  
            // sensorMaxCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensorMaxCo)).EndInit();
            //  
            // adcMaxMvCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxMvCo)).EndInit();
            //  
            // adcMaxCountCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxCountCo)).EndInit();
            //  
            // maxZeroAdcCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.maxZeroAdcCo)).EndInit();
            //  
            // minZeroAdcCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.minZeroAdcCo)).EndInit();
            //  
            // minSensitivityCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.minSensitivityCo)).EndInit();
            //  
            // sensorGainCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensorGainCo)).EndInit();
            //  
            // tempCompZero2Co  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero2Co)).EndInit();
            //  
            // tempCompSpan2Co  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan2Co)).EndInit();
            //  
            // tempCompZero1Co  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero1Co)).EndInit();
            //  
            // tempCompSpan1Co  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan1Co)).EndInit();
            //  
            // tempCompZero0Co  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero0Co)).EndInit();
            //  
            // tempCompSpan0Co  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan0Co)).EndInit();
            //  
            // lastTauH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastTauH2s)).EndInit();
            //  
            // lastSensH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastSensH2s)).EndInit();
            //  
            // zeroH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.zeroH2s)).EndInit();
            //  
            // lastCalH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastCalH2s)).EndInit();
            //  
            // lastBumpH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lastBumpH2s)).EndInit();
            //  
            // serialH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.serialH2s)).EndInit();
            //  
            // tauH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tauH2s)).EndInit();
            //  
            // revisionH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.revisionH2s)).EndInit();
            //  
            // sensitivityH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensitivityH2s)).EndInit();
            //  
            // spanH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.spanH2s)).EndInit();
            //  
            // crossSensLelH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensLelH2s)).EndInit();
            //  
            // crossSensO2H2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensO2H2s)).EndInit();
            //  
            // crossSensCoH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensCoH2s)).EndInit();
            //  
            // crossSensH2sH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.crossSensH2sH2s)).EndInit();
            //  
            // selfTestIntervalH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.selfTestIntervalH2s)).EndInit();
            //  
            // selfTestFailLimitH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.selfTestFailLimitH2s)).EndInit();
            //  
            // spanTimeH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.spanTimeH2s)).EndInit();
            //  
            // deadZoneSpanH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneSpanH2s)).EndInit();
            //  
            // deadZonePercentH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZonePercentH2s)).EndInit();
            //  
            // deadZoneZeroPosMaxH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMaxH2s)).EndInit();
            //  
            // deadZoneZeroPosMinH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroPosMinH2s)).EndInit();
            //  
            // deadZoneZeroNegH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.deadZoneZeroNegH2s)).EndInit();
            //  
            // scaleFactorH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.scaleFactorH2s)).EndInit();
            //  
            // sensorMinH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensorMinH2s)).EndInit();
            //  
            // sensorMaxH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensorMaxH2s)).EndInit();
            //  
            // adcMaxMvH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxMvH2s)).EndInit();
            //  
            // adcMaxCountH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.adcMaxCountH2s)).EndInit();
            //  
            // maxZeroAdcH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.maxZeroAdcH2s)).EndInit();
            //  
            // minZeroAdcH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.minZeroAdcH2s)).EndInit();
            //  
            // minSensitivityH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.minSensitivityH2s)).EndInit();
            //  
            // sensorGainH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.sensorGainH2s)).EndInit();
            //  
            // tempCompZero2H2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero2H2s)).EndInit();
            //  
            // tempCompSpan2H2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan2H2s)).EndInit();
            //  
            // tempCompZero1H2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero1H2s)).EndInit();
            //  
            // tempCompSpan1H2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan1H2s)).EndInit();
            //  
            // tempCompZero0H2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompZero0H2s)).EndInit();
            //  
            // tempCompSpan0H2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.tempCompSpan0H2s)).EndInit();
            //  
            // calIntervalLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.calIntervalLel)).EndInit();
            //  
            // bumpIntervalLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.bumpIntervalLel)).EndInit();
            //  
            // calGasLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.calGasLel)).EndInit();
            //  
            // calIntervalO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.calIntervalO2)).EndInit();
            //  
            // bumpIntervalO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.bumpIntervalO2)).EndInit();
            //  
            // calGasO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.calGasO2)).EndInit();
            //  
            // calIntervalCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.calIntervalCo)).EndInit();
            //  
            // bumpIntervalCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.bumpIntervalCo)).EndInit();
            //  
            // calGasCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.calGasCo)).EndInit();
            //  
            // calIntervalH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.calIntervalH2s)).EndInit();
            //  
            // bumpIntervalH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.bumpIntervalH2s)).EndInit();
            //  
            // calGasH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.calGasH2s)).EndInit();
            //  
            // twaInterval  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.twaInterval)).EndInit();
            //  
            // lelByVolConvert  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lelByVolConvert)).EndInit();
            //  
            // stelInterval  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.stelInterval)).EndInit();
            //  
            // lowAlarmLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lowAlarmLel)).EndInit();
            //  
            // highAlarmLel  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.highAlarmLel)).EndInit();
            //  
            // lowAlarmO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lowAlarmO2)).EndInit();
            //  
            // highAlarmO2  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.highAlarmO2)).EndInit();
            //  
            // lowAlarmCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lowAlarmCo)).EndInit();
            //  
            // stelAlarmCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.stelAlarmCo)).EndInit();
            //  
            // highAlarmCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.highAlarmCo)).EndInit();
            //  
            // twaAlarmCo  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.twaAlarmCo)).EndInit();
            //  
            // lowAlarmH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.lowAlarmH2s)).EndInit();
            //  
            // highAlarmH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.highAlarmH2s)).EndInit();
            //  
            // twaAlarmH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.twaAlarmH2s)).EndInit();
            //  
            // stelAlarmH2s  
            //  
            ((System.ComponentModel.ISupportInitialize)(this.stelAlarmH2s)).EndInit();
            //  
            // TalriRexForm  
            //  
            this.ResumeLayout(false);
            // The preceding ResumeLayout(false) re-enables layout on the form without running it.
            // PerformLayout then forces a single layout pass over the form's direct child
            // controls. This step has to come last: only by now has every control above finished
            // its initialization phase and been given its final size and position. If these two
            // calls were left out, the form would stay in the suspended-layout state that the
            // setup put it in.
            this.PerformLayout();

        }
    }
}
