/*
 * Exercises TimeLog against a reset database: clock-in and clock-out crediting, messages from
 * failed saves, detection of pending entries, absences, range and department lookups, deletes,
 * history edits, user-ID renames and ISO week numbers. Employee seeds a department that starts at
 * 08:00 and an employee in it. Log inserts raw TIME_LOG rows and returns each new LOG_ID, so tests
 * can build exact states without going through TimeLog.
 */
using System;
using System.Globalization;
using Xunit;
namespace Employee_Attendance_Management.Tests
{
    public class TimeLogTests
    {
        /// <summary>
        /// The clock-in time shared by the tests; it equals the department start time set by
        /// Employee.
        /// </summary>
        static readonly DateTime In = new DateTime(2026, 3, 2, 8, 0, 0);

        public TimeLogTests() { Db.Reset(); }

        // Department from 08:00 to the given finish time; jdoe works there. Seed lunch: 30 min unpaid, after 6 h, 15 min grace.
        static void Employee(string finish = "16:30")
        {
            // Only the finish time varies; it is appended to the same fixed day as the start time.
            Db.Sql("INSERT INTO DEPARTMENT (DEPARTMENT_NAME, DEPT_START_TIME, DEPT_FINISH_TIME) VALUES ('Sales', '2026-01-01 08:00', @p0)", "2026-01-01 " + finish);
            Db.Sql("INSERT INTO EMPLOYEE (USER_ID, FIRST_NAME, LAST_NAME, PASSWORD, DEPARTMENT, STATUS) VALUES ('jdoe', 'John', 'Doe', 'pw', 'Sales', 'Active')");
        }

        /// <summary>
        /// LAST_INSERT_ID runs in the same batch on the connection Sql opened for the insert, so it
        /// returns this row's id.
        /// </summary>
        static long Log(string user, DateTime? dateIn, DateTime? dateOut, DateTime? absent) =>
            Convert.ToInt64(Db.Sql("INSERT INTO TIME_LOG (USER_ID, WORK_DATE_IN, WORK_DATE_OUT, ABSENT_DATE) VALUES (@p0, @p1, @p2, @p3); SELECT LAST_INSERT_ID()", user, dateIn, dateOut, absent));

        [Fact]
        public void ClockInThenOutCreditsTheStandardDay()
        {
            Employee();
            using (var boxes = new MessageBoxes())
            {
                // The user ID is given in upper case while lookups use "jdoe"; the entry is still
                // found.
                new TimeLog { UserID = "JDOE", WorkDateIn = In }.AddTimeInLog_Entry();
                Assert.True(TimeLog.PendingEntry_Exists("jdoe"));
                long id = TimeLog.Pending_LogEntry_ID("jdoe");
                // 8.5 h day less 30 min unpaid lunch = 8 h; out 15 min early is inside the grace time.
                new TimeLog { WorkDateOut = In.AddMinutes(495) }.AddTimeOutLog_Entry(id, "jdoe");
                Assert.Empty(boxes.Texts);
                Assert.False(TimeLog.PendingEntry_Exists("jdoe"));
                var t = new TimeLog().FillByPrimaryKey(id);
                // 495 minutes are recorded, the day is credited as 8 hours and no extra hours are
                // added.
                Assert.Equal(new object[] { In, In.AddMinutes(495), 495m, 8m, 0m }, new object[] { t.WORK_DATE_IN, t.WORK_DATE_OUT, t.MINUTES_WORKED, t.DEPT_STANDARD_WORKDAY_HOURS, t.EXTRA_HOURS });
            }
        }

        /// <summary>
        /// Credit is all or nothing: the full department day or 0. For example, with a 16:45 finish
        /// and paid lunch the shift is 525 minutes, all credited as 8.75. With a 16:30 finish and
        /// unpaid lunch it is 510 − 30 = 480 minutes, or 8 hours, provided the worked time is at
        /// most 15 minutes short.
        /// </summary>
        [Theory]
        [InlineData("16:30", 494, 0, false)]   // 16 min short: outside the grace time
        [InlineData("12:00", 360, 0, false)]   // 3.5 h day worked, but not past the 6 h lunch threshold
        [InlineData("12:00", 361, 3.5, false)]
        [InlineData("16:45", 525, 8.75, true)] // paid lunch: the full 8.75 h shift, lunch inside it
        [InlineData("16:45", 509, 0, true)]    // paid lunch: 16 min short
        public void ClockOutCreditsTheDayOnlyPastTheThresholdAndWithinGrace(string finish, int minutes, double credit, bool paidLunch)
        {
            Employee(finish);
            // With no WHERE clause this sets the paid flag on every seeded lunch row.
            Db.Sql("UPDATE LUNCH_BREAK SET PAID_LUNCH_BREAK = @p0", paidLunch);
            long id = Log("JDOE", In, null, null);
            using (var boxes = new MessageBoxes())
            {
                new TimeLog { WorkDateOut = In.AddMinutes(minutes) }.AddTimeOutLog_Entry(id, "jdoe");
                Assert.Empty(boxes.Texts);
            }
            // InlineData cannot hold decimals, so the expected credit arrives as a double and is
            // cast here.
            Assert.Equal((decimal)credit, new TimeLog().FillByPrimaryKey(id).DEPT_STANDARD_WORKDAY_HOURS);
        }

        [Fact]
        public void FailedSavesShowTheirMessage()
        {
            Employee();
            using (var boxes = new MessageBoxes())
            {
                // Four failing saves: log id 99 has no row, the clock-in has no UserID set, and
                // the absence insert and the history edit both get a null user. The messages are
                // expected in the same order as the calls.
                new TimeLog { WorkDateOut = In }.AddTimeOutLog_Entry(99, "jdoe");
                new TimeLog { WorkDateIn = In }.AddTimeInLog_Entry();
                new TimeLog().InsertTimeLog_TypeAbsence(null, "SICK", 8m, In, "");
                TimeLog.TimeLogHistory_FieldInputCheck(new[] { "", "" }, new DateTime?[] { In, null, null }, new decimal?[] { 0m, 0m, 0m }, null);
                Assert.Equal(new[] { "Time-out log entry was not saved.", "Time-in log entry was not saved.", "Time log entries for batch type absence was not saved.", "Time log entry was not saved." }, boxes.Texts);
            }
            // None of the failed saves leaves a row behind.
            Assert.Equal(0L, Db.Sql("SELECT COUNT(*) FROM TIME_LOG"));
        }

        [Fact]
        public void OnlyAClockInWithoutClockOutIsPending()
        {
            Log("JDOE", null, null, In.Date);
            Log("JDOE", In, In.AddHours(8), null);
            // An absence row and a completed row are not pending; only a clock-in without a
            // clock-out is.
            Assert.False(TimeLog.PendingEntry_Exists("jdoe"));
            long id = Log("JDOE", In.AddDays(1), null, null);
            Assert.True(TimeLog.PendingEntry_Exists("jdoe"));
            Assert.Equal(id, TimeLog.Pending_LogEntry_ID("jdoe"));
        }

        [Fact]
        public void AbsenceIsLoggedUpperCasedAndFoundByItsExactDate()
        {
            using (var boxes = new MessageBoxes())
            {
                // The user ID is passed in lower case and stored in upper case, as the USER_ID
                // check below shows.
                new TimeLog().InsertTimeLog_TypeAbsence("jdoe", "SICK", 8m, In.Date, "flu");
                Assert.Empty(boxes.Texts);
            }
            var t = new TimeLog().FillByPrimaryKey(TimeLog.GetLatest_LogID_ByUserId("jdoe"));
            Assert.Equal(new object[] { "JDOE", null, null, "SICK", 8m, In.Date, "flu", 0m, 0m },
                new object[] { t.USER_ID, t.WORK_DATE_IN, t.WORK_DATE_OUT, t.TYPE_ABSENCE, t.ABSENT_HRS_APPROVED, t.ABSENT_DATE, t.NOTE, t.DEPT_STANDARD_WORKDAY_HOURS, t.EXTRA_HOURS });
            Assert.True(TimeLog.AbsentDate_LogEntry_Exists("jdoe", In.Date));
            // ABSENT_DATE is matched exactly, so the same day at 08:00 does not find the entry.
            Assert.False(TimeLog.AbsentDate_LogEntry_Exists("jdoe", In));
        }

        [Fact]
        public void EntriesInRangeAreFoundByClockInOrAbsentDateForUserAndDepartment()
        {
            Employee();
            Db.Sql("INSERT INTO EMPLOYEE (USER_ID, FIRST_NAME, LAST_NAME, PASSWORD, DEPARTMENT, STATUS) VALUES ('jroe', 'Jane', 'Roe', 'pw', 'Shop', 'Active')");
            Log("JDOE", In, null, null);
            Log("JDOE", null, null, new DateTime(2026, 3, 10));
            var march = new[] { new DateTime(2026, 3, 1), new DateTime(2026, 3, 31) };
            // In order: a range starting exactly at the clock-in finds it; a range ending on the
            // absent date includes it; a range starting one second late and ending the day before
            // the absence finds nothing; jroe has no entries; the Sales department, reached
            // through jdoe's department, is found; Shop alone is not.
            Assert.Equal(new[] { true, true, false, false, true, false }, new[] {
                TimeLog.Existing_TimeLog_Entries_Exist("jdoe", In, In.Date.AddDays(1)),
                TimeLog.Existing_TimeLog_Entries_Exist("jdoe", In.Date.AddDays(1), new DateTime(2026, 3, 10)),
                TimeLog.Existing_TimeLog_Entries_Exist("jdoe", In.AddSeconds(1), new DateTime(2026, 3, 9)),
                TimeLog.Existing_TimeLog_Entries_Exist("jroe", march[0], march[1]),
                TimeLog.Existing_TimeLogDept_Entries_Exist(new[] { "Sales", "Shop" }, march[0], march[1]),
                TimeLog.Existing_TimeLogDept_Entries_Exist(new[] { "Shop" }, march[0], march[1]) });
        }

        [Fact]
        public void DeletesRemoveOneEntry()
        {
            Log("JDOE", null, null, In.Date);
            Log("JDOE", null, null, In.Date);
            long id = Log("JDOE", In, null, null);
            var timeLog = new TimeLog();
            // Two absence rows share this date, and the final count shows that only one of them is
            // removed. The delete by id removes the clock-in, and id 99 matches nothing.
            timeLog.Delete_TimeLogEntry("jdoe", In.Date);
            timeLog.Delete_TimeLogEntry(id);
            timeLog.Delete_TimeLogEntry(99);
            Assert.Equal("1|1", Db.Sql("SELECT CONCAT_WS('|', COUNT(*), SUM(ABSENT_DATE IS NOT NULL)) FROM TIME_LOG"));
        }

        [Fact]
        public void HistoryEditCutsTypeAndNoteAndUpdatesTheEntry()
        {
            using (var boxes = new MessageBoxes())
            {
                // By the order checked below, the arrays hold {type, note}, {in, out, absent date}
                // and {standard hours, extra hours, approved absent hours}. With no id the entry
                // is inserted, the type is cut to 5 characters and the note to 255.
                TimeLog.TimeLogHistory_FieldInputCheck(new[] { "VACATN", new string('n', 256) }, new DateTime?[] { null, null, In.Date }, new decimal?[] { 0m, 0m, 8m }, "JDOE");
                long id = TimeLog.GetLatest_LogID_ByUserId("jdoe");
                var t = new TimeLog().FillByPrimaryKey(id);
                Assert.Equal(new object[] { "VACAT", 255, null, In.Date, 8m }, new object[] { t.TYPE_ABSENCE, t.NOTE.Length, t.WORK_DATE_IN, t.ABSENT_DATE, t.ABSENT_HRS_APPROVED });
                // Passing the id updates that row instead of adding one; a 9-hour clock-in to
                // clock-out gives 540 minutes worked.
                TimeLog.TimeLogHistory_FieldInputCheck(new[] { "", "fixed" }, new DateTime?[] { In, In.AddHours(9), null }, new decimal?[] { 8m, 0.5m, 0m }, "JDOE", id);
                Assert.Empty(boxes.Texts);
                t = new TimeLog().FillByPrimaryKey(id);
                Assert.Equal(new object[] { 1L, "", "fixed", In, In.AddHours(9), null, 8m, 0.5m, 0m, 540m },
                    new object[] { Db.Sql("SELECT COUNT(*) FROM TIME_LOG"), t.TYPE_ABSENCE, t.NOTE, t.WORK_DATE_IN, t.WORK_DATE_OUT, t.ABSENT_DATE, t.DEPT_STANDARD_WORKDAY_HOURS, t.EXTRA_HOURS, t.ABSENT_HRS_APPROVED, t.MINUTES_WORKED });
            }
        }

        [Fact]
        public void UserIdChangeMovesTimeLogsAndRequests()
        {
            Log("JDOE", In, null, null);
            Log("JROE", In, null, null);
            Log("JDOE", null, null, In.Date);
            Db.Sql("INSERT INTO PERSONNEL_REQUEST (REQUEST_ID, USER_ID) VALUES ('R1', 'jdoe'), ('R2', 'jroe')");
            // TIME_LOG rows stored in upper case become JSMITH, the PERSONNEL_REQUEST row keeps
            // the case given, and jroe's rows are untouched.
            new TimeLog().Update_Associated_UserId("jdoe", "jsmith");
            Assert.Equal("JSMITH,JROE,JSMITH", Db.Sql("SELECT GROUP_CONCAT(USER_ID ORDER BY LOG_ID) FROM TIME_LOG"));
            Assert.Equal("jsmith,jroe", Db.Sql("SELECT GROUP_CONCAT(USER_ID ORDER BY REQUEST_ID) FROM PERSONNEL_REQUEST"));
        }

        [Theory]
        [InlineData("2027-01-01", 53)]  // Friday: Thursday before is in 2026's week 53
        [InlineData("2024-12-30", 1)]   // Monday: its Thursday is in 2025
        [InlineData("2021-01-03", 53)]  // Sunday ends 2020's week 53
        public void IsoWeekAtTheYearBoundaryFollowsTheThursday(string date, int week)
        {
            // Parsing with the invariant culture reads the yyyy-MM-dd strings the same under any
            // machine locale.
            Assert.Equal(week, TimeLog.WeekOfYearISO8601(DateTime.Parse(date, CultureInfo.InvariantCulture)));
        }
    }
}
