/*
 * Scans the user's valid events on a background thread on every tenth call to Update, decides
 * which reminders are due now, queues a PopWindowInfo for each through NotifyComponentConfig, and
 * writes status and timestamp changes back as one SQL batch. Update starts a thread that runs
 * SafelyUpdate under a lock on _gapHistory. SafelyUpdate loads the rows and passes them to Notify,
 * which expands repeating occurrences of each row and tests them against the row's lead times.
 * _gapHistory is kept across scans and records which lead time of which occurrence was already
 * queued. CheckExistPopWindow reads the open forms through the context captured at construction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvnoRel.NotifyDataProvider;
using EvnoRel.Utility;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
namespace EvnoRel.NotifyControls
{

    public class NotifyComponent : IObserver
    {
        /// <summary>
        /// Counts Update calls under the lock, from 0 up to 10. Calls 1 to 9 only increment it; the
        /// tenth resets it to 0 and runs a scan.
        /// </summary>
        private int _innerInterval;
        //最近弹出过的元素
        private List<string> _gapHistory;//EventListTitle,EventId,Month,Day,Hour,Minite
        //创建本组件的（主窗口的）线程，打开的窗体属于它
        private SynchronizationContext _uiContext;

        public NotifyComponent()
        {
            _innerInterval = 0;
            // Entries have the form eventId|occurrence as yyyy-MM-dd
            // HH:mm:ss|months|days|hours|minutes and are built in Notify. The list is also the
            // lock object of every scan, so it must exist before the first Update.
            _gapHistory = new List<string>();
            // This is null when the constructing thread has no synchronization context.
            // CheckExistPopWindow then scans the forms on the calling thread instead of
            // marshaling.
            _uiContext = SynchronizationContext.Current;
        }

        /// <summary>
        /// 当检查到数据库中有数据修改时，它将被调用来执行相应的方法刷新界面
        /// </summary>
        public void Update(int observeInterval)
        {
            //数据查询线程
            Thread th = new Thread(new ThreadStart(this.SafelyUpdate));
            // Every call starts a new thread, so the threads take turns on _innerInterval and
            // _gapHistory; they do not keep the program from ending.
            th.IsBackground = true;
            // Returns at once. A thread that arrives while another scan holds the lock waits for
            // it rather than being dropped, so its count is still added.
            th.Start();
        }
        private void SafelyUpdate()
        {
            // Everything below runs inside this lock, including Notify's reads and writes of
            // _gapHistory and the database batch, so two scans never overlap.
            lock (_gapHistory)
            {
                _innerInterval++;
                //每10次调用
                if (_innerInterval == 10)
                {
                    _innerInterval = 0;

                    //获取有效事件列表
                    NotifyDataAccess nda = new NotifyDataAccess();
                    // The same instance is passed to Notify, and the batch is written through it.
                    DataTable datasource = nda.GetAllValidUserEvent();

                    // With no rows, nothing is written and _gapHistory keeps its entries until a
                    // later scan.
                    if (datasource == null || datasource.Rows.Count == 0)return;
                    this.Notify(nda, datasource);
                }
            }
        }

        /// <summary>
        /// Doubles each single quote, because the values are placed inside '...' literals in
        /// Notify's statements; a'b becomes a''b and null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
       
        /// <summary>
        /// Only appends statements to sbSql while walking the rows, and sends them in a single call
        /// at the end. If a later row throws, for example in int.Parse on a malformed NotifyGap or
        /// LoopInterval, none of the batch is sent, although reminders already passed to InQueue
        /// and history already added remain.
        /// </summary>
        private void Notify(NotifyDataAccess nda, DataTable datasource)
        {
            //为了防止多个actor访问相同的资源冲突，每次刷新操作都批量处理
            StringBuilder sbSql = new StringBuilder();
            CommonUtility cu = new CommonUtility();

            ChineseLunisolarCalendar lunarCalendar = new ChineseLunisolarCalendar();
            // One clock reading serves the whole scan, so every row is judged against the same
            // instant.
            DateTime dtNow =DateTime.Now;


            // From here on, lunar rows are compared with dtlunar and Gregorian rows with dtNow.
            DateTime dtlunar = cu.GregorianToLunarCalendar(dtNow);//提取出农历的年份，月份和天，时分秒不变

            for (int i = 0; i < datasource.Rows.Count; i++)
            {
                string eventId = datasource.Rows[i]["EventId"].ToString();
                string eventType = datasource.Rows[i]["EventType"].ToString();
                string status = datasource.Rows[i]["EventStatus"].ToString();
                string ifregular = datasource.Rows[i]["IfRegularNotify"].ToString();
                string notifyGap = datasource.Rows[i]["NotifyGap"].ToString();
                //设定主动提醒的条件，
                //1.存在至少一项提前通知的时间
                string[] sNotifyGap = notifyGap.Split(',');//这个条件肯定满足的--->

                List<int[]> notifyArr = new List<int[]>();
                DateTime dtLastNotifyTime = Convert.ToDateTime(datasource.Rows[i]["LastNotifyTime"]);
                //2.剩余时间的要小于最接近的通知时间【由于系统10秒才轮询一次，因此由于启动程序的系统时间改变带来是事件通知溢出】
                bool ifLunarCalendar = Convert.ToBoolean(datasource.Rows[i]["IsLunarCalendar"]);
                // A row whose LastNotifyTime is later than 40 seconds before the current time is
                // skipped entirely, status changes included. The lunar branch measures from
                // dtlunar instead of dtNow.
                if (ifLunarCalendar)
                {
                    DateTime dtCurrentLunar = lunarCalendar.AddSeconds(dtlunar, -40);
                    if (dtLastNotifyTime > dtCurrentLunar) continue;
                }
                else
                {
                    if (dtLastNotifyTime > dtNow.AddSeconds(-40)) continue;
                }

                DateTime dtEventTime = Convert.ToDateTime(datasource.Rows[i]["EventTime"]);
                int loopTimes = Convert.ToInt32(datasource.Rows[i]["LoopTimes"]);
                string[] loopInterval = datasource.Rows[i]["LoopInterval"].ToString().Split(',');
                // -1 becomes int.MaxValue, which leaves the end of the search to
                // ifContinueSearching or to the timetable break.
                if (loopTimes == -1) loopTimes = int.MaxValue;

                int maxGapInMinutes = 0;
                int[] maxGap = new int[4] { 0, 0, 0, 0 };
                for (int j = 0; j < sNotifyGap.Length; j++)
                {
                    // Each comma-separated NotifyGap item must have the form m|d|h|min. For
                    // example, "0|1|0|0,0|0|2|30" yields {0,1,0,0} and {0,0,2,30}. An item with
                    // fewer than four parts or a non-number throws.
                    string[] gapParts = sNotifyGap[j].Split('|');
                    int gapMonths = int.Parse(gapParts[0]);
                    int gapDays = int.Parse(gapParts[1]);
                    int gapHours = int.Parse(gapParts[2]);
                    int gapMinutes = int.Parse(gapParts[3]);
                    notifyArr.Add(new int[] { gapMonths, gapDays, gapHours, gapMinutes });

                    // A month counts as 30 days (43200 minutes). The two items above sum to 1440
                    // and 150 minutes, so maxGap becomes {0,1,0,0}. On a tie the first item is
                    // kept, and all-zero lead times leave maxGap at zero.
                    int gapInMinutes = gapMonths * 43200 + gapDays * 1440 + gapHours * 60 + gapMinutes;
                    if (maxGapInMinutes < gapInMinutes)
                    {
                        maxGapInMinutes = gapInMinutes;
                        maxGap[0] = gapMonths;
                        maxGap[1] = gapDays;
                        maxGap[2] = gapHours;
                        maxGap[3] = gapMinutes;
                    }
                }
                // ifNotify is true when EventTime is no later than now plus the largest lead time
                // plus 5 seconds. With maxGap {0,1,0,0}, an event 23 hours away gives true. This
                // test uses EventTime, not LastEventTime.
                bool ifNotify = false;
                if (ifLunarCalendar)
                {
                    DateTime dtEventGap = lunarCalendar.AddMonths(dtlunar, maxGap[0]);
                    dtEventGap = lunarCalendar.AddDays(dtEventGap, maxGap[1]);
                    dtEventGap = lunarCalendar.AddHours(dtEventGap, maxGap[2]);
                    dtEventGap = lunarCalendar.AddMinutes(dtEventGap, maxGap[3]);
                    dtEventGap = lunarCalendar.AddSeconds(dtEventGap, 5);
                    if (dtEventTime <= dtEventGap)
                    {
                        ifNotify = true;
                    }
                }
                else
                {
                    DateTime dtEventGap = dtNow.AddMonths(maxGap[0]);
                    dtEventGap = dtEventGap.AddDays(maxGap[1]);
                    dtEventGap = dtEventGap.AddHours(maxGap[2]);
                    dtEventGap = dtEventGap.AddMinutes(maxGap[3]);
                    if (dtEventTime <= dtEventGap.AddSeconds(5))
                    {
                        ifNotify = true;
                    }
                }
                

                // The first two branches only switch EventStatus between '2' and '1' according to
                // ifNotify, and end this row's work for the scan. The occurrence search runs only
                // when ifNotify is true and the status is already '1', so a row just set to '1' is
                // searched on a later scan.
                if (ifNotify && status == "2")
                {
                    sbSql.Append("Update UserEvent Set EventStatus='1' Where EventId='");
                    sbSql.Append(EscapeSql(eventId));
                    sbSql.Append("';");
                }
                else if (!ifNotify && status == "1")
                {
                    sbSql.Append("Update UserEvent Set EventStatus='2' Where EventId='");
                    sbSql.Append(EscapeSql(eventId));
                    sbSql.Append("';");
                }
                //3.剩余时间要小于用户设定的除外(设计每1分钟的检查力度，按道理分钟级别之内的提前提醒都可以允许，但是正式版我们仅仅设定区间在需要时机+330秒）

                else if (status == "1")//当处理剩余的到了但是未完成的【这里只区分周期性的提醒，循环周期分为农历和公历】
                {
                    // Occurrences are counted from LastEventTime, which the statements below set
                    // to each occurrence that has already passed.
                    DateTime dtLastEventTime = Convert.ToDateTime(datasource.Rows[i]["LastEventTime"]);
                    // Stays true unless some occurrence has a lead time, not yet in _gapHistory,
                    // whose reminder point is still more than 8 seconds ahead. Lead times already
                    // recorded never count as pending.
                    bool ifEventEnd = true;
                    bool ifContinueSearching = true;
                    // The largest lead time in seconds, doubled and negated, with months as 30
                    // days; maxGap {0,1,0,0} gives -172800. Once an occurrence lies beyond now
                    // plus a lead time plus that span, the search stops after the current k.
                    int pastLimit = -2 * (maxGap[0] * 30 * 86400 + maxGap[1] * 86400 + maxGap[2] * 3600 + maxGap[3] * 60);
                    int leftOffset = -8;//往左偏移多少秒提前提醒
                    int extraSeconds = 0;
                    //循环次数--为了找到一个最适合的事件，并且设置在指定的时间提醒
                    for (int k = 0; ifContinueSearching && k <= loopTimes; k++)
                    {
                        //当前时间
                        DateTime dtEventGap = dtNow;
                        //上次事件激活时间
                        DateTime dtEventTimeTemp = dtLastEventTime;
                        // Each k builds the k-th occurrence from LastEventTime, and k = 0 is
                        // LastEventTime itself. LoopInterval holds five numbers (years, months,
                        // days, hours, minutes), each multiplied by k, so "0,0,7,0,0" at k = 3
                        // adds 21 days.
                        if (ifLunarCalendar)
                        {
                            //计算下一次事件激活时间（农历）
                            dtEventTimeTemp = lunarCalendar.AddYears(dtEventTimeTemp, int.Parse(loopInterval[0]) * k);
                            dtEventTimeTemp = lunarCalendar.AddMonths(dtEventTimeTemp, int.Parse(loopInterval[1]) * k);
                            dtEventTimeTemp = lunarCalendar.AddDays(dtEventTimeTemp, int.Parse(loopInterval[2]) * k);
                            dtEventTimeTemp = lunarCalendar.AddHours(dtEventTimeTemp, int.Parse(loopInterval[3]) * k);
                            dtEventTimeTemp = lunarCalendar.AddMinutes(dtEventTimeTemp, int.Parse(loopInterval[4]) * k);


                            string eventStr = dtEventTimeTemp.ToString("yyyy-MM-dd HH:mm:ss");
                            // This is the prefix of every _gapHistory entry for this occurrence.
                            string gap = eventId + "|" + eventStr;

                            // An occurrence already past is written as LastEventTime and its
                            // history entries are dropped. Its lead times are still tested below
                            // in this same pass.
                            if (dtEventTimeTemp < dtlunar)
                            {
                                //如果已经超过，则设置为提醒过。【因为是循环取值，所以上一个时间过去了链头的也可以移除】
                                string sqlTemp = "Update UserEvent Set LastEventTime=DateTime('{0}') Where EventId='{1}';";
                                sqlTemp = string.Format(sqlTemp, eventStr, EscapeSql(eventId));
                                sbSql.Append(sqlTemp);

                                // The index advances only when nothing is removed, so consecutive
                                // matches are all deleted.
                                for (int ci = 0; ci < _gapHistory.Count;)
                                {
                                    if (_gapHistory[ci].StartsWith(gap))
                                    {
                                        _gapHistory.RemoveAt(ci);
                                    }
                                    else
                                    {
                                        ci++;
                                    }
                                }
                            }
                            for (int l = 0; l < notifyArr.Count; l++)
                            {
                                dtEventGap = dtlunar;
                                dtEventGap = lunarCalendar.AddMonths(dtEventGap, notifyArr[l][0]);
                                dtEventGap = lunarCalendar.AddDays(dtEventGap, notifyArr[l][1]);
                                dtEventGap = lunarCalendar.AddHours(dtEventGap, notifyArr[l][2]);
                                dtEventGap = lunarCalendar.AddMinutes(dtEventGap, notifyArr[l][3]);
                                string gapKey = gap + "|" + string.Join("|", notifyArr[l]);//检查以增加历史
                                if (!_gapHistory.Contains(gapKey))
                                {
                                    // The tolerance after the reminder point is a tenth of the
                                    // lead time in seconds, with a floor of 20. A 10-minute lead
                                    // gives 60; a 1-minute lead gives 6, which is raised to 20.
                                    extraSeconds = (notifyArr[l][0] * 30 * 86400 + notifyArr[l][1] * 86400 + notifyArr[l][2] * 3600 + notifyArr[l][3] * 60) / 10;
                                    if (extraSeconds < 20)
                                        extraSeconds = 20;
                                    // With an occurrence at 10:30:00, a 30-minute lead and the
                                    // scan at 10:00:05, now plus the lead is 10:30:05. That gives
                                    // s = 5, inside -8..180, so the reminder is queued.
                                    TimeSpan ts = dtEventGap.Subtract(dtEventTimeTemp);
                                    double s = ts.TotalSeconds;
                                    // This value is set for every lead time tested, but it reaches
                                    // the database only when a reminder is queued.
                                    dtLastNotifyTime = dtlunar;//lastnofitime

                                    // s is how far "now plus lead time" lies past the occurrence;
                                    // the window is from 8 seconds before to extraSeconds after.
                                    if (s >= leftOffset && s <= extraSeconds)
                                    {
                                        //设置弹出时机
                                        bool ifOK = false;
                                        // When IfRegularNotify is "1", the reminder is queued even
                                        // if a notification window for this event is open.
                                        // Otherwise an open window suppresses it, and since gapKey
                                        // is then not recorded, the same lead time is tested again
                                        // on the next scan.
                                        if (ifregular == "1")
                                        {
                                            ifOK = true;
                                        }
                                        else if (!CheckExistPopWindow(eventId))
                                        {
                                            ifOK = true;
                                        }
                                        if (ifOK)
                                        {

                                            PopWindowInfo pwi = new PopWindowInfo();
                                            pwi.EventId = eventId;
                                            pwi.EventTitle = datasource.Rows[i]["EventTitle"].ToString();
                                            pwi.EventContent = datasource.Rows[i]["EventContent"].ToString();
                                            pwi.Importance = datasource.Rows[i]["Importance"].ToString();
                                            pwi.EventType = datasource.Rows[i]["EventType"].ToString();
                                            pwi.IsLunarCalendar = ifLunarCalendar;
                                            pwi.LastEventTime = dtEventTimeTemp;
                                            pwi.LastNotifyTime = dtLastNotifyTime;
                                            pwi.IfRegularNotify = ifregular;//重复提醒
                                            pwi.ArrCurrentNotifyGap[0] = notifyArr[l][0];//当前tick
                                            pwi.ArrCurrentNotifyGap[1] = notifyArr[l][1];
                                            pwi.ArrCurrentNotifyGap[2] = notifyArr[l][2];
                                            pwi.ArrCurrentNotifyGap[3] = notifyArr[l][3];
                                            // Each lead time inside its window queues its own
                                            // PopWindowInfo, so two lead times that match in one
                                            // scan produce two reminders.
                                            NotifyComponentConfig.Instance.InQueue(pwi);

                                            //记录上次提醒过且惟一的
                                            string sqlTemp = "Update UserEvent Set LastNotifyTime=DateTime('{0}') Where EventId='{1}';";
                                            sqlTemp = string.Format(sqlTemp, dtLastNotifyTime.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSql(eventId));
                                            sbSql.Append(sqlTemp);
                                            // Recording gapKey stops the same lead time for this
                                            // occurrence from being queued on later scans.
                                            _gapHistory.Add(gapKey);
                                        }
                                    }
                                    else if (s < leftOffset)
                                    {
                                        // The occurrence is still more than 8 seconds past now
                                        // plus this lead time, so the event is not over. Below
                                        // pastLimit, it is far enough ahead that the search stops
                                        // after this k.
                                        ifEventEnd = false;
                                        if (s < pastLimit)
                                            ifContinueSearching = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Rows with EventType "1" step by LoopInterval, and rows with
                            // InnerTWeek set step through the week list. Any other row keeps
                            // LastEventTime for every k.
                            string[] arrWeekTimetable = null;
                            if (eventType == "1")//先隶属于活动
                            {//活动卡片依旧采用最普通的加法拼接
                                dtEventTimeTemp = dtEventTimeTemp.AddYears(int.Parse(loopInterval[0]) * k);
                                dtEventTimeTemp = dtEventTimeTemp.AddMonths(int.Parse(loopInterval[1]) * k);
                                dtEventTimeTemp = dtEventTimeTemp.AddDays(int.Parse(loopInterval[2]) * k);
                                dtEventTimeTemp = dtEventTimeTemp.AddHours(int.Parse(loopInterval[3]) * k);
                                dtEventTimeTemp = dtEventTimeTemp.AddMinutes(int.Parse(loopInterval[4]) * k);
                            }
                            else if (datasource.Rows[i]["InnerTWeek"] != DBNull.Value)
                            {//课程表的话以星期几为时间片，但是要求第一个数字比重要大于其它的数
                                string allWeekTimetable = datasource.Rows[i]["InnerTWeek"].ToString();
                                arrWeekTimetable = allWeekTimetable.Split(',');
                                // arrWeekTimetable holds week numbers; the search ends with the
                                // last of them, whatever the loop count. The offset is counted
                                // from the first entry, so it is added to the first session
                                // (EventTime), not to the last past one.
                                if (k >= arrWeekTimetable.Length) break;
                                // With InnerTWeek "3,4,6" and k = 2, the session is EventTime plus
                                // 7 × (6 − 3) = 21 days.
                                dtEventTimeTemp = dtEventTime.AddDays(7 * (int.Parse(arrWeekTimetable[k]) - int.Parse(arrWeekTimetable[0])));
                            }
                            string eventStr = dtEventTimeTemp.ToString("yyyy-MM-dd HH:mm:ss");
                            string gap = eventId + "|" + eventStr;

                            // This is the Gregorian counterpart of the lunar case: a past
                            // occurrence sets LastEventTime and clears its history entries.
                            if (dtEventTimeTemp < dtNow)
                            {
                                //如果已经超过，则设置为提醒过。
                                string sqlTemp = "Update UserEvent Set LastEventTime=DateTime('{0}') Where EventId='{1}';";
                                sqlTemp = string.Format(sqlTemp, eventStr, EscapeSql(eventId));
                                sbSql.Append(sqlTemp);

                                for (int m = 0; m < _gapHistory.Count; )
                                {
                                    if (_gapHistory[m].StartsWith(gap))
                                    {
                                        _gapHistory.RemoveAt(m);
                                    }
                                    else
                                    {
                                        m++;
                                    }
                                }
                            }
                            for (int n = 0; n < notifyArr.Count; n++)
                            {
                                // The reminder point is now plus the lead time, using ordinary
                                // DateTime arithmetic. The window test that follows matches the
                                // lunar one.
                                dtEventGap = dtNow.AddMonths(notifyArr[n][0]);
                                dtEventGap = dtEventGap.AddDays(notifyArr[n][1]);
                                dtEventGap = dtEventGap.AddHours(notifyArr[n][2]);
                                dtEventGap = dtEventGap.AddMinutes(notifyArr[n][3]);
                                string gapKey = gap + "|" + string.Join("|", notifyArr[n]);//检查以增加历史
                                if (!_gapHistory.Contains(gapKey))
                                {
                                    extraSeconds = (notifyArr[n][0] * 30 * 86400 + notifyArr[n][1] * 86400 + notifyArr[n][2] * 3600 + notifyArr[n][3] * 60) / 10;
                                    if (extraSeconds < 20) extraSeconds = 20;
                                    TimeSpan ts = dtEventGap.Subtract(dtEventTimeTemp);
                                    double s = ts.TotalSeconds;

                                    dtLastNotifyTime = dtNow;
                                    if (s >= leftOffset && s <= extraSeconds)
                                    {
                                        //设置弹出时机
                                        bool ifOK = false;
                                        if (ifregular == "1")
                                        {
                                            ifOK = true;
                                        }
                                        else if (!CheckExistPopWindow(eventId))
                                        {
                                            ifOK = true;
                                        }
                                        if (ifOK)
                                        {

                                            PopWindowInfo pwi = new PopWindowInfo();
                                            pwi.EventId = eventId;
                                            pwi.EventTitle = datasource.Rows[i]["EventTitle"].ToString();
                                            pwi.EventContent = datasource.Rows[i]["EventContent"].ToString();
                                            pwi.Importance = datasource.Rows[i]["Importance"].ToString();
                                            pwi.EventType = datasource.Rows[i]["EventType"].ToString();
                                            if (pwi.EventType == "2" && arrWeekTimetable != null)//课程表
                                            {
                                                // This is filled only for EventType "2" rows that
                                                // took the week path, with this k's week entry at
                                                // index 2 and the start and end times formatted as
                                                // HH:mm. Other reminders leave it null.
                                                pwi.CourseTimetableArr = new string[8];
                                                pwi.CourseTimetableArr[0] = datasource.Rows[i]["CourseName"].ToString();//课程表
                                                pwi.CourseTimetableArr[1] = datasource.Rows[i]["TermName"].ToString();
                                                pwi.CourseTimetableArr[2] = arrWeekTimetable[k];
                                                pwi.CourseTimetableArr[3] = datasource.Rows[i]["TWeekDay"].ToString();
                                                pwi.CourseTimetableArr[4] = Convert.ToDateTime(datasource.Rows[i]["CourseStartTime"]).ToString("HH:mm");
                                                pwi.CourseTimetableArr[5] = Convert.ToDateTime(datasource.Rows[i]["CourseEntTime"]).ToString("HH:mm");
                                                pwi.CourseTimetableArr[6] = datasource.Rows[i]["Location"].ToString();
                                                pwi.CourseTimetableArr[7] = datasource.Rows[i]["TOrder"].ToString();
                                            }
                                            pwi.IsLunarCalendar = ifLunarCalendar;
                                            pwi.LastEventTime = dtEventTimeTemp;
                                            pwi.LastNotifyTime = dtLastNotifyTime;
                                            pwi.IfRegularNotify = ifregular;//重复提醒

                                            pwi.ArrCurrentNotifyGap[0] = notifyArr[n][0];//当前tick
                                            pwi.ArrCurrentNotifyGap[1] = notifyArr[n][1];
                                            pwi.ArrCurrentNotifyGap[2] = notifyArr[n][2];
                                            pwi.ArrCurrentNotifyGap[3] = notifyArr[n][3];
                                            NotifyComponentConfig.Instance.InQueue(pwi);

                                            //记录上次提醒过且惟一的
                                            string sqlTemp = "Update UserEvent Set LastNotifyTime=DateTime('{0}') Where EventId='{1}';";
                                            sqlTemp = string.Format(sqlTemp, dtLastNotifyTime.ToString("yyyy-MM-dd HH:mm:ss"), EscapeSql(eventId));
                                            sbSql.Append(sqlTemp);
                                            _gapHistory.Add(gapKey);
                                        }
                                    }
                                    else if (s < leftOffset)
                                    {
                                        ifEventEnd = false;
                                        if (s < pastLimit)
                                            ifContinueSearching = false;
                                    }
                                }
                            }
                        }
                    }

                    // This is reached after the k loop. With nothing pending, EventStatus becomes
                    // '7', and for EventType "2" the CourseTimetable row is also marked finished.
                    if (ifEventEnd)//判断事件是否结束，如果结束则状态码设置为7
                    {
                        string sqlTemp = "Update UserEvent Set EventStatus='7' Where EventId='{0}';";
                        sqlTemp = string.Format(sqlTemp, EscapeSql(eventId));
                        sbSql.Append(sqlTemp);
                        if (eventType == "2")
                        {
                            sqlTemp = "Update CourseTimetable Set IsFinished=1 Where EventId='{0}';";
                            sqlTemp = string.Format(sqlTemp, EscapeSql(eventId));
                            sbSql.Append(sqlTemp);
                        }
                    }
                }
            }
            string str = sbSql.ToString();
            // Nothing is sent when no row produced a statement. Otherwise every statement goes in
            // one call, in the order it was appended.
            if (str.Length > 0) nda.ExecuteCustomNonQuery(str);

        }
        /// <summary>
        /// 临时检查，如果存在则取消后续。
        /// </summary>
        private bool CheckExistPopWindow(string eventId)
        {
            bool b = false;
            // The open forms belong to the main window's thread, so the scan thread reads them there.
            SendOrPostCallback check = delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name == "FrmNotify")
                    {
                        if (((FrmNotify)f).EventId == eventId)
                        {
                            b = true;
                            break;
                        }
                    }
                }
            };
            // Send blocks the scan thread until the check has run on the main thread, so b is read
            // only after it is set. Forms are matched by the Name "FrmNotify" before the cast, and
            // the first match with this EventId ends the search.
            if (_uiContext != null)
                _uiContext.Send(check, null);
            else
                check(null);
            return b;
        }
    }
}
