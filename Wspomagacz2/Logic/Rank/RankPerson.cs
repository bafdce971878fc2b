/*
 * Holds one player row of the ranking list together with the query that selects those rows.
 * RankingQuery(true) keeps players with at least the configured minimum number of games
 * (MinLiczbaGierZaliczanychDoRankingu, default 30), ordered by scalps per game descending.
 * RankingQuery(false) keeps players with fewer games but more than zero, ordered by game count,
 * then scalps per game, then surname and first name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Data.Odbc;
using CommonLogic;

namespace Wspomagacz2.Logic.Rank
{
	public class RankPerson
	{
		public string Name;
		public string City;
		public decimal Rank;
		public int Scalps;
		public int Games;

		public RankPerson(OdbcDataReader reader)
		{
			Name = ((string)reader["simie"]).Trim() + " " + ((string)reader["snazwisko"]).Trim();
			City = ((string)reader["smiasto"]).Trim();
			Rank = RoundingLogic.RoundRank(CommonDbLogic.GetDecimalValue(reader["dranking"]));
			Scalps = (int)reader["nskalpy"];
			Games = (int)reader["npartie"];
		}

		public static string RankingQuery(bool bMainList)
		{
			int minGames = ConfigurationReaderWriter.GetTypedRegistrySetting<int>("MinLiczbaGierZaliczanychDoRankingu", 30);

			// The NPARTIE > 0 condition also keeps the sortrank division away from zero.
			return String.Format(@"SELECT DISTINCT SIMIE, SNAZWISKO, SMIASTO, DRANKING, NSKALPY, NPARTIE, CAST(NSKALPY AS FLOAT)/NPARTIE sortrank FROM PLAYER
               WHERE NPARTIE > 0 AND NPARTIE {0} {1}
               ORDER BY {2}sortrank DESC {3}", bMainList ? ">=" :  "<", minGames, bMainList ? "": "NPARTIE DESC, ", bMainList ? "" : ", SNAZWISKO, SIMIE ");
		}

		public void ToFile(StringBuilder sbResults, int place)
		{
			sbResults.Append(place.ToString().PadLeft(4));
			sbResults.Append(" ");
			// The name is padded or cut to exactly 30 characters and the city to 20, so the
			// columns stay under the section header.
			sbResults.Append(Name.PadRight(30).Substring(0, 30));
			sbResults.Append(" ");
			sbResults.Append(City.PadRight(20).Substring(0, 20));
			sbResults.Append(" ");
			sbResults.Append(FormattingLogic.FormatRank(Rank).PadLeft(6));
			sbResults.Append(" ");
			sbResults.Append(Scalps.ToString().PadLeft(6));
			sbResults.Append(" ");
			sbResults.Append(Games.ToString().PadLeft(4));
			sbResults.AppendLine();
		}
	}
}
