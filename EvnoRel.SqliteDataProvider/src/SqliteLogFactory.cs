using EvnoRel.DataAccessInterface;

namespace EvnoRel.SqliteDataProvider
{
    /// <summary>
    /// SQLite 日志工厂类：日志写入 Sys_Log 表
    /// </summary>
    public class SqliteLogFactory : LogFactory
    {
        public override ILoggable Create()
        {
            return new SqliteDataAccess();
        }
    }
}
