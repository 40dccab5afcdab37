/*
 * Builds and empties the single SQLite database that every test shares, and points the
 * application's singleton modules at it. The static constructor runs once per run, before TestDb
 * is first used. Scalar and Execute open a fresh connection for each call. Test parallelization is
 * turned off for the assembly, since all tests share this file and these singletons.
 */
using System;
using System.Data.SQLite;
using System.IO;
using EvnoRel.SqliteDataProvider;
using EvnoRel.SqliteRetriever;
using EvnoRel.Utility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvnoRel.Tests
{
    /// <summary>
    /// One temporary database made from the shipped schema, for the whole run (the SQLite helpers
    /// read the path once); Reset empties it before each test that uses it.
    /// </summary>
    internal static class TestDb
    {
        /// <summary>
        /// A new GUID per run gives each run a fresh folder, so no data is left over from an
        /// earlier run.
        /// </summary>
        internal static readonly string Folder = Path.Combine(Path.GetTempPath(), "evnorel-tests-" + Guid.NewGuid().ToString("N"));
        internal static readonly string Path_ = Path.Combine(Folder, "test.db");

        static TestDb()
        {
            Directory.CreateDirectory(Folder);
            // The path is assigned before the data modules below are created.
            ApplicationDataModule.Instance.GenuineDBFilepath = Path_;
            // The schema script is read from the test output folder.
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EvnoRel.sql")));
            ApplicationConfig.Instance.Load();
            // One instance serves as both data access and log module, so log entries land in the
            // same file. Reset relies on this instance when it casts DataAccessModule back.
            SqliteDataAccess access = new SqliteDataAccess();
            ApplicationDataModule.Instance.DataAccessModule = access;
            ApplicationDataModule.Instance.LogModule = access;
            ApplicationDataModule.Instance.DataRetrieveModule = new SqliteDataRetriever();
        }

        internal static SqliteDataAccess Reset()
        {
            // Only rows are deleted and the schema stays. A table missing from this list would
            // keep its rows between tests.
            Execute("Delete From Info; Delete From Info_Type; Delete From Info_Keyword; Delete From Info_Key_Relate; Delete From Day_Total; " +
                "Delete From Sys_Log; Delete From Course; Delete From Term; Delete From CourseTimetable; Delete From UserEvent;");
            return (SqliteDataAccess)ApplicationDataModule.Instance.DataAccessModule;
        }

        internal static object Scalar(string sql)
        {
            // The connection is built from Path_ directly, not through the application's settings.
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=\"" + Path_ + "\""))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        internal static void Execute(string sql)
        {
            // Runs the SQL through Scalar and discards its result.
            Scalar(sql);
        }
    }
}
