/*
 * Runs the service client and the transmission worker against the Garrivik service for tournament
 * 1201, using the test password. Each test then reads back what the service stored as text files
 * under Data. The tests cover the state check, the refusal messages, a full transmission of sample
 * tournament 4, comments and a photo upload. Only the transmission test reloads the sample
 * database. The comment and photo tests write to fixed rounds 5 and 6.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Wspomagacz2.Logic;
using Wspomagacz2.Logic.Results;
using Wspomagacz2.ServiceClient;
using Wspomagacz2.State;
using Wspomagacz2.Worker;
using Xunit;

namespace Wspomagacz2.Tests
{
    /// <summary>Transmission, comments and photos, run against the Garrivik stand-in (stubs/garrivik, tournament 1201).</summary>
    public class GarrivikTests
    {
        const int TourId = 1201;
        const string Password = "sedzia";
        /// <summary>
        /// The folder where the service's stored files are read back, taken from GARRIVIK_DATA when
        /// that variable is set.
        /// </summary>
        static readonly string Data = Environment.GetEnvironmentVariable("GARRIVIK_DATA") ?? "/tmp/garrivik";

        [Fact]
        public void StartCheckGivesOneFileStateForEachFileOfEachRound()
        {
            string info = string.Empty;
            Assert.True(GarrivikServiceClient.CheckTour(Password, TourId, ref info));
            // Seven rounds times three characters, one for each file of a round.
            Assert.Equal(7 * 3, info.Length);
        }

        /// <summary>
        /// Tournaments 1202 to 1204 each lack one setup step, and round 8 lies past the seven
        /// rounds. Each refusal must return false and put its message into error.
        /// </summary>
        [Theory]
        [InlineData(TourId, "zle", 1, "Podano niepoprawne hasło.")]
        [InlineData(999, Password, 1, "Nie odnaleziono turnieju o podanym identyfikatorze.")]
        [InlineData(1202, Password, 1, "Nie wprowadzono hasła na stronie GARRIVIK dla wybranego turnieju.")]
        [InlineData(1203, Password, 1, "Nie aktywowano transmisji dla wybranego turnieju.")]
        [InlineData(1204, Password, 1, "Nie wprowadzono liczby rund dla wybranego turnieju.")]
        [InlineData(TourId, Password, 8, "Podany numer rundy jest większy niż liczba rund w turnieju.")]
        public void RefusalsShowTheirMessage(int tourId, string password, int round, string message)
        {
            string error = string.Empty;
            Assert.False(GarrivikServiceClient.SetComment(password, tourId, round, "x", ref error));
            Assert.Equal(message, error);
        }

        [Fact]
        public void TransmissionUploadsEarlierRoundsAndTheCurrentRoundLive()
        {
            SampleDatabase.Reload();
            // WorkerSupportsCancellation must be true, because CancelAsync in the handler throws
            // otherwise.
            var background = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            GlobalState state = null;
            // The first progress report keeps the worker's GlobalState and asks the worker to
            // stop.
            background.ProgressChanged += (s, e) => { state = (GlobalState)e.UserState; background.CancelAsync(); };

            new TransmissionWorker(background, TourId, Password, 7, SampleDatabase.Mikolajkowy, false).DoWork();

            string info = string.Empty;
            GarrivikServiceClient.CheckTour(Password, TourId, ref info);
            Assert.True(state.Error == "", state.Error);
            Assert.StartsWith("110110111000", info);
            // Earlier rounds are uploaded as final results. The current round 3 gets live results,
            // a live classification and the saved draw.
            Assert.Equal(ResultsExporter.GetFinalResults(SampleDatabase.Mikolajkowy, 2), Stored(2, "WYNIKI"));
            Assert.StartsWith("WYNIKI NA ŻYWO:", Stored(3, "WYNIKI"));
            Assert.StartsWith("KLASYFIKACJA NA ŻYWO:", Stored(3, "KLASYFIKACJA"));
            Assert.Equal(Stored(3, "ROZSTAWIENIE"), ResultsExporter.GetDraw(SampleDatabase.Mikolajkowy, 3));
            // Round 3 has four games (nine players and a bye), and none of them has been scored
            // yet.
            Assert.Equal(" (0/4)", state.GetFileState(3, FILE_TYPE.RESULT).GetLiveProgress());
            Assert.False(state.GetFileState(1, FILE_TYPE.CLASSIFICATION).IsNone());
            // The draw is also written locally, under wyniki, the current year and the tournament
            // id.
            Assert.True(File.Exists(FileLogic.GetFullFileName("wyniki/" + DateTime.Today.Year + "/" + TourId, FILE_TYPE.DRAW, 3)));
        }

        [Fact]
        public void CommentsAreAddedAtEitherEndAndEdited()
        {
            string error = string.Empty;
            Assert.True(GarrivikServiceClient.SetComment(Password, TourId, 5, "Przerwa obiadowa", ref error));
            Assert.True(GarrivikServiceClient.AddComment(Password, TourId, 5, "Koniec", false, true, ref error));
            Assert.True(GarrivikServiceClient.AddComment(Password, TourId, 5, "Start", true, false, ref error));

            string comment = GarrivikServiceClient.GetComment(Password, TourId, 5, ref error);

            // Only the comment added at the top carries an hh:mm prefix. The lines are joined with
            // \n.
            Assert.Matches(@"^\d\d:\d\d Start\nPrzerwa obiadowa\nKoniec$", comment);
        }

        [Fact]
        public void PhotoIsUploadedResizedWithItsSubtitleWidthAndHeight()
        {
            string photo;
            int width, height;
            // The photo is fitted into 800 by 800 before being encoded as base64 JPEG. Width and
            // height are read from the resized bitmap.
            using (var original = Image.FromFile("photo.jpg"))
            using (Bitmap resized = ImageHelper.ResizeImage(original, 800, 800, 0))
            using (var stream = new MemoryStream())
            {
                resized.Save(stream, ImageFormat.Jpeg);
                photo = Convert.ToBase64String(stream.ToArray());
                width = resized.Width;
                height = resized.Height;
            }
            string error = string.Empty;

            // AddPhoto takes the height before the width.
            Assert.True(GarrivikServiceClient.AddPhoto(Password, TourId, 6, photo, height, width, "Finał", ref error));

            string[] stored = File.ReadAllLines(Path.Combine(Data, TourId.ToString(), "6", "photo1.txt"));
            // The service stores the subtitle, then 800 and 533, so the resized picture is not
            // stretched to a square.
            Assert.Equal(new[] { "Finał", "800", "533" }, stored);
        }

        static string Stored(int round, string type)
        {
            // Each uploaded file is stored as <round>/<type>.txt under the tournament's folder.
            return File.ReadAllText(Path.Combine(Data, TourId.ToString(), round.ToString(), type + ".txt"));
        }
    }
}
