/*
 * Describes one search request: RetrieveType picks the retrieval method, DBSearchType the kind of
 * database search, and SearchParams carries the date range, keywords, type list, paging and sort
 * settings. The constructor fills every field from its arguments in one call.
 */
using System.Collections.Generic;

namespace EvnoRel.Entity
{
    /// <summary>
    /// 检索方式
    /// </summary>
    public enum RetrieveType
    {
        Lucene,
        Database
    }

    /// <summary>
    /// 数据库检索类型
    /// </summary>
    public enum DBSearchType
    {
        None,
        All,
        TypeList,
        Keywords
    }

    /// <summary>
    /// As a struct, a copy duplicates the field values, but both copies still point at the same
    /// Keywords and SearchTypes lists; default(SearchParams) leaves the lists and strings null and
    /// the numbers zero.
    /// </summary>
    public struct SearchParams
    {
        /// <summary>
        /// 检索方式
        /// </summary>
        public RetrieveType RtvType;

        /// <summary>
        /// 数据库检索类型
        /// </summary>
        public DBSearchType DBSType;

        /// <summary>
        /// 开始时间
        /// </summary>
        public string BeginDate;

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndDate;

        /// <summary>
        /// 是否关键词分词
        /// </summary>
        public bool IfKeywordSplit;

        /// <summary>
        /// 关键词
        /// </summary>
        public List<string> Keywords;

        public int PageIndex;

        public int PageSize;

        /// <summary>
        /// 排序字段
        /// </summary>
        public string SortField;

        /// <summary>
        /// 排序类型
        /// </summary>
        public string SortType;

        /// <summary>
        /// 类型列表
        /// </summary>
        public List<string> SearchTypes;

        public SearchParams(RetrieveType retrieveType, DBSearchType dbSearchType, string beginDate,
            string endDate, bool ifKeywordSplit, List<string> keywords, int pageIndex,
            int pageSize, string sortField, string sortType, List<string> searchTypes)
        {
            RtvType = retrieveType;
            DBSType = dbSearchType;
            BeginDate = beginDate;
            EndDate = endDate;
            IfKeywordSplit = ifKeywordSplit;
            // The caller's list is kept by reference, so later changes to it show through here.
            Keywords = keywords;
            PageIndex = pageIndex;
            PageSize = pageSize;
            SortField = sortField;
            SortType = sortType;
            SearchTypes = searchTypes;
        }
    }
}
