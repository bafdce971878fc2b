/*
 * Recomputes player rankings from tournament results over ODBC. RankHelper builds SQL text and
 * runs it on a connection supplied by the caller; GetRepairLog and RepairRanks open their own
 * connection instead. RankPlayer supplies the select queries and accumulates one player's games
 * and scalps, row by row. GetPlayersRank and GetPlayersTmpRank walk a reader sorted by player:
 * each change of player reference starts a new RankPlayer, the following rows are fed into it, and
 * the player is yielded once its rank is computed. InitRank and InitTempRank reset columns for
 * every player, while SaveRank and SaveTempRank overwrite them only for the players passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Odbc;
using System.IO;
using CommonLogic;


namespace Wspomagacz2.RankHelp
{
    public class RankHelper
    {
        /// <summary>
        /// This uses the same registry setting and default as RankPlayer.MinRankGames. Being static
        /// readonly, it is read once per process.
        /// </summary>
        private static readonly int MinRankGames = ConfigurationReaderWriter.GetTypedRegistrySetting("MinLiczbaGierZaliczanychDoRankingu", 30);

        public static int GetPlayersNo(OdbcConnection cn, DateTime rankDay)
        {
            string sql = RankPlayer.GetPlayersNoQuery(rankDay);
            using (OdbcCommand cmd = new OdbcCommand(sql, cn))
            {
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public static int GetTmpPlayersNo(OdbcConnection cn)
        {
            string sql = RankPlayer.GetTmpPlayersNoQuery();
            using (OdbcCommand cmd = new OdbcCommand(sql, cn))
            {
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Reads rank.txt from the current working directory. Each line is a space-separated group
        /// of tournament ids, and every id in the group maps to the same shared list. Example: the
        /// line "12 15" makes commonTours[12] and commonTours[15] both point to [12, 15]. A blank
        /// line, doubled spaces or a non-number make Int32.Parse throw, and an id that appears
        /// twice anywhere in the file makes Add throw.
        /// </summary>
        public static Dictionary<int, List<int>> ReadCommonTours()
        {
            Dictionary<int, List<int>> commonTours = new Dictionary<int, List<int>>();
            using (StreamReader sr = new StreamReader("rank.txt"))
            {
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    var items = line.Trim().Split(' ');
                    List<int> ids = new List<int>();
                    foreach (var item in items)
                        ids.Add(Int32.Parse(item));
                    foreach (var id in ids)
                        commonTours.Add(id, ids);
                }
            }
            return commonTours;
        }

        public static string GetInitQuery()
        {
            return "UPDATE PLAYER SET DRANKING=100, NPARTIE=0, NSKALPY=0";
        }

        public static string GetTmpInitQuery()
        {
            return "UPDATE PLAYER SET DLASTRANK=100";
        }

        public static string GetTmpInitQuery2()
        {
            return String.Format("UPDATE PLAYER SET DLASTRANK=DRANKING WHERE npartie >= {0} and DRANKING > 100", MinRankGames);
        }

        public static string GetTmpUpdateQuery(RankPlayer player)
        {
            return String.Format("UPDATE PLAYER SET DLASTRANK={0} WHERE LPLAYERREF={1}",
                FormattingLogic.FormatRank(player.ComputedRank), player.Reference);

        }

        /// <summary>
        /// Writes the final rank together with the games and scalps that were counted into it,
        /// keyed by LPLAYERREF.
        /// </summary>
        public static string GetUpdateQuery(RankPlayer player)
        {
            return String.Format("UPDATE PLAYER SET DRANKING={0}, NPARTIE={1}, NSKALPY={2} WHERE LPLAYERREF={3}", 
                FormattingLogic.FormatDecimalAsIs(player.ComputedRank), player.Games, player.Scalps, player.Reference);
        }

        public static void InitRank(OdbcConnection cn)
        {
            string sql = GetInitQuery();
            using (OdbcCommand cmd = new OdbcCommand(sql, cn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The order matters: first every DLASTRANK is set to 100, then players with at least
        /// MinRankGames games and a DRANKING above 100 get their DRANKING copied over. Everyone
        /// else keeps 100.
        /// </summary>
        public static void InitTempRank(OdbcConnection cn)
        {
            string sql = GetTmpInitQuery();
            using (OdbcCommand cmd = new OdbcCommand(sql, cn))
            {
                cmd.ExecuteNonQuery();
            }
            sql = GetTmpInitQuery2();
            using (OdbcCommand cmd = new OdbcCommand(sql, cn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        public static void SaveTempRank(OdbcConnection cn, RankPlayer player)
        {
            string sql = GetTmpUpdateQuery(player);
            using (OdbcCommand cmd = new OdbcCommand(sql, cn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        public static void SaveRank(OdbcConnection cn, RankPlayer player)
        {
            string sql = GetUpdateQuery(player);
            using (OdbcCommand cmd = new OdbcCommand(sql, cn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Nothing runs until enumeration starts, and the reader holds the connection until
        /// enumeration ends or is disposed. Rows arrive grouped by player, with the best
        /// scalps-per-game tournaments first. Each player's first row builds a RankPlayer, and
        /// AddScalps adds later rows until MaxRankGames would be exceeded. A player is yielded with
        /// ComputeRank applied when the next player's first row appears.
        /// </summary>
        public static IEnumerable<RankPlayer> GetPlayersRank(OdbcConnection cn, DateTime rankDay)
        {
            string sql = RankPlayer.GetPlayersQuery(rankDay);
            RankPlayer player = null;
            // Starts at 0, which the query's LPLAYERREF > 0 filter rules out, so the first row
            // always starts a new player.
            int curPlayer = 0;

            using (OdbcCommand cmd = new OdbcCommand(sql, cn))
            using (OdbcDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    int id = RankPlayer.CheckPlayerRef(reader);
                    if (id != curPlayer)
                    {
                        curPlayer = id;
                        if (player != null)
                        {
                            player.ComputeRank();
                            yield return player;
                        }
                        // The first row's games are taken in full, without the MaxRankGames check
                        // that AddScalps applies.
                        player = new RankPlayer(reader);
                    }
                    else
                    {
                        player?.AddScalps(reader);
                    }
                }
                // The last player has no following row to trigger its yield, so it is yielded
                // here. player is still null when the query returned no rows.
                if (player != null && player.Games > 0)
                {
                    player.ComputeRank();
                    yield return player;
                }
            }
        }

        /// <summary>
        /// Walks all players with games, ordered by scalps per game, highest first. A run is a
        /// sequence of consecutive rows whose rounded DRANKING matches the run's first row. The
        /// first player of each run is skipped, and every later one is yielded with ComputedRank
        /// set to its own rounded ratio minus 0.0001. Example: three consecutive players at 150
        /// yield the second and third only.
        /// </summary>
        public static IEnumerable<RankPlayer> GetCorrectionRank(OdbcConnection cn)
        {
            decimal corrFactor = 0.0001M;
            string sql = RankPlayer.GetCorrectionRankQuery();
            decimal baseRank = -1M;

            using (OdbcCommand cmd = new OdbcCommand(sql, cn))
            using (OdbcDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var player = new RankPlayer(reader);
                    if (baseRank == player.BaseRank)
                    {
                        // Games comes from NPARTIE, which the query restricts to values above 0,
                        // so this division never divides by zero.
                        player.ComputedRank = RoundingLogic.RoundRank((decimal)player.Scalps / player.Games) - corrFactor;
                        yield return player;
                    }
                    else
                    {
                        baseRank = player.BaseRank;
                    }
                }
            }
        }

        /// <summary>
        /// Lazily walks the ranking-tournament rows of players with fewer than MinRankGames games
        /// on record, newest tournament first for each player. The first row builds the RankPlayer.
        /// Each later row goes through AddTmpScalps along with its own tournament and the one on
        /// the previous row. That pairing is how rank.txt groups can extend counting past
        /// MinRankGames. Each player is yielded after ComputeTmpRank.
        /// </summary>
        public static IEnumerable<RankPlayer> GetPlayersTmpRank(OdbcConnection cn, Dictionary<int, List<int>> commonTours)
        {
            string sql = RankPlayer.GetTmpRankQuery();
            RankPlayer player = null;
            int curPlayer = 0;
            int prevTour = 0;

            using (OdbcCommand cmd = new OdbcCommand(sql, cn))
            using (OdbcDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    int id = RankPlayer.CheckPlayerRef(reader);
                    if (id != curPlayer)
                    {
                        curPlayer = id;
                        if (player != null)
                        {
                            player.ComputeTmpRank();
                            yield return player;
                        }
                        player = new RankPlayer(reader);
                    }
                    else
                    {
                        var tourId = RankPlayer.CheckTourRef(reader);
                        player?.AddTmpScalps(reader, commonTours, tourId, prevTour);
                    }
                    // Updated after every row, including a player's first row. On a player's
                    // second row, prevTour is therefore that player's first tournament.
                    prevTour = RankPlayer.CheckTourRef(reader);
                }
                // There is no Games check here. ComputeTmpRank pads Games up to MinRankGames, so
                // the division is by at least that value whenever it is positive.
                if (player != null)
                {
                    player.ComputeTmpRank();
                    yield return player;
                }
            }
        }

        /// <summary>
        /// Lists the entrants of tourId who have fewer than MinRankGames games on record, one line
        /// each, with their rounded DLASTRANK. RepairRanks writes that same DLASTRANK into these
        /// players' TOUR_PLAYER rows, so the log shows the values it applies.
        /// </summary>
        public static string GetRepairLog(int tourId)
        {
            string sql = string.Format(@"select SIMIE, SNAZWISKO, DLASTRANK  from tour_player tp join player p on p.LPLAYERREF=tp.LPLAYERREF
where tp.LTOURNAMENTREF = {0} and tp.LPLAYERREF in (select LPLAYERREF from player where npartie < {1})", tourId, MinRankGames);
            StringBuilder bld = new StringBuilder();
            using (OdbcConnection cz = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                cz.Open();
                using (OdbcCommand cmd = new OdbcCommand(sql, cz))
                using (OdbcDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string firstName = (string)reader["SIMIE"];
                        string lastName = (string)reader["SNAZWISKO"];
                        string rank = FormattingLogic.FormatRank( RoundingLogic.RoundRank( CommonDbLogic.GetDecimalValue(reader["DLASTRANK"]) ) );
                        bld.AppendFormat("{0} {1}: ranking {2}", firstName, lastName, rank);
                        bld.AppendLine();
                    }
                }
                cz.Close();
            }
            return bld.ToString();
        }

        public static void RepairRanks(int tourId)
        {
            // The outer filter and the subquery both limit to players below MinRankGames. This
            // means every updated TOUR_PLAYER row finds its player in the subquery.
            string sql = string.Format(@"update tour_player tp set tp.daktrank = (select p.dlastrank from player p where p.LPLAYERREF = tp.LPLAYERREF and p.npartie < {0})
         where tp.LTOURNAMENTREF = {1} and tp.LPLAYERREF in (select LPLAYERREF from player where npartie < {2})", MinRankGames, tourId, MinRankGames);

            using (OdbcConnection cz = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                cz.Open();
                using (OdbcCommand cmd = new OdbcCommand(sql, cz))
                {
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }

    /// <summary>
    /// Accumulates one player's games and scalps across result rows and turns them into a rank. The
    /// constructor reads simie, snazwisko, lplayerref, DRANKING, NGRY and NSKALPY, so every query
    /// passed to it must supply those names. That is why the correction query aliases NPARTIE AS
    /// NGRY and the temporary query aliases dlastrank AS DRANKING.
    /// </summary>
    public class RankPlayer
    {
        /// <summary>
        /// Subtracted from the database form of rankDay to give the earliest tournament DATA
        /// included; 730 is the default passed in.
        /// </summary>
        private static readonly int MaxRankTime = ConfigurationReaderWriter.GetTypedRegistrySetting("MaxCzasGierZaliczanychDoRankingu", 730);
        private static readonly int MaxRankGames = ConfigurationReaderWriter.GetTypedRegistrySetting("MaxLiczbaGierZaliczanychDoRankingu", 200);
        private static readonly int MinRankGames = ConfigurationReaderWriter.GetTypedRegistrySetting("MinLiczbaGierZaliczanychDoRankingu", 30);

        public int Reference;
        public decimal BaseRank;
        public int Games;
        public int Scalps;
        public decimal ComputedRank;
        /// <summary>
        /// Set once AddScalps or AddTmpScalps refuses a row. After that, every later row for the
        /// player is ignored.
        /// </summary>
        public bool Finished;
        public string Name;

        public RankPlayer(OdbcDataReader reader)
        {
            Name = (string)reader["simie"] + " " + (string)reader["snazwisko"];
            Reference = (int)reader["lplayerref"];
            BaseRank = RoundingLogic.RoundRank(CommonDbLogic.GetDecimalValue(reader["DRANKING"]));
            Finished = false;
            Games = (int)reader["NGRY"];
            Scalps = (int)reader["NSKALPY"];
        }

        public static string GetPlayersQuery(DateTime rankDay)
        {
            // The rank column is each tournament's scalps per game. It is used only to sort a
            // player's tournaments best first, so AddScalps keeps the strongest ones up to
            // MaxRankGames.
            return String.Format(
                @"select p.simie, p.snazwisko, p.DRANKING, P.LPLAYERREF, TP.NGRY, TP.NSKALPY, t.LTOURNAMENTREF, cast(TP.nskalpy as float)/TP.ngry as rank from  TOURNAMENT T
         left join TOUR_PLAYER TP on TP.LTOURNAMENTREF=T.LTOURNAMENTREF
         left join PLAYER P on P.LPLAYERREF=TP.LPLAYERREF
         where T.data>={0} AND T.BRANKINGOWY=1 AND p.LPLAYERREF > 0 AND TP.ngry > 0
         order by P.LPLAYERREF, RANK DESC
         ", CommonDbLogic.DateTime2Db(rankDay) - MaxRankTime);
        }

        public static string GetPlayersNoQuery(DateTime rankDay)
        {
            // Counts distinct players over the same date window as GetPlayersQuery, but without
            // that query's TP.ngry > 0 condition.
            return String.Format(
                @"select count(distinct(p.lplayerref)) from TOURNAMENT T
         left join TOUR_PLAYER TP on TP.LTOURNAMENTREF=T.LTOURNAMENTREF
         left join PLAYER P on P.LPLAYERREF=TP.LPLAYERREF
         where T.data>={0} AND T.BRANKINGOWY=1 AND p.LPLAYERREF > 0
         order by P.LPLAYERREF, T.DATA DESC", CommonDbLogic.DateTime2Db(rankDay) - MaxRankTime);
        }

        public static string GetCorrectionRankQuery()
        {
            return @"select simie, snazwisko, DRANKING, LPLAYERREF, NPARTIE AS NGRY, NSKALPY, CAST(NSKALPY AS FLOAT) / NPARTIE SORTRANK FROM PLAYER
         where NPARTIE > 0 
         order by SORTRANK DESC, snazwisko, simie
         ";
        }

        public static string GetTmpRankQuery()
        {
            // Filtering on t.brankingowy drops rows where the left joins found no tournament.
            // Sorting by t.LTOURNAMENTREF as well makes the previous tournament seen by
            // AddTmpScalps fixed when two share a date.
            return string.Format(@"select p.simie, p.snazwisko, p.lplayerref, p.dlastrank AS DRANKING, tp.NGRY, tp.NSKALPY, t.LTOURNAMENTREF from player p
         left join TOUR_PLAYER tp on p.LPLAYERREF = tp.LPLAYERREF
         left join tournament t on t.LTOURNAMENTREF = tp.LTOURNAMENTREF
         where p.lplayerref > 0 and p.npartie < {0} and t.brankingowy = 1
         order by p.lplayerref, t.data desc, t.LTOURNAMENTREF desc
         ", MinRankGames);
        }

        public static string GetTmpPlayersNoQuery()
        {
            return string.Format(@"select count(distinct(p.lplayerref)) from player p
         left join TOUR_PLAYER tp on p.LPLAYERREF = tp.LPLAYERREF
         left join tournament t on t.LTOURNAMENTREF = tp.LTOURNAMENTREF
         where p.lplayerref > 0 and p.npartie < {0} and t.brankingowy = 1
         order by p.lplayerref, t.data desc, t.LTOURNAMENTREF desc", MinRankGames);
        }

        public static int CheckPlayerRef(OdbcDataReader reader)
        {
            return (int)reader["lplayerref"];
        }
        public static int CheckTourRef(OdbcDataReader reader)
        {
            return (int)reader["LTOURNAMENTREF"];
        }

        public void AddScalps(OdbcDataReader reader)
        {
            if (!Finished)
            {
                // A row is taken only if it fits entirely within MaxRankGames, and the first row
                // that does not fit ends the player. Example with 200: Games 190 plus a row of 15
                // gives 205, so Finished is set and even a following row of 5 is skipped.
                if ((Games + (int)reader["NGRY"]) <= MaxRankGames)
                {
                    Games += (int)reader["NGRY"];
                    Scalps += (int)reader["NSKALPY"];
                }
                else
                {
                    Finished = true;
                }
            }
        }

        public void AddTmpScalps(OdbcDataReader reader, Dictionary<int, List<int>> commonTours, int tourRef, int prevTourRef)
        {
            if (!Finished)
            {
                // && binds tighter than ||. A row counts while the player has fewer than
                // MinRankGames games; after that, it counts only when tourRef's rank.txt group
                // contains prevTourRef. Example with 30: at Games 28 any next row is taken, even
                // one that lifts Games to 40.
                if (Games < MinRankGames ||
                    commonTours.ContainsKey(tourRef) && commonTours[tourRef].Contains(prevTourRef))
                {
                    Games += (int)reader["NGRY"];
                    Scalps += (int)reader["NSKALPY"];
                }
                else
                {
                    Finished = true;
                }
            }
        }

        public void ComputeTmpRank()
        {
            // Missing games up to MinRankGames are filled at 100 scalps each. Example with 30: 10
            // games and 1500 scalps become 30 games and 3500 scalps, so the rank is RoundRank of
            // 116.666…. Any result below 100 is then raised to 100.
            if (Games < MinRankGames)
            {
                Scalps += (MinRankGames - Games) * 100;
                Games = MinRankGames;
            }
            ComputedRank = RoundingLogic.RoundRank((decimal)Scalps / Games);
            if (ComputedRank < 100)
            {
                ComputedRank = 100;
            }
        }

        public void ComputeRank()
        {
            // COMP_CORR is added after rounding: 3000 scalps in 20 games gives RoundRank(150) +
            // 0.0043. A player with no games gets 0.
            decimal COMP_CORR = 0.0043M;

            if (Games > 0)
            {
                ComputedRank = RoundingLogic.RoundRank((decimal)Scalps / Games) + COMP_CORR;
            }
            else
            {
                ComputedRank = 0;
            }
        }
    }
}
