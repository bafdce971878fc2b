using System.Data.Odbc;
using CommonLogic;
using Algorithm.Structures;

namespace Wspomagacz2.AlignmentHelp
{
	/// <summary>
	/// Klasa pomocnicza przy wyrównywaniu
	/// </summary>
	public class AlignmentPlayer
	{
		/// <summary>
		/// Reference do bazy danych
		/// </summary>
		public int Reference;
		/// <summary>
		/// Imię gracza
		/// </summary>
		public string Name;
		/// <summary>
		/// Nazwisko gracza
		/// </summary>
		public string Surname;
        /// <summary>
        /// Ranking gracza
        /// </summary>
        public decimal Rank;
		/// <summary>
		/// Zebrane duże punkty
		/// </summary>
		public decimal Big;
		/// <summary>
		/// Zebrane małe punkty
		/// </summary>
		public int Small;
		/// <summary>
		/// Wyliczone wyrównanie - duże punkty
		/// </summary>
		public decimal AlignmentBig;
		/// <summary>
		/// Wyliczone wyrównanie - małe punkty
		/// </summary>
		public int AlignmentSmall;
		/// <summary>
		/// Miejsce zajęte przed ruszeniem wyrównania
		/// </summary>
		public int Place { get; set; }

		/// <summary>
		/// Konstruktor z DataReader
		/// </summary>
		/// <param name="reader">Data reader</param>
		public AlignmentPlayer(OdbcDataReader reader)
		{
			// Each cast throws InvalidCastException if the column is NULL or is not a 32-bit
			// integer or string.
			Reference = (int)reader["LTOURPLAYERREF"];
			Name = (string)reader["SIMIE"];
			Surname = (string)reader["SNAZWISKO"];
            Rank = RoundingLogic.RoundRank(CommonDbLogic.GetDecimalValue(reader["DAKTRANK"]));
            // Big holds points without any alignment already granted, so recomputing doesn't stack
            // on an earlier grant. Each part is rounded before subtracting. For example, DDP 5.0
            // and DWYROWNANIE_DP 1.0 give Big 4.0.
            Big = RoundingLogic.RoundDp(CommonDbLogic.GetDecimalValue(reader["DDP"])) - RoundingLogic.RoundDp(CommonDbLogic.GetDecimalValue(reader["DWYROWNANIE_DP"]));
			Small = (int)reader["NMP"] - (int)reader["NWYROWNANIE_MP"];
		}

		/// <summary>
		/// Sprawdzenie czy dane wyrównanie zostało przyznane dla danego zawodnika
		/// </summary>
		/// <param name="reader">Data Reader</param>
		public static bool CheckIsAlignmentSet(OdbcDataReader reader)
		{
			// True if either alignment column is positive; zero or negative values count as not
			// set.
			return (CommonDbLogic.GetDecimalValue(reader["DWYROWNANIE_DP"]) > 0 || (int) reader["NWYROWNANIE_MP"] > 0);
		}

		/// <summary>
		/// Pobranie zapytania o zawodników do wyrównania 
		/// </summary>
		/// <param name="tourId">Id turnieju</param>
		/// <returns>Zapytanie SQL</returns>
		public static string GetPlayersToAlignmentQuery(int tourId)
		{

			// Returns active players who appear on neither side of any game in the tournament's
			// highest LROUNDREF, ordered by rank descending. All five placeholders take the same
			// tourId.
			string query = string.Format(@"select tp.LTOURPLAYERREF, SIMIE, SNAZWISKO, DAKTRANK, DDP, NMP, DWYROWNANIE_DP, NWYROWNANIE_MP from tour_player tp join player p on tp.lplayerref=p.lplayerref
                           where LTOURNAMENTREF={0} and BAKTYWNY=1
                           and LTOURPLAYERREF not in
                              (select  LTOURPLAYERREF1 from GAME where LTOURNAMENTREF={1} and  LROUNDREF = (select max(LROUNDREF) from GAME WHERE LTOURNAMENTREF={2}))
                           and LTOURPLAYERREF not in
                              (select  LTOURPLAYERREF2 from GAME where LTOURNAMENTREF={3} and  LROUNDREF = (select max(LROUNDREF) from GAME WHERE LTOURNAMENTREF={4}))
                           order by DAKTRANK desc", tourId, tourId, tourId, tourId, tourId);
			return query;

		}

        /// <summary>
        /// Zapytanie do bazy o gracza z którym się robi wyrównania
        /// </summary>
        public static string AlignmentBorderPlayerQuery(int tourId)
        {
            CRIT aCrit, bCrit;
            CommonDbLogic.GetCritColumns(tourId, out aCrit, out bCrit);

            // Only active players with NGRY > 0. The sort (DDP, the tournament's two tie-break
            // criteria, rank, start number) matches ClassificationQuery, so positions agree with
            // the classification.
            string query =
                string.Format(
                    @"select tp.LTOURPLAYERREF, SIMIE, SNAZWISKO, DAKTRANK, DDP, NMP, DWYROWNANIE_DP, NWYROWNANIE_MP from tour_player tp 
               left join player p on tp.LPLAYERREF =p.LPLAYERREF
               where  LTOURNAMENTREF={0} and baktywny=1 AND NGRY>0 
               order by ddp desc, {1}, {2}, DAKTRANK desc, nstartnr asc",
                    tourId, ConvertToColumn.ConvertCrit(aCrit), ConvertToColumn.ConvertCrit(bCrit));



            return query;
        }

        /// <summary>
        /// Zapytanie do bazy z prostym określaniem miejsca, dla wyrównania twardego wyrównania
        /// </summary>
        /// <param name="tourId">Id turnieju</param>
        public static string AlignmentResetPlayerQuery(int tourId)
		{
			CRIT aCrit, bCrit;
            CommonDbLogic.GetCritColumns(tourId, out aCrit, out bCrit);

			// Same sort as the border query, but with no active or NGRY filter, so every player in
			// the tournament is returned.
			string query =
				string.Format(
					@"select tp.LTOURPLAYERREF, SIMIE, SNAZWISKO, DAKTRANK, DDP, NMP, DWYROWNANIE_DP, NWYROWNANIE_MP from tour_player tp 
               left join player p on tp.LPLAYERREF =p.LPLAYERREF
               where  LTOURNAMENTREF={0}
               order by ddp desc, {1}, {2}, DAKTRANK desc, nstartnr asc",
					tourId, ConvertToColumn.ConvertCrit(aCrit), ConvertToColumn.ConvertCrit(bCrit));



			return query;
		}

	    /// <summary>
	    /// Pełne pobranie wyrównań względnej do twardego wyrównania
	    /// </summary>
	    /// <param name="tourId">Numer turnieju</param>
	    /// <param name="borderBig">Duże punkty z którymi wyrównujemy</param>
	    /// <param name="borderSmall">Małe punkty z którymi wyrównujemy</param>
	    public static string AlignmentResetPlayerQuery(int tourId, decimal borderBig, int borderSmall)
	    {
	        CRIT aCrit, bCrit;
	        CommonDbLogic.GetCritColumns(tourId, out aCrit, out bCrit);
            // The formatted text is placed straight into the SQL, so it must read as a numeric
            // literal there.
            string borderBigStr = FormattingLogic.FormatDp(borderBig);

            // Keeps players strictly above the border: more big points, or equal big points and
            // more small points. With a border of 4.0/120, 4.0/130 is kept and 4.0/120 is not. The
            // filter compares stored DDP/NMP, which still include granted alignment.
            string query =
                string.Format(
                    @"select tp.LTOURPLAYERREF, SIMIE, SNAZWISKO, DAKTRANK, DDP, NMP, DWYROWNANIE_DP, NWYROWNANIE_MP from tour_player tp 
               left join player p on tp.LPLAYERREF =p.LPLAYERREF
               where  LTOURNAMENTREF={0} AND (DDP > {1} OR (DDP = {2} AND NMP > {3}))
               order by ddp desc, {4}, {5}, DAKTRANK desc, nstartnr asc",
                    tourId, borderBigStr, borderBigStr, borderSmall, ConvertToColumn.ConvertCrit(aCrit), ConvertToColumn.ConvertCrit(bCrit));



            return query;
	    }
	}
}
