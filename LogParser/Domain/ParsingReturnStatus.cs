using System;
using System.Collections.Generic;

namespace LogParser.Domain
{
    /// <summary>
    /// Contains the results from the parsing operation
    /// </summary>
    public class ParsingReturnStatus
    {
        /// <summary>
        /// Parameterless constructor leaves Results null; callers using it must assign Results
        /// before adding to it.
        /// </summary>
        internal ParsingReturnStatus()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ParsingReturnStatus(Product product, bool researchAndDevelopmentMode)
        {
            // Results starts as an empty list, so callers can add block results without a null
            // check.
            this.IsResearchAndDevelopmentModeEnabled = researchAndDevelopmentMode;
            this.Product = product;
            this.Results = new List<LogBlockParseResult>();
        }

        /// <summary>
        /// Gets the product parsed by this object.
        /// </summary>
        /// <value>
        /// The product.
        /// </value>
        public Product Product { get; protected internal set; }

        public List<LogBlockParseResult> Results { get; set; }

        public string OriginalExcelFilename { get; set; }

        public string CreatedExcelFilename { get; set; }

        public bool IsExcelWorkbookCreated { get; set; }

        public bool IsResearchAndDevelopmentModeEnabled { get; protected set; }

        public Exception UnexpectedException { get; set; }
    }
}
