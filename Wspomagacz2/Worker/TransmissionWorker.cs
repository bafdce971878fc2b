/*
 * Runs the live transmission loop on a BackgroundWorker. At start it uploads every round before
 * the current database round. Then, until cancelled, it reads the current round, refreshes draw,
 * results and classification into the shared GlobalState, uploads changed files, and reports the
 * state. Results and classification use live exports while the round is unfinished and final
 * exports afterwards. Every upload goes through GarrivikServiceClient, and FileLogic saves
 * non-live files locally.
 */
using System.ComponentModel;
using System.IO;
using System.Threading;
using CommonLogic;
using Wspomagacz2.State;
using Wspomagacz2.Logic.Results;
using Wspomagacz2.Logic;
using Wspomagacz2.Logic.ClassificationExport;
using Wspomagacz2.ServiceClient;
using System.Collections.Generic;

namespace Wspomagacz2.Worker
{
    public class TransmissionWorker
    {
        private readonly BackgroundWorker _worker;
        private readonly GlobalState _state;

        private readonly int _garrivikTourId;
        private readonly string _password;
        private readonly int _refreshTime;
        private readonly int _idleTime;
        private readonly int _databaseTourId;
        private readonly bool _programOnly;

        public TransmissionWorker(BackgroundWorker worker, int garrivikTourId, string password, int rounds, int databaseTourId, bool programOnly)
        {
            _worker = worker;
            _databaseTourId = databaseTourId;

            // This round sets which rounds start LOCAL in GlobalState; DoWork reads it again
            // later.
            int round = DbLogic.GetCurrentRound(_databaseTourId);
            _state = new GlobalState(rounds, round, _databaseTourId, programOnly);

            _garrivikTourId = garrivikTourId;
            _password = password;
            _programOnly = programOnly;
            // Both settings are in seconds with a default of 5, converted here to milliseconds.
            _refreshTime = 1000 * ConfigurationReaderWriter.GetAppSetting("RefreshSeconds", 5);
            _idleTime = 1000 * ConfigurationReaderWriter.GetAppSetting("IdleSeconds", 5);
        }

        public void DoWork()
        {
            int round = DbLogic.GetCurrentRound(_databaseTourId);
            // The service client writes error only on failure, so the last message stays in this
            // variable across passes and SetError republishes it.
            string error = string.Empty;
            UploadInitial(round, ref error);

            while (!_worker.CancellationPending)
            {
                round = DbLogic.GetCurrentRound(_databaseTourId);
                // With round 0 or less, nothing is checked and changed stays true, so only the
                // refresh delay applies.
                bool changed = true;
                if (round > 0)
                {
                    _state.SetCurrentRound(round);

                    changed = UpdateLive(round, ref error);
                    _state.SetError(error);
                    // The same GlobalState object is passed as user state on every report.
                    _worker.ReportProgress(0, _state);
                }
                Sleep(!changed);
            }
            _worker.ReportProgress(100, _state);
        }

        private void Sleep(bool idle)
        {
            // Cancellation is checked before each sleep. With the defaults, an unchanged pass
            // waits 5 s plus 5 s idle, 10 s in total.
            if (!_worker.CancellationPending)
            {
                Thread.Sleep(_refreshTime);
            }
            if (idle && !_worker.CancellationPending)
            {
                Thread.Sleep(_idleTime);
            }
        }

        private void UploadInitial(int round, ref string error)
        {
            if (round > 0)
            {
                // Covers rounds 1 to round-1 only; UpdateLive handles the current round.
                for (int i = 1; i < round; ++i)
                {
                    FileState fileState = _state.GetRound(i).GetFileState(FILE_TYPE.DRAW);
                    fileState.SetContent(ResultsExporter.GetContent(_databaseTourId, i, FILE_TYPE.DRAW));
                    UploadFile(fileState, false, ref error);
                    fileState.SetLastUpdate();

                    FileState fileStateResults = _state.GetRound(i).GetFileState(FILE_TYPE.RESULT);
                    fileStateResults.SetContent(ResultsExporter.GetContent(_databaseTourId, i, FILE_TYPE.RESULT));
                    UploadFile(fileStateResults, false, ref error);
                    fileStateResults.SetLastUpdate();

                    FileState fileStateClass = _state.GetRound(i).GetFileState(FILE_TYPE.CLASSIFICATION);
                    string localFileName = FileLogic.GetFileNameClassification(_garrivikTourId, i);
                    // Classification comes only from a saved local file. Without one, the file
                    // stays LOCAL and is not sent here.
                    if (File.Exists(localFileName))
                    {
                        fileStateClass.SetContent(FileLogic.GetFileContentClassification(localFileName));
                        UploadFile(fileStateClass, false, ref error);
                        fileStateClass.SetLastUpdate();
                    }
                }
            }
        }

        private bool UpdateLive(int round, ref string error)
        {
            bool changedOthers = false;

            bool isLive;
            short system;

            isLive = _state.IsLive(_databaseTourId, out system);
            // In program-only mode, a live round run by another system skips the pass and counts
            // as unchanged, which adds the idle delay.
            if (_programOnly && isLive && system != 1)
            {
                return false; // transmisja live nie przez Wspomagacza
            }

            try
            {
                bool changedDraw = false;
                bool changedResult = false;
                bool changedClass = false;

                // draw
                FileState fileStateDraw = _state.FileLoadedFromDatabase(round, FILE_TYPE.DRAW);
                // FileLoadedFromDatabase also advances the current round. It returns null for a
                // round above the count, and the resulting exception is caught below.
                changedDraw = fileStateDraw.SetContent(ResultsExporter.GetDraw(_databaseTourId, round));
                UploadFile(fileStateDraw, false, ref error);
                fileStateDraw.SetLastUpdate();

                // results
                FileState fileStateResults = _state.GetFileState(round, FILE_TYPE.RESULT);
                HashSet<string> names;
                string byePerson;
                // names and byePerson are filled only by the live export and are null otherwise.
                // They feed the classification export.
                changedResult = LiveUpdateResults(isLive, fileStateResults, _databaseTourId, out names, out byePerson);

                // classification
                FileState fileStateClass = _state.GetFileState(round, FILE_TYPE.CLASSIFICATION);
                changedClass = LiveUpdateClassification(isLive, fileStateClass, _databaseTourId, names, byePerson);

                changedOthers = changedDraw || changedResult || changedClass;

                // Results and classification go through UploadLive, which skips UploadFile's
                // REMOTE and NONE check, so they are resent whenever they changed.
                UploadLive(fileStateResults, fileStateClass, isLive, ref error);
            }
            catch (System.Exception ex)
            {
                // An exception ends the pass. If it comes before changedOthers is set, the pass
                // counts as unchanged.
                error = "Podczas pobierania danych z bazy wystąpił błąd: " + ex;
            }

            return changedOthers;
        }

        private void UploadFile(FileState fileState, bool isLive, ref string error)
        {
            // Uploads only a pending change in LOCAL, LIVE or REMOTE_ERROR state.
            if (!fileState.ShouldUpdate() || (fileState.IsRemote() || fileState.IsNone()))
            {
                return;
            }

            bool success = GarrivikServiceClient.UploadDataToGarrivik(_password
                , _garrivikTourId
                , fileState.GetRound()
                , fileState.GetFileType()
                , fileState.GetContent()
                , ref error);

            fileState.SetRemote(isLive, !success);
            // The local copy is saved even after a failed upload. The changed flag is cleared only
            // on success, so the next pass retries.
            FileLogic.SaveFile(_garrivikTourId, fileState.GetFileType(), fileState.GetRound(), fileState.GetContent());
            if (success)
            {
                fileState.Update();
            }
        }

        private void UploadLive(FileState fileStateResults, FileState fileStateClass, bool isLive, ref string error)
        {
            if (fileStateResults.ShouldUpdate())
            {
                bool success = GarrivikServiceClient.UploadDataToGarrivik(_password
                    , _garrivikTourId
                    , fileStateResults.GetRound()
                    , fileStateResults.GetFileType()
                    , fileStateResults.GetContent()
                    , ref error);

                fileStateResults.SetRemote(isLive, !success);
                // Live snapshots are not saved locally, only the final content.
                if (!isLive)
                {
                    FileLogic.SaveFile(_garrivikTourId, fileStateResults.GetFileType(), fileStateResults.GetRound(), fileStateResults.GetContent());
                }
                if (success)
                {
                    fileStateResults.Update();
                }
            }

            if (fileStateClass.ShouldUpdate())
            {
                bool success = GarrivikServiceClient.UploadDataToGarrivik(_password
                    , _garrivikTourId
                    , fileStateClass.GetRound()
                    , fileStateClass.GetFileType()
                    , fileStateClass.GetContent()
                    , ref error);

                fileStateClass.SetRemote(isLive, !success);
                if (!isLive)
                {
                    FileLogic.SaveFile(_garrivikTourId, fileStateClass.GetFileType(), fileStateClass.GetRound(), fileStateClass.GetContent());
                }
                if (success)
                {
                    fileStateClass.Update();
                }
            }
        }

        private bool LiveUpdateResults(bool live, FileState fileState, int tourId, out HashSet<string> names, out string byePerson)
        {
            int resultsNo = 0;
            int resultsAll = 0;

            string content;
            if (live)
            {
                ResultsExporter.CountLiveResults(tourId, fileState.GetRound(), ref resultsNo, ref resultsAll);
                content = ResultsExporter.GetLiveResults(tourId, fileState.GetRound(), out names, out byePerson);
            }
            else
            {
                names = null;
                byePerson = null;
                content = ResultsExporter.GetFinalResults(tourId, fileState.GetRound());
            }
            // In final mode the counts stay 0, giving progress "0/0". Forcing on REMOTE_ERROR
            // makes a failed upload retry even when the content is unchanged.
            return fileState.LiveUpdate(resultsNo, resultsAll, content, fileState.IsRemoteError());
        }

        private bool LiveUpdateClassification(bool live, FileState fileState, int tourId, HashSet<string> names, string byePerson)
        {
            string content = live
                ? ClassificationExporter.GetLiveClassification(tourId, names, byePerson)
                : ClassificationExporter.GetFinalClassification(tourId);

            // Forcing on REMOTE_ERROR retries a failed classification upload with unchanged
            // content.
            return fileState.LiveUpdate(content, fileState.IsRemoteError());
        }
    }
}
