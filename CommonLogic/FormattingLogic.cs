/*
 * Formats decimals as fixed-point or as-stored text, writing any comma separator as a dot.
 */
using System;
using System.Globalization;

namespace CommonLogic
{
    public class FormattingLogic
    {
        public static string FormatRank(decimal source)
        {
            return FormatDecimal(source, 2);
        }

        public static string FormatDp(decimal source) 
        {
            return FormatDecimal(source, 1);
        }

        public static string FormatDecimal(decimal source, int precision)
        {
            // F formatting follows the current culture, so commas become dots: 3.14159 at
            // precision 2 gives 3.14.
            return source.ToString(String.Format("F{0}", precision)).Replace(",", ".");
        }

        public static string FormatDecimalAsIs(decimal source)
        {
            // Keeps the stored scale, so 1.50m gives "1.50".
            return source.ToString(CultureInfo.InvariantCulture).Replace(",", ".");
        }
    }
}
