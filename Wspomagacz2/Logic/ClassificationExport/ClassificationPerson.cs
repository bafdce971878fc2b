using System.Data.Odbc;
using System.Text;
using CommonLogic;

namespace Wspomagacz2.Logic.ClassificationExport
{
	/// <summary>
	/// Klasa dla dowolnej klasyfikacji
	/// </summary>
	public class ClassificationPerson
	{
		/// <summary>
		/// Imię
		/// </summary>
		public string Name;
		/// <summary>
		/// Nazwisko
		/// </summary>
		public string Surname;
		/// <summary>
		/// Miasto
		/// </summary>
		public string City;
		/// <summary>
		/// Ranking
		/// </summary>
		public decimal Rank;
		/// <summary>
		/// Duże punkty
		/// </summary>
		public decimal Big;
		/// <summary>
		/// Małe punkty
		/// </summary>
		public int Small;
		/// <summary>
		/// Skalpy (zabrane skalpy) 
		/// </summary>
		public int Scalps;
		/// <summary>
		/// Różnica małych punktów
		/// </summary>
		public int Difference;

		/// <summary>
		/// Konstruktor klasy
		/// </summary>
		/// <param name="reader">DataReader</param>
		public ClassificationPerson(OdbcDataReader reader)
		{
			// The left join can leave player columns NULL, and a string cast of NULL throws
			// InvalidCastException.
			Name = ((string) reader["imie"]).Trim();
			Surname = ((string) reader["nazwisko"]).Trim();
			City = ((string) reader["miasto"]).Trim();

			Rank = RoundingLogic.RoundRank(CommonDbLogic.GetDecimalValue(reader["rank"]));
			Big = RoundingLogic.RoundDp(CommonDbLogic.GetDecimalValue(reader["dp"]));
			Small = (int) reader["mp"];
			Scalps = (int) reader["skalpy"];
			Difference = (int) reader["roznica"];
		}


		/// <summary>
		/// Zapytanie pobierające klasyfikację
		/// </summary>
		/// <param name="tourId">Id turnieju</param>
		/// <returns>Definicję zapytania</returns>
		public static string ClassificationQuery(int tourId)
		{
			CRIT aCrit, bCrit;
			CommonDbLogic.GetCritColumns(tourId, out aCrit, out bCrit);
			// Uses the same sort as the alignment queries. Inactive players are included, since
			// baktywny is selected but not filtered on.
			string query = string.Format(
				@"select p.simie imie, p.snazwisko nazwisko, p.smiasto miasto, tp.DAKTRANK rank, tp.ddp dp, tp.nmp mp, tp.nskalpy skalpy, tp.nroznicamp roznica, tp.baktywny aktywny from tour_player tp
               left join player p on tp.LPLAYERREF =p.LPLAYERREF
               where  LTOURNAMENTREF={0}
               order by ddp desc, {1}, {2}, DAKTRANK desc, nstartnr asc",
				tourId, ConvertToColumn.ConvertCrit(aCrit), ConvertToColumn.ConvertCrit(bCrit));
			return query;
		}


		/// <summary>
		/// Wstawienie danych zawodnika do StringBuilder
		/// </summary>
		/// <param name="sbResults">StringBuilder</param>
		/// <param name="place">Miejsce jakie zajmuje</param>
		public void ToFile(StringBuilder sbResults, int place)
		{
			// Builds a fixed-width row of 106 characters with no line break; the caller adds that.
			// PadLeft/PadRight never truncate, so a longer name or city shifts every later column.
			sbResults.Append(place.ToString().PadLeft(3));
			sbResults.Append(" ");
			sbResults.Append(Name.PadRight(15));
			sbResults.Append(" ");
			sbResults.Append(Surname.PadRight(20));
			sbResults.Append(" ");
			sbResults.Append(City.PadRight(20));
			sbResults.Append(" ");
			sbResults.Append(FormattingLogic.FormatRank(Rank).PadLeft(8));
			sbResults.Append(" ");
			sbResults.Append(FormattingLogic.FormatDp(Big).PadLeft(8));
			sbResults.Append(" ");
			sbResults.Append(Small.ToString().PadLeft(8));
			sbResults.Append(" ");
			sbResults.Append(Scalps.ToString().PadLeft(8));
			sbResults.Append(" ");
			sbResults.Append(Difference.ToString().PadLeft(8));
		}


	}
}
