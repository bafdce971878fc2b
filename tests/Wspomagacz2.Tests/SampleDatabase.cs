/*
 * Gives the tests direct ODBC access to the configured database. Reload rebuilds the five tables
 * from the schema and sample scripts. Execute, Read and Scalar each open their own connection for
 * every call. All tests share this one database and many of them reload it, so the assembly
 * attribute turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using CommonLogic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Wspomagacz2.Tests
{
    /// <summary>Loads the database stand-in's sample data anew, for tests that change it.</summary>
    public static class SampleDatabase
    {
        public const int Mikolajkowy = 4, PucharJesieni = 3, GrandPrixGdanska = 5;

        public static void Reload()
        {
            string folder = Path.Combine(Root(), "stubs", "scrabble-db");
            // Dropping the tables first lets Reload run on a database an earlier test has already
            // filled; schema.sql then runs before sample.sql.
            var statements = new List<string> { "DROP TABLE IF EXISTS TOURNAMENT, PLAYER, TOUR_PLAYER, ROUND, GAME" };
            foreach (string file in new[] { "schema.sql", "sample.sql" })
            {
                // The scripts are split on ';' and only pieces containing upper-case INSERT or
                // CREATE are kept. The match is case-sensitive.
                statements.AddRange(Array.FindAll(File.ReadAllText(Path.Combine(folder, file)).Split(';'),
                    statement => statement.Contains("INSERT") || statement.Contains("CREATE")));
            }
            Execute(statements);
        }

        public static void Execute(IEnumerable<string> statements)
        {
            using (var c = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                c.Open();
                // Statements run in order on one connection without a transaction, so a failing
                // statement stops the rest and leaves the earlier ones applied.
                foreach (string sql in statements)
                {
                    using (var cmd = new OdbcCommand(sql, c))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>Hands each row of a query to <paramref name="row"/>.</summary>
        public static void Read(string sql, Action<OdbcDataReader> row)
        {
            using (var c = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                c.Open();
                using (var cmd = new OdbcCommand(sql, c))
                using (OdbcDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        row(reader);
                    }
                }
            }
        }

        public static object Scalar(string sql)
        {
            using (var c = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                c.Open();
                using (var cmd = new OdbcCommand(sql, c))
                {
                    // ExecuteScalar returns the first column of the first row, or null when there
                    // are no rows.
                    return cmd.ExecuteScalar();
                }
            }
        }

        static string Root()
        {
            var dir = new DirectoryInfo(Directory.GetCurrentDirectory());
            // Walks up from the working directory to the first folder that holds stubs. If it
            // reaches the filesystem root, Parent becomes null and the loop throws.
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }
    }
}
