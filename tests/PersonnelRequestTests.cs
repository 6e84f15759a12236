/*
 * Tests of personnel requests and their day details: saving through
 * PersonnelRequest_FieldInputCheck and PersonnelRequestDetails_Save, recording a decision with
 * Save_EmployeeRequest_Approval, and the lookups and counts built on them, up to vacation days
 * used and the allocation check. xUnit makes a new instance for each test, so the constructor
 * resets the database before every test. Req writes request and detail rows directly with SQL, so
 * the lookup tests don't depend on the save path. MessageBoxes captures the messages the code
 * shows; an empty Texts means every call went through.
 */
using System;
using Xunit;
namespace Employee_Attendance_Management.Tests
{
    public class PersonnelRequestTests
    {
        public PersonnelRequestTests() { Db.Reset(); }

        /// <summary>
        /// Inserts one request with the given APPROVED value and one detail row per day. For
        /// example, "2026-05-04h" is stored as date 2026-05-04 with HALF_DAY_ALLOCATION true.
        /// </summary>
        static void Req(string id, string type, string user, string approved, params string[] days)
        {
            Db.Sql("INSERT INTO PERSONNEL_REQUEST (REQUEST_ID, REQUEST_TYPE, USER_ID, APPROVED) VALUES (@p0, @p1, @p2, @p3)", id, type, user, approved);
            // A day ending in "h" is a half day.
            foreach (string d in days)
                Db.Sql("INSERT INTO PERSONNEL_REQUEST_DETAILS (REQUEST_ID, REQUESTED_DATE, HALF_DAY_ALLOCATION) VALUES (@p0, @p1, @p2)", id, d.TrimEnd('h'), d.EndsWith("h"));
        }

        [Fact]
        public void RequestWithDaysIsSavedApprovedAndCounted()
        {
            using (var boxes = new MessageBoxes())
            {
                // Field order is request ID, type, user, notes, status; the date is stored as
                // DATE_REQUEST_SENT.
                PersonnelRequest.PersonnelRequest_FieldInputCheck(new[] { "R1", "Vacation Day", "jdoe", "beach", "O" }, new DateTime(2026, 3, 1));
                PersonnelRequest.PersonnelRequestDetails_Save("R1", new DateTime(2026, 3, 2), false);
                PersonnelRequest.PersonnelRequestDetails_Save("R1", new DateTime(2026, 3, 3), true);
                // The decision fields are set as properties on a fresh instance and written to the
                // row named by the argument, leaving the type, user and notes as saved.
                new PersonnelRequest { Approved = "Y", Status = "C", ApprovedBy = "admin", DateApproved = new DateTime(2026, 3, 1, 9, 0, 0) }.Save_EmployeeRequest_Approval("R1");
                Assert.Empty(boxes.Texts);
            }
            var r = new PersonnelRequest().FillByPrimaryKey("R1");
            Assert.Equal(new object[] { "Vacation Day", "jdoe", new DateTime(2026, 3, 1), "beach", "C", "Y", "admin", new DateTime(2026, 3, 1, 9, 0, 0) },
                new object[] { r.REQUEST_TYPE, r.USER_ID, r.DATE_REQUEST_SENT, r.NOTES, r.STATUS, r.APPROVED, r.APPROVED_BY, r.DATE_APPROVED });
            Assert.Equal(2, PersonnelRequest.Get_RequestedDetails_Count("R1"));
            Assert.True(PersonnelRequest.GetRequest_AprrovalStatus("R1", "jdoe"));
            // One full day on 2026-03-02 plus one half day on 2026-03-03 gives 1.5.
            Assert.Equal(1.5, PersonnelRequest.GetEmployee_VacationDaysUsed("jdoe"));
        }

        [Fact]
        public void EditingAnApprovedRequestKeepsItsApproval()
        {
            Db.Sql("INSERT INTO PERSONNEL_REQUEST (REQUEST_ID, REQUEST_TYPE, USER_ID, APPROVED, STATUS, APPROVED_BY, DATE_APPROVED) VALUES ('R1', 'Vacation Day', 'jdoe', 'Y', 'C', 'admin', '2026-03-01 09:00')");
            using (var boxes = new MessageBoxes())
            {
                // Saving an existing ID updates type, notes, status and sent date. It leaves
                // APPROVED, APPROVED_BY and DATE_APPROVED untouched, and the row count stays 1.
                PersonnelRequest.PersonnelRequest_FieldInputCheck(new[] { "R1", "Sick Day", "jdoe", "flu", "O" }, new DateTime(2026, 3, 5));
                Assert.Empty(boxes.Texts);
            }
            var r = new PersonnelRequest().FillByPrimaryKey("R1");
            Assert.Equal(new object[] { "Sick Day", "flu", "O", new DateTime(2026, 3, 5), "Y", "admin", new DateTime(2026, 3, 1, 9, 0, 0), 1L },
                new object[] { r.REQUEST_TYPE, r.NOTES, r.STATUS, r.DATE_REQUEST_SENT, r.APPROVED, r.APPROVED_BY, r.DATE_APPROVED, Db.Sql("SELECT COUNT(*) FROM PERSONNEL_REQUEST") });
        }

        /// <summary>
        /// Each case saves one field exactly at its limit, which passes silently. It then saves a
        /// new request with that field one character over: the request is still saved, with that
        /// column NULL, and only the length message is shown.
        /// </summary>
        [Theory]
        [InlineData(1, 75, "REQUEST_TYPE", "Request type length is invalid.")]
        [InlineData(2, 25, "USER_ID", "Userid length is invalid.")]
        [InlineData(4, 1, "STATUS", "Status length is invalid.")]
        public void FieldOverItsLimitIsLeftOutOfTheSavedRequest(int index, int limit, string column, string message)
        {
            using (var boxes = new MessageBoxes())
            {
                var f = new[] { "R1", "Vacation Day", "jdoe", "", "O" };
                f[index] = new string('x', limit);
                PersonnelRequest.PersonnelRequest_FieldInputCheck(f, null);
                Assert.Empty(boxes.Texts);
                // A new ID makes the second save add a request instead of editing R1.
                f[0] = "R2";
                f[index] = new string('x', limit + 1);
                PersonnelRequest.PersonnelRequest_FieldInputCheck(f, null);
                Assert.Equal(new[] { message }, boxes.Texts);
            }
            Assert.Equal(new string('x', limit), Db.Sql("SELECT " + column + " FROM PERSONNEL_REQUEST WHERE REQUEST_ID = 'R1'"));
            Assert.Equal(DBNull.Value, Db.Sql("SELECT " + column + " FROM PERSONNEL_REQUEST WHERE REQUEST_ID = 'R2'"));
        }

        [Fact]
        public void FailedSavesShowTheirMessage()
        {
            // R1 exists unapproved so that the failing approval below has a row to aim at.
            Req("R1", "Vacation Day", "jdoe", "N");
            using (var boxes = new MessageBoxes())
            {
                // A 36-character request ID gives both the length message and the failed-save
                // message. The detail and approval saves below each add one failure message, in
                // call order.
                PersonnelRequest.PersonnelRequest_FieldInputCheck(new[] { new string('x', 36), "Vacation Day", "jdoe", "", "O" }, null);
                PersonnelRequest.PersonnelRequestDetails_Save(new string('x', 36), null, false);
                new PersonnelRequest { ApprovedBy = new string('x', 76) }.Save_EmployeeRequest_Approval("R1");
                Assert.Equal(new[] { "Request ID length is invalid.", "Personnel request was not saved.", "Personnel request detail was not saved.", "Employee request approval was not saved." }, boxes.Texts);
            }
            // One request, no detail rows and APPROVED still N show that none of the failed calls
            // wrote anything.
            Assert.Equal("1|0|N", Db.Sql("SELECT CONCAT_WS('|', COUNT(*), (SELECT COUNT(*) FROM PERSONNEL_REQUEST_DETAILS), MAX(APPROVED)) FROM PERSONNEL_REQUEST"));
        }

        [Fact]
        public void LookupsByRequestAndEmployee()
        {
            Req("R1", "Vacation Day", "jdoe", "N");
            Req("R2", "Sick Day", "jdoe", "Y");
            Req("R3", "Vacation Day", "jroe", "Y");
            // Only jdoe's two requests are returned, R2 before R1; R3 belongs to jroe.
            Assert.Equal(new[] { "R2", "R1" }, Db.Col(new PersonnelRequest().FillAll_PersonalRequest("jdoe"), "REQUEST_ID"));
            Assert.Equal(2L, PersonnelRequest.EmployeeRequest_NumberCount("jdoe"));
            // An empty, null or unknown request ID gives an empty string, not null.
            Assert.Equal(new[] { "Sick Day", "jdoe", "", "", "", "" }, new[] { PersonnelRequest.Get_RequestType("R2"), PersonnelRequest.Get_UserId("R2"), PersonnelRequest.Get_RequestType(""), PersonnelRequest.Get_UserId(null),
                PersonnelRequest.Get_RequestType("R9"), PersonnelRequest.Get_UserId("R9") });
            // Both are false: R1 is not approved, and R2 is approved but not owned by jroe.
            Assert.Equal(new[] { false, false }, new[] { PersonnelRequest.GetRequest_AprrovalStatus("R1", "jdoe"), PersonnelRequest.GetRequest_AprrovalStatus("R2", "jroe") });
            Assert.Null(new PersonnelRequest().FillByPrimaryKey("R9"));
            using (var boxes = new MessageBoxes())
            {
                // An approval for an unknown ID shows no message and adds no row, as the count of
                // 3 confirms.
                new PersonnelRequest { Approved = "Y" }.Save_EmployeeRequest_Approval("R9");
                Assert.Empty(boxes.Texts);
            }
            Assert.Equal(3L, Db.Sql("SELECT COUNT(*) FROM PERSONNEL_REQUEST"));
        }

        [Fact]
        public void DeletingDetailsRemovesAllRowsOfThatRequest()
        {
            Req("R1", "Vacation Day", "jdoe", "Y", "2026-03-02", "2026-03-03");
            Req("R2", "Vacation Day", "jdoe", "Y", "2026-03-03");
            new PersonnelRequest().Delete_PersonnelRequest_Detail("R1");
            // Deleting details of an ID with none removes nothing and doesn't throw.
            new PersonnelRequest().Delete_PersonnelRequest_Detail("R3");
            Assert.Equal(new[] { 0, 1 }, new[] { PersonnelRequest.Get_RequestedDetails_Count("R1"), PersonnelRequest.Get_RequestedDetails_Count("R2") });
        }

        [Fact]
        public void VacationDaysUsedCountsApprovedVacationDaysInTheFiscalPeriodHalfDaysAsHalf()
        {
            // Only R1 counts: 2 full days and 3 half days make 3.5. R2 is unapproved, R3 is a sick
            // day, R4's days fall outside the fiscal period and R5 belongs to jroe.
            Req("R1", "Vacation Day", "jdoe", "Y", "2026-01-01", "2026-12-31", "2026-05-04h", "2026-05-05h", "2026-05-06h");
            Req("R2", "Vacation Day", "jdoe", "N", "2026-06-01", "2026-06-02h");
            Req("R3", "Sick Day", "jdoe", "Y", "2026-06-03", "2026-06-04h");
            Req("R4", "Vacation Day", "jdoe", "Y", "2025-12-31", "2027-01-01h");
            Req("R5", "Vacation Day", "jroe", "Y", "2026-06-05", "2026-06-06h");
            Assert.Equal(3.5, PersonnelRequest.GetEmployee_VacationDaysUsed("jdoe"));
        }

        [Theory]
        [InlineData(false, 0, false)]
        [InlineData(false, 1, true)]
        [InlineData(true, 0, false)]
        [InlineData(true, 1, true)]
        public void AllocationCheckAddsRequestedToUsedDaysAgainstAllocatedOrAccrued(bool accrued, int over, bool exceeds)
        {
            // jdoe has 12 days allocated.
            Db.Sql("INSERT INTO EMPLOYEE (USER_ID, FIRST_NAME, LAST_NAME, PASSWORD, DEPARTMENT, STATUS, VACATION_DAYS_ALLOCATED) VALUES ('jdoe', 'John', 'Doe', 'pw', 'Sales', 'Active', 12)");
            Db.Sql("UPDATE VACATION_FISCAL_PERIOD SET ACCRUED = @p0", accrued);
            // R1 uses 2 days: one full day and two halves.
            Req("R1", "Vacation Day", "jdoe", "Y", "2026-02-02", "2026-02-03h", "2026-02-04h");
            // Accrued: 12 days a year from a January fiscal start, one a month up to the current month.
            int limit = accrued ? DateTime.Now.Month - 1 : 12;
            // Requesting limit - 2 days brings used plus requested exactly to the limit, which
            // does not exceed it; one more day does. For example, not accrued: 12 - 2 + 1 = 11
            // requested, plus 2 used, is 13, which exceeds 12.
            Assert.Equal(exceeds, PersonnelRequest.VacationRequest_ExceedsAlloc_Amount("jdoe", limit - 2 + over));
        }
    }
}
