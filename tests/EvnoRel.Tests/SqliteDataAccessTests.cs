/*
 * Tests SqliteDataAccess directly against the shared test database. Each test starts from
 * TestDb.Reset and builds its categories, notes, keywords and log entries through the same
 * data-access calls it then checks. The assertions look at the DataRow and DataTable values and
 * return codes those calls produce. AddNote and Retrieve are shared helpers, and UserControlsTests
 * uses AddNote to seed its data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EvnoRel.Entity;
using EvnoRel.SqliteDataProvider;
using Xunit;

namespace EvnoRel.Tests
{
    public class SqliteDataAccessTests
    {
        /// <summary>
        /// Adds a note filed under the category code type and returns the id that AddInfo hands
        /// back through its out parameter. The content is passed for both text arguments, the other
        /// fields get fixed filler, and the description is the category's full path from
        /// GetTypeEntireDescr. Callers parse the id as an int for AddKeyword.
        /// </summary>
        internal static string AddNote(SqliteDataAccess db, string type, string title, string content)
        {
            string id;
            db.AddInfo(out id, null, title, content, content, @"{\rtf1 x}", "author", "30", "remark", "remark", @"{\rtf1 r}",
                "1", type, db.GetTypeEntireDescr(type, false));
            return id;
        }

        [Fact]
        public void CategoryCodesFollowTheTree()
        {
            SqliteDataAccess db = TestDb.Reset();
            string a, b, a01, dup;
            // Roots are expected to get letters in order of creation (A, then B). A child of A
            // gets A plus a two-digit sequence, so A01.
            Assert.True(db.AddInfoType(null, "Work", true, out a));
            Assert.True(db.AddInfoType(null, "Home", true, out b));
            Assert.True(db.AddInfoType("A", "Plans", true, out a01));
            Assert.Equal(new[] { "A", "B", "A01" }, new[] { a, b, a01 });
            // The same name under the same parent is refused, both for a child and for a root.
            Assert.False(db.AddInfoType("A", "Plans", true, out dup));
            Assert.False(db.AddInfoType(null, "Home", true, out dup));
            // A root that has gained a child is expected to stop being a base type.
            Assert.False(Convert.ToBoolean(db.GetInfoType(null).Rows[0]["IsBaseType"]));
            // The full description joins the names from the root down with ->.
            Assert.Equal("Work->Plans", db.GetTypeEntireDescr("A01", false));
            // A already has A01, so the next free child code offered is A02.
            Assert.Equal("A02", db.GetNewInfoType("A"));
        }

        [Fact]
        public void RenameMoveAndDeleteRewriteTheNotes()
        {
            SqliteDataAccess db = TestDb.Reset();
            string t;
            db.AddInfoType(null, "Work", true, out t);
            db.AddInfoType(null, "Home", true, out t);
            db.AddInfoType("A", "Plans", true, out t);
            db.AddInfoType("A01", "Q1", true, out t);
            // The note sits in the third-level category A0101, whose path is Work->Plans->Q1.
            string id = AddNote(db, "A0101", "goal", "text");

            db.ModInfoType("A", "Job");
            // Renaming a root is expected to rewrite the stored InfoTypeDesc of the notes below
            // it, not only the category row.
            Assert.Equal("Job->Plans->Q1", db.GetSinInfo(id)["InfoTypeDesc"]);

            string moved;
            // Moving A01 from A to B re-codes the whole subtree: A01 becomes B01 and the note's
            // A0101 becomes B0101. The description prefix Job->Plans is replaced by Home->Plans.
            db.MoveInfoType("A01", "A", "B", "Job->Plans", "Home->Plans", true, out moved);
            Assert.Equal("B01", moved);
            DataRow note = db.GetSinInfo(id);
            Assert.Equal("B0101", note["InfoType"]);
            Assert.Equal("Home->Plans->Q1", note["InfoTypeDesc"]);
            // A has lost its only child, so it is expected to be a base type again.
            Assert.True(Convert.ToBoolean(db.GetInfoType(null).Rows[0]["IsBaseType"]));

            // Deleting B01 is expected to remove its subcategories and the notes filed under them.
            // B, left without children, becomes a base type again.
            db.DelInfoType("B01");
            Assert.Null(db.GetSinInfo(id));
            Assert.Empty(db.GetInfoType("all").Select("InfoType Like 'B0%'"));
            DataRow home = db.GetInfoType("all").Select("InfoType='B'")[0];
            Assert.True(Convert.ToBoolean(home["IsBaseType"]));
        }

        [Fact]
        public void ChangeRankMovesTheSiblings()
        {
            SqliteDataAccess db = TestDb.Reset();
            // Three roots are inserted straight into Info_Type with ranks 1, 2 and 3, so the rank
            // checks do not depend on AddInfoType.
            TestDb.Execute("Insert Into Info_Type Values('A','a',1,1);Insert Into Info_Type Values('B','b',1,2);Insert Into Info_Type Values('C','c',1,3)");
            // After this call C is expected first and A is pushed from rank 1 to 2. The next call,
            // given rank 3, is expected to send C last.
            db.ChangeRank('0', null, "C", "A", 1);
            DataTable roots = db.GetInfoType(null);
            Assert.Equal("C", roots.Rows[0]["InfoType"]);
            Assert.Equal(2, Convert.ToInt32(roots.Select("InfoType='A'")[0]["DispRank"]));
            db.ChangeRank('1', null, "C", "B", 3);
            Assert.Equal("C", db.GetInfoType(null).Rows[2]["InfoType"]);
        }

        [Fact]
        public void NotesAreAddedModifiedDeletedAndCounted()
        {
            SqliteDataAccess db = TestDb.Reset();
            // With null bounds every note is counted, so an empty database gives 0.
            Assert.Equal(0, db.GetTotalCount(null, null));
            string t;
            db.AddInfoType(null, "Work", true, out t);
            string id = AddNote(db, "A", "first", "content");
            AddNote(db, "A", "second", "content");
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            // Both notes were added today, so the range from today to tomorrow counts 2.
            Assert.Equal(2, db.GetTotalCount(today, DateTime.Now.AddDays(1).ToString("yyyy-MM-dd")));

            // The last argument is expected back as InfoStatus "2", and LastUpdateTime gets
            // filled. The category is unchanged, so InfoTypeDesc stays Work.
            db.ModInfo(id, "renamed", 1, "new", "new", new byte[] { 1 }, "me", "31", 1, "r", "r", new byte[] { 2 }, "2");
            DataRow note = db.GetSinInfo(id);
            Assert.Equal("renamed", note["InfoTitle"]);
            Assert.Equal("2", note["InfoStatus"].ToString());
            Assert.NotEqual(DBNull.Value, note["LastUpdateTime"]);
            Assert.Equal("Work", note["InfoTypeDesc"]);

            // DelInfo is given the day the note was added. Afterwards both the total and the count
            // for A drop to 1.
            db.DelInfo(id, today);
            Assert.Null(db.GetSinInfo(id));
            Assert.Equal(1, db.GetTotalCount(null, null));
            Assert.Equal(1, db.GetInfoCount("A"));
        }

        [Fact]
        public void KeywordsAreNewLinkedOrAlreadyThere()
        {
            SqliteDataAccess db = TestDb.Reset();
            string t;
            db.AddInfoType(null, "Work", true, out t);
            string one = AddNote(db, "A", "one", "c");
            string two = AddNote(db, "A", "two", "c");
            // The return value tells the case apart. It is 2 for a new keyword that gets linked, 1
            // for an existing keyword linked to another note, and 3 when that note already has it.
            // Only one keyword row exists throughout.
            Assert.Equal(2, db.AddKeyword("plan", int.Parse(one)));
            Assert.Equal(1, db.AddKeyword("plan", int.Parse(two)));
            Assert.Equal(3, db.AddKeyword("plan", int.Parse(one)));
            Assert.Equal(1, db.GetKWCount());
            DataTable kws = db.GetKeywords(one);
            string kwId = kws.Rows[0]["KeywordId"].ToString();
            // DelRelation unlinks the keyword from one note only. DelKeyword then removes the
            // keyword and its remaining link, so note two loses it too and the count falls to 0.
            db.DelRelation(kwId, one);
            Assert.Equal(0, db.GetKeywords(one).Rows.Count);
            db.DelKeyword(kwId);
            Assert.Equal(0, db.GetKeywords(two).Rows.Count);
            Assert.Equal(0, db.GetKWCount());
        }

        /// <summary>
        /// RetrieveInfo fills a DataSet passed by ref, which must already hold an Info table. The
        /// page is read from Info and the total from the Ct table that the call adds.
        /// </summary>
        internal static DataSet Retrieve(SqliteDataAccess db, SearchParams p)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add("Info");
            db.RetrieveInfo(p, ref ds);
            return ds;
        }

        [Fact]
        public void RetrieveInfoPagesEachSearchType()
        {
            SqliteDataAccess db = TestDb.Reset();
            string t;
            db.AddInfoType(null, "Work", true, out t);
            db.AddInfoType(null, "Home", true, out t);
            for (int i = 0; i < 5; i++)
                AddNote(db, "A", "work" + i, "c");
            string home = AddNote(db, "B", "home", "c");
            string work = AddNote(db, "A", "tagged", "c");
            db.AddKeyword("red", int.Parse(home));
            db.AddKeyword("red", int.Parse(work));
            db.AddKeyword("blue", int.Parse(work));

            // Category A holds 6 notes. By InfoId descending they run tagged, work4, work3, work2,
            // work1, work0. Page 2 at size 4 therefore has two rows starting at work1, while Ct
            // still counts all 6.
            SearchParams p = new SearchParams(RetrieveType.Database, DBSearchType.TypeList, null, null, false,
                new List<string> { "A" }, 2, 4, "InfoId", "Desc", null);
            DataSet ds = Retrieve(db, p);
            Assert.Equal(6, Convert.ToInt32(ds.Tables["Ct"].Rows[0]["Ct"]));
            Assert.Equal(2, ds.Tables["Info"].Rows.Count);
            Assert.Equal("work1", ds.Tables["Info"].Rows[0]["InfoTitle"]);

            // The keyword red is on home (in B) and on tagged (in A), so limiting the search to A
            // leaves only tagged. A begin date of yesterday keeps every note in range.
            p = new SearchParams(RetrieveType.Database, DBSearchType.Keywords, DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"), null, false,
                new List<string> { "red" }, 1, 10, "InfoId", "Asc", new List<string> { "A" });
            ds = Retrieve(db, p);
            Assert.Equal(1, Convert.ToInt32(ds.Tables["Ct"].Rows[0]["Ct"]));
            Assert.Equal("tagged", ds.Tables["Info"].Rows[0]["InfoTitle"]);

            // Without the category limit, red alone would match 2 notes. Red and blue together
            // match only tagged, so every listed keyword must be present.
            p.SearchTypes = null;
            p.Keywords = new List<string> { "red", "blue" };
            Assert.Equal(1, Retrieve(db, p).Tables["Info"].Rows.Count);
            p.Keywords = new List<string> { "red" };
            // A begin date of tomorrow excludes every note.
            p.BeginDate = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
            Assert.Equal(0, Retrieve(db, p).Tables["Info"].Rows.Count);

            // An All search counts all 7 notes and returns a first page of 5.
            p = new SearchParams(RetrieveType.Database, DBSearchType.All, null, null, false, null, 1, 5, "InfoId", "Asc", null);
            ds = Retrieve(db, p);
            Assert.Equal(7, Convert.ToInt32(ds.Tables["Ct"].Rows[0]["Ct"]));
            Assert.Equal(5, ds.Tables["Info"].Rows.Count);
        }

        [Fact]
        public void SysLogIsFiltered()
        {
            SqliteDataAccess db = TestDb.Reset();
            db.AddLog("Admin", "2", "add type", "added one");
            db.AddLog("Admin", "3", "delete type", "removed one");
            db.AddLog("Other", "3", "delete note", "removed note");
            // With these filters all three entries are returned.
            Assert.Equal(3, db.GetSysLog(null, "所有", "4", null, null, null).Rows.Count);
            // The first filter matches both entries whose action contains "delete".
            Assert.Equal(2, db.GetSysLog("delete", null, null, null, null, null).Rows.Count);
            // The filters combine: Admin drops the Other entry, "3" drops the add entry, and
            // "removed" keeps one.
            Assert.Equal(1, db.GetSysLog(null, "Admin", "3", "removed", null, null).Rows.Count);
            Assert.Equal(0, db.GetSysLog(null, null, null, null, DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"), null).Rows.Count);
        }
    }
}
