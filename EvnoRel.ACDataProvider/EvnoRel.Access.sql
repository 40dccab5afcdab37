-- EvnoRel database schema for the Access back end (Jet SQL; the Jet stand-in runs it on SQLite)
Create Table Info_Type (InfoType Text(40) Primary Key, TypeDesc Text(100), IsBaseType Bit, DispRank Long);
Create Table Info (InfoId Long Primary Key, InfoTitle Text(60), IsRTF Bit, Content LongText, ContentAbstract LongText,
    RTFContent Image, InfoAuthor Text(50), AuthorAge Text(20), RIsRTF Bit, InfoRemark LongText, InfoRemarkAbstract LongText,
    RTFRemark Image, EmbodyTime DateTime, LastUpdateTime DateTime, InfoStatus Text(1), InfoType Text(40), InfoTypeDesc Text(255));
Create Table Info_Keyword (Keyword Text(50), KeywordId Long Primary Key);
Create Table Info_Key_Relate (InfoId Long, KeywordId Long);
Create Table Day_Total (TotalDate DateTime, InfoCount Long);
Create Table Sys_Log (LogDate DateTime, OprUser Text(50), Importance Text(1), LogTitle Text(100), LogInfo LongText);
-- The event tables, which the notify data provider reads from the same file
Create Table Course (CourseCode Text(20) Primary Key, CourseName Text(100));
Create Table Term (TermName Text(50) Primary Key, FirstDay DateTime);
Create Table CourseTimetable (ScheduleId Integer Primary Key Autoincrement, EventId Text(50), CourseCode Text(20), TermName Text(50),
    TWeek Text(100), InnerTWeek Text(200), TWeekDay Integer, TOrder Text(20), CourseStartTime DateTime, CourseEntTime DateTime,
    Location Text(100), IsFinished Integer Default 0);
Create Table UserEvent (EventId Text(50) Primary Key, EventTitle Text(100), EventContent LongText, Importance Text(1), LoopTimes Integer,
    LoopInterval Text(50), EventType Text(1), NotifyGap Text(200), IfRegularNotify Text(1), EventTime DateTime, LastEventTime DateTime,
    LastNotifyTime DateTime, UserLastFeedbackTime DateTime, IsLunarCalendar Bit Default 0, EventStatus Text(1) Default '2');
