namespace LogParser.Interfaces
{
    /// <summary>
    /// One value column of a sensor reading row.
    /// </summary>
    public interface IReading
    {
        /// <summary>
        /// Denotes number of byte in a row of data. Required because this specification has readings and peaks
        /// whose units are the same but are behind different headers.
        /// </summary>
        byte Index { get; }

        /// <summary>
        /// Actual sensor readings
        /// </summary>
        double Value { get; set; }

        /// <summary>
        /// Reading value units
        /// </summary>
        string Units { get; }

        /// <summary>
        /// Number format
        /// </summary>
        string NumberFormat { get; }

        /// <summary>
        /// Converts reading value to string based on special reading value and decimal places
        /// </summary>
        /// <param name="decimalPlaces"></param>
        /// <returns></returns>
        string ToReadingString(int decimalPlaces);
    }
}
