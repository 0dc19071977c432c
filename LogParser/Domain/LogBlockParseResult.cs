namespace LogParser.Domain
{
    /// <summary>
    /// Data model of a parsed log data block.
    /// </summary>
    public class LogBlockParseResult
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LogBlockParseResult"/> class.
        /// </summary>
        /// <param name="blockName">Name of the block.</param>
        /// <param name="result">Result of attempting to parse a section of log data.</param>
        public LogBlockParseResult(string blockName, ParseResult result)
        {
            Result = result;
            BlockName = blockName;
        }

        /// <summary>
        /// Gets the name of the block.
        /// </summary>
        /// <value>
        /// The name of the block.
        /// </value>
        public string BlockName { get; private set; }

        /// <summary>
        /// Gets the result of attempting to parse a section of log data.
        /// </summary>
        /// <value>
        /// The result of the parsing.
        /// </value>
        public ParseResult Result { get; private set; }

        #endregion
    }
}
