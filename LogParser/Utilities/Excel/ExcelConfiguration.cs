using SpreadsheetGear;

namespace LogParser.Utilities.Excel
{
    public class ExcelConfiguration
    {
        public ExcelConfiguration()
        {
            // Must be set through the property so SubHeaderRowNumber is derived as 2.
            HeaderRowNumber         = 1;                            // Called first to set SubHeaderRowNumber
            HeaderBackgroundColor   = Colors.DarkOrange;
            SubHeaderBackgroundColor= Colors.Gold;
            HeaderFontSize          = SubHeaderFontSize = LogDataFontSize  = 12;
            AlarmStatusHighlightColor = Colors.Red;
            AltHeaderBackgroundColor = Colors.Teal;
            AltSubHeaderBackgroundColor = Colors.DarkTurquoise;
                        
        }

        private int _headerRowNumber;

        public int HeaderRowNumber
        {
            get { return _headerRowNumber; }
            // Setting the header row always moves the sub header to the next row, e.g. 5 gives 6.
            set { _headerRowNumber = value; SubHeaderRowNumber = value + 1; }
        }

        public int HeaderFontSize { get; set; }

        public Color HeaderBackgroundColor { get; set; }

        public Color AltHeaderBackgroundColor { get; set; }

        /// <summary>
        /// This property is not settable.  The sub header row number is always
        /// one line after the header row number.
        /// </summary>
        /// <value>
        /// SubHeader Row Number = HeaderRowNumber + 1
        /// </value>
        public int SubHeaderRowNumber { get; private set; }

        public int SubHeaderFontSize { get; set; }

        public Color SubHeaderBackgroundColor { get; set; }

        public Color AltSubHeaderBackgroundColor { get; set; }

        public int LogDataFontSize { get; set; }

        public Color AlarmStatusHighlightColor { get; set; }
    }
}
