/*
 * Holds one tournament game seen from one player's side, built from a row of HhGamesQuery, and
 * formats it as a fixed-width line with a scalp value. HhGamesQuery unions the games where the
 * player sat first with those where they sat second. It swaps the score columns so that POINTS_FOR
 * is always the player's own score and the joined opponent is always the other seat. ToFile
 * derives the scalp from the rounded opponent and player ranks.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Data.Odbc;
using CommonLogic;

namespace Wspomagacz2.Logic.HhExport
{
	public class HhGame
	{
		public HhPlayer Player;
		public int Round;
		public int Table;
		public string OpponentName;
		public string OpponentSurname;
		public decimal OpponentTourRank;
		public int PointsFor;
		public int PointsAgainst;

		public HhGame(OdbcDataReader reader, HhPlayer player, Hashtable rounds)
		{
			Player = player;
			// A LROUNDREF missing from rounds gives null from the Hashtable, and the int cast then
			// throws.
			Round = (int)rounds[reader["LROUNDREF"]];
			Table = (int)reader["NTABLENR"];
			OpponentName = (string)reader["SIMIE"];
			OpponentSurname = (string)reader["SNAZWISKO"];
			OpponentTourRank = RoundingLogic.RoundRank(CommonDbLogic.GetDecimalValue(reader["DAKTRANK"]));
			PointsFor = (int)reader["POINTS_FOR"];
			PointsAgainst = (int)reader["POINTS_AGAINST"];
		}

		public static string HhRoundsQuery(int tourId)
		{
			return String.Format(@"select NLP, LROUNDREF from ROUND WHERE LTOURNAMENTREF={0}", tourId);
		}

		public static string HhGamesQuery(int tourId, HhPlayer player)
		{
			return String.Format(@"select G.LROUNDREF, G.NTABLENR, P.SIMIE, P.SNAZWISKO, TP.DAKTRANK, G.NSCOREPLAYER1 POINTS_FOR, G.NSCOREPLAYER2 POINTS_AGAINST from GAME G
               INNER JOIN TOUR_PLAYER TP ON  G.LTOURPLAYERREF2=TP.LTOURPLAYERREF
               INNER JOIN PLAYER P ON P.LPLAYERREF=TP.LPLAYERREF
               WHERE G.LTOURPLAYERREF1={0} AND G.LTOURNAMENTREF={1}
               UNION
               select G.LROUNDREF, G.NTABLENR, P.SIMIE, P.SNAZWISKO, TP.DAKTRANK, G.NSCOREPLAYER2 POINTS_FOR, G.NSCOREPLAYER1 POINTS_AGAINST from GAME G
               INNER JOIN TOUR_PLAYER TP ON  G.LTOURPLAYERREF1=TP.LTOURPLAYERREF
               INNER JOIN PLAYER P ON P.LPLAYERREF=TP.LPLAYERREF
               WHERE G.LTOURPLAYERREF2={2} AND G.LTOURNAMENTREF={3}",
			player.TourPlayerId, tourId, player.TourPlayerId, tourId);
		}

		public int ToFile(StringBuilder sbRes)
		{
			// For a BYE opponent, scalp stays -1 and sign stays empty, and -1 is what the caller
			// receives.
			int scalp = -1;
			string sign = "";
			int opponentScalp = RoundingLogic.RoundScalp(OpponentTourRank);
			int playerScalp = RoundingLogic.RoundScalp(Player.TourRank);
			if (OpponentName != "BYE" && OpponentSurname != "BYE")
			{
				if (PointsFor > PointsAgainst)
				{
					sign = "+";
					// On a win the scalp is the opponent's scalp plus 50, but never below the
					// player's own. Example: opponent 120 and player 200 give 170, which is raised
					// to 200.
					scalp = opponentScalp + 50;
					if (scalp < playerScalp)
						scalp = playerScalp;
				}
				else if (PointsFor < PointsAgainst)
				{
					sign = "-";
					// On a loss the scalp is the opponent's scalp minus 50, but never above the
					// player's own. Example: opponent 200 and player 120 give 150, which is
					// lowered to 120.
					scalp = opponentScalp - 50;
					if (scalp > playerScalp)
						scalp = playerScalp;
				}
				else if (PointsFor == PointsAgainst)
				{
					sign = "=";
					scalp = opponentScalp;
				}
				// Layout: round and table are right-aligned in 5 columns each, the first name is
				// padded to 15 and the surname to 20, the rank takes 7, then come the sign, points
				// for and against in 4 each, and the scalp in 4. Names are padded but not cut, so
				// a long name shifts every later column.
				sbRes.Append(Round.ToString().PadLeft(5));
				sbRes.Append(" ");
				sbRes.Append(Table.ToString().PadLeft(5));
				sbRes.Append(" ");
				sbRes.Append(OpponentName.PadRight(15));
				sbRes.Append(OpponentSurname.PadRight(20));
				sbRes.Append(" ");
				sbRes.Append(FormattingLogic.FormatRank(OpponentTourRank).PadLeft(7));
				sbRes.Append(" ");
				sbRes.Append(sign);
				sbRes.Append(" ");
				sbRes.Append(PointsFor.ToString().PadLeft(4));
				sbRes.Append(":");
				sbRes.Append(PointsAgainst.ToString().PadLeft(4));
				sbRes.Append(" ");
				sbRes.Append(scalp.ToString().PadLeft(4));
				sbRes.AppendLine();
			}
			else
			{
				// A game against BYE (either name equal to "BYE") prints only the round, the table
				// and PAUZA.
				sbRes.Append(Round.ToString().PadLeft(5));
				sbRes.Append(" ");
				sbRes.Append(Table.ToString().PadLeft(5));
				sbRes.Append(" ");
				sbRes.Append("PAUZA");
				sbRes.AppendLine();
			}
			return scalp;
		}
	}
}
