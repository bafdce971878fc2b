using System.Data.Odbc;
using System.Text;
using System.Collections.Generic;
using CommonLogic;

namespace Wspomagacz2.Logic.HhExport
{
	/// <summary>
	/// Klasa do przechowywania ogólnych informacji o zawodniku do raportu HH
	/// </summary>
	public class HhPlayer
	{
		/// <summary>
		/// Lista gier tego zawodnika
		/// </summary>
		public List<HhGame> Games;
		/// <summary>
		/// Numer TourPlayer
		/// </summary>
		public int TourPlayerId;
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
		/// Ranking początkowy
		/// </summary>
		public decimal TourRank;

		/// <summary>
		/// Konstruktor tworzący obiekt z OdbcDataReadera
		/// </summary>
		/// <param name="reader">DataReader z danymi o zawodniku</param>
		public HhPlayer(OdbcDataReader reader)
		{
			// Direct casts throw if a column comes back NULL, so every selected column must hold a
			// value.
			Games = new List<HhGame>();
			TourPlayerId = (int)reader["LTOURPLAYERREF"];
			Name = (string)reader["SIMIE"];
			Surname = (string)reader["SNAZWISKO"];
			City = (string)reader["SMIASTO"];
			// The rank is rounded once on load, so the header and anything else reading TourRank
			// see the same value.
			TourRank = RoundingLogic.RoundRank(CommonDbLogic.GetDecimalValue(reader["DAKTRANK"]));
		}

		/// <summary>
		/// Metoda dodająca grę do listy zawodników
		/// </summary>
		/// <param name="game">Gra do dodania</param>
		public void AddGame(HhGame game)
		{
			this.Games.Add(game);
		}

		/// <summary>
		/// Generator zapytania pobierającego dane o zawodnikach dla turnieju HH
		/// </summary>
		/// <param name="tourId">Numer turnieju</param>
		/// <returns>Zapytanie</returns>
		public static string HhPlayersQuery(int tourId)
		{
			// The sort order here fixes the order of players in the HH report: highest starting
			// rank first, then surname and first name.
			string query = string.Format(
				@"select tp.LTOURPLAYERREF, p.SIMIE, p.SNAZWISKO, p.SMIASTO, tp.DAKTRANK from player p
                  inner join tour_player tp on p.LPLAYERREF=tp.LPLAYERREF
                  where  LTOURNAMENTREF={0}
                  order by tp.DAKTRANK desc, p.SNAZWISKO, p.SIMIE", tourId);
			return query;
		}

		/// <summary>
		/// Wstawienie danych o danym zawodniku do StringBuildera
		/// </summary>
		/// <param name="sbRes">StringBuilder do którego należy wstawić dane</param>
		public void ToFile(StringBuilder sbRes)
		{
			sbRes.AppendLine();
			sbRes.AppendLine();
			sbRes.AppendLine("\t" + this.Name + " " + this.Surname + " " +
			    FormattingLogic.FormatRank(this.TourRank) + " " + this.City);
			sbRes.AppendLine();
			sbRes.AppendLine("Runda Stół  Przeciwnik                          Ranking   Wynik     Skalp");
			sbRes.AppendLine("----- ----- ----------------------------------- ------- - --------- -----");

			int sumSkalp = 0;
			int sumCount = 0;
			foreach (HhGame game in Games)
			{
				int skalp = game.ToFile(sbRes);
				// Only games returning a positive skalp count toward the sum and the count. Others
				// are still printed but do not lower the average. Example: 120, 0, 180 gives 300 /
				// 2 = 150.
				if (skalp > 0)
				{
					sumSkalp += skalp;
					sumCount++;
				}
			}
			decimal average = 0;
			// With no counted games the average stays 0 instead of dividing by zero.
			if (sumCount > 0)
			{
				average = (decimal) sumSkalp/sumCount;
				average = RoundingLogic.RoundRank(average);
			}

			sbRes.AppendLine("                                                          --------------- ---- ------");
			sbRes.Append("                                                          ");
			// The pad widths 14, 3 and 6 line the totals up under the dashes of the separator line
			// above.
			sbRes.Append(sumSkalp.ToString().PadLeft(14));
			sbRes.Append(" /");
			sbRes.Append(sumCount.ToString().PadLeft(3));
			sbRes.Append(" ");
			sbRes.Append(FormattingLogic.FormatRank(average).PadLeft(6));
			sbRes.AppendLine();

			sbRes.AppendLine();
			sbRes.AppendLine();
			sbRes.AppendLine();

		}
	}
}
