/*
 * Builds the classification text for a tournament from one query whose row order decides each
 * place: a live version that wraps every row in an HTML span marking whether that player's game is
 * finished, and a final version with plain rows. Both open their own ODBC connection, read rows
 * into ClassificationPerson and let its ToFile write the padded columns.
 */
using System.Collections.Generic;
using System.Data.Odbc;
using System.Text;
using System;
using CommonLogic;

namespace Wspomagacz2.Logic.ClassificationExport
{
	/// <summary>
	/// Klasa obsługująca eksport klasyfikacji
	/// </summary>
	public class ClassificationExporter : BaseExporter
	{
		/// <summary>
		/// Pobranie klasyfikacji do pliku na żywo
		/// </summary>
		/// <param name="tourId">Id turnieju</param>
		/// <param name="names">Listę zawodników w parach</param>
		/// <param name="byePerson">Osoba, która ma wolny los</param>
		/// <returns>String z klasyfikacją</returns>
		public static string GetLiveClassification(int tourId, HashSet<string> names, string byePerson)
		{
			string query = ClassificationPerson.ClassificationQuery(tourId);
			StringBuilder sbResults = new StringBuilder();

			sbResults.AppendLine("KLASYFIKACJA NA ŻYWO:");
			sbResults.AppendLine();
			// Dash groups match the widths ToFile pads to: 3, 15, 20 and 20, then five columns of
			// 8.
			sbResults.AppendLine("Lp. Imię            Nazwisko             Miasto               Ranking  Duże pkt Małe pkt Skalpy   Różn. MP");
			sbResults.AppendLine("--- --------------- -------------------- -------------------- -------- -------- -------- -------- --------");

			// Places come only from row order, so players tied on every sort column still get
			// distinct consecutive numbers, for example 3 and 4.
			int place = 1;
			using (OdbcConnection conn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				conn.Open();

				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					using (OdbcDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							ClassificationPerson classification = new ClassificationPerson(reader);
							string fullName = classification.Name + " " + classification.Surname;
							// The lookup key is trimmed name plus one space plus trimmed surname,
							// so entries in names must use exactly this form to count as finished.
							bool finished = names.Contains(fullName);
							string cssClass = finished ? "live_finished" : "live_running";
							string moment = fullName + " " + classification.Small.ToString() + " " +
							                     classification.Difference.ToString();
							// Only finished players get a timestamp; running players get an empty
							// data-moment attribute.
							string momentDate = finished ? GetMoment(moment).ToString("yyyy-MM-dd HH:mm:ss") : "";
							sbResults.Append("<span data-moment=\"" + momentDate + "\" class=\"" + cssClass + "\">");
							classification.ToFile(sbResults, place);
							// The " +" marker follows the last padded column, so it does not shift
							// the other columns.
							sbResults.Append(finished ? " +" : "");
							sbResults.Append("</span>");
							sbResults.AppendLine();
							place++;
						}
					}
				}
				conn.Close();
			}
			return sbResults.ToString();
		}


		/// <summary>
		/// Pobranie klasyfikacji do pliku końcowego
		/// </summary>
		/// <param name="tourId">Id turnieju</param>
		/// <returns>String z klasyfikacją</returns>
		public static string GetFinalClassification(int tourId)
		{
			string query = ClassificationPerson.ClassificationQuery(tourId);
			StringBuilder sbResults = new StringBuilder();


			// Same header as the live version but without its title, and rows carry no span or
			// marker.
			sbResults.AppendLine("Lp. Imię            Nazwisko             Miasto               Ranking  Duże pkt Małe pkt Skalpy   Różn. MP");
			sbResults.AppendLine("--- --------------- -------------------- -------------------- -------- -------- -------- -------- --------");

			int place = 1;
			using (OdbcConnection conn = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
			{
				conn.Open();

				using (OdbcCommand command = new OdbcCommand(query, conn))
				{
					using (OdbcDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							ClassificationPerson classification = new ClassificationPerson(reader);
							classification.ToFile(sbResults, place);
							sbResults.AppendLine();
							place++;
						}
					}
				}
				conn.Close();
			}
			return sbResults.ToString();
		}



	}
}
