using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using EvnoRel.ACDataProvider;
using EvnoRel.ACRetriever;
using EvnoRel.DataAccessInterface;
using EvnoRel.Entity;
using EvnoRel.Utility;
using Xunit;

namespace EvnoRel.Tests
{
    /// <summary>
    /// The Access back end on a temporary file made from its schema, through the Jet stand-in.
    /// </summary>
    public class AccessTests : IDisposable
    {
        /// <summary>
        /// Path, data module and log as TestDb.Reset left them; Dispose writes them back.
        /// </summary>
        private readonly string _genuine;
        private readonly IDataAccessible _access;
        private readonly ILoggable _log;
        private readonly ACDataAccess _db;

        public AccessTests()
        {
            // Reset first: it sets up the test database that the other tests go back to.
            TestDb.Reset();
            _genuine = ApplicationDataModule.Instance.GenuineDBFilepath;
            _access = ApplicationDataModule.Instance.DataAccessModule;
            _log = ApplicationDataModule.Instance.LogModule;
            // A new GUID name for each test instance keeps tests from sharing a file; the .mdb
            // extension is only a name, and the content is SQLite.
            string file = Path.Combine(TestDb.Folder, "access-" + Guid.NewGuid().ToString("N") + ".mdb");
            // The schema script runs through SQLite directly, so every table exists before the
            // back end is created.
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=\"" + file + "\""))
            using (SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EvnoRel.Access.sql")), conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            // The new path is in place before either factory is called, and the data module is set
            // before the log factory runs.
            ApplicationDataModule.Instance.GenuineDBFilepath = file;
            _db = (ACDataAccess)new ACDataFactory().Create();
            ApplicationDataModule.Instance.DataAccessModule = _db;
            ApplicationDataModule.Instance.LogModule = new ACLogFactory().Create();
        }

        /// <summary>
        /// Restores the values read after TestDb.Reset, so later tests go back to the shared test
        /// database.
        /// </summary>
        public void Dispose()
        {
            ApplicationDataModule.Instance.GenuineDBFilepath = _genuine;
            ApplicationDataModule.Instance.DataAccessModule = _access;
            ApplicationDataModule.Instance.LogModule = _log;
        }

        /// <summary>
        /// Files a note under the given category code, with that category's full description
        /// fetched from the back end, and returns the new InfoId from the out parameter.
        /// </summary>
        private string AddNote(string type, string title)
        {
            string id;
            _db.AddInfo(out id, null, title, "content of " + title, "abstract", @"{\rtf1 x}", "author", "30", "remark", "remark", @"{\rtf1 r}",
                "1", type, _db.GetTypeEntireDescr(type, false));
            return id;
        }

        [Fact]
        public void CategoriesGetCodesRanksAndMove()
        {
            string a, b, a01, dup;
            // Root categories get letter codes in order of creation, and a child gets its parent's
            // code plus two digits: Work is A, Home is B, Plans under A is A01. A second Plans
            // under A is refused.
            Assert.True(_db.AddInfoType(null, "Work", false, out a));
            Assert.True(_db.AddInfoType(null, "Home", true, out b));
            Assert.True(_db.AddInfoType("A", "Plans", true, out a01));
            Assert.Equal(new[] { "A", "B", "A01" }, new[] { a, b, a01 });
            Assert.False(_db.AddInfoType("A", "Plans", true, out dup));

            string id = AddNote("A01", "goal");
            // Renaming A changes the stored description of a note filed under A01 to Job->Plans.
            _db.ModInfoType("A", "Job");
            Assert.Equal("Job->Plans", _db.GetSinInfo(id)["InfoTypeDesc"]);

            string moved;
            // Moving A01 from A to B renumbers it B01, and the note's code and description follow.
            _db.MoveInfoType("A01", "A", "B", "Job->Plans", "Home->Plans", true, out moved);
            Assert.Equal("B01", moved);
            Assert.Equal("B01", _db.GetSinInfo(id)["InfoType"]);
            Assert.Equal("Home->Plans", _db.GetSinInfo(id)["InfoTypeDesc"]);

            // After this call B comes first among the roots, and the second root, A, reads
            // DispRank 10 although 9 was passed.
            _db.ChangeRank('0', null, "B", "A", 9);
            DataTable roots = _db.GetInfoType(null);
            Assert.Equal("B", roots.Rows[0]["InfoType"]);
            Assert.Equal(10, Convert.ToInt32(roots.Rows[1]["DispRank"]));
        }

        [Fact]
        public void NotesAndKeywordsAreStoredAndCounted()
        {
            Assert.Equal(0, _db.GetTotalCount(null, null));
            string t;
            _db.AddInfoType(null, "Work", true, out t);
            string first = AddNote("A", "first");
            string second = AddNote("A", "second");
            Assert.Equal(2, _db.GetTotalCount(null, null));
            // Both notes were added today, so today's GetTotal gives a single row rather than one
            // per note.
            Assert.Single(_db.GetTotal(DateTime.Now.ToString("yyyy-MM-dd"), null).Rows);

            // ModInfo overwrites the title, status and RTF content, and the byte array comes back
            // exactly as stored.
            _db.ModInfo(first, "renamed", true, "c", "a", new byte[] { 1 }, "me", "31", true, "r", "r", new byte[] { 2 }, "2");
            DataRow note = _db.GetSinInfo(first);
            Assert.Equal("renamed", note["InfoTitle"]);
            Assert.Equal("2", note["InfoStatus"]);
            Assert.Equal(new byte[] { 1 }, note["RTFContent"]);

            // The returned values are fixed at 2, then 1 for the second note, then 3 for the first
            // note again, while three adds of one word leave GetKWCount at 1.
            Assert.Equal(2, _db.AddKeyword("plan", int.Parse(first)));
            Assert.Equal(1, _db.AddKeyword("plan", int.Parse(second)));
            Assert.Equal(3, _db.AddKeyword("plan", int.Parse(first)));
            Assert.Equal(1, _db.GetKWCount());

            // Deleting the second note removes it, drops both the total and the count for category
            // A to 1, and leaves a 删除 entry for Admin in the system log.
            _db.DelInfo(second, DateTime.Now.ToString("yyyy-MM-dd"));
            Assert.Null(_db.GetSinInfo(second));
            Assert.Equal(1, _db.GetTotalCount(null, null));
            Assert.Equal(1, _db.GetInfoCount("A"));
            Assert.NotEmpty(_db.GetSysLog("删除", "Admin", "3", null, null, null).Rows);
        }

        [Fact]
        public void TheRetrieverSearchesEachWay()
        {
            string t;
            _db.AddInfoType(null, "Work", true, out t);
            _db.AddInfoType(null, "Home", true, out t);
            // Three notes in A and one in B, and only the B note gets the keyword red.
            for (int i = 0; i < 3; i++)
                AddNote("A", "work" + i);
            string home = AddNote("B", "home");
            _db.AddKeyword("red", int.Parse(home));

            ACDataRetriever retriever = (ACDataRetriever)new AcDataRetrieveFactory().Create();
            DataSet ds = new DataSet();
            ds.Tables.Add("Info").Columns.Add("InfoTitle");
            int count;
            // Page 1 of size 2 over category A: count gives all three matches, while the table
            // holds only the two rows of the page.
            retriever.Search(new SearchParams(RetrieveType.Database, DBSearchType.TypeList, null, null, false, new List<string> { "A" }, 1, 2, "InfoId", "Desc", null), ref ds, out count);
            Assert.Equal(3, count);
            Assert.Equal(2, ds.Tables["Info"].Rows.Count);

            // Clearing the table keeps rows of the previous search out of the next result.
            ds.Tables["Info"].Clear();
            retriever.Search(new SearchParams(RetrieveType.Database, DBSearchType.Keywords, null, null, false, new List<string> { "red" }, 1, 10, "InfoId", "Asc", null), ref ds, out count);
            Assert.Equal(1, count);
            Assert.Equal("home", ds.Tables["Info"].Rows[0]["InfoTitle"]);

            ds.Tables["Info"].Clear();
            // Because the file is SQLite, it can be updated directly: each note gets EmbodyTime
            // 2026-01-01 plus its InfoId in days, so InfoId 4 gives 2026-01-05.
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=\"" + ApplicationDataModule.Instance.GenuineDBFilepath + "\""))
            using (SQLiteCommand cmd = new SQLiteCommand("Update Info Set EmbodyTime=datetime('2026-01-01', '+' || InfoId || ' days')", conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            // All four notes in both categories count; with EmbodyTime descending, home comes
            // first, which needs home, added last, to hold the largest InfoId.
            retriever.Search(new SearchParams(RetrieveType.Database, DBSearchType.All, null, null, false, null, 1, 10, "EmbodyTime", "Desc", null), ref ds, out count);
            Assert.Equal(4, count);
            Assert.Equal("home", ds.Tables["Info"].Rows[0]["InfoTitle"]);
        }
    }
}
