/*
 * Tests the ranking recount, the ranking export, the repair of tournament ranks and the RankPlayer
 * arithmetic. Recount calls RankWorker.DoWork directly with a fixed date and collects every
 * progress percentage. Player reads columns of one PLAYER row, joined by spaces. The arithmetic
 * tests load player 1 through the correction query, then overwrite its games and scalps by hand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Odbc;
using Wspomagacz2.Logic.Rank;
using Wspomagacz2.RankHelp;
using Wspomagacz2.Worker;
using Xunit;

namespace Wspomagacz2.Tests
{
    public class RankingTests
    {
        static readonly DateTime RankDate = new DateTime(2026, 12, 11);

        [Fact]
        public void RankingRecountCountsTheLastTwoYearsAndTheExportCarriesItsDate()
        {
            SampleDatabase.Reload();

            List<int> progress = Recount(RankWorker.RecountOption.RANK);

            Assert.Equal(100, progress[progress.Count - 1]);
            Assert.Equal("121.2443 33 4001", Player(1, "DRANKING, NPARTIE, NSKALPY"));
            // The export returns the recount date through its out parameter and also prints it in
            // its heading.
            string ranking = RankExporter.GetRanking(out DateTime date, true);
            Assert.Equal(RankDate, date);
            Assert.StartsWith("Lista rankingowa na dzień 11-12-2026", ranking);
            Assert.Contains("   1 Katarzyna Wójcik               Poznań               134.60   4038   30", ranking);
        }

        [Fact]
        public void TournamentRanksFillTheMissingGamesWithHundredsUpToThirty()
        {
            SampleDatabase.Reload();

            Recount(RankWorker.RecountOption.TMP);

            Assert.Equal("101.0700", Player(13, "DLASTRANK"));
            Assert.Equal("121.2400", Player(1, "DLASTRANK"));
        }

        [Fact]
        public void RepairGivesPlayersUnderThirtyGamesTheirTournamentRank()
        {
            SampleDatabase.Reload();
            Recount(RankWorker.RecountOption.ALL);

            // The log is read before RepairRanks writes anything, so it lists the changes still to
            // be made.
            string log = RankHelper.GetRepairLog(SampleDatabase.Mikolajkowy);
            RankHelper.RepairRanks(SampleDatabase.Mikolajkowy);

            // 101.07 is the same value the TMP recount stores for player 13.
            Assert.Contains("Marek Mazur: ranking 101.07", log);
            Assert.DoesNotContain("Kowalska", log);
            Assert.Equal("101.0700", SampleDatabase.Scalar("select DAKTRANK from TOUR_PLAYER where LTOURPLAYERREF=36").ToString());
            // Tour player 28 keeps its rank of 145 and is left out of the log.
            Assert.Equal("145.0000", SampleDatabase.Scalar("select DAKTRANK from TOUR_PLAYER where LTOURPLAYERREF=28").ToString());
        }

        [Fact]
        public void RankIsTheAverageScalpOrAtLeastHundredOverThirtyGames()
        {
            RankPlayer player = AnyRankPlayer();
            player.Games = 40;
            player.Scalps = 5000;
            player.ComputeRank();
            Assert.Equal(125.0043m, player.ComputedRank);
            player.Games = 0;
            player.ComputeRank();
            Assert.Equal(0m, player.ComputedRank);

            player.Games = 10;
            player.Scalps = 1300;
            player.ComputeTmpRank();
            // Ten games with 1300 scalps are padded with twenty games worth 100 each: (1300 +
            // 2000) / 30 = 110, and Games becomes 30.
            Assert.Equal((30, 110m), (player.Games, player.ComputedRank));
            player.Games = 40;
            player.Scalps = 3000;
            player.ComputeTmpRank();
            // 3000 / 40 is 75, which is below 100, so the rank is raised to 100.
            Assert.Equal(100m, player.ComputedRank);
        }

        [Fact]
        public void ScalpsStopAtTwoHundredGamesAndTournamentRanksAtThirtyUnlessTheToursGoTogether()
        {
            RankPlayer player = AnyRankPlayer();
            player.Games = 190;
            player.Scalps = 0;
            // Adding this row's 14 games to 190 would pass 200, so the row is skipped and the
            // player is finished.
            WithTourPlayer(14, reader => player.AddScalps(reader));
            Assert.True(player.Finished);
            Assert.Equal(190, player.Games);

            var together = new Dictionary<int, List<int>> { { 1, new List<int> { 1, 2 } }, { 2, new List<int> { 1, 2 } } };
            player = AnyRankPlayer();
            player.Games = 30;
            player.Scalps = 0;
            WithTourPlayer(14, reader => player.AddTmpScalps(reader, together, 1, 2));
            // Tours 1 and 2 share a list in together, so the 14 games count even past 30: 30 + 14
            // = 44.
            Assert.Equal(44, player.Games);
            WithTourPlayer(14, reader => player.AddTmpScalps(reader, together, 1, 3));
            // Tour 3 is not listed with tour 1, so nothing is added and the player is finished.
            Assert.True(player.Finished);
            Assert.Equal(44, player.Games);
        }

        static List<int> Recount(RankWorker.RecountOption option)
        {
            var progress = new List<int>();
            var background = new BackgroundWorker { WorkerReportsProgress = true };
            background.ProgressChanged += (s, e) => progress.Add(e.ProgressPercentage);
            new RankWorker(background, RankDate, option).DoWork();
            return progress;
        }

        static string Player(int reference, string columns)
        {
            return SampleDatabase.Scalar("select concat_ws(' ', " + columns + ") from PLAYER where LPLAYERREF=" + reference).ToString();
        }

        static RankPlayer AnyRankPlayer()
        {
            RankPlayer player = null;
            // A text replacement narrows the correction query to player 1, which works only if the
            // query contains NPARTIE > 0 exactly. If several rows come back, the last one read is
            // kept.
            SampleDatabase.Read(RankPlayer.GetCorrectionRankQuery().Replace("NPARTIE > 0", "LPLAYERREF = 1"), reader => player = new RankPlayer(reader));
            return player;
        }

        static void WithTourPlayer(int games, Action<OdbcDataReader> use)
        {
            // Uses one TOUR_PLAYER row with the given number of games and some scalps. If no row
            // matches, use is never called.
            SampleDatabase.Read(string.Format("select NGRY, NSKALPY from TOUR_PLAYER where NGRY = {0} and NSKALPY > 0 limit 1", games), use);
        }
    }
}
