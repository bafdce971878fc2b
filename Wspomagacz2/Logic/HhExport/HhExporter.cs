/*
 * Produces the text export for one tournament: it reads each tournament player, attaches all of
 * that player's games, then has the player write itself into a shared StringBuilder. Both readers
 * are lazy iterators over one open connection. GetHhGames runs its queries while the player reader
 * from GetHhPlayers is still open, so the connection carries more than one open reader at a time.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;

using System.Data.SqlClient;
using System.Data.Odbc;
using CommonLogic;

namespace Wspomagacz2.Logic.HhExport
{
	public class HhExporter:BaseExporter
	{
		public static string GetHh(int tourId)
		{
			StringBuilder sbRes = new StringBuilder();
			using (OdbcConnection cn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				cn.Open();
				foreach (HhPlayer player in GetHhPlayers(cn, tourId))
				{
					foreach (HhGame game in GetHhGames(cn, tourId, player))
					{
						player.AddGame(game);
					}
					player.ToFile(sbRes);
				}
				cn.Close();
			}
			return sbRes.ToString();
		}

		private static IEnumerable<HhPlayer> GetHhPlayers(OdbcConnection cn, int tourId)
		{
			string query = HhPlayer.HhPlayersQuery(tourId);
			using (OdbcCommand cmd = new OdbcCommand(query, cn))
			using (OdbcDataReader results = cmd.ExecuteReader())
			{
				while (results.Read())
				{
					HhPlayer player = new HhPlayer(results);
					yield return player;
				}
			}
		}

		private static IEnumerable<HhGame> GetHhGames(OdbcConnection cn, int tourId, HhPlayer player)
		{
			// rounds maps each round's LROUNDREF key to its NLP ordinal, so each game can report a
			// round number instead of a key. The table is rebuilt for every player.
			Hashtable rounds = new Hashtable();
			string query = HhGame.HhRoundsQuery(tourId);
			using (OdbcCommand cmd = new OdbcCommand(query, cn))
			using (OdbcDataReader results = cmd.ExecuteReader())
			{
				while (results.Read())
				{
					rounds[results["LROUNDREF"]] = results["NLP"];
				}
			}

			query = HhGame.HhGamesQuery(tourId, player);
			using (OdbcCommand cmd = new OdbcCommand(query, cn))
			using (OdbcDataReader results = cmd.ExecuteReader())
			{
				while (results.Read())
				{
					HhGame game = new HhGame(results, player, rounds);
					yield return game;
				}
			}
		}
	}
}
