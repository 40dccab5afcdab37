/*
 * Supplies the data-access factory for the OLE DB provider: each Create call returns a new
 * ACDataAccess instance.
 */
using EvnoRel.DataAccessInterface;

namespace EvnoRel.ACDataProvider
{
    /// <summary>
    /// Access 数据访问工厂类
    /// </summary>
    public class ACDataFactory : DataFactory
    {
        public override IDataAccessible Create()
        {
            return new ACDataAccess();
        }
    }
}
