/*
 * Carries one queued reminder built by NotifyComponent's scan: the row's fields, the occurrence
 * and notify times, and the lead time that matched. CourseTimetableArr is set only for timetable
 * rows.
 */
using System;

namespace EvnoRel.NotifyControls
{
    public class PopWindowInfo
    {
        public string EventId;
        public string EventTitle;
        public string EventContent;
        public string Importance;
        public string EventType;
        public DateTime LastEventTime;
        public DateTime LastNotifyTime;
        public string IfRegularNotify;
        public int[] ArrCurrentNotifyGap = new int[4];
        public bool IsLunarCalendar;

        public string[] CourseTimetableArr;
    }
}
