/*
 * Holds one player's row from tour_player plus state derived from the tournament's earlier games:
 * byes, games played, opponents and the balance of who started. The reader constructor fills the
 * stored values. Init must run with the game history before the pairing code reads GamesPaused,
 * Played or Started. Bye, Seeded and Place are set by the seeding code.
 */
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using CommonLogic;

namespace Algorithm.Structures
{
    public class TourPlayer
    {
        public int Reference;
        public int PlayerReference;
        public int StartNr;
        public decimal Rank;
        public decimal Big;
        public int Small;
        public int Difference;
        public int Games;
        public int Scalps;
        public bool Bye;
        public int Started;
        public int StartedSeries;
        public bool Debut;
        /// <summary>
        /// References of everyone this player has met; byes add nothing.
        /// </summary>
        readonly HashSet<int>  _opponents;
        public int GamesPaused;
        public int GamesPlayedOrPaused;
        public bool Seeded;
        public int Place;

        public TourPlayer(OdbcDataReader reader)
        {
            Reference = (int) reader["LTOURPLAYERREF"];
            PlayerReference = (int) reader["LPLAYERREF"];
            Rank = RoundingLogic.RoundRank(CommonDbLogic.GetDecimalValue(reader["DAKTRANK"]));
            Big = RoundingLogic.RoundDp(CommonDbLogic.GetDecimalValue(reader["DDP"]));
            Small = (int) reader["NMP"];
            Difference = (int) reader["NROZNICAMP"];
            Games = (int) reader["NGRY"];
            Scalps = (int) reader["NSKALPY"];
            StartNr = (int) reader["NSTARTNR"];
            Bye = false;
            Seeded = false;
            _opponents = new HashSet<int>();
        }

        /// <summary>
        /// Builds the player query for one tournament, optionally limited to active players or to
        /// those with games, and ordered by the four criteria. TrimEnd drops any trailing commas,
        /// for example when the last criteria give empty column text.
        /// </summary>
        public static string TourPlayersQuery(int tourId, bool activeOnly, bool onlyPlayed, CRIT crit1, CRIT crit2, CRIT crit3, CRIT crit4)
        {
            string sel = string.Format("select * from tour_player tp where ltournamentref={0} {1} {2} order by {3},{4},{5},{6}", tourId,
                activeOnly ? "and baktywny=1" : "",
                onlyPlayed ? "AND NGRY > 0" : "",
                ConvertToColumn.ConvertCrit(crit1),
                ConvertToColumn.ConvertCrit(crit2),
                ConvertToColumn.ConvertCrit(crit3),
                ConvertToColumn.ConvertCrit(crit4));
            sel = sel.TrimEnd(',');
            return sel;
        }
        /// <summary>
        /// Seeded is cleared so every player starts a new seeding unpaired.
        /// </summary>
        public void Init(List<Game> games)
        {
            Seeded = false;
            CountPaused(games);
            SetOpponents(games);
            CountStarted(games);
        }

        public TourPlayer()
        {
        }

        private void CountPaused(List<Game> games)
        {
            GamesPaused = games.Count(game => game.Player1 == this && game.Player2 == null);
            // Byes count here as well as in GamesPaused.
            GamesPlayedOrPaused = games.Count(game => game.Player1 == this || game.Player2 == this);
        }

        private void SetOpponents(List<Game> games)
        {
            foreach (Game game in games)
            {
                if (game.Player1 == this && game.Player2 != null && game.Player2.Reference > 0)
                {
                    _opponents.Add(game.Player2.Reference);
                }
                if(game.Player2 == this)
                {
                    _opponents.Add(game.Player1.Reference);
                }
            }
        }

        /// <summary>
        /// Matches by Reference against opponents collected in Init.
        /// </summary>
        public bool Played(TourPlayer player2)
        {
            return _opponents.Contains(player2.Reference);
        }

        /// <summary>
        /// Started is games as Player1 minus games as Player2, with byes left out. StartedSeries is
        /// the current streak, positive for consecutive games as Player1 and negative for
        /// consecutive games as Player2. For example, Player1, Player1, Player2 gives Started 1 and
        /// StartedSeries -1, while Player2, Player1, Player1 gives 1 and 2.
        /// </summary>
        private void CountStarted(List<Game> games)
        {
            Started = 0;
            StartedSeries = 0;
            foreach (Game game in games)
            {
                if (game.Player1 == this && game.Player2 != null)
                {
                    Started++;
                    if (StartedSeries >= 0)
                    {
                        StartedSeries++;
                    }
                    else
                    {
                        StartedSeries = 1;
                    }
                }
                if (game.Player2 == this)
                {
                    Started--;
                    if (StartedSeries <= 0)
                    {
                        StartedSeries--;
                    }
                    else
                    {
                        StartedSeries = -1;
                    }
                }
            }
        }
    }
}
