using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Text;
using System;
using Algorithm.Logic;
using Algorithm.Structures;
using CommonLogic;

namespace Wspomagacz2.AlignmentHelp
{
	/// <summary>
	/// Klasa pomocnika wyrównań
	/// </summary>
	public class AlignmentHelper
	{
		/// <summary>
		/// Sprawdzenie czy potrzebne dane do robienia wyrównania istnieją
		/// </summary>
		/// <param name="tourId">Numer turnieju</param>
		/// <returns>true jeśli dane istnieją</returns>
		public static bool VerifyAlignment(int tourId)
		{
			// Returns true only if the round with the highest LROUNDREF has BZAKONCZONA equal to
			// 3, has at least one game, and has no game scored 0:0.
			using (OdbcConnection conn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				conn.Open();

				// Pobierz max numer rundy
				string query =
					string.Format(
						@"select max(LROUNDREF) from ROUND WHERE LTOURNAMENTREF={0}", tourId);
				int roundId = 0;
				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					object obj = command.ExecuteScalar();
					// DBNull means the tournament has no rounds.
					if (obj == DBNull.Value)
					{
						return false;
					}
					roundId = (int) obj;
				}

				// Sprawdź czy ostatnia runda jest zakończona
				query =
					string.Format(
						@"select BZAKONCZONA from ROUND WHERE LROUNDREF={0}", roundId);
				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					// The cast assumes a non-null smallint column.
					short result = (short) command.ExecuteScalar();
					if (result != 3)
					{
						return false;
					}
				}
				
				// Czy jakieś gry zostały rozegrane
				query =
					string.Format(
						@"select count(*) from GAME WHERE LTOURNAMENTREF={0} and  LROUNDREF={1}", tourId, roundId);
				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					int gamesCount = Convert.ToInt32(command.ExecuteScalar());
					if (gamesCount == 0)
					{
						return false;
					}
				}				
				
				// Czy nie ma gier bez wyników
				query =
					string.Format(
						@"select count(*) from GAME WHERE NSCOREPLAYER1=0 AND NSCOREPLAYER2=0 AND LTOURNAMENTREF={0} and  LROUNDREF={1}", tourId, roundId);
				// A 0:0 score is taken as a result not yet entered.
				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					int gamesCount = Convert.ToInt32(command.ExecuteScalar());
					if (gamesCount > 0)
					{
						return false;
					}
				}

				conn.Close();
			}
			return true;
		}

		/// <summary>
		/// Pobierz listę zawodników do wyrównania
		/// </summary>
		/// <param name="tourId">Id turnieju</param>
		/// <returns>Lista zawodników do wyrównania</returns>
		public static List<AlignmentPlayer> GetAlignmentPlayers(int tourId)
		{
			List<AlignmentPlayer> list = new List<AlignmentPlayer>();

			using (OdbcConnection conn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				conn.Open();
				string query = AlignmentPlayer.GetPlayersToAlignmentQuery(tourId);

				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					using (OdbcDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							list.Add(new AlignmentPlayer(reader));
						}
					}
				}
				conn.Close();
			}
			return list;
		}

        /// <summary>
        /// Pobierz gracza, z którym się będzie robić wyrównanie, po zajętym miejscu
        /// </summary>
        /// <param name="tourId">Numer turnieju</param>
        /// <param name="place">Numer miejsca</param>
        /// <returns>Dane o graczu</returns>
        public static AlignmentPlayer GetAlignmentBorderPlayer(int tourId, int place)
        {
            AlignmentPlayer alignment = null;
            using (OdbcConnection conn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                conn.Open();
                string query = AlignmentPlayer.AlignmentBorderPlayerQuery(tourId);
                // Place is 1-based in query order. The result is null when the query returns fewer
                // rows than place.
                int idx = 1;

                using (OdbcCommand command = new OdbcCommand(query, conn))
                {
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (idx == place)
                            {
                                alignment = new AlignmentPlayer(reader);
                                alignment.Place = idx;
                            }
                            idx++;
                        }
                    }
                }
                conn.Close();
            }
            return alignment;
        }

		/// <summary>
		/// Osatwienie wyrównań graczy spoza miejsca
		/// </summary>
		/// <param name="tourId">Numer turnieju</param>
		/// <param name="place">Numer miejsca z którym robione są wyrównania</param>
		public static List<AlignmentPlayer> GetAlignmentResetPlayers(int tourId, int place)
		{
			List<AlignmentPlayer> list = new List<AlignmentPlayer>();

			using (OdbcConnection conn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				conn.Open();
				string query = AlignmentPlayer.AlignmentResetPlayerQuery(tourId);
				int idx = 1;

				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					using (OdbcDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							// Only the first place rows are examined, and of those only players
							// with an alignment set are returned.
							if (idx > place)
							{
								break;
							}
							
							if (idx <= place &&  AlignmentPlayer.CheckIsAlignmentSet(reader))
							{
								list.Add(new AlignmentPlayer(reader));
							}
							idx++;
						}
					}
				}
				conn.Close();
			}
			return list;
		}

		/// <summary>
		/// Ustawienie wyrównań realtywnych do twardych wyrównań
		/// </summary>
		/// <param name="tourId">Numer turnieju</param>
		/// <param name="borderBig">Duże punkty z którymi wyrównujemy</param>
		/// <param name="borderSmall">Małe y punkty z którymi wyrównujemy</param>
		public static List<AlignmentPlayer> GetAlignmentResetPlayers(int tourId, decimal borderBig, int borderSmall)
		{
			List<AlignmentPlayer> list = new List<AlignmentPlayer>();

			using (OdbcConnection conn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				conn.Open();
				string query = AlignmentPlayer.AlignmentResetPlayerQuery(tourId, borderBig, borderSmall);

				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					using (OdbcDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							if (AlignmentPlayer.CheckIsAlignmentSet(reader))
							{
								list.Add(new AlignmentPlayer(reader));
							}
						}
					}
				}
				conn.Close();
			}
			return list;
		}


		/// <summary>
		/// Sprawdzenie ostatniej rundy w której grał zawodnik
		/// </summary>
		/// <param name="tourId">Id turnieju</param>
		/// <param name="playerReference">Id zawodnika</param>
		/// <returns>Numer rundy (0 jeśli zawodnik nie rozegrał partii)</returns>
		public static int GetLastPlayedRound(int tourId, int playerReference)
		{
			int lastRound;
			using (OdbcConnection conn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				conn.Open();
				string query =
					string.Format(
						@"select max(nlp) from round r join game g on g.lroundref=r.lroundref
                        where (LTOURPLAYERREF1={0} or  LTOURPLAYERREF2={1}) and g.ltournamentref={2}", playerReference,
						playerReference, tourId);
				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					object result = command.ExecuteScalar();
					// DBNull means the player has no game in this tournament. The value is the
					// round's NLP, not its reference.
					if (result == DBNull.Value)
					{
						lastRound = 0;
					}
					else
					{
						lastRound = (int) result;
					}
				}
				conn.Close();
			}
			return lastRound;
		}

		/// <summary>
		/// Ilość graczy w turnieju
		/// </summary>
		/// <param name="tourId">Id turnieju</param>
		/// <returns>Ilość graczy</returns>
		public static int GetPlayersCount(int tourId)
		{
			int playersCount;
			using (OdbcConnection conn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				conn.Open();
				string query = string.Format("select count(*) from tour_player where LTOURNAMENTREF={0}", tourId);
				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					object result = command.ExecuteScalar();
					if (result == DBNull.Value)
					{
						playersCount = 0;
					}
					else
					{
						playersCount = Convert.ToInt32(result);
					}
				}
				conn.Close();
			}
			return playersCount;
		}

		/// <summary>
		/// Ilość graczy ze 100% rankingiem
		/// </summary>
		/// <param name="tourId">Id turnieju</param>
		/// <returns>Ilość graczy ze 100% rankingiem</returns>
		public static int GetPlayers100Count(int tourId)
		{
			int players100Count;
			using (OdbcConnection conn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				conn.Open();
				string query =
					string.Format(
						"select count(*) from tour_player where DAKTRANK=100 AND LTOURNAMENTREF={0}", tourId);
				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					object result = command.ExecuteScalar();
					if (result == DBNull.Value)
					{
						players100Count = 0;
					}
					else
					{
						players100Count = Convert.ToInt32(result);
					}
				}
				conn.Close();
			}
			return players100Count;
		}

		/// <summary>
		/// Ilość zagranych rund
		/// </summary>
		/// <param name="tourId">Id turnieju</param>
		/// <returns>Ilość zagranych rund</returns>
		public static int GetPlayedRoundsNo(int tourId)
		{
			int playedRounds;
			using (OdbcConnection conn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				conn.Open();
				string query = "SELECT MAX(NLP) AS MAXR FROM ROUND R INNER JOIN GAME G ON R.LROUNDREF=G.LROUNDREF WHERE R.LTOURNAMENTREF=" +
							   tourId;
				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					object result = command.ExecuteScalar();
					// DBNull becomes null so that the nullable cast yields 0 instead of throwing.
					if (result is DBNull) result = null;
					playedRounds = (int?)result ?? 0;
				}
				conn.Close();
			}
			return playedRounds;
		}

		/// <summary>
		/// Znalezienie miejsca od którego robone będzie wyrównanie
		/// </summary>
		/// <param name="L">Ilość rund</param>
		/// <param name="S">Ilość zawodników</param>
		/// <returns>Miejsce wyrównywane</returns>
		public static int FindStartPlaceFor100(int L, int S)
		{
			// Integer division. Example: L=7, S=10 gives 7-5+1 = 3, and L=7, S=9 gives 7-4 = 3.
			// The result is zero or less when S is at least 2L.
			int startPos = L - S/2;
			if (S%2 == 0)
			{
				startPos++;
			}
			return startPos;
		}

		/// <summary>
		/// Znalezienie aktualnego miejsca zawodnika
		/// </summary>
		/// <param name="A">Ilość zebranych dużych punktów pierwszego zawodnika</param>
		/// <param name="B">Ilość zebranych dużych punktów drugiego zawodnika</param>
		/// <param name="N">Liczba partii pierwszego zawodnika</param>
		/// <param name="M">Liczba partii drugiego zawodnika</param>
		/// <returns>Sugerowane miejsce z rozgrywek</returns>
		public static int FindPlace(int A, int B, int N, int M)
		{
			// Average of A and B weighted by N and M, rounded up. Example: A=3, N=1, B=4, M=1
			// gives 3.5, which becomes 4. N+M of 0 throws DivideByZeroException.
			decimal place = decimal.Divide(((decimal)A*N + (B*M)), (N + M));
			return (int) Math.Ceiling(place);
		}


		/// <summary>
		/// Pobranie równania poprzez sprawdzenie najbliższego gracza
		/// </summary>
		/// <param name="tourId">Id turnieju</param>
		/// <param name="rank">Ranking gracza przygotowującego wyrównanie</param>
		/// <param name="reference">Numer TOUR_PLAYER gracza</param>
		public static int FindStartPlace(int tourId, decimal rank, int reference)
		{
			Tour tour = new Tour(tourId);
            // Players are in small-point, scalp and difference order. The result is one more than
            // the number of other players before the first with a lower rank. Example: ranks 120,
            // 110, 95 and rank 100 give 3. If no one ranks lower, it is the count of other players
            // plus one.
            List<TourPlayer> players = tour.LoadPlayers(false, true, false, CRIT.SCORE, CRIT.SKALPY, CRIT.ROZNICA, CRIT.ROZNICA);
			int place = 1;
			foreach (TourPlayer player in players)
			{
				if (player.Reference == reference)
				{
					continue;
				}
				if (player.Rank < rank)
				{
					return place;
				}
				place++;
			}
			return place;
		}

		/// <summary>
		/// Ustawienie wyrównania dla danego gracza na danym miejscu
		/// </summary>
		/// <param name="tourId">Id turnieju</param>
		/// <param name="place">Miejsce</param>
		/// <param name="alignmentPlayer">Gracz którego wyrównanie przygotowujemy</param>
		public static void SetAlignment(int tourId, int place, AlignmentPlayer alignmentPlayer)
		{

			Tour tour = new Tour(tourId);
		    CRIT aCrit, bCrit;
            // Places are counted among the other players, with the aligned player skipped. At the
            // target place the aligned player gets equal big points and one small point more.
            // Example: border 5/400, own 4/380 gives +1 and +21.
            CommonDbLogic.GetCritColumns(tourId, out aCrit, out bCrit);

            List<TourPlayer> players = tour.LoadPlayers(false, true, false, CRIT.BIG, aCrit, bCrit, CRIT.RANK);

			int idx = 1;

            // Cleared first so that, with no other players, the result is zero.
            alignmentPlayer.AlignmentBig = 0;
            alignmentPlayer.AlignmentSmall = 0;
            TourPlayer borderPlayer = null;

			foreach (TourPlayer player in players)
			{
				if (player.Reference == alignmentPlayer.Reference)
				{
					continue;
				}
				
				if (idx == place)
				{
                    alignmentPlayer.AlignmentBig = player.Big - alignmentPlayer.Big;
                    alignmentPlayer.AlignmentSmall = player.Small + 1 - alignmentPlayer.Small;
                    ResetAlignment(alignmentPlayer, true);
                    return;
				}
			    borderPlayer = player;
				idx++;
			}

            // If place is past the last other player, the alignment is taken from the last player
            // with one small point fewer.
            if (borderPlayer != null)
            {
                alignmentPlayer.AlignmentBig = borderPlayer.Big - alignmentPlayer.Big;
                alignmentPlayer.AlignmentSmall = borderPlayer.Small - 1 - alignmentPlayer.Small;
                // Only raises are kept; a negative alignment is cleared to zero.
                ResetAlignment(alignmentPlayer, true);
            }
		}

		/// <summary>
		/// Returns false and leaves the alignment untouched when the player already has more big
		/// points, or equal big points and at least borderSmall. Otherwise the player is lifted
		/// exactly to the border.
		/// </summary>
		public static bool ResetAlignment(AlignmentPlayer alignmentPlayer, decimal borderBig, int borderSmall)
		{
            if (alignmentPlayer.Big > borderBig ||
                (alignmentPlayer.Big == borderBig && alignmentPlayer.Small >= borderSmall))
            {
                return false;
            }

            alignmentPlayer.AlignmentBig = borderBig - alignmentPlayer.Big;
            alignmentPlayer.AlignmentSmall = borderSmall - alignmentPlayer.Small;
            ResetAlignment(alignmentPlayer, true);
		    return true;
		}

	    /// <summary>
	    /// Big points decide. With onlyNegative, the alignment is kept if big is positive, or if
	    /// big is zero and small is not negative. Big -1 with small +50 is cleared. Without
	    /// onlyNegative it is always cleared.
	    /// </summary>
	    public static void ResetAlignment(AlignmentPlayer alignmentPlayer, bool onlyNegative)
	    {
            if (onlyNegative && (alignmentPlayer.AlignmentBig > 0 ||
                (alignmentPlayer.AlignmentBig == 0 && alignmentPlayer.AlignmentSmall >= 0)))
            {
                return;
            }
	        alignmentPlayer.AlignmentBig = 0;
	        alignmentPlayer.AlignmentSmall = 0;
	    }

        /// <summary>
        /// Nagłówek logu
        /// </summary>
        /// <returns>String z nagłówkiem</returns>
        public static string InitLog()
        {
            return "Ustawione wyrównania:\r\n";
        }

		/// <summary>
		/// Funkcja generująca stringa z danymi do wyrównania, ustawionego na daym miejscu
		/// </summary>
		/// <param name="place">Miejsce</param>
		/// <param name="alignmentPlayer">Gracz którego wyrównanie przygotowujemy</param>
        /// <returns>String z dodanym wyrównaniem</returns>
		public static string GetLog(int place, AlignmentPlayer alignmentPlayer)
		{
            string alignmentBig = FormattingLogic.FormatDp(alignmentPlayer.AlignmentBig);
            return string.Format("{0} {1}: miejsce {2}, duże punkty: {3}, małe punkty: {4}\r\n", alignmentPlayer.Name, alignmentPlayer.Surname, place, alignmentBig, alignmentPlayer.AlignmentSmall);
		}

        /// <summary>
        /// Funkcja generująca stringa z danymi do wyrównania względnie do twardego wyrównania
        /// </summary>
        /// <param name="alignmentPlayer">Gracz którego wyrównanie przygotowujemy</param>
        /// <returns>String z dodanym wyrównaniem</returns>
        public static string GetResetLog(AlignmentPlayer alignmentPlayer)
        {
            string alignmentBig = FormattingLogic.FormatDp(alignmentPlayer.AlignmentBig);
            return string.Format("{0} {1}: duże punkty: {2}, małe punkty: {3}\r\n", alignmentPlayer.Name, alignmentPlayer.Surname, alignmentBig, alignmentPlayer.AlignmentSmall);
        }

		/// <summary>
		/// Funkcja zapisująca wyrównanie gracza do bazy
		/// </summary>
		/// <param name="tourId">Id turnieju</param>
        /// <param name="alignmentPlayer">Gracz którego wyrównanie przygotowujemy</param>
		public static void SaveAlignment(int tourId, AlignmentPlayer alignmentPlayer)
		{
		    // DDP and NMP get the totals after alignment, and the WYROWNANIE columns get the
		    // alignment alone. Saving again with an unrefreshed Big would add the alignment twice.
		    string bigPoints = FormattingLogic.FormatDp(alignmentPlayer.Big + alignmentPlayer.AlignmentBig);
		    string alignmentBig = FormattingLogic.FormatDp(alignmentPlayer.AlignmentBig);


		    using (OdbcConnection conn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				conn.Open();
				string query =
					string.Format(
						@"UPDATE TOUR_PLAYER SET DDP={0}, NMP={1}, DWYROWNANIE_DP={2}, NWYROWNANIE_MP={3} 
                           WHERE LTOURPLAYERREF={4} AND LTOURNAMENTREF={5}", bigPoints, alignmentPlayer.Small + alignmentPlayer.AlignmentSmall,
						alignmentBig, alignmentPlayer.AlignmentSmall,
						alignmentPlayer.Reference, tourId);
				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					command.ExecuteNonQuery();
				}

				conn.Close();
			}
		}

		/// <summary>
		/// Ustaw statusy aktywności (BAKTYWNY) w bazie danych dla danego turnieju, wszystkich graczy
		/// (ustawiają się na aktywnych)
		/// </summary>
		/// <param name="tourId">Id turnieju</param>
		/// <returns>Lista zawodników, którzy byli nieaktywni</returns>
		public static string ActivatePlayers(int tourId)
		{
			StringBuilder output = new StringBuilder();

			using (OdbcConnection conn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				conn.Open();
				// Names are read before the update, because afterwards no player in the tournament
				// has BAKTYWNY=0.
				string query =
					string.Format(
						@"select SIMIE, SNAZWISKO FROM PLAYER P
                  LEFT JOIN TOUR_PLAYER tp on tp.LPLAYERREF = p.LPLAYERREF
                  where  BAKTYWNY=0 AND  LTOURNAMENTREF={0}", tourId);

				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					using (OdbcDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							output.AppendLine((string) reader["SIMIE"] + " " + (string) reader["SNAZWISKO"]);
						}
					}
				}



				query =
					string.Format(
						@"update  TOUR_PLAYER set BAKTYWNY=1 WHERE  LTOURNAMENTREF={0}", tourId);
				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					command.ExecuteNonQuery();
				}
				conn.Close();
			}
			return output.ToString();
		}

	    /// <summary>
	    /// Znalezienie miejsca w poprzedniej klasyfikacji zajętego przez gracza
	    /// </summary>
	    /// <param name="tourId">Id turnieju</param>
	    /// <param name="round">Która runda? od 1</param>
	    /// <param name="player">Imię i nazwisko</param>
	    /// <returns>Miejsce zajęte w poprzedniej klasyfikacji</returns>
        public static int FindOldPlace(int tourId, int round, string player)
        {
            try
            {
                string baseDir = ConfigurationReaderWriter.GetAppSetting<string>("ResultsPath", ".");
                baseDir = baseDir.Trim().TrimEnd('/').TrimEnd('\\');
                // The path uses the current year, so a classification file stored under another
                // year is not found and 0 is returned.
                string dir = baseDir + "/" + DateTime.Today.ToString("yyyy") + "/" + tourId;
                string filePath = Logic.FileLogic.GetFullFileName(dir, State.FILE_TYPE.CLASSIFICATION, round);
                bool started = false;
                using (StreamReader sr = new StreamReader(filePath, Encoding.GetEncoding("windows-1250")))
                {
                    String line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Rows are parsed from the "Lp." header on. A match needs the name to be
                        // exactly the second and third space-separated tokens.
                        if (line.Trim().StartsWith("Lp."))
                        {
                            started = true;
                        }
                        if (started)
                        {
                            string[] arr = line.Split(new string[] {" "}, StringSplitOptions.RemoveEmptyEntries);
                            if (arr.Length < 3)
                            {
                                continue;
                            }
                            if (player == arr[1] + " " + arr[2])
                            {
                                return int.Parse(arr[0]);
                            }
                        }
                    }
                }
            }
            catch (Exception) 
            {
                // A missing file or an unparsable place also returns 0, the same as a player not
                // found.
                return 0;
            }
            return 0;
        }
	}
}
