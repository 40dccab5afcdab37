/*
 * Runs a keyword search either through the application's data-access module or through a Lucene
 * search, chosen by the requested retrieve type. On the Lucene path, every hit is counted, then
 * sorted and cut to one page, and the page's rows are copied into the caller's DataSet table
 * "Info". Type descriptions come from the same data-access module.
 */
using System;
using System.Data;
using EvnoRel.DataAccessInterface;
using EvnoRel.Entity;
using EvnoRel.RetrieveHelper;
using EvnoRel.Utility;

namespace EvnoRel.SqliteRetriever
{
    /// <summary>
    /// 数据抓取类
    /// </summary>
    public class SqliteDataRetriever : IDataRetrievable
    {

        /// <summary>
        /// Copies one page of source rows into destination's "Info" table, which must already exist
        /// there.
        /// </summary>
        private void CommonPageAndSort(DataTable source, int pageSize, int pageIndex, string sortField, string sortType, ref DataSet destination)
        {
            // pageIndex counts from 1: pageSize 10 and pageIndex 3 give rows 20 to 29; with 25
            // rows, endPos is cut to 25, and a page past the end copies nothing.
            int endPos = pageSize * pageIndex;
            int startPos = endPos - pageSize;
            if (source.Rows.Count < endPos)
            {
                endPos = source.Rows.Count;
            }

            // Descending embodytime (any letter case) skips view sorting and keeps the source
            // table's row order.
            if (sortField.ToLower() == "embodytime" && sortType.ToLower() == "desc")
            {
                for (int i = startPos; i < endPos; i++)
                {
                    destination.Tables["Info"].ImportRow(source.Rows[i]);
                }
            }
            else
            {
                source.DefaultView.Sort = sortField + " " + sortType;
                for (int i = startPos; i < endPos; i++)
                {
                    // Rows come from the sorted view, not source.Rows, so the page follows the
                    // sort.
                    destination.Tables["Info"].ImportRow(source.DefaultView[i].Row);
                }
            }
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="searchParams">搜索实体</param>
        /// <param name="source">原表</param>
        /// <param name="infoCount">影响了多少条数据</param>
        public void Search(SearchParams searchParams, ref DataSet source, out int infoCount)
        {
            infoCount = 0;
            // The database type is routed to the data-access module, which fills the DataSet and
            // reports the total in table "Ct".
            if (searchParams.RtvType == RetrieveType.Database)
            {
                ApplicationDataModule.Instance.DataAccessModule.RetrieveInfo(searchParams, ref source);
                infoCount = Convert.ToInt32(source.Tables["Ct"].Rows[0]["Ct"]);
            }
            else
            {
                LuceneRetrieve lucene = new LuceneRetrieve();
                DataTable info = lucene.SearchLucene(null, searchParams.IfKeywordSplit, searchParams.Keywords);
                // The count covers all hits, before paging.
                infoCount = info.Rows.Count;
                CommonPageAndSort(info, searchParams.PageSize, searchParams.PageIndex, searchParams.SortField, searchParams.SortType, ref source);
            }
        }

        /// <summary>
        /// 根据数据库代码, 获取后台数据库中对应的描述
        /// </summary>
        /// <param name="infoType">数据库代码</param>
        /// <returns>后台数据库中对应的描述</returns>
        public string GetTypeDesc(string infoType)
        {
            return ApplicationDataModule.Instance.DataAccessModule.GetTypeDesc(infoType);
        }
    }
}
