/*
 * Reads a tournament's two tiebreak codes over ODBC and maps them to CRIT values, converts dates
 * to and from stored day numbers, and parses loose values as decimals.
 */
using System;
using System.Data.Odbc;

namespace CommonLogic
{
    public class CommonDbLogic
    {
        public static void GetCritColumns(int tourId, out CRIT crit2Column, out CRIT crit3Column)
        {
            var sql = String.Format("select  NWIN2CRIT from  TOURNAMENT where  LTOURNAMENTREF={0}", tourId);
            var sql1 = String.Format("select  NWIN3CRIT from  TOURNAMENT where  LTOURNAMENTREF={0}", tourId);

            // Both queries share one open connection; each result must be a boxed short, so a
            // missing row or DBNull throws on the cast.
            int crit2, crit3; 
            using (var c = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                c.Open();
                using (var cmd = new OdbcCommand(sql, c))
                {
                    crit2 = (short)cmd.ExecuteScalar();
                }

                using (var cmd = new OdbcCommand(sql1, c))
                {
                    crit3 = (short)cmd.ExecuteScalar();
                }

                c.Close();
            }

            crit2Column = Crit2Column(crit2);
            crit3Column = Crit2Column(crit3);
        }

        /// <summary>
        /// Code 3 gives ROZNICA, 4 SKALPY, 5 RANK, any other code SCORE.
        /// </summary>
        private static CRIT Crit2Column(int crit)
        {
            switch (crit)
            {
                case 3: return CRIT.ROZNICA;
                case 4: return CRIT.SKALPY;
                case 5: return CRIT.RANK;
                default: return CRIT.SCORE;
            }
        }

        public static int DateTime2Db(DateTime date)
        {
            // .Days drops partial days, so one and a half days past the base gives 1.
            return (date - new DateTime(1899,12,30)).Days;
        }

        public static DateTime Db2DateTime(int date)
        {
            return new DateTime(1899, 12, 30).AddDays(date);
        }

        public static decimal GetDecimalValue(object source)
        {
            // Null or blank input counts as zero; other text parses under the current culture and
            // throws if not numeric.
            if (source == null || String.IsNullOrWhiteSpace(source.ToString()))
            {
                source = "0";
            }
            return decimal.Parse(source.ToString());
        }
    }
}
