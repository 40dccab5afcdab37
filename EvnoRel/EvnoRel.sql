-- EvnoRel database schema (SQLite)
Create Table Info_Type (
    InfoType varchar(40) Primary Key,
    TypeDesc varchar(100) Not Null,
    IsBaseType boolean Not Null Default 1,
    DispRank integer Not Null Default 9
);
Create Table Info (
    InfoId integer Primary Key Autoincrement,
    InfoTitle varchar(60),
    IsRTF boolean Default 1,
    Content text,
    ContentAbstract text,
    RTFContent blob,
    InfoAuthor varchar(50),
    AuthorAge varchar(20),
    RIsRTF boolean Default 1,
    InfoRemark text,
    InfoRemarkAbstract text,
    RTFRemark blob,
    EmbodyTime datetime,
    LastUpdateTime datetime,
    InfoStatus varchar(1) Default '1',
    InfoType varchar(40),
    InfoTypeDesc varchar(400)
);
Create Table Info_Keyword (
    KeywordId integer Primary Key Autoincrement,
    Keyword varchar(50) Not Null
);
Create Table Info_Key_Relate (
    InfoId integer Not Null,
    KeywordId integer Not Null
);
Create Table Day_Total (
    TotalDate datetime Not Null,
    InfoCount integer Not Null Default 0
);
Create Table Sys_Log (
    LogDate datetime Not Null,
    OprUser varchar(50),
    Importance varchar(1),
    LogTitle varchar(100),
    LogInfo text
);
Create Table Course (
    CourseCode varchar(20) Primary Key,
    CourseName varchar(100)
);
Create Table Term (
    TermName varchar(50) Primary Key,
    FirstDay datetime
);
Create Table CourseTimetable (
    ScheduleId integer Primary Key Autoincrement,
    EventId varchar(50),
    CourseCode varchar(20),
    TermName varchar(50),
    TWeek varchar(100),
    InnerTWeek varchar(200),
    TWeekDay integer,
    TOrder varchar(20),
    CourseStartTime datetime,
    CourseEntTime datetime,
    Location varchar(100),
    IsFinished integer Not Null Default 0
);
Create Table UserEvent (
    EventId varchar(50) Primary Key,
    EventTitle varchar(100),
    EventContent text,
    Importance varchar(1),
    LoopTimes integer,
    LoopInterval varchar(50),
    EventType varchar(1),
    NotifyGap varchar(200),
    IfRegularNotify varchar(1),
    EventTime datetime,
    LastEventTime datetime,
    LastNotifyTime datetime,
    UserLastFeedbackTime datetime,
    IsLunarCalendar boolean Default 0,
    EventStatus varchar(1) Default '2'
);
