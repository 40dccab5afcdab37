/*
 * Searches a Lucene index on disk for the given keywords and copies the stored fields of each hit
 * into rows of a DataTable. SearchLucene opens a reader on the index directory. It builds one
 * sub-query per keyword, after optionally splitting keywords into words with the PanGu analyzer,
 * requires every sub-query, and sorts hits by EmbodyTime descending. When no table is passed in,
 * GetTableHeader supplies one whose ten columns line up by position with the values SearchLucene
 * writes into each row.
 */
using System;
using System.Collections.Generic;
using Lucene.Net;
using Lucene.Net.QueryParsers;
using Lucene.Net.QueryParsers.Classic;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.Store;
using Lucene.Net.Util;
using Lucene.Net.Search;
using System.Data;

using EvnoRel.DornebexAnalyzer;
using EvnoRel.Utility;

namespace EvnoRel.RetrieveHelper
{
    public class LuceneRetrieve
    {
        /// <summary>
        /// 取得标题组织
        /// </summary>
        private DataTable GetTableHeader()
        {
            // Column order matters because SearchLucene fills rows by index 0 to 9, and a
            // passed-in workTable needs the same layout, or values land in the wrong columns.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("InfoId", typeof(int));
            dataTable.Columns.Add("InfoTitle", typeof(string));
            dataTable.Columns.Add("ContentAbstract", typeof(string));
            dataTable.Columns.Add("InfoType", typeof(string));
            dataTable.Columns.Add("InfoTypeDesc", typeof(string));
            dataTable.Columns.Add("InfoAuthor", typeof(string));
            dataTable.Columns.Add("AuthorAge", typeof(string));
            dataTable.Columns.Add("InfoRemarkAbstract", typeof(string));
            dataTable.Columns.Add("EmbodyTime", typeof(DateTime));
            dataTable.Columns.Add("InfoStatus", typeof(string));
            return dataTable;
        }

        /// <summary>
        /// 根据查询条件检索Lucene并返回
        /// </summary>
        /// <param name="workTable"></param>
        /// <param name="ifKeywordSplit"></param>
        /// <param name="keywords"></param>
        public DataTable SearchLucene(DataTable workTable, Boolean ifKeywordSplit, List<string> keywords)
        {
            //创建检索器
            IndexReader reader = DirectoryReader.Open(FSDirectory.Open(EvnoRel.Indexer.Index.IndexDir));
            IndexSearcher searcher = new IndexSearcher(reader);
            // The reader is closed however the search ends, a query the parser refuses included.
            try
            {
                //创加查询条件
                string[] fields = { "InfoAuthor", "Content", "InfoTitle", "InfoRemark" };

                // Clauses pair with fields by position, so a keyword may match in any one of the
                // four fields.
                Occur[] clauses = { Occur.SHOULD, Occur.SHOULD, Occur.SHOULD, Occur.SHOULD };
                BooleanQuery optionQuery = new BooleanQuery();

                // 关键词分词：每个关键词切成词，每个词都须匹配（不分词时一个关键词里的词任一匹配即可）
                if (ifKeywordSplit)
                {
                    List<string> words = new List<string>();
                    foreach (string keyword in keywords)
                    {
                        if (!String.IsNullOrEmpty(keyword))
                            words.AddRange(EvnoRel.Indexer.Index.SplitKeyWords(keyword, new PanGuAnalyzer(true)));
                    }
                    // Only the local variable is reassigned to the new word list, so the caller's
                    // list is left unchanged.
                    keywords = words;
                }

                // Each non-empty keyword or word becomes a MUST clause, so a hit has to match
                // every one of them in at least one field.
                for (int i = 0; i < keywords.Count; i++)
                {
                    if (!String.IsNullOrEmpty(keywords[i]))
                    {
                        // This Parse overload takes one query string per field, so the same text
                        // is repeated four times.
                        string[] queries = { keywords[i], keywords[i], keywords[i], keywords[i] };
                        Query query = MultiFieldQueryParser.Parse(LuceneVersion.LUCENE_48, queries, fields, clauses, new PanGuAnalyzer(true));
                        optionQuery.Add(query, Occur.MUST);
                    }
                }


                // The sort is by string comparison of the indexed EmbodyTime value, reversed so
                // the largest value comes first.
                SortField field = new SortField("EmbodyTime", SortFieldType.STRING, true);
                Sort sort = new Sort(field);
                // MaxDoc is requested so that every match is returned. Math.Max keeps the hit
                // count at 1 or more for an empty index, whose MaxDoc is 0.
                TopDocs hits = searcher.Search(optionQuery, null, Math.Max(1, reader.MaxDoc), sort);

                int count = hits.ScoreDocs.Length;
                if (workTable == null)
                {
                    workTable = GetTableHeader();
                }
                for (int i = 0; i < count; i++)
                {
                    try
                    {
                        DataRow dataRow = workTable.NewRow();
                        Document doc = searcher.Doc(hits.ScoreDocs[i].Doc);
                        // The stored values are strings. A value that the column cannot convert to
                        // its type throws here and is caught below.
                        dataRow[0] = doc.Get("InfoId");
                        dataRow[1] = doc.Get("InfoTitle");
                        dataRow[2] = doc.Get("ContentAbstract");
                        dataRow[3] = doc.Get("InfoType");
                        dataRow[4] = doc.Get("InfoTypeDesc");
                        dataRow[5] = doc.Get("InfoAuthor");
                        dataRow[6] = doc.Get("AuthorAge");
                        // Column 7 takes the stored InfoRemarkAbstract field, the remark shown in the
                        // list, not the InfoRemark field that is searched.
                        dataRow[7] = doc.Get("InfoRemarkAbstract");
                        dataRow[8] = doc.Get("EmbodyTime");
                        dataRow[9] = doc.Get("InfoStatus");

                        workTable.Rows.Add(dataRow);
                    }
                    catch (Exception exp)
                    {
                        // A failing row is logged and skipped and the loop goes on, so the table
                        // can hold fewer rows than count.
                        ApplicationDataModule.Instance.LogModule.AddLog("全文检索函数","3","出现异常",exp.ToString());
                    }
                }
                // The table returned is either the caller's table with rows appended or a new one.
                return workTable;
            }
            finally
            {
                // Every Doc read happens inside the try, before this dispose closes the index.
                reader.Dispose();
            }
        }
    }
}
