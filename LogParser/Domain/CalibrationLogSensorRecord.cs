/*
 * Decodes one sensor's fixed seven-byte entry in a calibration log into an immutable record, and
 * formats that record as one text line. Parse reads the numbers from the bytes but takes the
 * sensor name and every unit string from the ISensorConfiguration passed in, so the same bytes
 * print differently for different sensors. Each private offset constant starts right after the
 * field before it, and together they set the byte layout.
 */
using System;
using LogParser.Interfaces;
using LogParser.Utilities;

namespace LogParser.Domain
{
	public class CalibrationLogSensorRecord
	{
		/// <summary>
		/// Layout: bytes 0–1 hold the concentration, 2–3 the zero, 4–5 the sensitivity, and byte 6
		/// is shared by tau and the pass/fail status.
		/// </summary>
		private const int CONCENTRATION_BYTES = 2;
		private const int CONCENTRATION_INDEX = 0;
		private const int ZERO_BYTES = 2;
		private const int ZERO_INDEX = CONCENTRATION_INDEX + CONCENTRATION_BYTES;
		private const int SENSITIVITY_BYTES = 2;
		private const int SENSITIVITY_INDEX = ZERO_INDEX + ZERO_BYTES;
		private const int TAU_BYTES = 1;
		private const int TAU_INDEX = SENSITIVITY_INDEX + SENSITIVITY_BYTES;

		/// <summary>
		/// Seven bytes (2 + 2 + 2 + 1), the size of one sensor entry.
		/// </summary>
		public const int SENSOR_RECORD_LENGTH = CONCENTRATION_BYTES + ZERO_BYTES + SENSITIVITY_BYTES + TAU_BYTES;

		public CalibrationLogSensorRecord(double concentration, int zero,
			int sensitivity, int tau, CalibrationPassFail calibrationPassFail,
			string sensorName, string units, string zeroUnits, string sensitivityUnits)
		{
			CalibrationPassFail = calibrationPassFail;
			Tau = tau;
			Sensitivity = sensitivity;
			Zero = zero;
			Concentration = concentration;
			SensorName = sensorName;
			Units = units;
			ZeroUnits = zeroUnits;
			SensitivityUnits = sensitivityUnits;
		}

		public double Concentration { get; private set; }
		public int Zero { get; private set; }
		public int Sensitivity { get; private set; }
		public int Tau { get; private set; }
		public CalibrationPassFail CalibrationPassFail { get; private set; }
		public string ZeroUnits { get; private set; }
		public string SensitivityUnits { get; private set; }
		public string Units { get; private set; }
		public string SensorName { get; private set; }

		/// <summary>
		/// sensorData must hold at least seven bytes from index 0, or the reads throw. BitConverter
		/// reads in the platform's byte order.
		/// </summary>
		public static CalibrationLogSensorRecord Parse(byte[] sensorData, ISensorConfiguration sensor)
		{
			// The value is stored in signed tenths: a raw -25 becomes -2.5 and a raw 123 becomes
			// 12.3. Rounding to one decimal removes binary fraction noise left by the division.
			var concentration = Math.Round(BitConverter.ToInt16(sensorData, CONCENTRATION_INDEX)/10.0, 1);
			var zero = BitConverter.ToUInt16(sensorData, ZERO_INDEX);
			var sensitivity = BitConverter.ToUInt16(sensorData, SENSITIVITY_INDEX);
			// Byte 6 packs tau into its low six bits (0–63) and the status into its top two. For
			// 0x8A, tau is 0x0A = 10 and the status is 0x80 >> 6 = 2, which is NoStatus. Every
			// two-bit value maps to a named CalibrationPassFail member.
			var tau = sensorData[TAU_INDEX] & 0x3F;
			var calibrationPassFail = (CalibrationPassFail) ((sensorData[TAU_INDEX] & 0xC0) >> 6);


			return new CalibrationLogSensorRecord(concentration, zero, sensitivity, tau, calibrationPassFail, sensor.SensorName, sensor.ConcentrationUnits, sensor.ZeroUnits, sensor.SensitivityUnits);
		}

		public override string ToString()
		{
               // The placeholders are numbered out of order so that each unit follows its value.
               // The status prints as the enum member name rather than EnumStrings text, and the
               // tau units come from Constants.
               return string.Format("{0} {1:0.0} {6}, Zero = {2} {7}, Sensitivity = {3} {8}, Tau = {4} {9}, {5}",
                  SensorName,
                  Concentration,
                  Zero,
                  Sensitivity,
                  Tau,
                  CalibrationPassFail,
                  Units,
                  ZeroUnits,
                  SensitivityUnits,
						Constants.TAU_UNITS);
		}
	}
}
