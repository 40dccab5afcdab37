/*
 * Answers paged search requests from one of three sources chosen by the search parameters: a type
 * listing or a general query through the shared data access module, or a Lucene search. The chosen
 * source yields a DataTable, and the rows for the requested page are imported into the caller's
 * DataSet table named "Info", which must already exist. The total hit count is returned alongside
 * the page.
 */
using System;
using System.Data;
using EvnoRel.Entity;
using EvnoRel.DataAccessInterface;
using EvnoRel.RetrieveHelper;
using EvnoRel.Utility;


namespace EvnoRel.ACRetriever
{
    public class ACDataRetriever : IDataRetrievable
    {
        public ACDataRetriever() { }


        /// <summary>
        /// Sorting goes through the table's DefaultView, so the rows of the source table itself
        /// stay in their original order.
        /// </summary>
        private void CommonPageAndSort(DataTable source, int pageSize, int pageIndex, string sortField, string sortType, ref DataSet destination)
        {
            // Page numbers start at 1. With pageSize 10 and pageIndex 3 this takes rows 20 to 29;
            // with only 25 rows endPos is clipped to 25, giving rows 20 to 24. A page past the end
            // imports nothing.
            int endPos = pageSize * pageIndex;
            int startPos = endPos - pageSize;

            if (source.Rows.Count < endPos)
            {
                endPos = source.Rows.Count;
            }

            // The page is read from the sorted view, in its order.
            source.DefaultView.Sort = sortField + " " + sortType;

            for (int i = startPos; i < endPos; i++)
            {
                destination.Tables["Info"].ImportRow(source.DefaultView[i].Row);
            }
        }


        /// <summary>
        /// Pages the same way as CommonPageAndSort, but keeps the rows in the order the query
        /// returned them.
        /// </summary>
        private void CommonPage(DataTable source, int pageSize, int pageIndex, ref DataSet destination)
        {
            int endPos = pageSize * pageIndex;
            int startPos = endPos - pageSize;

            if (source.Rows.Count < endPos)
            {
                endPos = source.Rows.Count;
            }

            for (int i = startPos; i < endPos; i++)
            {
                destination.Tables["Info"].ImportRow(source.Rows[i]);
            }
        }


        private DataTable SearchDB(SearchParams searchParams)
        {
            return ApplicationDataModule.Instance.DataAccessModule.RetrieveInfo(searchParams).Tables[0];
        }


        private void GetInfo(SearchParams searchParams, ref DataSet destination)
        {
            // The literal text "null" means no keyword and is replaced by a real null before
            // querying, which also changes the caller's SearchParams.
            if (searchParams.Keywords[0] == "null")
            {
                searchParams.Keywords[0] = null;
            }

            DataTable table = ApplicationDataModule.Instance.DataAccessModule.RetrieveInfo(searchParams).Tables[0];

            CommonPage(table, searchParams.PageSize, searchParams.PageIndex, ref destination); 
        }

               
        private int GetInfoCount(string infoType)
        {
            if (infoType == "null")
            {
                infoType = null;
            }

            return ApplicationDataModule.Instance.DataAccessModule.GetInfoCount(infoType);   
        }


        public void Search(SearchParams searchParams, ref DataSet source, out int infoCount)
        {
            infoCount = 0;

            if (searchParams.RtvType == RetrieveType.Database)
            {
                if (searchParams.DBSType == DBSearchType.TypeList)
                {
                    // Here the count comes from a separate count query, not from the fetched rows.
                    // It is read before GetInfo replaces a "null" keyword.
                    infoCount = GetInfoCount(searchParams.Keywords[0]);
                    GetInfo(searchParams, ref source);

                    return;
                }
                else
                {
                    DataTable table = SearchDB(searchParams);
                    // Here the count is every row the query returned, taken before paging.
                    infoCount = table.Rows.Count;
                    CommonPageAndSort(table, searchParams.PageSize, searchParams.PageIndex, searchParams.SortField, searchParams.SortType, ref source);

                    return;
                }
            }
            else
            {
                LuceneRetrieve lucene = new LuceneRetrieve();
                // Lucene hits are counted and paged like the general query.
                DataTable luceneTable = lucene.SearchLucene(null, searchParams.IfKeywordSplit, searchParams.Keywords);

                infoCount = luceneTable.Rows.Count;
                CommonPageAndSort(luceneTable, searchParams.PageSize, searchParams.PageIndex, searchParams.SortField, searchParams.SortType, ref source);
            }
        }


        public string GetTypeDesc(string infoType)
        {
            return ApplicationDataModule.Instance.DataAccessModule.GetTypeDesc(infoType);
        }
 
    }
}
