/*
 * Builds the ranking text in two sections: a titled main list of players with enough games and a
 * waiting-room list of the rest. Each section has a header followed by one numbered fixed-width
 * line per player. Each section opens its own connection.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data.Odbc;
using CommonLogic;

namespace Wspomagacz2.Logic.Rank
{
	public class RankExporter :BaseExporter
	{
		private static void AppendRankSection(StringBuilder sbResults, string query, string title)
		{
			sbResults.AppendLine(title);
			sbResults.AppendLine();
			sbResults.AppendLine("Lp.  Imię i nazwisko                Miasto               Rank.  Skalpy Gry");
			sbResults.AppendLine("---- ------------------------------ -------------------- ------ ------ ----");
			// place counts rows in query order, so players with equal sortrank still get distinct
			// consecutive places.
			int place = 1;
			using (OdbcConnection cn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				cn.Open();
				using (OdbcCommand cmd = new OdbcCommand(query, cn))
				{
					using (OdbcDataReader reader = cmd.ExecuteReader())
					{
						while (reader.Read())
						{
							RankPerson person = new RankPerson(reader);
							person.ToFile(sbResults, place);
							place++;
						}
					}
				}
				cn.Close();
			} 
		}

		public static string GetRanking(out DateTime rankDay, bool official)
		{
			string query = RankPerson.RankingQuery(true);
			string waitingRoomQuery = RankPerson.RankingQuery(false);
			StringBuilder sbRes = new StringBuilder();

			// rankDay comes from the DataRankingu registry value, stored as the 8 bytes of a
			// double that holds a database day number. When the value is absent, the default is
			// tomorrow encoded the same way. The double is floored to a whole day before it is
			// converted back to a DateTime.
			rankDay = CommonDbLogic.Db2DateTime((int)decimal.Floor(Convert.ToDecimal(
							BitConverter.ToDouble(ConfigurationReaderWriter.GetTypedRegistrySetting<byte[]>("DataRankingu", 
								BitConverter.GetBytes((double)CommonDbLogic.DateTime2Db(DateTime.Today.AddDays(1)))), 0))));

			// official changes only the first section's title. Both sections show the same
			// rankDay.
			string title = (official ? "Lista" : "Nieoficjalna lista") + " rankingowa na dzień " + rankDay.ToString("dd-MM-yyyy");
			AppendRankSection(sbRes, query, title);
			sbRes.AppendLine();
			sbRes.AppendLine();
			sbRes.AppendLine();
			sbRes.AppendLine();
			title = "Poczekalnia na dzień " + rankDay.ToString("dd-MM-yyyy");
			AppendRankSection(sbRes, waitingRoomQuery, title);
			return sbRes.ToString();
		}
	}
}
