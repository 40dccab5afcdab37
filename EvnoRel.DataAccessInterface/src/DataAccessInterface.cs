/*
 * Declares the contracts for the data layer: three abstract factories and the interfaces they
 * produce for logging, searching and full data access, with no implementations here. Callers get a
 * concrete subclass of a factory, call its Create, and then work only through the returned
 * interface. IDataAccessible gathers the info type tree, info records and keywords, daily totals,
 * encryption, read queries, logging and raw SQL behind one object that also exposes Close and
 * IsClosed.
 */
using System.Data;
using EvnoRel.Entity;

namespace EvnoRel.DataAccessInterface {
    /// <summary>
    /// 日志工厂类
    /// </summary>
    public abstract class LogFactory {
        /// <summary>
        /// A subclass decides which ILoggable implementation is built, so callers stay tied only to
        /// the interface.
        /// </summary>
        public abstract ILoggable Create();
    }

    /// <summary>
    /// 信息检索对象工厂类
    /// </summary>
    public abstract class DataRetrieveFactory {
        /// <summary>
        /// Same pattern as LogFactory, but it yields a search-only object instead of the full data
        /// access surface.
        /// </summary>
        public abstract IDataRetrievable Create();
    }

    /// <summary>
    /// 信息访问对象工厂类
    /// </summary>
    public abstract class DataFactory {
        /// <summary>
        /// Gives the full IDataAccessible object, which also covers logging and searching through
        /// its own AddLog and RetrieveInfo members.
        /// </summary>
        public abstract IDataAccessible Create();
    }

    #region 日志接口 - ILoggable
    /// <summary>
    /// 日志接口
    /// </summary>
    public interface ILoggable {
        bool AddLog(string oprUser, string importance, string logTitle, string logInfo);
        /// <summary>
        /// The date is passed as a string, like every other date parameter in these interfaces.
        /// </summary>
        bool DelLog(string oprUser, string logDate);
    }
    #endregion

    #region 检索接口 - IDataRetrievable
    /// <summary>
    /// 检索接口
    /// </summary>
    public interface IDataRetrievable {
        /// <summary>
        /// 根据检索要求检索信息
        /// </summary>
        /// <param name="searchParams">检索要求</param>
        /// <param name="source">检索到的信息</param>
        /// <param name="infoCount">检索到信息总数</param>
        void Search(SearchParams searchParams, ref DataSet source, out int infoCount);
        /// <summary>
        /// 获取 信息类型 描述
        /// </summary>
        /// <param name="infoType">信息类型</param>
        string GetTypeDesc(string infoType);
    }
    #endregion

    #region 数据访问接口 - IDataAccessible
    /// <summary>
    /// 数据访问接口
    /// </summary>
    public interface IDataAccessible {
        bool IsClosed { get; }      // 表示当前数据对象是否已经关闭
        #region 日志记录
        bool AddLog(string oprUser, string importance, string logTitle, string logInfo);
        #endregion

        #region 安全处理
        void Close();
        #endregion

        #region 信息类型操作
        string GetNewInfoType(string parentType);
        /// <summary>
        /// Success comes back as the bool, and the type code made for the new entry comes back
        /// through newType.
        /// </summary>
        bool AddInfoType(string parentType, string typeDesc, bool isBaseType, out string newType);
        bool ModInfoType(string infoType, string newTypeDesc);
        bool DelInfoType(string infoType);
        bool ModSingleInfoType(string infoId, string oldInfoType,
            string oldTypeDesc, string newInfoType);
        /// <summary>
        /// Takes both the old and new full descriptions plus a flag saying whether the old parent
        /// is left with no children, and hands the moved type's new code back through newInfoType.
        /// </summary>
        bool MoveInfoType(string oldInfoType, string oldParentInfoType,
            string newParentInfoType, string oldInfoTypeEntireDesc,
            string newInfoTypeEntireDesc, bool oldParentHasNotChild,
            out string newInfoType);
        /// <summary>
        /// The kind of reorder is chosen by a single char, and the sibling's current rank is passed
        /// in along with the sibling's type.
        /// </summary>
        void ChangeRank(char changeType, string parentInfoType,
            string currentInfoType, string brotherInfoType, int brotherRank);
        #endregion

        #region 信息操作
        /// <summary>
        /// New info takes its values as strings and returns its id through infoId, while ModInfo
        /// takes object values.
        /// </summary>
        bool AddInfo(out string infoId, params string[] ctArr);
        bool DelInfo(string infoId, string embodyDate);
        bool ModInfo(string infoId, params object[] ctArr);
        /// <summary>
        /// Returns a short instead of the bool used by the other add methods, and takes the info id
        /// as an int where DelRelation takes a string.
        /// </summary>
        short AddKeyword(string keyword, int infoId);
        bool DelRelation(string keywordId, string infoId);
        bool DelKeyword(string keywordId);
        #endregion

        #region 统计数据操作
        bool AddTotalInfo();
        bool DelTotalInfo(string totalDate);
        bool ModTotalInfo(string totalDate, int infoCount);
        #endregion

        #region 加密解密操作
        bool EncryptInfo(string infoId);
        bool DecryptInfo(string infoId);
        #endregion

        #region 信息查询操作
        /// <summary>
        /// 获取 指定 信息类型 的 直接子类型 描述以及统计信息
        /// </summary>
        /// <param name="parentType">信息类型</param>
        DataTable GetInfoType(string parentType);
        /// <summary>
        /// 获取 指定 信息类型 的 描述
        /// </summary>
        /// <param name="infoType">信息类型</param>
        string GetTypeDesc(string infoType);
        string GetTypeEntireDescr(string infoType, bool ifDispInfoCount);
        DataTable GetAllInfo();
        DataRow GetSinInfo(string infoId);
        // 检索信息
        DataSet RetrieveInfo(SearchParams searchParams);
        /// <summary>
        /// This overload fills a DataSet the caller passes by ref instead of returning a new one,
        /// the same shape as IDataRetrievable.Search.
        /// </summary>
        void RetrieveInfo(SearchParams searchParams, ref DataSet ds);
        // 获取指定信息类型下信息的数量
        int GetInfoCount(string infoType);
        // 获取指定信息的关键字
        DataTable GetKeywords(string infoId);
        int GetKWCount();
        // 获取记录总体信息
        DataTable GetTotal(string beginDate, string endDate);
        int GetTotalCount(string beginDate, string endDate);
        // 获取日志
        DataTable GetSysLog(string title, string oprUser, string imp,
            string log, string beginDate, string endDate);
        #endregion

        #region 执行自定义命令 ExecuteCustomSql
        /// <summary>
        /// Returns a number, while ExecuteCustomQuery returns rows as a DataSet; choose by the
        /// result shape needed.
        /// </summary>
        int ExecuteCustomNonQuery(string sql);
        DataSet ExecuteCustomQuery(string sql);
        #endregion
    }
    #endregion
}
