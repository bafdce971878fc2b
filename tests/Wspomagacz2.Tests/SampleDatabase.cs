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
        public const int T1 = 4, T2 = 3, T3 = 5;

        public static void Reload()
        {
            string folder = Path.Combine(Root(), "stubs", "scrabble-db");
            using (var c = new OdbcConnection(ConfigurationReaderWriter.GetConnectionString()))
            {
                c.Open();
                Execute(c, "DROP TABLE IF EXISTS TOURNAMENT, PLAYER, TOUR_PLAYER, ROUND, GAME");
                foreach (string file in new[] { "schema.sql", "sample.sql" })
                {
                    foreach (string statement in File.ReadAllText(Path.Combine(folder, file)).Split(';'))
                    {
                        if (statement.Contains("INSERT") || statement.Contains("CREATE"))
                        {
                            Execute(c, statement);
                        }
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
                    return cmd.ExecuteScalar();
                }
            }
        }

        static void Execute(OdbcConnection c, string sql)
        {
            using (var cmd = new OdbcCommand(sql, c))
            {
                cmd.ExecuteNonQuery();
            }
        }

        static string Root()
        {
            var dir = new DirectoryInfo(Directory.GetCurrentDirectory());
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }
    }
}
