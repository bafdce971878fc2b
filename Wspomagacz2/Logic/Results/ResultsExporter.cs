/*
 * Produces the per-round texts of a tournament: the draw list, live results wrapped in span
 * elements, and final results. All three use one ResultQuery row per table, ordered by table
 * number. CountLiveResults counts scored games to tell whether a round is complete. GetContent
 * picks the draw or final text by file type and returns an empty string for any other type. Each
 * method opens and closes its own connection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Data.SqlClient;
using System.Data.Odbc;
using CommonLogic;
using Wspomagacz2.State;

namespace Wspomagacz2.Logic.Results
{
	public class ResultsExporter :BaseExporter
	{
		public static string GetDraw(int tourId, int round)
		{
			string query = ResultsTable.ResultQuery(tourId, round);
			StringBuilder sbRes = new StringBuilder();
			sbRes.AppendLine("Imię        Nazwisko                     Stolik     Imię        Nazwisko");
			using (OdbcConnection cn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				cn.Open();
				using (OdbcCommand cmd = new OdbcCommand(query, cn))
				{
					using (OdbcDataReader reader = cmd.ExecuteReader())
					{
						while (reader.Read())
						{
							ResultsTable table = new ResultsTable(reader);
							table.ToDrawFile(sbRes);
						}
					}
				}
				cn.Close();
			} 
			return sbRes.ToString();
		}

		/// <summary>
		/// resultsAll is counted only when it is 0 on entry, so a caller that passes back the
		/// previous value skips that query, while resultsNo is recounted on every call. Both counts
		/// skip games whose second player reference is 0. A game counts as played once either score
		/// is nonzero, so a 0:0 result is never counted. Example: 12 games with 9 scored give
		/// resultsNo 9 and return false.
		/// </summary>
		public static bool CountLiveResults(int tourId, int round, ref int resultsNo, ref int resultsAll)
		{
			string query =
				String.Format(
					"select count(*) from game g where g.LTOURNAMENTREF = {0} and (g.NSCOREPLAYER1 <> 0 or g.NSCOREPLAYER2 <> 0) " +
					" and g.LROUNDREF = (select r.LROUNDREF from round r where r.LTOURNAMENTREF = {1} and r.nlp = {2}) and " +
					" g.LTOURPLAYERREF2 <> 0", tourId, tourId, round);

			string queryAll =
				String.Format("select count(*) from game g where g.LTOURNAMENTREF = {0} and g.LROUNDREF = (select r.LROUNDREF from round r where r.LTOURNAMENTREF = {1} and r.nlp = {2}) and " +
					" g.LTOURPLAYERREF2 <> 0", tourId, tourId, round);

			using (OdbcConnection cn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				cn.Open();
				if (resultsAll == 0) {
					using (OdbcCommand cmdAll = new OdbcCommand(queryAll, cn))
					{
						resultsAll = Convert.ToInt32(cmdAll.ExecuteScalar());
					}
				}
				using (OdbcCommand cmd = new OdbcCommand(query, cn))
				{
					resultsNo = Convert.ToInt32(cmd.ExecuteScalar());
				}
			} 
			// A round with no counted games also returns true, since 0 equals 0.
			return resultsAll == resultsNo;
		}

		public static string GetLiveResults(int tourId, int round, out HashSet<string> names, out string byePerson)
		{
			names = new HashSet<string>();
			byePerson = null;
			string query = ResultsTable.ResultQuery(tourId, round);
			StringBuilder sbRes = new StringBuilder();
			sbRes.AppendLine("WYNIKI NA ŻYWO:");
			sbRes.AppendLine();
			sbRes.AppendLine("Stół Gospodarz                             Gość                                Wynik");
			sbRes.AppendLine("---- ----------------------------------- - ----------------------------------- ---------");
			using (OdbcConnection cn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				cn.Open();
				using (OdbcCommand cmd = new OdbcCommand(query, cn))
				{
					using (OdbcDataReader reader = cmd.ExecuteReader())
					{
						while (reader.Read())
						{
							ResultsTable table = new ResultsTable(reader);
							// A bye is recognised only by the second player's first name being
							// "BYE".
							bool isBye = table.Name2 == "BYE";
							bool bFinished = table.Score1 != 0 || table.Score2 != 0 || isBye;

							string cssClass = bFinished ? "live_finished" : "live_running";
							// The key passed to GetMoment changes whenever either score on the
							// table changes. Games still running get an empty date.
							string moment = table.TableNo + " " + table.Score1 + " " + table.Score2;
							string momentDate = bFinished ? GetMoment(moment).ToString("yyyy-MM-dd HH:mm:ss") : "";

							sbRes.Append("<span data-moment=\"" + momentDate + "\" class=\"" + cssClass + "\">");
							// Running games are printed without score columns.
							table.ToResultsFile(sbRes, bFinished);
							if (bFinished)
							{
								// names collects both sides of every finished game. For a bye, the
								// second entry is built from the BYE row's names.
								names.Add(table.Name1 + " " + table.Surname1);
								names.Add(table.Name2 + " " + table.Surname2);
							}
							if (isBye)
							{
								// If a round has more than one bye row, the last one read is kept.
								byePerson = table.Name1 + " " + table.Surname1;
							}
							sbRes.Append("</span>");
							sbRes.AppendLine();
						}
					}
				}
				cn.Close();
			} 
			return sbRes.ToString();
		}

		public static string GetFinalResults(int tourId, int round)
		{
			string query = ResultsTable.ResultQuery(tourId, round);
			StringBuilder sbRes = new StringBuilder();
			sbRes.AppendLine("Stół Gospodarz                             Gość                                Wynik");
			sbRes.AppendLine("---- ----------------------------------- - ----------------------------------- ---------");
			using (OdbcConnection cn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				cn.Open();
				using (OdbcCommand cmd = new OdbcCommand(query, cn))
				{
					using (OdbcDataReader reader = cmd.ExecuteReader())
					{
						while (reader.Read()) {
							ResultsTable table = new ResultsTable(reader);
							// Final results always print scores, so a game not yet played shows
							// 0:0.
							table.ToResultsFile(sbRes);
							sbRes.AppendLine();
						}
					}
				}
				cn.Close();
			} 
			return sbRes.ToString();
		}

		public static string GetContent(int tourId, int round, FILE_TYPE type)
		{
			switch (type) {
				case FILE_TYPE.DRAW:
					return GetDraw(tourId, round);
				case FILE_TYPE.RESULT:
					return GetFinalResults(tourId, round);
				default:
					return string.Empty;
			}
		}
	}
}
