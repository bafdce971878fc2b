/*
 * Holds one game row of a round, read from ResultQuery, and provides two fixed-width formatters:
 * one for results (table, both players, score) and one for the draw. The query left-joins both
 * seats, so a game whose second seat has no player still yields a row.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data.Odbc;
using CommonLogic;

namespace Wspomagacz2.Logic.Results
{
	public class ResultsTable
	{
		public int TableNo;
		public string Name1;
		public string Surname1;
		public string Name2;
		public string Surname2;
		public int Score1;
		public int Score2;

		public ResultsTable(OdbcDataReader reader)
		{
			// The first seat's names are cast directly and must be present. The second seat's
			// names use Convert.ToString, which turns a database null into an empty string.
			TableNo = (int)reader["stol"];
			Name1 = ((string)reader["imie1"]).Trim();
			Surname1 = ((string)reader["nazwisko1"]).Trim();
			Name2 = Convert.ToString(reader["imie2"]).Trim();
			Surname2 = Convert.ToString(reader["nazwisko2"]).Trim();
			Score1 = (int)reader["wynik1"];
			Score2 = (int)reader["wynik2"];
		}

		public static string ResultQuery(int tourId, int round)
		{
			// The round ordinal nlp is turned into the round's key by a subquery within the same
			// tournament.
			string query =
				String.Format(@"select g.NTABLENR stol, pla1.SIMIE imie1, pla1.SNAZWISKO nazwisko1, pla2.SIMIE imie2, pla2.SNAZWISKO nazwisko2, g.NSCOREPLAYER1 wynik1, g.NSCOREPLAYER2 wynik2 from game g
                           left join tour_player p1 on p1.LTOURPLAYERREF = g.LTOURPLAYERREF1
                           left join tour_player p2 on p2.LTOURPLAYERREF = g.LTOURPLAYERREF2
                           left join player pla1 on pla1.LPLAYERREF = p1.LPLAYERREF
                           left join player pla2 on pla2.LPLAYERREF = p2.LPLAYERREF
                           where g.LTOURNAMENTREF = {0}
                           and g.LROUNDREF = (select r.LROUNDREF from round r where r.LTOURNAMENTREF = {1} and r.nlp = {2})
                           order by  g.NTABLENR", tourId, tourId, round);
			return query;
		}

		/// <summary>
		/// When finished is false, the line ends after the names with a trailing space and no
		/// score. Names are padded but not cut, so a long name pushes the score to the right.
		/// </summary>
		public void ToResultsFile(StringBuilder sbResults, bool finished = true)
		{
			sbResults.Append(TableNo.ToString().PadLeft(4));
			sbResults.Append(" ");
			sbResults.Append(Name1.PadRight(15));
			sbResults.Append(Surname1.PadRight(20));
			sbResults.Append(" - ");
			sbResults.Append(Name2.PadRight(15));
			sbResults.Append(Surname2.PadRight(20));
			sbResults.Append(" ");
			if (finished) {
				sbResults.Append(Score1.ToString().PadLeft(4));
				sbResults.Append(":");
				sbResults.Append(Score2.ToString().PadLeft(4));
			}
		}

		public void ToDrawFile(StringBuilder sbResults)
		{
			sbResults.Append(" ");
			sbResults.Append(Name1.PadRight(10));
			sbResults.Append(" ");
			sbResults.Append(Surname1.PadRight(28));
			sbResults.Append(" ");
			// In the draw layout the table number is left-aligned in 11 columns, unlike the
			// right-aligned 4-column number in results.
			sbResults.Append(TableNo.ToString().PadRight(11));
			sbResults.Append(" ");
			sbResults.Append(Name2.PadRight(10));
			sbResults.Append(" ");
			sbResults.Append(Surname2.PadRight(28));
			sbResults.Append(" ");
			sbResults.AppendLine();
		}
	}
}
