/*
 * Tests of employee records through PersonnelBO: saving from the 17-field form array with
 * Employee_FieldInputCheck, the length rule of each field, presence updates, lookups, searches and
 * delete. Every test starts from a reset database. F builds a valid form array, with any field
 * replaceable by index, and Emp inserts an employee directly with presence 'O' and 12 allocated
 * days. Some over-long fields are cut to fit and saved, others refuse the whole save with a
 * message, and an empty required name refuses it as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
namespace Employee_Attendance_Management.Tests
{
    public class PersonnelTests
    {
        public PersonnelTests() { Db.Reset(); }

        // Employee form fields in Employee_FieldInputCheck's order: user id, password, first, last, department, status,
        // position title, group, street 1, street 2, city, state, zip, email, phone 1, phone 2, notes.
        static string[] F(string id = "jdoe", string last = "Doe", string status = "Active") =>
            new[] { id, "pw", "John", last, "Sales", status, "Clerk", "Office", "1 Main St", "", "Springfield", "IL", "62701", "j@x.com", "555-1", "", "note" };

        static void Emp(string id, string first, string last, string status) =>
            Db.Sql("INSERT INTO EMPLOYEE (USER_ID, FIRST_NAME, LAST_NAME, PASSWORD, DEPARTMENT, STATUS, PRESENCE, VACATION_DAYS_ALLOCATED) VALUES (@p0, @p1, @p2, 'pw', 'Sales', @p3, 'O', 12)", id, first, last, status);

        [Fact]
        public void NewEmployeeIsSavedOffAndListedForPresence()
        {
            using (var boxes = new MessageBoxes())
            {
                // Vacation days come in a separate nullable short array; 15 is stored as
                // VACATION_DAYS_ALLOCATED.
                PersonnelBO.Employee_FieldInputCheck(F(), new short?[] { 15 });
                Assert.Empty(boxes.Texts);
            }
            var e = new PersonnelBO().FillByPrimaryKey("jdoe");
            // A new employee is stored with presence 'O'.
            Assert.Equal(new object[] { "pw", "John", "Doe", "Sales", "Active", "Clerk", "Office", "1 Main St", "", "Springfield", "IL", "62701", "j@x.com", "555-1", "", "note", (short)15, "O" },
                new object[] { e.PASSWORD, e.FIRST_NAME, e.LAST_NAME, e.DEPARTMENT, e.STATUS, e.POSITION_TITLE, e.GROUP_POSITION, e.STREET_ADDRESS1, e.STREET_ADDRESS2, e.CITY, e.STATE_PROVINCE, e.ZIP_POSTAL_CODE, e.EMAIL, e.PHONE1, e.PHONE2, e.NOTES, e.VACATION_DAYS_ALLOCATED, e.PRESENCE });
            // The presence list exposes its value under the column name PresenceStatus.
            Assert.Equal(new[] { "O" }, Db.Col(new PersonnelBO().GetAll_Employees_PresenceStatus(), "PresenceStatus"));
        }

        [Fact]
        public void SavingWithRowIdUpdatesThatEmployeeAndKeepsPresence()
        {
            Emp("jdoe", "John", "Doe", "Active");
            Db.Sql("UPDATE EMPLOYEE SET PRESENCE = 'I'");
            // The row ID is read before the save so that the edit can be aimed at this row.
            int row = PersonnelBO.GetEmployee_RowID("jdoe");
            using (var boxes = new MessageBoxes())
            {
                // Passing the row ID edits that row even though the user ID changes from jdoe to
                // jsmith. The null vacation entry stores null, and the presence set to 'I'
                // beforehand is kept.
                PersonnelBO.Employee_FieldInputCheck(F("jsmith", "Smith", "Inactive"), new short?[] { null }, row);
                Assert.Empty(boxes.Texts);
            }
            var e = new PersonnelBO().FillByPrimaryKey("jsmith");
            Assert.Equal(new object[] { 1L, row, "Smith", "Inactive", null, "I" }, new object[] { Db.Sql("SELECT COUNT(*) FROM EMPLOYEE"), e.ROW_ID, e.LAST_NAME, e.STATUS, e.VACATION_DAYS_ALLOCATED, e.PRESENCE });
            // GetUserId_TheSame is true only for the user ID now stored at that row, so the old ID
            // jdoe gives false.
            Assert.True(PersonnelBO.GetUserId_TheSame(row, "jsmith"));
            Assert.False(PersonnelBO.GetUserId_TheSame(row, "jdoe"));
        }

        [Fact]
        public void OverlongIdPasswordNamesDepartmentAndStatusAreCutToTheirLimits()
        {
            // The 12-character ID is stored as 11 characters. Each other field is one over its
            // limit and is cut back to 50, 45, 45, 50 and 20 without a message.
            var f = F(new string('u', 12));
            f[1] = new string('p', 51); f[2] = new string('f', 46); f[3] = new string('l', 46); f[4] = new string('d', 51); f[5] = new string('s', 21);
            using (var boxes = new MessageBoxes())
            {
                PersonnelBO.Employee_FieldInputCheck(f, new short?[] { 0 });
                Assert.Empty(boxes.Texts);
            }
            var e = new PersonnelBO().FillByPrimaryKey(new string('u', 11));
            Assert.Equal(new[] { 50, 45, 45, 50, 20 }, new[] { e.PASSWORD.Length, e.FIRST_NAME.Length, e.LAST_NAME.Length, e.DEPARTMENT.Length, e.STATUS.Length });
        }

        /// <summary>
        /// Unlike the fields above, each of these fields, when one character over its limit,
        /// refuses the save with a message naming the field. At exactly the limit it is saved as
        /// given.
        /// </summary>
        [Theory]
        [InlineData(6, 35, "POSITION_TITLE", "Position Title")]
        [InlineData(7, 35, "GROUP_POSITION", "Group Position")]
        [InlineData(8, 50, "STREET_ADDRESS1", "Street Address 1")]
        [InlineData(9, 50, "STREET_ADDRESS2", "Street Address 2")]
        [InlineData(10, 35, "CITY", "City")]
        [InlineData(11, 35, "STATE_PROVINCE", "State/Province")]
        [InlineData(12, 15, "ZIP_POSTAL_CODE", "Zip/Postal Code")]
        [InlineData(13, 50, "EMAIL", "Email")]
        [InlineData(14, 25, "PHONE1", "Phone 1")]
        [InlineData(15, 25, "PHONE2", "Phone 2")]
        public void OtherFieldOverItsLimitRefusesTheSave(int index, int limit, string column, string name)
        {
            using (var boxes = new MessageBoxes())
            {
                var f = F();
                f[index] = new string('x', limit);
                PersonnelBO.Employee_FieldInputCheck(f, new short?[] { 0 });
                Assert.Empty(boxes.Texts);
                // A second ID, jroe, keeps the refused save apart from the jdoe row saved just
                // before.
                f = F("jroe");
                f[index] = new string('x', limit + 1);
                PersonnelBO.Employee_FieldInputCheck(f, new short?[] { 0 });
                Assert.Equal(new[] { name + " exceeds allowed characters limit." }, boxes.Texts);
            }
            Assert.Equal(new string('x', limit), Db.Sql("SELECT " + column + " FROM EMPLOYEE WHERE USER_ID = 'jdoe'"));
            Assert.False(PersonnelBO.GetEmployee_Exist("jroe"));
        }

        [Fact]
        public void EmployeeWithoutRequiredNameIsNotSaved()
        {
            var f = F();
            // An empty first name refuses the save with a general message, not a length message.
            f[2] = "";
            using (var boxes = new MessageBoxes())
            {
                PersonnelBO.Employee_FieldInputCheck(f, new short?[] { 0 });
                Assert.Equal(new[] { "Employee was not saved." }, boxes.Texts);
            }
            Assert.False(PersonnelBO.GetEmployee_Exist("jdoe"));
        }

        [Fact]
        public void PresenceUpdateAndLookupsFindTheEmployee()
        {
            Emp("jdoe", "John", "Doe", "Active");
            Emp("jroe", "Jane", "Roe", "Inactive");
            // The time-log row is written with an upper-case JDOE and is still found for jdoe
            // below.
            Db.Sql("INSERT INTO TIME_LOG (USER_ID) VALUES ('JDOE')");
            using (var boxes = new MessageBoxes())
            {
                new PersonnelBO { Presence = "I" }.UpdatePresence("jdoe");
                Assert.Empty(boxes.Texts);
            }
            int row = PersonnelBO.GetEmployee_RowID("jdoe");
            // EmployeeNameID formats as "First Last - id", and an unknown user gives row ID 0.
            Assert.Equal(new object[] { "I", "O", "John Doe - jdoe", "John Doe", "Sales", "jdoe", 12, 0 },
                new object[] { PersonnelBO.PresenceStatus("jdoe"), PersonnelBO.PresenceStatus("jroe"), PersonnelBO.EmployeeNameID("jdoe"), PersonnelBO.Get_EmployeeName("jdoe"),
                    PersonnelBO.Get_EmployeeDept("jdoe"), PersonnelBO.EmployeeUserID(row), PersonnelBO.GetAllocated_VacationDays("jdoe"), PersonnelBO.GetEmployee_RowID("nobody") });
            Assert.Equal(new[] { true, false, true, false, true, false },
                new[] { PersonnelBO.GetEmployee_Exist("jdoe"), PersonnelBO.GetEmployee_Exist("nobody"), PersonnelBO.Check_EmployeeActive("jdoe"), PersonnelBO.Check_EmployeeActive("jroe"),
                    PersonnelBO.GetEmployee_TimeLogRecords_Exist("jdoe"), PersonnelBO.GetEmployee_TimeLogRecords_Exist("jroe") });
        }

        [Fact]
        public void SearchesMatchPartOfTheFieldAndSortByIt()
        {
            Emp("jdoe", "John", "Doe", "Active");
            Emp("abel", "Ann", "Abel", "Active");
            Emp("zed", "Jo", "Zed", "Inactive");
            var bo = new PersonnelBO();
            // The searches ignore case and match anywhere in the field. "jo" finds Jo and John and
            // lists Jo first, sorted by first name; "e" finds all three last names, sorted by last
            // name.
            Assert.Equal(new[] { "zed", "jdoe" }, Db.Col(bo.FillBy_FName_Search("jo"), "UserID"));
            Assert.Equal(new[] { "abel", "jdoe", "zed" }, Db.Col(bo.FillBy_LName_Search("e"), "UserID"));
            Assert.Equal(new[] { "jdoe", "zed" }, Db.Col(bo.FillBy_UserId_Search("d"), "UserID"));
            // FillAll keeps only the given status, and GetStatus lists each status once.
            Assert.Equal(new[] { "abel", "jdoe" }, Db.Col(bo.FillAll("Active"), "UserID"));
            Assert.Equal(new[] { "Active", "Inactive" }, Db.Col(bo.GetStatus(), "Status"));
        }

        [Fact]
        public void DeleteRemovesOnlyThatEmployee()
        {
            Emp("jdoe", "John", "Doe", "Active");
            Emp("jroe", "Jane", "Roe", "Active");
            // Deleting by user ID leaves the other employee in place.
            new PersonnelBO().Delete_Employee("jdoe");
            Assert.False(PersonnelBO.GetEmployee_Exist("jdoe"));
            Assert.True(PersonnelBO.GetEmployee_Exist("jroe"));
        }
    }
}
