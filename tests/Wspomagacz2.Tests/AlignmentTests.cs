/*
 * Tests the alignment helpers on the sample tournaments. The first test repeats the steps of
 * setting an alignment for each player: start place, place, set, log and save. It then checks the
 * log and the stored TOUR_PLAYER points. The other tests cover removal down to a border, removal
 * of every alignment followed by reactivation, the refusal check and the place arithmetic alone.
 * Each database test reloads the sample data first, because these steps write to it.
 */
using System.Linq;
using Wspomagacz2.AlignmentHelp;
using Xunit;

namespace Wspomagacz2.Tests
{
    public class AlignmentTests
    {
        [Fact]
        public void LatePlayersGetThePointsOfThePlaceTheyAreGiven()
        {
            SampleDatabase.Reload();
            Assert.True(AlignmentHelper.VerifyAlignment(SampleDatabase.PucharJesieni));

            var players = AlignmentHelper.GetAlignmentPlayers(SampleDatabase.PucharJesieni);
            int playerCount = AlignmentHelper.GetPlayersCount(SampleDatabase.PucharJesieni);
            int playerCount100 = AlignmentHelper.GetPlayers100Count(SampleDatabase.PucharJesieni);
            int roundNo = AlignmentHelper.GetPlayedRoundsNo(SampleDatabase.PucharJesieni);
            string log = AlignmentHelper.InitLog();
            foreach (var player in players)
            {
                int plays = AlignmentHelper.GetLastPlayedRound(SampleDatabase.PucharJesieni, player.Reference);
                int oldPlace = plays > 0 ? 5 : 0; // the place given in the Wyrównania dialog
                // Players ranked above 100 get a start place from their own rank. Everyone else
                // shares one start place computed from the two player counts taken above.
                int startPlace = player.Rank > 100 ? AlignmentHelper.FindStartPlace(SampleDatabase.PucharJesieni, player.Rank, player.Reference) : AlignmentHelper.FindStartPlaceFor100(playerCount, playerCount100);
                // The last argument is the number of rounds the player missed: rounds played so
                // far minus the player's last played round.
                int place = AlignmentHelper.FindPlace(oldPlace, startPlace, plays, roundNo - plays);
                AlignmentHelper.SetAlignment(SampleDatabase.PucharJesieni, place, player);
                // The log line is built before saving, from the values SetAlignment has just put
                // on the player.
                log += AlignmentHelper.GetLog(place, player);
                AlignmentHelper.SaveAlignment(SampleDatabase.PucharJesieni, player);
            }

            Assert.Equal(new[] { "Zieliński", "Pawłowski" }, players.Select(p => p.Surname));
            Assert.Equal("Ustawione wyrównania:\r\nMichał Zieliński: miejsce 6, duże punkty: 0.5, małe punkty: 526\r\n" +
                         "Adam Pawłowski: miejsce 11, duże punkty: 0.5, małe punkty: 959\r\n", log);
            Assert.Equal("1.0 1221 0.5 526", TourPlayer(23));
            // Here the totals equal the alignment (0.5 and 959), so all of this player's points
            // come from it.
            Assert.Equal("0.5 959 0.5 959", TourPlayer(27));
        }

        [Fact]
        public void RemovingDownToTheBorderKeepsOnlyWhatReachesTwoPointsBelowThePlace()
        {
            SampleDatabase.Reload();

            var border = AlignmentHelper.GetAlignmentBorderPlayer(SampleDatabase.PucharJesieni, 3);
            // Both thresholds sit under the border player's own totals, two big points and 400
            // small points lower.
            decimal big = border.Big - 2;
            int small = border.Small - 400;
            foreach (var player in AlignmentHelper.GetAlignmentResetPlayers(SampleDatabase.PucharJesieni, big, small))
            {
                // Only players whose alignment ResetAlignment reports as changed are written back.
                if (AlignmentHelper.ResetAlignment(player, big, small))
                {
                    AlignmentHelper.SaveAlignment(SampleDatabase.PucharJesieni, player);
                }
            }

            Assert.Equal("Kamiński", border.Surname);
            Assert.Equal("0.0 779 0.0 109", TourPlayer(24));
            Assert.Equal("0.0 779 0.0 169", TourPlayer(25));
        }

        [Fact]
        public void RemovingAllAndReactivatingClearsEveryAlignmentAndBringsBackTheInactive()
        {
            SampleDatabase.Reload();

            foreach (var player in AlignmentHelper.GetAlignmentResetPlayers(SampleDatabase.PucharJesieni, AlignmentHelper.GetPlayersCount(SampleDatabase.PucharJesieni)))
            {
                // Passing false here. The true case, tested last, leaves an alignment with
                // positive big points untouched.
                AlignmentHelper.ResetAlignment(player, false);
                AlignmentHelper.SaveAlignment(SampleDatabase.PucharJesieni, player);
            }
            string activated = AlignmentHelper.ActivatePlayers(SampleDatabase.PucharJesieni);

            // NMP drops together with the alignment. The border test leaves 779 with an alignment
            // of 109, and 779 - 109 = 670 here, just as 779 - 169 = 610 on the next row.
            Assert.Equal("0.0 670 0.0 0", TourPlayer(24));
            Assert.Equal("0.0 610 0.0 0", TourPlayer(25));
            Assert.Equal("Marek Mazur", activated.Trim());
            Assert.Equal(0L, System.Convert.ToInt64(SampleDatabase.Scalar("select count(*) from TOUR_PLAYER where BAKTYWNY=0")));
        }

        [Fact]
        public void AlignmentIsRefusedUntilTheNewestRoundIsFinishedAndScored()
        {
            SampleDatabase.Reload();

            Assert.False(AlignmentHelper.VerifyAlignment(SampleDatabase.Mikolajkowy));
            Assert.False(AlignmentHelper.VerifyAlignment(6));
            // Round 34 is the newest round of tournament 4. Marking it finished does not change
            // the refusal.
            SampleDatabase.Execute(new[] { "update ROUND set BZAKONCZONA=3 where LROUNDREF=34" });
            Assert.False(AlignmentHelper.VerifyAlignment(SampleDatabase.Mikolajkowy));
        }

        [Fact]
        public void PlacesWeighTheRoundsPlayedAgainstTheRoundsMissed()
        {
            // The arguments are the old place, the start place, the rounds played and the rounds
            // missed, as in the first test; no database is involved.
            Assert.Equal(6, AlignmentHelper.FindPlace(5, 7, 2, 1));
            Assert.Equal(11, AlignmentHelper.FindPlace(0, 11, 0, 3));
            Assert.Equal(10, AlignmentHelper.FindStartPlaceFor100(11, 3));
            Assert.Equal(11, AlignmentHelper.FindStartPlaceFor100(11, 2));
        }

        [Fact]
        public void OnlyNegativeAlignmentsAreResetAndNoneAboveTheBorder()
        {
            SampleDatabase.Reload();
            var player = AlignmentHelper.GetAlignmentResetPlayers(SampleDatabase.PucharJesieni, 11)[0];
            player.AlignmentBig = 1;
            player.AlignmentSmall = -50;
            AlignmentHelper.ResetAlignment(player, true);
            // Big points above zero keep the alignment, so its negative small part stays as well.
            Assert.Equal((1m, -50), (player.AlignmentBig, player.AlignmentSmall));
            player.AlignmentBig = 0;
            AlignmentHelper.ResetAlignment(player, true);
            // Once the big points are zero, the negative small part is cleared.
            Assert.Equal((0m, 0), (player.AlignmentBig, player.AlignmentSmall));

            // A threshold one big point under the player's total, or one equal to its totals,
            // makes ResetAlignment report no change.
            Assert.False(AlignmentHelper.ResetAlignment(player, player.Big - 1, 0));
            Assert.False(AlignmentHelper.ResetAlignment(player, player.Big, player.Small));
        }

        static string TourPlayer(int reference)
        {
            // concat_ws joins DDP, NMP, DWYROWNANIE_DP and NWYROWNANIE_MP with single spaces, so
            // one assert checks all four columns.
            return SampleDatabase.Scalar("select concat_ws(' ', DDP, NMP, DWYROWNANIE_DP, NWYROWNANIE_MP) from TOUR_PLAYER where LTOURPLAYERREF=" + reference).ToString();
        }
    }
}
