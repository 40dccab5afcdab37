/*
 * Holds the data access, log and retrieval objects and the resolved database path in one eagerly
 * created shared instance. Nothing here fills them, so each stays null until code elsewhere sets
 * it.
 */
using EvnoRel.DataAccessInterface;

namespace EvnoRel.Utility
{
    /// <summary>
    /// 应用程序的数据模块：配置中加载的数据访问、日志和检索对象
    /// </summary>
    public sealed class ApplicationDataModule
    {
        private static readonly ApplicationDataModule _instance = new ApplicationDataModule();

        public static ApplicationDataModule Instance
        {
            get { return _instance; }
        }

        private ApplicationDataModule()
        {
        }

        public IDataAccessible DataAccessModule { get; set; }

        public ILoggable LogModule { get; set; }

        public IDataRetrievable DataRetrieveModule { get; set; }

        /// <summary>
        /// 真正的数据库文件路径
        /// </summary>
        public string GenuineDBFilepath { get; set; }
    }
}
