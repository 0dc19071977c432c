/*
 * Extends the parse status with a list of result strings and converts to and from the plain
 * status. Both directions copy each scalar property and build a new Results list holding the same
 * result objects, so adding or removing entries on one side leaves the other untouched;
 * ParsedResults always starts empty and is not carried back.
 */
using System.Collections.Generic;

namespace LogParser.Domain
{
    /// <summary>
    /// The version of the parsing return status that includes a list of strings, to be used for the Parsed results,
    /// instead of a list of byte arrays
    /// </summary>
    public class ParsingReturnStatusWithStrings : ParsingReturnStatus
    {
        public ParsingReturnStatusWithStrings(Product product, bool researchAndDevelopmentMode)
            : base(product, researchAndDevelopmentMode)
        {
            this.ParsedResults = new List<string>();
        }

        /// <summary>
        /// Runs the internal parameterless base constructor, so every property is assigned by hand
        /// here; a property added to the base needs copying here and in ToParsingReturnStatus.
        /// </summary>
        public ParsingReturnStatusWithStrings(ParsingReturnStatus status)
        {
            this.Product        = status.Product;
            OriginalExcelFilename = status.OriginalExcelFilename;
            IsResearchAndDevelopmentModeEnabled = status.IsResearchAndDevelopmentModeEnabled;
            CreatedExcelFilename = status.CreatedExcelFilename;
            IsExcelWorkbookCreated = status.IsExcelWorkbookCreated;
            UnexpectedException = status.UnexpectedException;
            Results = new List<LogBlockParseResult>();
            this.ParsedResults = new List<string>();
            Results.AddRange(status.Results);
        }

        public List<string> ParsedResults { get; set; }

        public ParsingReturnStatus ToParsingReturnStatus()
        {
            ParsingReturnStatus retVal = new ParsingReturnStatus(Product, IsResearchAndDevelopmentModeEnabled)
                {
                    OriginalExcelFilename = OriginalExcelFilename,
                    CreatedExcelFilename = CreatedExcelFilename,
                    IsExcelWorkbookCreated = IsExcelWorkbookCreated,
                    UnexpectedException = UnexpectedException
                };
            retVal.Results.AddRange(Results);

            return retVal;
        }
    }
}
