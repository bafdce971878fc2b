/*
 * Reads a tournament's state from the database over ODBC and writes a seeded round back. LoadTour
 * finds the latest round and stops if it already holds results. It then loads the active players
 * in standings order, takes back the points of any bye already stored in that round, and fills
 * each player's history and place from earlier rounds' games. SaveSeed then reverses stored byes
 * and writes the new pairings into that round's existing game rows by table number. _dummy marks
 * game players that are not among the loaded ones.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Linq;
using Algorithm.Structures;
using CommonLogic;

namespace Algorithm.Logic
{
    public class Tour
    {
        enum COMPARE_RESULT { GREATER, EQUAL, LESS }

        readonly int _tourId;
        /// <summary>
        /// Returned by FindPlayer for positive references missing from the loaded list, so LoadTour
        /// can tell such players apart from a bye's empty slot, which is null.
        /// </summary>
        readonly TourPlayer _dummy;

        public Tour(int tourId)
        {
            _tourId = tourId;
            _dummy = new TourPlayer();
        }

        /// <summary>
        /// Bye big points are stored as the bytes of a double with default 0.5; bye small points
        /// default to 300.
        /// </summary>
        void ReadSettings(out int byeSmall, out decimal byeBig)
        {
            byeBig = (decimal)BitConverter.ToDouble(ConfigurationReaderWriter.GetTypedRegistrySetting("LiczbaDużychPktZaBYE", BitConverter.GetBytes(0.5)), 0);
            byeSmall = ConfigurationReaderWriter.GetTypedRegistrySetting("LiczbaMałychPktZaBYE", 300);
        }

        /// <summary>
        /// Ranks p1 against p2 by BIG, then the two given criteria, then RANK, and by STARTNR only
        /// when withStartNr is set; the first result that is not EQUAL wins.
        /// </summary>
        COMPARE_RESULT CompareByCrit(TourPlayer p1, TourPlayer p2, CRIT crit2, CRIT crit3, bool withStartNr)
        {
            COMPARE_RESULT res;
            res = CompareByCrit(p1, p2, CRIT.BIG);
            if(res != COMPARE_RESULT.EQUAL) return res;

            res = CompareByCrit(p1, p2, crit2);
            if (res != COMPARE_RESULT.EQUAL) return res;

            res = CompareByCrit(p1, p2, crit3);
            if (res != COMPARE_RESULT.EQUAL) return res;

            res = CompareByCrit(p1, p2, CRIT.RANK);
            if (res != COMPARE_RESULT.EQUAL) return res;

            if (!withStartNr) return res;

            return CompareByCrit(p1, p2, CRIT.STARTNR);
        }

        COMPARE_RESULT CompareByCrit(TourPlayer p1, TourPlayer p2, CRIT crit)
        {
            switch(crit)
            {
                case CRIT.BIG: 
                    if (p1.Big > p2.Big) return COMPARE_RESULT.GREATER; 
                    else if (p1.Big < p2.Big) return COMPARE_RESULT.LESS; 
                    else return COMPARE_RESULT.EQUAL;
                case CRIT.ROZNICA:
                    if (p1.Difference > p2.Difference) return COMPARE_RESULT.GREATER; 
                    else if (p1.Difference < p2.Difference) return COMPARE_RESULT.LESS; 
                    else return COMPARE_RESULT.EQUAL;
                case CRIT.SKALPY:
                    if (p1.Scalps > p2.Scalps) return COMPARE_RESULT.GREATER; 
                    else if (p1.Scalps < p2.Scalps) return COMPARE_RESULT.LESS; 
                    else return COMPARE_RESULT.EQUAL;
                case CRIT.RANK:
                    if (p1.Rank > p2.Rank) return COMPARE_RESULT.GREATER; 
                    else if (p1.Rank < p2.Rank) return COMPARE_RESULT.LESS; 
                    else return COMPARE_RESULT.EQUAL;
                case CRIT.SCORE:
                    if (p1.Small > p2.Small) return COMPARE_RESULT.GREATER; 
                    else if (p1.Small < p2.Small) return COMPARE_RESULT.LESS; 
                    else return COMPARE_RESULT.EQUAL;
                // Reversed: the lower start number counts as GREATER, so it ranks higher.
                case CRIT.STARTNR:
                    if (p1.StartNr < p2.StartNr) return COMPARE_RESULT.GREATER;
                    else if (p1.StartNr > p2.StartNr) return COMPARE_RESULT.LESS;
                    return COMPARE_RESULT.EQUAL;
                // Criteria not handled here never separate two players.
                default:
                    return COMPARE_RESULT.EQUAL;
            }
        }

        /// <summary>
        /// Rows come back in the order set by the four criteria; debut flags cost one extra query
        /// per player, and only when requested.
        /// </summary>
        public List<TourPlayer> LoadPlayers(bool activeOnly, bool onlyPlayed, bool needDebuts, CRIT crit1, CRIT crit2, CRIT crit3, CRIT crit4)
        {
            List<TourPlayer> players = new List<TourPlayer>();

            string info = TourPlayer.TourPlayersQuery(_tourId, activeOnly, onlyPlayed, crit1, crit2, crit3, crit4);

            using (OdbcConnection con = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                con.Open();
                using (OdbcCommand com = new OdbcCommand(info, con))
                {
                    using (OdbcDataReader reader = com.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            TourPlayer player = new TourPlayer(reader);
                            players.Add(player);
                        }
                    }
                }
                con.Close();
            }
            if(needDebuts)
            {
                foreach(TourPlayer player in players)
                {
                    SetDebut(player);
                }
            }
            return players;
        }

        /// <summary>
        /// Debut is true when the player has no tour_player row in any other tournament whose
        /// BRANKINGOWY is 1.
        /// </summary>
        public void SetDebut(TourPlayer tp)
        {
            using (OdbcConnection con = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                con.Open();
                string info = string.Format(
@"select LPLAYERREF from tour_player 
inner join tournament on tour_player.LTOURNAMENTREF = tournament.LTOURNAMENTREF
WHERE BRANKINGOWY=1 AND tournament.LTOURNAMENTREF <> {0}
AND LPLAYERREF = {1}", _tourId, tp.PlayerReference);

                using (OdbcCommand com = new OdbcCommand(info, con))
                {
                    object res = com.ExecuteScalar();
                    // ExecuteScalar gives null when no row matches, and DBNull when the column
                    // value is NULL; both count as no earlier tournament.
                    tp.Debut = (res == null || res == DBNull.Value);
                }
                con.Close();
            }
        }

        /// <summary>
        /// Returns false with NO_ROUND when the tournament has no round, or with RESULTS_FOUND when
        /// its latest round already holds a score other than a bye. Otherwise the players come back
        /// ordered and placed, with history taken from earlier rounds only.
        /// </summary>
        public bool LoadTour(out List<TourPlayer> players, out int roundRef, out int roundNo, out ERROR error)
        {
            roundNo = 0;
            int byeSmall;
            decimal byeBig;

            ReadSettings(out byeSmall, out byeBig);

            players = new List<TourPlayer>();
            List<Game> games = new List<Game>();

            string query = "SELECT MAX(LROUNDREF) AS MAXR FROM ROUND WHERE LTOURNAMENTREF=" + _tourId.ToString();
            CRIT crit1 = default(CRIT), crit2 = default(CRIT);
            using (OdbcConnection con = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                con.Open();
                using (OdbcCommand com = new OdbcCommand(query, con))
                {
                    object res = com.ExecuteScalar();
                    // MAX over no rows yields NULL, so there is no round to seed.
                    if(res == DBNull.Value)
                    {
                        roundRef = 0;
                        error = ERROR.NO_ROUND;
                        con.Close();
                        return false;
                    }
                    roundRef = (int)res;
                }
                con.Close();
            }

            CommonDbLogic.GetCritColumns(_tourId, out crit1, out crit2);

            query = "SELECT NLP FROM ROUND WHERE LROUNDREF=" + roundRef;
            using (OdbcConnection con = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                con.Open();
                using (OdbcCommand com = new OdbcCommand(query, con))
                {
                    object res = com.ExecuteScalar();
                    if (res != DBNull.Value)
                    {
                        roundNo = (int)res;
                    }
                }
                con.Close();
            }

            // Debut flags are loaded only when roundNo is 1, which saves a query per player in
            // later rounds.
            players = LoadPlayers(true, false, roundNo == 1, CRIT.BIG, crit1, crit2, CRIT.STARTNR);
            using (OdbcConnection con = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                con.Open();
                // Ordered by round and then table, so each player's start counts and streaks
                // follow the order of play.
                query = "select * from game where ltournamentref=" + _tourId.ToString() + " order by lroundref, ntablenr";
                using (OdbcCommand com = new OdbcCommand(query, con))
                {
                    using (OdbcDataReader reader = com.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (roundRef == (int)reader["LROUNDREF"])
                            {
                                // A stored bye row carries the bye small points for Player1 and 0
                                // for Player2. Any other nonzero score means results exist, and
                                // loading stops.
                                if (((int)reader["NSCOREPLAYER1"] != 0 && (int)reader["NSCOREPLAYER1"] != byeSmall) ||
                                    (int)reader["NSCOREPLAYER2"] != 0)
                                {
                                    error = ERROR.RESULTS_FOUND;
                                    con.Close();
                                    return false;
                                }
                                // This is a bye already stored in this round: its points are taken
                                // back and the player moves to where the lowered totals now rank.
                                // For example, Big 3.5 with bye points 0.5 becomes 3.0, and the
                                // player goes before the first player it now beats, or to the end
                                // of the list.
                                if ((int)reader["LTOURPLAYERREF2"] == 0)
                                {
                                    TourPlayer player = FindPlayer(players, (int)reader["LTOURPLAYERREF1"]);
                                    // Players outside the loaded list have no points to adjust
                                    // here.
                                    if (player == _dummy)
                                        continue;
                                    player.Big -= byeBig;
                                    player.Small -= byeSmall;
                                    player.Difference -= byeSmall;
                                    players.Remove(player);
                                    int pos = -1;
                                    for(int i=0; i<players.Count; i++)
                                    {
                                        if(CompareByCrit(player, players[i], crit1, crit2, true) == COMPARE_RESULT.GREATER)
                                        {
                                            pos = i;
                                            break;
                                        }
                                    }
                                    if(pos >= 0)
                                        players.Insert(pos, player);
                                    else
                                        players.Add(player);
                                }
                            }
                            else
                            {
                                // Games of earlier rounds form the history; other games of the
                                // current round are skipped, so the new seeding replaces them.
                                TourPlayer pl1 = FindPlayer(players, (int)reader["LTOURPLAYERREF1"]);
                                TourPlayer pl2 = FindPlayer(players, (int)reader["LTOURPLAYERREF2"]);
                                Game game = new Game(pl1, pl2, (int)reader["NTABLENR"]) { Reference = (int)reader["LGAMEREF"], RoundRef = (int)reader["LROUNDREF"] };
                                games.Add(game);
                            }
                        }
                    }
                }
                con.Close();
            }
            // Places use competition ranking: a player equal to the one before, ignoring StartNr,
            // shares its place, but the counter still advances, giving 1, 2, 2, 4.
            TourPlayer prev = null;
            int place = 1;
            foreach (TourPlayer player in players)
            {
                player.Init(games);
                if (prev != null && CompareByCrit(prev, player, crit1, crit2, false) == COMPARE_RESULT.EQUAL)
                {
                    player.Place = prev.Place;
                }
                else player.Place = place;
                prev = player;
                place++;
            }
            
            error = ERROR.NONE;
            return true;
        }

        /// <summary>
        /// Marks the round with BSYSTEM = 1 and reverses the points of byes already stored in it.
        /// It then writes each unsaved game into that round's existing row at the same table,
        /// crediting the bye points to a bye's Player1.
        /// </summary>
        public void SaveSeed(List<Game> games, int roundRef)
        {
            int byeSmall;
            decimal byeBig;

            ReadSettings(out byeSmall, out byeBig);

            string query = "UPDATE ROUND SET BSYSTEM = 1 WHERE LROUNDREF=" + roundRef.ToString();
            using (OdbcConnection con = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                con.Open();
                using (OdbcCommand com = new OdbcCommand(query, con))
                {
                    com.ExecuteNonQuery();
                }

                // This selection must run before the new games are written, because rewritten bye
                // rows get the same scores and would have their fresh points taken back.
                query = "SELECT LTOURPLAYERREF1 FROM GAME WHERE LTOURNAMENTREF=" +
                    _tourId + " AND LROUNDREF=" + roundRef + " AND NSCOREPLAYER1=" + byeSmall + " AND NSCOREPLAYER2=0";
                // byeBig formatted as text for the SQL statements.
                string step = FormattingLogic.FormatDp(byeBig);

                using (OdbcCommand com = new OdbcCommand(query, con))
                {
                    using (OdbcDataReader reader = com.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (reader["LTOURPLAYERREF1"] != null)
                            {
                                string updateQuery = "UPDATE TOUR_PLAYER SET DDP=DDP-" + step + ", NMP=NMP-" + byeSmall +
                                    ",NROZNICAMP=NROZNICAMP-" + byeSmall +
                                    " WHERE LTOURPLAYERREF=" + (int)reader["LTOURPLAYERREF1"];
                                using (OdbcCommand com2 = new OdbcCommand(updateQuery, con))
                                {
                                    com2.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }
                foreach (Game game in games.Where(g => g.Reference == 0))
                {
                    int result = 0;
                    // A bye scores the bye small points for Player1 and 0 for the empty slot,
                    // which is stored as LTOURPLAYERREF2 0; real games are reset to 0 : 0.
                    if (game.Player2 == null)
                    {
                        result = byeSmall;
                        query = "UPDATE TOUR_PLAYER SET DDP=DDP+" + step + ", NMP=NMP+" + result + ",NROZNICAMP=NROZNICAMP+" + result +
                                   " WHERE LTOURPLAYERREF=" + game.Player1.Reference;
                        using (OdbcCommand com = new OdbcCommand(query, con))
                        {
                            com.ExecuteNonQuery();
                        }
                    }
                    query = "UPDATE GAME SET LTOURPLAYERREF1=" + game.Player1.Reference + ", LTOURPLAYERREF2=" + (game.Player2?.Reference ?? 0) +
                                 ",NSCOREPLAYER1=" + result + ", NSCOREPLAYER2=0 WHERE LTOURNAMENTREF=" +
                                 _tourId + " AND LROUNDREF=" + roundRef + " AND NTABLENR=" + game.Table;
                    using (OdbcCommand com = new OdbcCommand(query, con))
                    {
                        com.ExecuteNonQuery();
                    }
                }
                con.Close();
            }
        }

        /// <summary>
        /// Gives null for a reference of 0 or less, which marks an empty slot, and _dummy for a
        /// positive reference that was not loaded.
        /// </summary>
        TourPlayer FindPlayer(List<TourPlayer> players, int reference)
        {
            TourPlayer res = players.FirstOrDefault(p => p.Reference == reference);
            if (res != null) return res; 
            if(reference > 0) return _dummy;
            return null;
        }
    }
}
