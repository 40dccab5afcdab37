/*
 * Writes and deletes rows of the Sys_Log table through SqlHelper, each call opening its own
 * connection and passing values as OLE DB parameters.
 */
using System.Data.OleDb;
using EvnoRel.DataAccessInterface;

namespace EvnoRel.ACDataProvider
{
    /// <summary>
    /// Access 日志访问：日志写入 Sys_Log 表
    /// </summary>
    public class ACLogAccess : ILoggable
    {
        public bool AddLog(string oprUser, string importance, string logTitle, string logInfo)
        {
            // With no column list, the values fill the table's columns in their declared order,
            // and Now() supplies the log time for the first one.
            string sql = "Insert Into Sys_Log Values(Now(), @OprUser, @Importance, @LogTitle, @LogInfo) ";
            // OLE DB binds parameters by position, not by name, so this array must list them in
            // the order their placeholders appear in the SQL.
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { new OleDbParameter("@OprUser", oprUser), new OleDbParameter("@Importance", importance),
                new OleDbParameter("@LogTitle", logTitle), new OleDbParameter("@LogInfo", logInfo) });
            return true;
        }

        /// <summary>
        /// 删除某用户某天的日志
        /// </summary>
        public bool DelLog(string oprUser, string logDate)
        {
            // Both sides are formatted as yyyy-MM-dd, so every entry of that user on that calendar
            // day matches whatever its time of day.
            string sql = "Delete From Sys_Log Where OprUser=@OprUser and Format(LogDate,'yyyy-MM-dd')=Format(@LogDate,'yyyy-MM-dd') ";
            SqlHelper.ExecuteNonQuery(sql, new OleDbParameter[] { new OleDbParameter("@OprUser", oprUser), new OleDbParameter("@LogDate", logDate) });
            return true;
        }
    }
}
