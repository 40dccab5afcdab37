using EvnoRel.DataAccessInterface;

namespace EvnoRel.SqliteRetriever
{
    /// <summary>
    /// SQLite 数据抓取工厂类
    /// </summary>
    public class SqliteDataRetrieveFactory : DataRetrieveFactory
    {
        /// <summary>
        /// 创建 数据抓取类 对象
        /// </summary>
        /// <returns>SQLite 数据抓取类 对象</returns>
        public override IDataRetrievable Create()
        {
            // Each call returns a new retriever, so callers never share one instance through this
            // factory.
            return new SqliteDataRetriever();
        }
    }
}
