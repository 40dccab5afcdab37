/*
 * Exercises the notification component, its data layer and the course timetable dialogs against a
 * test database. Events are inserted through NotifyDataAccess and given a starting status. Scan
 * then calls NotifyComponent.Update repeatedly and polls the database until the expected write
 * appears. Queued pop-ups are read back from the process-wide NotifyComponentConfig queue, so
 * tests that read it empty it first. The form tests open real windows, move the current cell and
 * type through the editing control as a user would, then check both the grid and the stored rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EvnoRel.NotifyControls;
using EvnoRel.NotifyDataProvider;
using EvnoRel.UserControls;
using EvnoRel.Utility;
using Xunit;

namespace EvnoRel.Tests
{
    public class NotifyComponentTests
    {
        /// <summary>
        /// Event times are written and compared in this format, so both sides lose their sub-second
        /// part and an event time round-trips equal to the second.
        /// </summary>
        private const string Format = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// AddUserEvent stores status "2" (as NotifyDataAccessTests shows), so the status is
        /// overwritten straight after the insert to give each test its own starting status.
        /// Importance "2" and the gap "0|0|1|0" are fixed for every event made here.
        /// </summary>
        private static void AddEvent(string id, string status, DateTime time, int loopTimes, string loopInterval, bool lunar, string type = "1")
        {
            new NotifyDataAccess().AddUserEvent(id, "title " + id, "content " + id, "2", loopTimes, loopInterval, type, "0|0|1|0", "0",
                time.ToString(Format), "2000-01-01", lunar);
            TestDb.Execute("Update UserEvent Set EventStatus='" + status + "' Where EventId='" + id + "'");
        }

        private static string Status(string id)
        {
            // The status comes back as text, so callers compare it with strings such as "7".
            return TestDb.Scalar("Select EventStatus From UserEvent Where EventId='" + id + "'").ToString();
        }

        private static void Drain()
        {
            // The queue is a singleton shared by every test, and OutQueue returns null once it is
            // empty. Emptying it first means the next OutQueue returns an item queued by this test
            // and not one left over from an earlier test.
            while (NotifyComponentConfig.Instance.OutQueue() != null)
            {
            }
        }

        /// <summary>
        /// Ten Update calls, as the engine makes them, then waits for the scan's writes.
        /// </summary>
        private static void Scan(NotifyComponent component, Func<bool> done)
        {
            // Ten calls spaced 30 ms apart take about 300 ms, after which the polling below
            // starts.
            for (int i = 0; i < 10; i++)
            {
                component.Update(6000);
                Thread.Sleep(30);
            }
            // The predicate is polled at most 200 times at 25 ms each, so a predicate that never
            // turns true costs a full 5 seconds.
            for (int i = 0; i < 200 && !done(); i++)
                Thread.Sleep(25);
            // The extra 100 ms gives writes that follow the awaited one time to land before the
            // test asserts.
            Thread.Sleep(100);
        }

        [Fact]
        public void AnEventInsideItsLeadTimeIsQueuedOnce()
        {
            TestDb.Reset();
            Drain();
            DateTime time = DateTime.Now.AddHours(1);
            AddEvent("e1", "1", time, 0, "0,0,0,0,0", false);
            NotifyComponent component = new NotifyComponent();
            // Status "7" is the value this event is expected to reach once it has been queued.
            Scan(component, () => Status("e1") == "7");

            PopWindowInfo pwi = NotifyComponentConfig.Instance.OutQueue();
            Assert.NotNull(pwi);
            Assert.Equal("e1", pwi.EventId);
            Assert.Equal("title e1", pwi.EventTitle);
            Assert.Equal("2", pwi.Importance);
            // The stored gap "0|0|1|0" comes back split on '|' and parsed into integers.
            Assert.Equal(new[] { 0, 0, 1, 0 }, pwi.ArrCurrentNotifyGap);
            Assert.Equal(time.ToString(Format), pwi.LastEventTime.ToString(Format));
            // The scan also stamps LastNotifyTime, and the test expects that stamp to be from
            // within the last minute.
            Assert.True(Convert.ToDateTime(TestDb.Scalar("Select LastNotifyTime From UserEvent")) > DateTime.Now.AddMinutes(-1));

            // This predicate never holds, so this second scan runs the whole 5-second wait. An
            // empty queue afterwards shows the event was queued only once.
            Scan(component, () => false);
            Assert.Null(NotifyComponentConfig.Instance.OutQueue());
        }

        [Fact]
        public void TheStatusFollowsTheLargestLeadTime()
        {
            TestDb.Reset();
            AddEvent("near", "2", DateTime.Now.AddMinutes(30), 0, "0,0,0,0,0", false);
            AddEvent("far", "1", DateTime.Now.AddHours(3), 0, "0,0,0,0,0", false);
            // The near event (30 minutes ahead) starts at "2" and the far one (3 hours ahead) at
            // "1", and the test expects the scan to swap them. The queue is not read, so it is not
            // drained first.
            Scan(new NotifyComponent(), () => Status("near") == "1" && Status("far") == "2");
            Assert.Equal("1", Status("near"));
            Assert.Equal("2", Status("far"));
        }

        [Fact]
        public void ARepeatingEventWithAllOccurrencesPastEnds()
        {
            TestDb.Reset();
            Drain();
            // There are two repeats one day apart, starting 10 days ago: -10 gives -9 and then -8.
            // Every occurrence is past, so no pop-up is expected.
            AddEvent("old", "1", DateTime.Now.AddDays(-10), 2, "0,0,1,0,0", false);
            Scan(new NotifyComponent(), () => Status("old") == "7");
            Assert.Equal("7", Status("old"));
            // Only the date is compared, because the time of day moves on between insert and
            // check.
            Assert.Equal(DateTime.Now.AddDays(-8).Date, Convert.ToDateTime(TestDb.Scalar("Select LastEventTime From UserEvent")).Date);
            Assert.Null(NotifyComponentConfig.Instance.OutQueue());
        }

        [Fact]
        public void ALunarEventIsComparedOnTheLunarCalendar()
        {
            TestDb.Reset();
            Drain();
            DateTime lunarNow = new CommonUtility().GregorianToLunarCalendar(DateTime.Now);
            // The event time is one hour after the lunar form of now, so it falls inside the lead
            // time only when now is converted the same way before the comparison.
            AddEvent("lunar", "1", lunarNow.AddHours(1), 0, "0,0,0,0,0", true);
            Scan(new NotifyComponent(), () => Status("lunar") == "7");
            PopWindowInfo pwi = NotifyComponentConfig.Instance.OutQueue();
            Assert.NotNull(pwi);
            Assert.True(pwi.IsLunarCalendar);
            Assert.Equal("lunar", pwi.EventId);
        }

        /// <summary>
        /// The running course event "course", first session at the given time, and its timetable
        /// row (Math in term T1, which starts that day) for the given weeks.
        /// </summary>
        private static void AddCourse(DateTime firstSession, int loopTimes, string tweek, string innerTWeek)
        {
            // This is a type "2" event that repeats every 7 days. The term's first day is the
            // session's date, so the first session falls in teaching week 1. The timetable row
            // puts it on weekday 3 from 08:00 to 09:40.
            AddEvent("course", "1", firstSession, loopTimes, "0,0,7,0,0", false, "2");
            TestDb.Execute("Insert Into Course Values('C1','Math');Insert Into Term Values('T1','" + firstSession.Date.ToString(Format) + "');" +
                "Insert Into CourseTimetable(EventId,CourseCode,TermName,TWeek,InnerTWeek,TWeekDay,TOrder,CourseStartTime,CourseEntTime,Location)" +
                " Values('course','C1','T1','" + tweek + "','" + innerTWeek + "',3,'1-2','2000-01-01 08:00:00','2000-01-01 09:40:00','R101')");
        }

        [Fact]
        public void ACourseTakesItsWeeksFromInnerTWeek()
        {
            TestDb.Reset();
            Drain();
            DateTime week3 = DateTime.Now.AddHours(1);
            // The first session is 14 days before week3, which makes it week 1. The weeks listed
            // are 1, 3 and 5, so the next session is week 3: first session + 14 days = week3.
            AddCourse(week3.AddDays(-14), 2, "1,3,5", "1,3,5");
            // AddEvent seeds LastNotifyTime's column with a year-2000 value, so a later year means
            // the scan has written it.
            Scan(new NotifyComponent(), () => Convert.ToDateTime(TestDb.Scalar("Select LastNotifyTime From UserEvent")).Year > 2000);
            PopWindowInfo pwi = NotifyComponentConfig.Instance.OutQueue();
            Assert.NotNull(pwi);
            Assert.Equal(week3.ToString(Format), pwi.LastEventTime.ToString(Format));
            // The array holds the course name, term, week, weekday, start, end, location and
            // period. The week "3" comes from InnerTWeek and the second "3" is TWeekDay.
            Assert.Equal(new[] { "Math", "T1", "3", "3", "08:00", "09:40", "R101", "1-2" }, pwi.CourseTimetableArr);
            // Unlike a one-off event, the course stays at status "1" after being queued.
            Assert.Equal("1", Status("course"));
        }

        [Fact]
        public void ACourseGoesOnFromTheWeekAfterItsLastPastSession()
        {
            TestDb.Reset();
            Drain();
            // weeks 1, 2 and 5; week 2 is past and stored as the last session; the loop count is
            // more than the weeks listed
            DateTime week5 = DateTime.Now.AddHours(1);
            // TWeek is "1-2,5" and InnerTWeek is "1,2,5". The first session at week5 - 28 days is
            // week 1, and week 5 is 28 days later.
            AddCourse(week5.AddDays(-28), 5, "1-2,5", "1,2,5");
            // week5 - 21 days is the first session + 7 days, which is week 2. Recording it as the
            // last session means the next listed week, 5, should follow, even though the loop
            // count of 5 exceeds the three weeks.
            TestDb.Execute("Update UserEvent Set LastEventTime='" + week5.AddDays(-21).ToString(Format) + "'");
            Scan(new NotifyComponent(), () => Convert.ToDateTime(TestDb.Scalar("Select LastNotifyTime From UserEvent")).Year > 2000);
            PopWindowInfo pwi = NotifyComponentConfig.Instance.OutQueue();
            Assert.NotNull(pwi);
            Assert.Equal(week5.ToString(Format), pwi.LastEventTime.ToString(Format));
            // Index 2 of the timetable array is the teaching week.
            Assert.Equal("5", pwi.CourseTimetableArr[2]);
        }

        [Fact]
        public void AcknowledgingAPopUpRecordsTheFeedback()
        {
            TestDb.Reset();
            Drain();
            AddEvent("e1", "1", DateTime.Now.AddHours(1), 0, "0,0,0,0,0", false);
            Scan(new NotifyComponent(), () => Status("e1") == "7");
            // The pop-up is built from the item the scan queued.
            FrmNotify frm = new FrmNotify(NotifyComponentConfig.Instance.OutQueue());
            frm.Show();
            Assert.Equal("e1", frm.EventId);
            Ui.Click(frm, "btnOK");
            // OK hides the form and writes the user's feedback time to the event.
            Assert.False(frm.Visible);
            Assert.True(Convert.ToDateTime(TestDb.Scalar("Select UserLastFeedbackTime From UserEvent")) > DateTime.Now.AddMinutes(-1));
        }

        [Fact]
        public void TeachingWeeksCountFromTheTermsFirstDay()
        {
            TestDb.Reset();
            // There are two terms, and the grid is expected to show the weeks of 'new'.
            TestDb.Execute("Insert Into Term Values('old','2020-02-17 00:00:00');Insert Into Term Values('new','2030-09-02 00:00:00')");
            using (FrmCheckTweek frm = new FrmCheckTweek())
            {
                frm.Show();
                DataGridView weeks = Ui.Find<DataGridView>(frm, "dgvxTWeek");
                // Row 0 is week 1 and starts on the term's first day. The third cell of row 1 is
                // the first day + 13 days, the last day of week 2.
                Assert.Equal("1", weeks.Rows[0].Cells[0].Value);
                Assert.Equal("2030-09-02", weeks.Rows[0].Cells[1].Value);
                Assert.Equal("2030-09-15", weeks.Rows[1].Cells[2].Value);
            }
        }

        [Fact]
        public void TheCourseDialogShowsTheWeekOfTheTermAndLinksTheTickedRow()
        {
            TestDb.Reset();
            using (FrmSetCourseTimetable frm = new FrmSetCourseTimetable("ev"))
            {
                frm.Show();
                // With no term stored, the current-week label stays empty.
                Assert.Equal("", Ui.Find<Label>(frm, "lblCheckCurrentTweek").Text);
            }
            // The term began 10 days ago: 10 / 7 = 1 whole week, plus 1, gives week 2. The
            // timetable row has no EventId yet.
            TestDb.Execute("Insert Into Course Values('C1','Math');Insert Into Term Values('T1','" + DateTime.Now.AddDays(-10).ToString(Format) + "');" +
                "Insert Into CourseTimetable(CourseCode,TermName,TWeek,InnerTWeek,TWeekDay,TOrder,CourseStartTime,CourseEntTime,Location)" +
                " Values('C1','T1','1-3','1,2,3',3,'1','2000-01-01 08:00:00','2000-01-01 09:40:00','R101')");
            using (FrmSetCourseTimetable frm = new FrmSetCourseTimetable("ev"))
            {
                frm.Show();
                Assert.Equal("2", Ui.Find<Label>(frm, "lblCheckCurrentTweek").Text);
                // Ticking the select cell and pressing OK takes that row as the event's timetable.
                Ui.Find<DataGridView>(frm, "dgvxCourseTimetable").Rows[0].Cells["colSelect"].Value = true;
                Ui.Click(frm, "btnOK");
                Assert.Equal("C1", frm.CourseTimetableArr[0]);
            }
            // The ticked row is linked to the dialog's event id in the database.
            Assert.Equal("ev", TestDb.Scalar("Select EventId From CourseTimetable"));
        }

        /// <summary>
        /// Types into the current cell as a user does, through its editing control.
        /// </summary>
        private static void Type(DataGridView grid, string text)
        {
            // Setting Text on the editing control only changes the edit. The value reaches the
            // cell when the edit is committed, which these tests do by moving the current cell.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
        }

        /// <summary>
        /// Moves the current cell as a click does, and lets the grid finish.
        /// </summary>
        private static void MoveTo(DataGridView grid, int row, string column)
        {
            // DoEvents runs the message-loop work queued by the cell change, so row validation and
            // saving finish before the test goes on.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            Application.DoEvents();
        }

        [Fact]
        public void ANewTermRowLeftUntouchedIsNotStored()
        {
            TestDb.Reset();
            TestDb.Execute("Insert Into Term Values('T1','2026-09-07 00:00:00')");
            using (FrmSetCourseTimetable frm = new FrmSetCourseTimetable("ev"))
            {
                frm.Show();
                DataGridView terms = Ui.Find<DataGridView>(frm, "dgvxTerm");
                terms.CurrentCell = terms.Rows[0].Cells["TermName"];
                terms.CurrentCell.Value = "T2";
                MoveTo(terms, terms.NewRowIndex, "FirstDay");
                // The renamed first row is committed, and the new row is visited and left without
                // any typing.
                MoveTo(terms, 0, "TermName");
            }
            // Ifnull turns a stored row with no name into '?', so a stray empty row would show up
            // in the joined result.
            Assert.Equal("T2", TestDb.Scalar("Select Group_Concat(Ifnull(TermName, '?')) From Term"));
        }

        private static string Courses()
        {
            // Each course is rendered as code=name with '?' for a missing name. An empty table
            // yields no string, so the result is null.
            return TestDb.Scalar("Select Group_Concat(CourseCode || '=' || Ifnull(CourseName, '?')) From Course") as string;
        }

        [Fact]
        public void TheNewRowUnderTwoCoursesTakesTheTyping()
        {
            TestDb.Reset();
            TestDb.Execute("Insert Into Course Values('ENG201','English');Insert Into Course Values('MATH101','Math')");
            using (FrmSetCourseTimetable frm = new FrmSetCourseTimetable("ev"))
            {
                frm.Show();
                DataGridView courses = Ui.Find<DataGridView>(frm, "dgvxCourse");
                // The name is typed before the code in the new row below the two existing courses.
                MoveTo(courses, courses.NewRowIndex, "CourseName");
                Type(courses, "Physics");
                courses.CurrentCell = courses.CurrentRow.Cells["CourseCode"];
                Type(courses, "PHY1");
                // Moving to rows 0 and 1 commits the new row and stores it after the existing
                // ones.
                MoveTo(courses, 0, "CourseCode");
                MoveTo(courses, 1, "CourseCode");
            }
            Assert.Equal("ENG201=English,MATH101=Math,PHY1=Physics", Courses());
        }

        [Fact]
        public void ASingleTermKeepsItsNameWhenShownAndLeft()
        {
            TestDb.Reset();
            // The term name contains non-ASCII characters, and the test checks that the name
            // survives display and leaving the row.
            TestDb.Execute("Insert Into Term Values('2026秋','2026-09-07 00:00:00')");
            using (FrmSetCourseTimetable frm = new FrmSetCourseTimetable("ev"))
            {
                frm.Show();
                Application.DoEvents();
                DataGridView terms = Ui.Find<DataGridView>(frm, "dgvxTerm");
                Assert.Equal("2026秋", terms.Rows[0].Cells["TermName"].Value);
                terms.CurrentCell = terms.Rows[0].Cells["FirstDay"];
                // Leaving the row without editing it must set no error and must not rewrite the
                // name.
                MoveTo(terms, terms.NewRowIndex, "TermName");
                Assert.Equal("", terms.Rows[0].ErrorText);
                Assert.Equal("2026秋", terms.Rows[0].Cells["TermName"].Value);
            }
        }

        [Fact]
        public void ACourseRowFailingValidationIsHeldUntilCorrectedThenStored()
        {
            TestDb.Reset();
            using (FrmSetCourseTimetable frm = new FrmSetCourseTimetable("ev"))
            {
                frm.Show();
                DataGridView courses = Ui.Find<DataGridView>(frm, "dgvxCourse");
                MoveTo(courses, courses.NewRowIndex, "CourseCode");
                Type(courses, "PHY1");
                // Leaving the new row with only a code filled in pulls the current cell back to
                // CourseName in row 0 and sets the row's error text. Nothing is stored at this
                // point.
                MoveTo(courses, courses.NewRowIndex, "CourseCode");
                Assert.Equal(new System.Drawing.Point(courses.Columns["CourseName"].Index, 0), courses.CurrentCellAddress);
                Assert.Equal("课程名称不能为空！", courses.Rows[0].ErrorText);
                Assert.Null(Courses());

                Type(courses, "Physics");
                // Once the name is typed, leaving the row and coming back stores it.
                MoveTo(courses, courses.NewRowIndex, "CourseCode");
                MoveTo(courses, 0, "CourseCode");
                Assert.Equal("PHY1=Physics", Courses());

                // after that valid row, a new one with no name is held and not stored
                MoveTo(courses, courses.NewRowIndex, "CourseCode");
                Type(courses, "PHY2");
                // Leaving the nameless second row for row 0 sets an error on row 1.
                MoveTo(courses, 0, "CourseCode");
                Assert.Equal("课程名称不能为空！", courses.Rows[1].ErrorText);
            }
            // After the form is disposed, only the corrected row is in the table.
            Assert.Equal("PHY1=Physics", Courses());
        }

        [Fact]
        public void ASortedCourseGridTellsARowFromItsDuplicates()
        {
            TestDb.Reset();
            TestDb.Execute("Insert Into Course Values('ENG201','English');Insert Into Course Values('MATH101','Math')");
            using (FrmSetCourseTimetable frm = new FrmSetCourseTimetable("ev"))
            {
                frm.Show();
                DataGridView courses = Ui.Find<DataGridView>(frm, "dgvxCourse");
                // The descending sort puts MATH101 at row 0 and ENG201 at row 1, so grid positions
                // no longer follow table order.
                courses.Sort(courses.Columns["CourseCode"], System.ComponentModel.ListSortDirection.Descending);
                MoveTo(courses, 0, "CourseName");
                Type(courses, "Maths");
                MoveTo(courses, 1, "CourseName");
                // The move succeeds (row 1 becomes current), which shows the edit passed
                // validation.
                Assert.Equal(1, courses.CurrentCellAddress.Y);
                MoveTo(courses, 0, "CourseName");
                // The edit is stored against MATH101, the row shown at position 0, and not against
                // the first table row.
                Assert.Equal("ENG201=English,MATH101=Maths", Courses());

                courses.CurrentCell = courses.Rows[0].Cells["CourseCode"];
                // Giving row 0 the code ENG201 duplicates row 1's code, so leaving the row must
                // set an error on it.
                Type(courses, "ENG201");
                MoveTo(courses, 1, "CourseName");
                Assert.Equal("课程代码不能重复！", courses.Rows[0].ErrorText);
            }
        }

        [Fact]
        public void ClickingThroughATimetableRowChangesNothingAndAnIncompleteRowIsNotStored()
        {
            TestDb.Reset();
            TestDb.Execute("Insert Into CourseTimetable(EventId,CourseCode,TermName,TWeek,InnerTWeek,TWeekDay,TOrder,CourseStartTime,CourseEntTime,Location)" +
                " Values('other','C1','T1','1-3','1,2,3',3,'1','2000-01-01 08:00:00','2000-01-01 09:40:00','R101')");
            using (FrmSetCourseTimetable frm = new FrmSetCourseTimetable("ev"))
            {
                frm.Show();
                DataGridView timetable = Ui.Find<DataGridView>(frm, "dgvxCourseTimetable");
                timetable.CurrentCell = timetable.Rows[0].Cells["colSelect"];
                timetable.BeginEdit(true);
                // An edit is begun on the select cell of 'other''s row and then left unchanged.
                MoveTo(timetable, timetable.NewRowIndex, "colTWeek");
                Type(timetable, "2-9");
                MoveTo(timetable, 0, "colTWeek");
                // The new row with only a week typed is incomplete, so the current cell stays on
                // it at row 1.
                Assert.Equal(1, timetable.CurrentCellAddress.Y);
                // Passing through row 0's select cell must not relink the row to "ev".
                Assert.Equal("other", timetable.Rows[0].Cells["colEventId"].Value);
            }
            Assert.Equal("other", TestDb.Scalar("Select Group_Concat(EventId) From CourseTimetable"));
        }

        [Fact]
        public void ACoursePickedInTheTimetableComboIsWrittenIntoItsCell()
        {
            TestDb.Reset();
            TestDb.Execute("Insert Into Course Values('ENG201','English');Insert Into Course Values('MATH101','Math')");
            using (FrmSetCourseTimetable frm = new FrmSetCourseTimetable("ev"))
            {
                frm.Show();
                DataGridView timetable = Ui.Find<DataGridView>(frm, "dgvxCourseTimetable");
                MoveTo(timetable, timetable.NewRowIndex, "colCourseCode");
                // The cell-click handler is called by name to bring up the course combo for the
                // clicked cell.
                Ui.Call(frm, "dgvxCourseTimetable_CellClick", timetable, new DataGridViewCellEventArgs(timetable.CurrentCell.ColumnIndex, timetable.NewRowIndex));
                ComboBox courses = Ui.Find<ComboBox>(frm, "cbbxCourseCode");

                // the user's click opens the list, then picks the second course
                Ui.Call(courses, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // Choosing a value and closing the list must write the course code into the grid's
                // current cell.
                courses.SelectedValue = "MATH101";
                courses.DroppedDown = false;
                Assert.Equal("MATH101", timetable.CurrentCell.Value);
            }
        }

        [Fact]
        public void EventManagementListsAndDeletesEvents()
        {
            TestDb.Reset();
            AddEvent("keep", "2", DateTime.Now.AddDays(1), 0, "0,0,0,0,0", false);
            AddEvent("drop", "2", DateTime.Now.AddDays(2), 0, "0,0,0,0,0", false);
            using (FrmEventManagement frm = new FrmEventManagement())
            {
                frm.Show();
                DataGridView grid = Ui.Find<DataGridView>(frm, "dgvxUserEvent");
                Assert.Equal(2, grid.Rows.Count);
                // sorted by title, the other way round from the stored order
                grid.Sort(grid.Columns["EventTitle"], System.ComponentModel.ListSortDirection.Descending);
                // Sorted descending, "title keep" comes before "title drop". The index of the
                // "drop" row is found rather than assumed.
                int row = grid.Rows[0].Cells["EventTitle"].Value.ToString() == "title drop" ? 0 : 1;
                // The bound table's row at that index is not "drop", so a delete that used the
                // table index would remove the wrong event.
                Assert.NotEqual(((DataTable)grid.DataSource).Rows[row]["EventId"], "drop");
                Ui.Answer<FrmMessageBoxWithResult>(DialogResult.OK);
                // The Delete column's handler is called for the grid row of "drop".
                Ui.Call(frm, "dgvxUserEvent_CellContentClick", grid, new DataGridViewCellEventArgs(grid.Columns["Delete"].Index, row));
                Assert.Single(grid.Rows);
            }
            DataTable events = new NotifyDataAccess().GetAllUserEvent();
            Assert.Equal("keep", Assert.Single(events.Rows.Cast<DataRow>())["EventId"]);
        }

        [Fact]
        public void ANewEventNeedsATitleAndIsStored()
        {
            TestDb.Reset();
            using (FrmModifyEvent frm = new FrmModifyEvent("Add", null, "1"))
            {
                frm.Show();
                Ui.Answer<FrmMessageBoxError>(DialogResult.OK);
                // With an empty title, OK raises an error box and nothing is stored.
                Ui.Click(frm, "btnOK");
                Assert.Empty(new NotifyDataAccess().GetAllUserEvent().Rows);

                Ui.Find<TextBox>(frm, "tbEventTitle").Text = "meeting";
                Ui.Find<NumericUpDown>(frm, "numericNotifyGapHour").Value = 1;
                // With the hour box set to 1, the gap is added to the event's list before saving.
                Ui.Click(frm, "btnAddNotifyGap");
                Ui.Click(frm, "btnOK");
            }
            DataTable events = new NotifyDataAccess().GetAllUserEvent();
            Assert.Single(events.Rows);
            Assert.Equal("meeting", events.Rows[0]["EventTitle"]);
            // The hour value 1 appears as the third field of the stored gap.
            Assert.Equal("0|0|1|30", events.Rows[0]["NotifyGap"]);
            // The form's default event time is in the future.
            Assert.True(Convert.ToDateTime(events.Rows[0]["EventTime"]) > DateTime.Now);
        }
    }
}
