/*
 * Checks NotifyDataAccess directly against the test database. Events are added, modified, deleted
 * and given feedback, and the times, status and lists read back are compared. The tests also check
 * that a term's first day is read at midnight, with a fallback value for a term that is not
 * stored.
 */
using System;
using System.Data;
using EvnoRel.NotifyDataProvider;
using Xunit;

namespace EvnoRel.Tests
{
    public class NotifyDataAccessTests
    {
        /// <summary>
        /// Every event made here has importance "1", type "1" and repeat step "0,0,1,0,0". Only the
        /// id, time, loop count, gap and lunar flag vary.
        /// </summary>
        internal static void AddEvent(NotifyDataAccess nda, string id, DateTime time, int loopTimes, string gap, bool lunar)
        {
            nda.AddUserEvent(id, "title " + id, "content", "1", loopTimes, "0,0,1,0,0", "1", gap, "0",
                time.ToString("yyyy-MM-dd HH:mm:ss"), "2000-01-01", lunar);
        }

        [Fact]
        public void UserEventsAreAddedModifiedAndDeleted()
        {
            TestDb.Reset();
            NotifyDataAccess nda = new NotifyDataAccess();
            DateTime time = new DateTime(2030, 5, 1, 8, 0, 0);
            AddEvent(nda, "e1", time, 3, "0|0|1|0", false);
            DataRow row = nda.GetSingleUserEvent("e1").Rows[0];
            // A new event starts with LastEventTime equal to its EventTime and status "2", and it
            // counts as a valid event.
            Assert.Equal(time, Convert.ToDateTime(row["LastEventTime"]));
            Assert.Equal("2", row["EventStatus"].ToString());
            Assert.Single(nda.GetAllValidUserEvent().Rows);

            TestDb.Execute("Update UserEvent Set LastEventTime='2030-05-02 08:00:00' Where EventId='e1'");
            // With false as the first argument, the new time is ignored: both EventTime and the
            // moved LastEventTime are kept. The status "3" removes the event from the valid list.
            nda.ModifyUserEvent(false, "e1", "changed", "c", "2", 3, "0,0,1,0,0", "1", "0|0|1|0", "0", "2031-01-01 00:00:00", false, "3");
            row = nda.GetSingleUserEvent("e1").Rows[0];
            Assert.Equal("changed", row["EventTitle"]);
            Assert.Equal(time, Convert.ToDateTime(row["EventTime"]));
            Assert.Equal(new DateTime(2030, 5, 2, 8, 0, 0), Convert.ToDateTime(row["LastEventTime"]));
            Assert.Empty(nda.GetAllValidUserEvent().Rows);

            // With true, both EventTime and LastEventTime are reset to the given time.
            nda.ModifyUserEvent(true, "e1", "changed", "c", "2", 3, "0,0,1,0,0", "1", "0|0|1|0", "0", "2031-01-01 00:00:00", false, "1");
            row = nda.GetSingleUserEvent("e1").Rows[0];
            Assert.Equal(new DateTime(2031, 1, 1), Convert.ToDateTime(row["EventTime"]));
            Assert.Equal(new DateTime(2031, 1, 1), Convert.ToDateTime(row["LastEventTime"]));

            nda.DelUserEvent("e1");
            Assert.Empty(nda.GetAllUserEvent().Rows);
        }

        [Fact]
        public void FeedbackMovesTheLastEventTimeOnlyForward()
        {
            TestDb.Reset();
            NotifyDataAccess nda = new NotifyDataAccess();
            DateTime time = new DateTime(2030, 5, 1, 8, 0, 0);
            AddEvent(nda, "e1", time, 3, "0|0|1|0", false);
            // Flag "0" with a time one day earlier leaves LastEventTime alone but records the
            // feedback time.
            nda.UserFeedbackTime("e1", "0", time, time.AddDays(-1));
            DataRow row = nda.GetSingleUserEvent("e1").Rows[0];
            Assert.Equal(time, Convert.ToDateTime(row["LastEventTime"]));
            Assert.Equal(time.AddDays(-1), Convert.ToDateTime(row["UserLastFeedbackTime"]));

            // Flag "0" with a later time moves LastEventTime forward to it.
            nda.UserFeedbackTime("e1", "0", time, time.AddHours(1));
            Assert.Equal(time.AddHours(1), Convert.ToDateTime(nda.GetSingleUserEvent("e1").Rows[0]["LastEventTime"]));

            // Flag "1" records the feedback time but leaves LastEventTime where it was.
            nda.UserFeedbackTime("e1", "1", time, time.AddHours(5));
            row = nda.GetSingleUserEvent("e1").Rows[0];
            Assert.Equal(time.AddHours(1), Convert.ToDateTime(row["LastEventTime"]));
            Assert.Equal(time.AddHours(5), Convert.ToDateTime(row["UserLastFeedbackTime"]));
        }

        [Fact]
        public void TermFirstDayIsMidnightOrMinValue()
        {
            TestDb.Reset();
            TestDb.Execute("Insert Into Term Values('2030 spring','2030-02-17 08:30:00')");
            NotifyDataAccess nda = new NotifyDataAccess();
            // The stored 08:30 time is dropped, and an unknown term gives DateTime.MinValue.
            Assert.Equal(new DateTime(2030, 2, 17), nda.GetFirstDay("2030 spring"));
            Assert.Equal(DateTime.MinValue, nda.GetFirstDay("none"));
        }
    }
}
