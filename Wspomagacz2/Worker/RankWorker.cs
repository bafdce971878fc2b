/*
 * Recomputes player rankings on a BackgroundWorker over a single ODBC connection. Depending on the
 * option, it rebuilds the main ranking as of the given date, the temporary ranking, or both.
 * Players are counted first so that progress can be reported as a percentage. The main phase also
 * saves correction entries and stores the ranking date in a registry setting.
 */
using System;
using System.ComponentModel;
using System.Data.Odbc;
using Wspomagacz2.RankHelp;
using CommonLogic;

namespace Wspomagacz2.Worker
{
    public class RankWorker
    {
        private readonly BackgroundWorker _worker;
        private readonly DateTime _rankDate;
        private readonly RecountOption _option;

        public RankWorker(BackgroundWorker worker, DateTime rankDate, RecountOption option)
        {
            _worker = worker;
            _rankDate = rankDate;
            _option = option;
        }

        public void DoWork()
        {
            using(var connection = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                connection.Open();

                // For ALL, count is the sum of both groups, and nr keeps running across both
                // phases. For example, 300 + 200 gives 500, and nr=300 reports 60.
                int count = 0;
                if (_option == RecountOption.ALL || _option == RecountOption.RANK)
                {
                    count += RankHelper.GetPlayersNo(connection, _rankDate);
                }
                if (_option == RecountOption.ALL || _option == RecountOption.TMP)
                {
                    count += RankHelper.GetTmpPlayersNo(connection);
                }

                int nr = 0;
                if (_option == RecountOption.ALL || _option == RecountOption.RANK)
                {
                    RankHelper.InitRank(connection);

                    foreach (RankPlayer p in RankHelper.GetPlayersRank(connection, _rankDate))
                    {
                        RankHelper.SaveRank(connection, p);
                        // Progress is reported at nr 0, 100, 200 and so on, with integer division
                        // truncating the percentage.
                        if (nr % 100 == 0)
                        {
                            _worker.ReportProgress(nr * 100 / count);
                        }
                        ++nr;
                    }

                    // Correction entries are saved after the main players and are not counted
                    // toward progress.
                    foreach (var p in RankHelper.GetCorrectionRank(connection))
                    {
                        RankHelper.SaveRank(connection, p);
                    }

                    // The date is stored as the eight bytes of a double produced by
                    // CommonDbLogic.DateTime2Db.
                    ConfigurationReaderWriter.SetRegistrySetting("DataRankingu", BitConverter.GetBytes((double)CommonDbLogic.DateTime2Db(_rankDate)));
                }

                if (_option == RecountOption.ALL || _option == RecountOption.TMP)
                {
                    RankHelper.InitTempRank(connection);
                    foreach (RankPlayer p in RankHelper.GetPlayersTmpRank(connection, RankHelper.ReadCommonTours()))
                    {
                        RankHelper.SaveTempRank(connection, p);
                        if (nr % 100 == 0)
                        {
                            _worker.ReportProgress(nr * 100 / count);
                        }
                        ++nr;
                    }
                }

                // The final 100 is reported even when no player triggered a report.
                _worker.ReportProgress(100);
            }
        }

        public enum RecountOption { ALL, RANK, TMP }
    }
}
