/*
 * Reads tournament and round data over ODBC, with each method opening its own connection from
 * ConfigurationReaderWriter's connection string and closing it before it returns. The methods
 * share no state, so they can be called in any order. GetTourNameAndRound takes its round from
 * GetCurrentRound and then looks up the name on a second connection. Round status comes from the
 * ROUND row with the given tournament and NLP number.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using CommonLogic;


namespace Wspomagacz2.Logic
{
    public class DbLogic
    {
        public static Dictionary<int, string> GetTours()
        {
            Dictionary<int, string> tours = new Dictionary<int, string>();
            string sql = "select  LTOURNAMENTREF,  SOPIS FROM TOURNAMENT order by DATA desc";
            using (OdbcConnection cz = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                cz.Open();
                using (OdbcCommand cmd = new OdbcCommand(sql, cz))
                using (OdbcDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The casts need LTOURNAMENTREF to come back as an int and SOPIS to be
                        // non-NULL, because a DBNull cannot be cast to string. A repeated
                        // tournament id makes Add throw.
                        tours.Add((int)reader["LTOURNAMENTREF"], (string)reader["SOPIS"]);
                    }
                }
                cz.Close();
            }
            return tours;
        }

        public static string GetTourNameAndRound(int tourId, out int round)
        {
            // This opens and closes a separate connection before the name query below runs.
            round = GetCurrentRound(tourId);

            string name;
            using (OdbcConnection cz = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                cz.Open();
                string sql = "SELECT SOPIS FROM TOURNAMENT WHERE LTOURNAMENTREF=" + tourId.ToString();
                using (OdbcCommand cmd = new OdbcCommand(sql, cz))
                {
                     // ExecuteScalar gives null when no row matches, so an unknown id returns a
                     // null name. A NULL SOPIS column comes back as DBNull, which makes this cast
                     // throw.
                     name = (string)cmd.ExecuteScalar();
                }
                cz.Close();
            }
            return name;
        }

        public static string GetTourNameAndCity(int tourId, out string city)
        {
            string name;
            using (OdbcConnection cz = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                cz.Open();
                string sql = "SELECT SOPIS, SMIASTO FROM TOURNAMENT WHERE LTOURNAMENTREF=" + tourId.ToString();
                using (OdbcCommand cmd = new OdbcCommand(sql, cz))
                using (OdbcDataReader reader = cmd.ExecuteReader())
                {
                    // The result of Read is not checked, so if no row matches, the column reads
                    // below throw rather than returning defaults.
                    reader.Read();
                    name = (string)reader["SOPIS"];
                    city = (string)reader["SMIASTO"];
                }
                cz.Close();
            }
            return name;
        }

        public static int GetCurrentRound(int tourId)
        {
            int maxRound;
            using (OdbcConnection cz = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                cz.Open();
                string sql = "SELECT MAX(NLP) AS MAXR FROM ROUND R WHERE LTOURNAMENTREF=" + tourId.ToString();
                using (OdbcCommand cmd = new OdbcCommand(sql, cz))
                {
                    var value = cmd.ExecuteScalar();
                    // MAX over no rows yields NULL. Mapping it to null lets the unboxing below
                    // fall back to 0, so a tournament without ROUND rows reports round 0.
                    if (value is DBNull)
                    {
                        value = null;
                    }
                    // Unboxing to int? works only when the driver returns the maximum as a boxed
                    // Int32.
                    maxRound = ((int?)value) ?? 0;
                }
                cz.Close();
            }
            return maxRound;
        }

        public static bool CurrentRoundFinished(int tourId, int round, out short system)
        {
            short finished = 0;
            system = 0;
            using (OdbcConnection cz = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                cz.Open();
                string sql = $"SELECT BZAKONCZONA, BSYSTEM FROM ROUND R WHERE LTOURNAMENTREF={tourId} AND NLP={round}";
                using (OdbcCommand cmd = new OdbcCommand(sql, cz))
                using (OdbcDataReader reader = cmd.ExecuteReader())
                {
                    // As in GetTourNameAndCity, if no round matches, the reads below throw because
                    // Read's result is ignored.
                    reader.Read();
                    var value = reader["BSYSTEM"];
                    if (!(value is DBNull))
                    {
                        // The cast expects a boxed Int16. When BSYSTEM is NULL, system keeps the 0
                        // set above.
                        system = (short)value;
                    }
                    value = reader["BZAKONCZONA"];
                    if (!(value is DBNull))
                    {
                        finished = (short)value;
                    }
                }
                cz.Close();
            }
            // Only a BZAKONCZONA value of 3 counts as finished. NULL, or any other value, returns
            // false.
            return finished == 3;
        }

    }
}
