/*
 * Rounds ranks, point differences and scalps, with midpoints going away from zero.
 */
using System;

namespace CommonLogic
{
    public class RoundingLogic
    {
        public static decimal RoundRank(decimal source)
        {
            return Round(source, 2);
        }

        public static decimal RoundDp(decimal source)
        {
            return Round(source, 1);
        }

        public static int RoundScalp(decimal source)
        {
            // Values beyond the int range throw OverflowException on the cast.
            return (int)Round(source, 0);
        }

        public static decimal Round(decimal source, int precision)
        {
            // 2.345 at precision 2 gives 2.35, and -0.5 at precision 0 gives -1.
            return Math.Round(source, precision, MidpointRounding.AwayFromZero);
        }
    }
}
