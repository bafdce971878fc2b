/*
 * Tests the Swiss, Half, Dubov and Danish pairings and Tour's loading and saving. Some tests use
 * the sample tournaments, others small tournaments built by Scenario. Draw writes a pairing as
 * start numbers, first-second in table order with 0 for a bye, so each expected string is the
 * whole draw. The other helpers find the bye player, a surname, an order-free pair and the games
 * saved for a round. Every call to Seed is passed whether the loaded round is round 1.
 */
using System.Collections.Generic;
using System.Linq;
using Algorithm.Algorithms;
using Algorithm.Logic;
using Algorithm.Structures;
using Wspomagacz2.Logic;
using Wspomagacz2.Logic.Results;
using Xunit;

namespace Wspomagacz2.Tests
{
    public class SeedingTests
    {
        [Fact]
        public void SwissReseedsTheNewestRoundWithoutRematchesAndShowsTheSavedDraw()
        {
            SampleDatabase.Reload();
            var tour = new Tour(SampleDatabase.Mikolajkowy);

            Assert.True(tour.LoadTour(out List<TourPlayer> players, out int roundRef, out int roundNo, out ERROR error));
            List<Game> seed = new Swiss(players).Seed(roundNo == 1);
            tour.SaveSeed(seed, roundRef);

            var saved = Games(roundRef);
            // The saved games must match the seed table by table, with a bye stored as 0 in the
            // second player column.
            Assert.Equal(seed.Select(g => (g.Table, g.Player1.Reference, g.Player2?.Reference ?? 0)), saved.Select(g => (g.Table, g.Player1, g.Player2)));
            // Tournament 4 has nine active players, so there is exactly one bye.
            Assert.Single(saved, g => g.Player2 == 0);
            // Rounds 32 and 33 are the earlier rounds. Pair sorts each pair, so a rematch is found
            // whichever player is listed first.
            var earlier = Games(32).Concat(Games(33)).Select(g => Pair(g.Player1, g.Player2)).ToList();
            Assert.DoesNotContain(saved, g => earlier.Contains(Pair(g.Player1, g.Player2)));
            string draw = ResultsExporter.GetDraw(SampleDatabase.Mikolajkowy, DbLogic.GetCurrentRound(SampleDatabase.Mikolajkowy));
            // There is one non-empty line for each saved game, plus one more.
            Assert.Equal(saved.Count + 1, draw.Split('\n').Count(l => l.Trim().Length > 0));
        }

        [Fact]
        public void SwissStepsBackWhenTheLastPlayersHaveMetAndGivesUpWhenAllHaveMet()
        {
            // Players 3 and 4 met in round 1 and player 2 has no games, so the draw pairs 1-3 and
            // 4-2.
            var four = new Scenario((0, 1, 100), (0, 0, 0), (0, 1, 100), (0, 1, 100)).Round((3, 4)).Load(out int round);
            Assert.Equal("1-3 4-2", Draw(new Swiss(four).Seed(round == 1)));

            var two = new Scenario((1, 1, 100), (0, 1, 100)).Round((1, 2)).Load(out round);
            // The only two players have already met, so no pairing exists and Seed returns null.
            Assert.Null(new Swiss(two).Seed(round == 1));
        }

        [Fact]
        public void ByeGoesToTheLowestPlacedWithoutAByeAndToADebutOnlyWhenAllAreDebuts()
        {
            SampleDatabase.Reload();
            new Tour(SampleDatabase.Mikolajkowy).LoadTour(out List<TourPlayer> later, out int roundRef, out int roundNo, out ERROR error);
            Assert.Equal("Nowak", Surname(ByePlayer(new Swiss(later).Seed(roundNo == 1))));

            new Tour(SampleDatabase.GrandPrixGdanska).LoadTour(out List<TourPlayer> first, out roundRef, out roundNo, out error);
            Assert.Equal("Lewandowska", Surname(ByePlayer(new Swiss(first).Seed(roundNo == 1))));

            var debuts = new Scenario((0, 0, 0), (0, 0, 0), (0, 0, 0)).Load(out roundNo);
            // All three players are debuts, so the bye goes to the last start number.
            Assert.Equal(3, Scenario.Nr(ByePlayer(new Swiss(debuts).Seed(roundNo == 1))));

            // Players 1 to 3 each had a bye in rounds 1 to 3 and players 4 and 5 have no games,
            // yet the bye goes to player 3 rather than to a debut.
            var allPaused = new Scenario((2, 2, 260), (1.5m, 2, 250), (1, 2, 270), (0, 0, 0), (0, 0, 0))
                .Round((1, 2), (3, 0)).Round((1, 3), (2, 0)).Round((2, 3), (1, 0)).Load(out roundNo);
            Assert.Equal(3, Scenario.Nr(ByePlayer(new Swiss(allPaused).Seed(roundNo == 1))));
        }

        [Fact]
        public void ByeIsDrawnOnlyAmongTheLowestPlacedWhenHigherPlayersShareAPlace()
        {
            SampleDatabase.Reload();
            // Tour players 38 and 39 get equal DAKTRANK, so players above the lowest share a
            // place.
            SampleDatabase.Execute(new[] { "update TOUR_PLAYER set DAKTRANK=132 where LTOURPLAYERREF in (38, 39)" });

            // Repeated ten times, so a choice that varies between runs would likely show up.
            for (int i = 0; i < 10; i++)
            {
                new Tour(SampleDatabase.GrandPrixGdanska).LoadTour(out List<TourPlayer> players, out int roundRef, out int roundNo, out ERROR error);
                Assert.Equal("Lewandowska", Surname(ByePlayer(new Swiss(players).Seed(roundNo == 1))));
            }
        }

        [Fact]
        public void HalfPairsTheTopHalfOfAScoreGroupWithItsBottomHalf()
        {
            var players = new Scenario((1, 1, 100), (1, 1, 100), (1, 1, 100), (1, 1, 100), (0, 1, 100), (0, 1, 100)).Load(out int round);

            // The four players on 1 point split into a top half (1, 2) and a bottom half (3, 4);
            // the two players on 0 meet each other.
            Assert.Equal("1-3 4-2 5-6", Draw(new Half(players).Seed(round == 1)));
        }

        [Fact]
        public void DubovPairsTheLowestAverageOpponentRankWithTheHighestRank()
        {
            var players = new Scenario((1, 2, 200), (1, 2, 300), (1, 2, 260), (1, 2, 220)).Load(out int round);

            Assert.Equal("1-2 3-4", Draw(new Dubov(players).Seed(round == 1)));

            var unranked = new Scenario((1, 2, 200), (1, 2, 200), (1, 2, 200), (1, 2, 200)).Load(out round);
            unranked.GetRange(1, 3).ForEach(p => p.Rank = 0);
            // With players 2 to 4 at rank 0, the expected draw becomes 4-1 2-3.
            Assert.Equal("4-1 2-3", Draw(new Dubov(unranked).Seed(round == 1)));
        }

        [Fact]
        public void DanishPairsNeighboursEvenIfTheyHaveMet()
        {
            var players = new Scenario((1, 1, 100), (1, 1, 100), (0, 1, 100), (0, 1, 100)).Round((1, 2), (3, 4)).Load(out int round);

            // Pairs 1-2 and 3-4 met in round 1 and are paired again, each with its order reversed.
            Assert.Equal("2-1 4-3", Draw(new Danish(players).Seed(round == 1)));
        }

        [Fact]
        public void AByeForTheFirstPlayerLeavesHimOutOfTheGames()
        {
            // Player 1 leads with 2 points and has met both others, so it takes the bye and player
            // 2 meets player 3.
            var danish = new Scenario((2, 2, 200), (1, 1, 100), (0.5m, 1, 100)).Round((1, 2), (3, 0)).Round((1, 3)).Load(out int round);
            Assert.Equal("2-3 1-0", Draw(new Danish(danish).Seed(round == 1)));

            var swiss = new Scenario((2, 2, 200), (1, 1, 100), (0.5m, 1, 100)).Round((1, 2), (3, 0)).Round((1, 3)).Load(out round);
            Assert.Equal("2-3 1-0", Draw(new Swiss(swiss).Seed(round == 1)));
        }

        [Fact]
        public void WhoStartedLessStarts()
        {
            var players = new Scenario((1, 1, 100), (0, 1, 100), (1, 1, 100), (0, 1, 100)).Round((1, 3), (4, 2)).Load(out int round);

            // Players 1 and 4 were listed first in round 1, so players 2 and 3 are listed first
            // now.
            Assert.Equal("2-1 3-4", Draw(new Swiss(players).Seed(round == 1)));
        }

        [Fact]
        public void LoadTourTakesBackTheByePointsOfThePreSeededRound()
        {
            SampleDatabase.Reload();

            new Tour(SampleDatabase.Mikolajkowy).LoadTour(out List<TourPlayer> players, out int roundRef, out int roundNo, out ERROR error);

            TourPlayer bye = players.Single(p => p.Reference == 35);
            // These are tour player 35's totals after loading has taken back the bye points of the
            // pre-seeded round 34.
            Assert.Equal((1.0m, 731, -139), (bye.Big, bye.Small, bye.Difference));
            Assert.Equal((34, 3), (roundRef, roundNo));

            SampleDatabase.Execute(new[] { "update TOUR_PLAYER set BAKTYWNY=0 where LTOURPLAYERREF=35" });
            new Tour(SampleDatabase.Mikolajkowy).LoadTour(out players, out roundRef, out roundNo, out error);
            // With tour player 35 inactive, loading leaves it out and keeps the other eight.
            Assert.Equal(new[] { 28, 29, 30, 31, 32, 33, 34, 36 }, players.Select(p => p.Reference).OrderBy(r => r));
        }

        [Fact]
        public void LoadTourRefusesATournamentWithoutRoundsAndARoundWithResults()
        {
            SampleDatabase.Reload();

            // Tournament 6 has no round, and tournament 3 already has results.
            Assert.False(new Tour(6).LoadTour(out List<TourPlayer> players, out int roundRef, out int roundNo, out ERROR error));
            Assert.Equal(ERROR.NO_ROUND, error);
            Assert.False(new Tour(SampleDatabase.PucharJesieni).LoadTour(out players, out roundRef, out roundNo, out error));
            Assert.Equal(ERROR.RESULTS_FOUND, error);
        }

        static string Draw(List<Game> games)
        {
            return string.Join(" ", games.OrderBy(g => g.Table).Select(g => Scenario.Nr(g.Player1) + "-" + (g.Player2 == null ? 0 : Scenario.Nr(g.Player2))));
        }

        static TourPlayer ByePlayer(List<Game> games)
        {
            // Single throws unless the draw holds exactly one bye.
            return games.Single(g => g.Player2 == null).Player1;
        }

        static string Surname(TourPlayer player)
        {
            // Looks up PLAYER by PlayerReference, not by the tour player's Reference.
            return (string)SampleDatabase.Scalar("select SNAZWISKO from PLAYER where LPLAYERREF=" + player.PlayerReference);
        }

        static (int, int) Pair(int a, int b)
        {
            return a < b ? (a, b) : (b, a);
        }

        static List<(int Table, int Player1, int Player2)> Games(int roundRef)
        {
            var games = new List<(int, int, int)>();
            SampleDatabase.Read("select NTABLENR, LTOURPLAYERREF1, LTOURPLAYERREF2 from GAME where LROUNDREF=" + roundRef + " order by NTABLENR",
                r => games.Add(((int)r[0], (int)r[1], (int)r[2])));
            return games;
        }
    }
}
