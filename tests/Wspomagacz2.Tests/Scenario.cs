using System.Collections.Generic;
using Algorithm.Logic;
using Algorithm.Structures;
using CommonLogic;

namespace Wspomagacz2.Tests
{
    /// <summary>
    /// A small tournament (id 90) written to the database: its players in start order, the games of its
    /// earlier rounds and a newest round without games; Load reads it back through Tour.LoadTour.
    /// </summary>
    public class Scenario
    {
        /// <summary>
        /// Players get reference 900 + start number, which Nr relies on; rounds get 900 + round
        /// number and games 9000 + n.
        /// </summary>
        const int TourId = 90;
        readonly List<string> _sql = new List<string>();
        int _rounds;
        int _games;

        /// <param name="players">big points, games and scalps of each player, in start order</param>
        public Scenario(params (decimal Big, int Games, int Scalps)[] players)
        {
            // Old rows of tournament 90 are removed first, so the same id can be written again by
            // every scenario.
            _sql.Add("delete from TOURNAMENT where LTOURNAMENTREF=" + TourId);
            _sql.Add("delete from TOUR_PLAYER where LTOURNAMENTREF=" + TourId);
            _sql.Add("delete from ROUND where LTOURNAMENTREF=" + TourId);
            _sql.Add("delete from GAME where LTOURNAMENTREF=" + TourId);
            _sql.Add("insert into TOURNAMENT values (90, 'Scenariusz', 'Test', 46000, 0, 3, 4)");
            for (int i = 1; i <= players.Length; i++)
            {
                // The fifth value, 160 - 10 * i, falls with start number (150, 140, …), so start
                // order and that order agree.
                _sql.Add(string.Format("insert into TOUR_PLAYER values ({0}, 90, {0}, {1}, {2}, {3}, 0, 0, {4}, {5}, 1, 0, 0)",
                    900 + i, i, 160 - 10 * i, FormattingLogic.FormatDp(players[i - 1].Big), players[i - 1].Games, players[i - 1].Scalps));
            }
        }

        /// <summary>A finished round; each pair is (first player, second player) by start number, 0 for a bye.</summary>
        public Scenario Round(params (int First, int Second)[] pairs)
        {
            // Round numbers count from 1 in the order Round is called.
            int round = 900 + ++_rounds;
            _sql.Add(string.Format("insert into ROUND values ({0}, 90, {1}, 3, 0)", round, _rounds));
            int table = 1;
            foreach (var pair in pairs)
            {
                // Every game is scored 400:300. A second player of 0 is stored as reference 0,
                // meaning a bye.
                _sql.Add(string.Format("insert into GAME values ({0}, 90, {1}, {2}, {3}, {4}, 400, 300)",
                    9000 + ++_games, round, table++, 900 + pair.First, pair.Second == 0 ? 0 : 900 + pair.Second));
            }
            return this;
        }

        public List<TourPlayer> Load(out int roundNo)
        {
            // The newest round has no games. Load appends it on every call, so call Load once per
            // scenario.
            _sql.Add(string.Format("insert into ROUND values ({0}, 90, {1}, 0, 0)", 900 + _rounds + 1, _rounds + 1));
            SampleDatabase.Execute(_sql);
            // The success flag and error are not checked; callers only see the players.
            new Tour(TourId).LoadTour(out List<TourPlayer> players, out int roundRef, out roundNo, out ERROR error);
            return players;
        }

        /// <summary>Start number of a loaded player.</summary>
        public static int Nr(TourPlayer player)
        {
            // Meaningful only for players written by a Scenario.
            return player.Reference - 900;
        }
    }
}
