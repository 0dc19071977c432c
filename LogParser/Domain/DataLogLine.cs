/*
 * Holds one row of a data log while it is being built: a timestamp plus, for each sensor slot, the
 * configuration and the latest reading. ConfigIsSet records which slots have had a configuration
 * supplied since the last Clear. Sensors with no numeric or flag options count as set from the
 * start. IsBuffered reports when the row is complete, CopyFrom snapshots another row into this
 * one, and Equals compares rows by their text forms.
 */
using System;
using LogParser.Interfaces;

namespace LogParser.Domain
{
    public class DataLogLine
    {
        private int NumSensors { get; set; }

        public DataLogLine(ISensorConfiguration[] configurations)
        {
            // The caller's array is kept, not copied, so SetConfiguration and CopyFrom write into
            // it. Clear needs ConfigIsSet allocated first and every configuration entry non-null.
            Configuration = configurations;
            ConfigIsSet = new bool[Configuration.Length];
            NumSensors = Configuration.Length;
            Clear();
        }

        public DateTime DateTime { get; set; }

        public ISensorConfiguration[] Configuration { get; private set; }

        public DataLogSensorReading[] SensorReadings { get; set; }

        private bool[] ConfigIsSet { get; set; }

        /// <summary>
        /// src.ConfigurationIndex picks the slot and must lie within the array.
        /// </summary>
        public void SetConfiguration(ISensorConfiguration src)
        {
            Configuration[src.ConfigurationIndex] = src;
            ConfigIsSet[src.ConfigurationIndex] = true;
        }

        public void Clear()
        {
            // MinValue is the "no date yet" marker that IsBuffered checks.
            DateTime = DateTime.MinValue;
            SensorReadings = new DataLogSensorReading[NumSensors];

            for (var i = 0; i < Configuration.Length; i++)
                {
                    var sc = Configuration[i];
                    ConfigIsSet[i] = (sc.NumericOptions.Length == 0 && sc.FlagOptions.Length == 0);
                }
        }

        public void CopyFrom(DataLogLine other)
        {
            DateTime = other.DateTime;

            // Copies element references into this line's existing arrays, so other must have at
            // least as many slots as this line.
            for (var i = 0; i < NumSensors; i++)
            {
                Configuration[i] = other.Configuration[i];
                ConfigIsSet[i] = other.ConfigIsSet[i];
                SensorReadings[i] = other.SensorReadings[i];
            }
        }

        public bool Equals(DataLogLine other)
        {
            // This is only a reference check. Both lines need a reading in every slot, because
            // each reading's ToString is called.
            if (this == other) return true;

            for (var i = 0; i < NumSensors; i++)
            {
                //verify the sensor configurations are same type
                if (Configuration[i].OptionsToString() != other.Configuration[i].OptionsToString())
                    return false;

                //verify the sensor readings are the same
                if (SensorReadings[i].ToString() != other.SensorReadings[i].ToString())
                    return false;
            }

            return true;
        }

        public bool IsBuffered()
        {
            //Date will be initialized with a min date
            if (DateTime == DateTime.MinValue)
                return false;

            for (var i = 0; i < NumSensors; i++)
            {
                if (!ConfigIsSet[i] || SensorReadings[i] == null)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
