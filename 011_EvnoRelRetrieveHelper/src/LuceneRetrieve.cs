using System;
using System.Collections.Generic;
using Lucene.Net;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using System.Data;

using EvnoRel.DornebexAnalyzer;
using EvnoRel.Utility;

namespace EvnoRel.RetrieveHelper
{
    /// <summary>
    /// Searches the full-text index and returns matches as rows of a DataTable.
    /// </summary>
    public class LuceneRetrieve
    {
        /// <summary>
        /// 取得标题组织
        /// </summary>
        private DataTable GetTableHeader()
        {
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("InfoId", typeof(int));
            dataTable.Columns.Add("InfoTitle", typeof(string));
            dataTable.Columns.Add("ContentAbstract", typeof(string));
            dataTable.Columns.Add("InfoType", typeof(string));
            dataTable.Columns.Add("InfoTypeDesc", typeof(string));
            dataTable.Columns.Add("InfoAuthor", typeof(string));
            dataTable.Columns.Add("AuthorAge", typeof(string));
            dataTable.Columns.Add("InfoRemark", typeof(string));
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
            Searcher searcher = new IndexSearcher(EvnoRel.Indexer.Index.IndexDir);

            //创加查询条件
            string[] fields = { "InfoAuthor", "Content", "InfoTitle", "InfoRemark" };

            BooleanClause.Occur[] clauses = { BooleanClause.Occur.SHOULD, BooleanClause.Occur.SHOULD, BooleanClause.Occur.SHOULD, BooleanClause.Occur.SHOULD };
            BooleanQuery optionQuery = new BooleanQuery();

            for (int i = 0; i < keywords.Count; i++)
            {
                if (!String.IsNullOrEmpty(keywords[i]))
                {
                    // The same keyword is repeated once per field because
                    // MultiFieldQueryParser.Parse takes one query string for each field.
                    string[] querys = { keywords[i], keywords[i], keywords[i], keywords[i] };
                    Query query = MultiFieldQueryParser.Parse(querys, fields, clauses, new PanGuAnalyzer(true));
                    // Each keyword clause is MUST, so a hit has to match every keyword, while
                    // within one keyword any of the four fields may match.
                    optionQuery.Add(query, BooleanClause.Occur.MUST);
                }
            }


            // Sorts on the stored text of EmbodyTime, descending, so newest first only holds while
            // the indexed text orders like the date it stands for.
            SortField field = new SortField("EmbodyTime", SortField.STRING, true);
            Sort sort = new Sort(field);
            Hits hits = searcher.Search(optionQuery, sort);

            int count = hits.Length();
            if (workTable == null)
            {
                // Only builds a fresh table when none is passed; an existing table is extended in
                // place and must keep this column order.
                workTable = GetTableHeader();
            }
            for (int i = 0; i < count; i++)
            {
                try
                {
                    DataRow dataRow = workTable.NewRow();
                    // Assigning index strings into typed columns relies on DataRow conversion; a
                    // value that fails to convert throws here and the hit is skipped.
                    dataRow[0] = hits.Doc(i).Get("InfoId");
                    dataRow[1] = hits.Doc(i).Get("InfoTitle");
                    dataRow[2] = hits.Doc(i).Get("ContentAbstract");
                    dataRow[3] = hits.Doc(i).Get("InfoType");
                    dataRow[4] = hits.Doc(i).Get("InfoTypeDesc");
                    dataRow[5] = hits.Doc(i).Get("InfoAuthor");
                    dataRow[6] = hits.Doc(i).Get("AuthorAge");
                    // Column 7 takes the stored InfoRemarkAbstract field, not the InfoRemark field
                    // that is searched.
                    dataRow[7] = hits.Doc(i).Get("InfoRemarkAbstract");
                    dataRow[8] = hits.Doc(i).Get("EmbodyTime");
                    dataRow[9] = hits.Doc(i).Get("InfoStatus");

                    workTable.Rows.Add(dataRow);
                }
                catch (Exception exp)
                {
                    // A row that cannot be loaded or added is logged and dropped, so the result
                    // can hold fewer rows than there are hits.
                    ApplicationDataModule.Instance.LogModule.AddLog("全文检索函数","3","出现异常",exp.ToString());
                    
                }
                finally { }
            }
            searcher.Close();
            return workTable;
        }
    }
}
