/*
 * Turns a CRIT into an ORDER BY fragment; every criterion sorts descending except STARTNR, which
 * sorts ascending.
 */
namespace CommonLogic
{
    public class ConvertToColumn
    {
        public static string ConvertCrit(CRIT crit)
        {
            if (crit == CRIT.BIG) return "ddp desc";
            if (crit == CRIT.ROZNICA) return "nroznicamp desc";
            if (crit == CRIT.SKALPY) return "tp.nskalpy desc";
            if (crit == CRIT.RANK) return "daktrank desc";
            if (crit == CRIT.SCORE) return "nmp desc";
            if (crit == CRIT.STARTNR) return "nstartnr asc";
            // EMPTY and unlisted values give an empty string.
            return ""; 
        }
    }
}
