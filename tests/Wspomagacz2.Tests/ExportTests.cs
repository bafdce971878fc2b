/*
 * Checks the text exports against freshly reloaded sample data: the name and city lookup, the
 * final classification, the results of one round and the head-to-head listing. The asserts match
 * whole fixed-width lines, so any change to column widths or padding breaks them.
 */
using System;
using Wspomagacz2.Logic;
using Wspomagacz2.Logic.ClassificationExport;
using Wspomagacz2.Logic.HhExport;
using Wspomagacz2.Logic.Results;
using Xunit;

namespace Wspomagacz2.Tests
{
    public class ExportTests
    {
        [Fact]
        public void ResultsAndRoundsListTheClassificationAndEachRoundsGames()
        {
            SampleDatabase.Reload();

            string name = DbLogic.GetTourNameAndCity(SampleDatabase.PucharJesieni, out string city);
            string results = ClassificationExporter.GetFinalClassification(SampleDatabase.PucharJesieni);
            string round1 = ResultsExporter.GetFinalResults(SampleDatabase.PucharJesieni, 1);

            Assert.Equal(("Puchar Jesieni", "Kraków"), (name, city));
            Assert.StartsWith("Lp. Imię            Nazwisko             Miasto               Ranking  Duże pkt Małe pkt Skalpy   Różn. MP", results);
            Assert.Contains("  1 Joanna          Dąbrowska            Warszawa               119.00      3.0     1194      522", results);
            Assert.Contains("   4 Michał         Zieliński            - Marek          Mazur                 400: 400", round1);

            // With the TOUR_PLAYER row of reference 0 deleted, the round 1 listing of tournament 4
            // must still show that game, with a dash for the opponent and 300:0.
            SampleDatabase.Execute(new[] { "delete from TOUR_PLAYER where LTOURPLAYERREF=0" });
            Assert.Contains("   5 Marek          Mazur                -                                      300:   0", ResultsExporter.GetFinalResults(SampleDatabase.Mikolajkowy, 1));
        }

        [Fact]
        public void HeadToHeadScoresAWinALossADrawAndNoScalpForAPause()
        {
            SampleDatabase.Reload();

            string hh = HhExporter.GetHh(SampleDatabase.PucharJesieni) + HhExporter.GetHh(SampleDatabase.Mikolajkowy);

            // The last number is the scalp. It equals the listed rank for '=' (103), the rank plus
            // 50 for '+' (110 to 160) and the rank minus 50 for '-' (121 to 71).
            Assert.Contains("    1     4 Marek          Mazur                 103.00 =  400: 400  103", hh);
            Assert.Contains("    3     3 Krzysztof      Kozłowski             110.00 +  450: 320  160", hh);
            Assert.Contains("    3     3 Tomasz         Kamiński              121.00 -  320: 450   71", hh);
            Assert.Contains("    1     5 PAUZA", hh);
        }
    }
}
