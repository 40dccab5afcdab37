/*
 * Builds a Lucene index over three notes with ConcreteIndex, then searches it both directly
 * through LuceneRetrieve and in pages through SqliteDataRetriever. The notes get fixed EmbodyTime
 * values, so results sorted newest first always run 天气, Notes, 搜索引擎.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using EvnoRel.Entity;
using EvnoRel.Indexer;
using EvnoRel.RetrieveHelper;
using EvnoRel.SqliteDataProvider;
using EvnoRel.SqliteRetriever;
using Xunit;

namespace EvnoRel.Tests
{
    public class FullTextTests
    {
        /// <summary>
        /// Three notes, the newest last, indexed through ConcreteIndex as the program does it.
        /// </summary>
        internal static void IndexNotes()
        {
            // TestDb.Reset gives the SqliteDataAccess through which the notes are added.
            SqliteDataAccess db = TestDb.Reset();
            string t;
            db.AddInfoType(null, "资料", true, out t);
            string a = SqliteDataAccessTests.AddNote(db, "A", "搜索引擎", "我们正在研究全文搜索引擎的中文分词技术");
            string b = SqliteDataAccessTests.AddNote(db, "A", "Notes", "Lucene keeps an inverted index");
            string c = SqliteDataAccessTests.AddNote(db, "A", "天气", "今天北京的天气很好，适合研究");
            // January, February and March in that order; note b also gets the author searched for
            // later.
            TestDb.Execute("Update Info Set EmbodyTime='2026-01-05 10:00:00' Where InfoId=" + a);
            TestDb.Execute("Update Info Set EmbodyTime='2026-02-05 10:00:00', InfoAuthor='Zhang Wei' Where InfoId=" + b);
            TestDb.Execute("Update Info Set EmbodyTime='2026-03-05 10:00:00' Where InfoId=" + c);
            ConcreteIndex index = new ConcreteIndex();
            // Init runs before Create; afterwards the end flag and a batch index equal to the
            // batch count show the indexing ran to its end.
            index.Init();
            index.Create();
            Assert.True(index.ProcessEndFlag);
            Assert.Equal(index.BatchCount, index.CurrentBatchIndex);
        }

        private static List<string> Titles(DataTable table)
        {
            List<string> titles = new List<string>();
            foreach (DataRow row in table.Rows)
                titles.Add(row["InfoTitle"].ToString());
            return titles;
        }

        [Fact]
        public void IndexedNotesAreFoundByWordsAndAuthor()
        {
            IndexNotes();
            LuceneRetrieve lr = new LuceneRetrieve();
            // 分词 occurs only in the content of the 搜索引擎 note, and "zhang" in lower case finds the
            // author Zhang Wei.
            Assert.Equal(new[] { "搜索引擎" }, Titles(lr.SearchLucene(null, false, new List<string> { "分词" })));
            Assert.Equal(new[] { "Notes" }, Titles(lr.SearchLucene(null, false, new List<string> { "zhang" })));
            // Both notes containing 研究 come back with the newer 天气 first; adding a second keyword
            // keeps only notes that hold both.
            Assert.Equal(new[] { "天气", "搜索引擎" }, Titles(lr.SearchLucene(null, false, new List<string> { "研究" })));
            Assert.Equal(new[] { "天气" }, Titles(lr.SearchLucene(null, false, new List<string> { "研究", "北京" })));
            Assert.Empty(Titles(lr.SearchLucene(null, false, new List<string> { "研究", "lucene" })));
            // split, every word of the keyword must match; else any of them
            Assert.Equal(new[] { "天气", "搜索引擎" }, Titles(lr.SearchLucene(null, false, new List<string> { "天气研究" })));
            Assert.Equal(new[] { "天气" }, Titles(lr.SearchLucene(null, true, new List<string> { "天气研究" })));
            Assert.Equal("remark", lr.SearchLucene(null, false, new List<string> { "北京" }).Rows[0]["InfoRemarkAbstract"]);

            // a keyword the query parser refuses fails the search and leaves no file open
            int open = Directory.GetFiles("/proc/self/fd").Length;
            for (int i = 0; i < 10; i++)
                Assert.ThrowsAny<Exception>(() => lr.SearchLucene(null, false, new List<string> { "研究(" }));
            Assert.InRange(Directory.GetFiles("/proc/self/fd").Length, 0, open + 3);
        }

        [Fact]
        public void TheRetrieverPagesDatabaseAndIndexResults()
        {
            IndexNotes();
            SqliteDataRetriever retriever = new SqliteDataRetriever();
            DataSet ds = new DataSet();
            ds.Tables.Add("Info");
            int count;
            // Category A sorted by EmbodyTime descending is 天气, Notes, 搜索引擎, so page 2 of size 2
            // holds only 搜索引擎, while count is 3.
            SearchParams p = new SearchParams(RetrieveType.Database, DBSearchType.TypeList, null, null, false,
                new List<string> { "A" }, 2, 2, "EmbodyTime", "Desc", null);
            retriever.Search(p, ref ds, out count);
            Assert.Equal(3, count);
            Assert.Equal(new[] { "搜索引擎" }, Titles(ds.Tables["Info"]));

            ds = new DataSet();
            ds.Tables.Add("Info").Columns.Add("InfoTitle");
            // 研究 matches two notes, and page 2 of size 1, newest first, is 搜索引擎.
            p = new SearchParams(RetrieveType.Lucene, DBSearchType.None, null, null, false,
                new List<string> { "研究" }, 2, 1, "EmbodyTime", "Desc", null);
            retriever.Search(p, ref ds, out count);
            Assert.Equal(2, count);
            Assert.Equal(new[] { "搜索引擎" }, Titles(ds.Tables["Info"]));
        }
    }
}
