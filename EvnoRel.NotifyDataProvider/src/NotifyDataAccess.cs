/*
 * Wraps the application's SQLite tables (courses, terms, user events, course timetables) in
 * methods that return DataTables or run updates, all through SqliteHelper, so every call opens and
 * closes its own connection. Event writes pass a positional object array that CreateParameters
 * turns into @p0, @p1… parameters, so callers must order values exactly as the SQL text expects.
 * Checker methods read the active events joined with their timetable data and record user
 * feedback, moving LastEventTime forward only for events that are not on regular notification.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SQLite;

namespace EvnoRel.NotifyDataProvider
{
    public class NotifyDataAccess
    {
        #region CourseTable

        /// <summary>
        /// 返回所有课程
        /// </summary>        
        public DataTable GetAllCourse()
        {
            return SqliteHelper.GetDataTable("Select * From Course Order By CourseCode Asc ");
        }

        #endregion

        #region TermTable

        /// <summary>
        /// 返回所有学期，按照学期开始时间降序排列
        /// </summary>
        public DataTable GetAllTerm()
        {
            return SqliteHelper.GetDataTable("Select * From Term Order By FirstDay Desc ");
        }


        #endregion

        #region UserEventTable

        /// <summary>
        /// 返回所有事件，按照事件状态优先级、重要性级别升序排列，事件时间降序排列
        /// </summary>        
        public DataTable GetAllUserEvent()
        {
            return SqliteHelper.GetDataTable("Select * From UserEvent Order By EventStatus Asc, Importance Asc, EventTime Desc");
        }

        /// <summary>
        /// 按照指定id返回事件
        /// </summary>        
        public DataTable GetSingleUserEvent(string eventId)
        {
            return SqliteHelper.GetDataTable("Select * From UserEvent Where EventId=@EventId", new SQLiteParameter("@EventId", eventId));
        }

        /// <summary>
        /// 添加一个事件，不要设置最后反馈时间
        /// </summary>        
        public void AddUserEvent(params object[] pValue)
        {            
            // EventTime and LastEventTime are both filled from @p9, so a new event starts with its
            // last event time equal to its event time; @p10 goes to LastNotifyTime, and SQLite's
            // DateTime() stores each as 'YYYY-MM-DD HH:MM:SS' text.
            var sql = "Insert Into UserEvent(EventId,EventTitle,EventContent,Importance,LoopTimes,LoopInterval,EventType,NotifyGap,IfRegularNotify,EventTime,LastEventTime,LastNotifyTime,IsLunarCalendar) ";
            sql += "Values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,DateTime(@p9),DateTime(@p9),DateTime(@p10),@p11) ";
            // Expects 12 values; @p4 (LoopTimes) and @p11 (IsLunarCalendar) keep their original
            // type and the other ten are bound as strings.
            SqliteHelper.ExecuteNonQuery(sql, CreateParameters(pValue, 4, 11));
        }

        /// <summary>
        /// eventTimeChanged为false时，不修改事件时间和最后一次事件时间
        /// </summary>        
        public void ModifyUserEvent(bool eventTimeChanged, params object[] pValue)
        {
            // The default statement leaves EventTime and LastEventTime as they are, so an edit
            // that keeps the time does not reset the last event time.
            var sql = "Update UserEvent Set EventTitle=@p1,EventContent=@p2,Importance=@p3,LoopTimes=@p4,LoopInterval=@p5,EventType=@p6,NotifyGap=@p7,IfRegularNotify=@p8,IsLunarCalendar=@p10,EventStatus=@p11 Where EventId=@p0 ";

            if (eventTimeChanged == true)
            {
                sql = "Update UserEvent Set EventTitle=@p1,EventContent=@p2,Importance=@p3,LoopTimes=@p4,LoopInterval=@p5,EventType=@p6,NotifyGap=@p7,IfRegularNotify=@p8,EventTime=DateTime(@p9),LastEventTime=DateTime(@p9),IsLunarCalendar=@p10,EventStatus=@p11 Where EventId=@p0 "; 
            }            
            // @p9 is bound in both cases but only the time-changing statement refers to it; here
            // @p4 (LoopTimes) and @p10 (IsLunarCalendar) keep their original type, while @p11
            // (EventStatus) is bound as text.
            SqliteHelper.ExecuteNonQuery(sql, CreateParameters(pValue, 4, 10)); 
        }

        /// <summary>
        /// 根据eventId删除一个事件
        /// </summary>        
        public void DelUserEvent(string eventId)
        {
            SqliteHelper.ExecuteNonQuery("Delete From UserEvent Where EventId=@EventId", new SQLiteParameter("@EventId", eventId));
        }

        /// <summary>
        /// 获取单个课程表事件的信息
        /// </summary>        
        public DataTable GetSingleCourseTimetable(string eventId)
        {
            // Inner join with Term, so a timetable row whose TermName matches no term yields an
            // empty table.
            return SqliteHelper.GetDataTable("Select ct.*,t.FirstDay From CourseTimetable ct, Term t Where (ct.EventId=@EventId) and (ct.TermName=t.TermName) ", new SQLiteParameter("@EventId", eventId));
        }

        /// <summary>
        /// 按位置生成参数@p0、@p1…，rawIndexes中的位置保留原值，其余位置按文本传入
        /// </summary>
        private static SQLiteParameter[] CreateParameters(object[] pValue, params int[] rawIndexes)
        {
            // A null pValue gives zero parameters instead of throwing.
            var parameters = new SQLiteParameter[pValue == null ? 0 : pValue.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                // Positions not listed in rawIndexes go through Convert.ToString; for example,
                // with rawIndexes 4 and 11, an int at index 3 is bound as the text "3" while an
                // int at index 4 stays an int.
                var value = rawIndexes.Contains(i) ? pValue[i] : Convert.ToString(pValue[i]);
                // A null value at a raw index becomes DBNull.Value, so the column is written as
                // SQL NULL.
                parameters[i] = new SQLiteParameter("@p" + i, value ?? DBNull.Value);
            }
            return parameters;
        }

        #endregion

        #region 检查器相关


        /// <summary>
        /// 返回所有有效状态的事件
        /// </summary>        
        public DataTable GetAllValidUserEvent()
        {
            // EventStatus is compared against the text '3', so only statuses that sort below '3'
            // are returned; the left join keeps events that have no timetable row, with their
            // course, term and timetable columns left null.
            return SqliteHelper.GetDataTable(@"Select ue.*,ctct.* From (Select * From UserEvent Where EventStatus<'3') ue Left Join (Select c.CourseName,t.FirstDay,ct.* From Course c,Term t,CourseTimetable ct Where c.CourseCode=ct.CourseCode and ct.TermName=t.TermName) ctct On ctct.EventId=ue.EventId Order By ue.Importance");
        }

        /// <summary>
        /// 更新最后反馈时间
        /// </summary>
        /// <param name="eventId"></param>
        /// <param name="ifRegularNotify"></param>
        /// <param name="lastEventTime"></param>
        /// <param name="feedbackTime"></param>
        public void UserFeedbackTime(string eventId, string ifRegularNotify, DateTime lastEventTime, DateTime feedbackTime)
        {
            var sql = "";

            if (ifRegularNotify == "1")
            {
                sql = "Update UserEvent Set UserLastFeedbackTime=DateTime(@FeedbackTime) Where EventId=@EventId ";
            }
            else
            {
                // For events that are not on regular notification, a later feedback moves
                // LastEventTime forward: last event 10:00, feedback 10:05 sets both columns to
                // 10:05, while feedback at 09:55 updates only UserLastFeedbackTime.
                if (feedbackTime > lastEventTime)
                {
                    sql = "Update UserEvent Set UserLastFeedbackTime=DateTime(@FeedbackTime),LastEventTime=DateTime(@FeedbackTime) Where EventId=@EventId ";
                }
                else
                {
                    sql = "Update UserEvent Set UserLastFeedbackTime=DateTime(@FeedbackTime) Where EventId=@EventId ";
                }
            }      
            
            SqliteHelper.ExecuteNonQuery(sql,
                new SQLiteParameter("@FeedbackTime", feedbackTime.ToString("yyyy-MM-dd HH:mm:ss")),
                new SQLiteParameter("@EventId", eventId));
        }

        #endregion

        #region FunctionsQuery方面


        /// <summary>
        /// 执行自行编写的sql语句，通常用于更改状态
        /// </summary>        
        public int ExecuteCustomNonQuery(string sql)
        {
            // Runs the given text as is, with no parameters, and returns the affected row count.
            return SqliteHelper.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// 按照学期名称返回该学期的第一天
        /// </summary>        
        public DateTime GetFirstDay(string termName)
        {
            var sql = "Select FirstDay From Term Where TermName=@TermName";

            var result = SqliteHelper.ExecuteScalar(sql, new SQLiteParameter("@TermName", termName));

            // ExecuteScalar returns null when no term has that name and DBNull when FirstDay is
            // NULL; both give DateTime.MinValue.
            if (result == null || result == DBNull.Value)
            {
                return DateTime.MinValue;
            }
            else
            {
                var dateTime = Convert.ToDateTime(result);

                // Drops the time of day, so a stored first day at 08:30 comes back as midnight of
                // the same date.
                return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);
            }
        }

        #endregion
    }
}
