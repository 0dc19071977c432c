/*
 * Maps domain enums to display text, and maps product display names back to Product. Each ToString
 * returns null for a value without a case, while String.Empty means a value that exists but shows
 * no text.
 */
using System;

namespace LogParser.Domain
{
    internal static class EnumStrings
    {
        public static string ToString(Product value)
        {
            // Only Renrilio has a display name; RenrilioPump and Unknown give null.
            switch (value)
            {
                case Product.Renrilio:
                    return "Multi Gas Clip";
            }
            return null;
        }

        /// <summary>
        /// Exact, case-sensitive match against the display names; anything else, including RenrilioPump
        /// which has no name, gives Unknown.
        /// </summary>
        public static Product ToProduct(string value)
        {
            foreach (Product product in Enum.GetValues(typeof(Product)))
            {
                var productName = ToString(product);
                if (productName != null && productName.Equals(value))
                    return product;
            }

            return Product.Unknown;
        }

        public static string ToString(CalibrationPassFail value)
        {
            switch (value)
            {
                case CalibrationPassFail.Pass:
                    return "Pass";
                case CalibrationPassFail.Fail:
                    return "Fail";
                // NoStatus shows nothing, so formatters that skip empty strings print no status
                // for it.
                case CalibrationPassFail.NoStatus:
                    return String.Empty;
                case CalibrationPassFail.NotCalibrated:
                    return "Not Calibrated";
            }
            return null;
        }

        public static string ToString(EventPassFail value)
        {
            switch (value)
            {
                case EventPassFail.Pass:
                    return "Pass";
                case EventPassFail.Fail:
                    return "Fail";
                // Both NoStatus and NotApplicable are empty. RenrilioPumpDataLogEvent appends a
                // status only when this text is non-empty.
                case EventPassFail.NoStatus:
                    return String.Empty;
                case EventPassFail.NotApplicable:
                    return String.Empty;
            }
            return null;
        }

        public static string ToString(BumpType value)
        {
            switch (value)
            {
                case BumpType.Manual:
                    return "Manual";
                case BumpType.ClipDock:
                    return "Clip Dock";
            }
            // Any code other than Manual or ClipDock gives null.
            return null;
        }
    }
}
