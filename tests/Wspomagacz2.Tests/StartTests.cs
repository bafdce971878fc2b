/*
 * Reloads the sample data, then checks the tournament names come back in a fixed order and that
 * one tournament's lookup returns its name and round.
 */
using System.Linq;
using Wspomagacz2.Logic;
using Xunit;

namespace Wspomagacz2.Tests
{
    public class StartTests
    {
        [Fact]
        public void ListsTheTournamentsNewestFirstAndShowsTheChosenOnesRound()
        {
            // Reload first so that data changed elsewhere can't alter what the lookups return.
            SampleDatabase.Reload();

            var tours = DbLogic.GetTours();

            Assert.Equal(new[] { "Turniej Noworoczny", "Grand Prix Gdańska", "Turniej Mikołajkowy", "Puchar Jesieni", "Otwarte Mistrzostwa Poznania", "Mistrzostwa Wrocławia" },
                tours.Values.ToArray());
            Assert.Equal("Turniej Mikołajkowy", DbLogic.GetTourNameAndRound(SampleDatabase.Mikolajkowy, out int round));
            Assert.Equal(3, round);
        }
    }
}
