/*
 * Supplies the data-access factory for SQLite: each Create call returns a new SqliteDataAccess
 * instance.
 */
using EvnoRel.DataAccessInterface;

namespace EvnoRel.SqliteDataProvider
{
    /// <summary>
    /// SQLite 数据访问工厂类
    /// </summary>
    public class SqliteDataFactory : DataFactory
    {
        public override IDataAccessible Create()
        {
            return new SqliteDataAccess();
        }
    }
}
