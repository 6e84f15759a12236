/*
 * Checks company-information and department saving against the data left by Db.Reset, with shown
 * message texts collected by MessageBoxes. Company fields over their length limit refuse the whole
 * save with one message. Department names are instead cut to 50 characters without a message.
 * Workday hours come from a department's start and finish times, less the lunch break only when
 * that break is unpaid.
 */
using System;
using System.Linq;
using Xunit;
namespace Employee_Attendance_Management.Tests
{
    public class CompanyDepartmentTests
    {
        /// <summary>
        /// Nine fields in the order the save expects: name, two street lines, city, province,
        /// postal code, phone, fax and email.
        /// </summary>
        static string[] Company(string name) => new[] { name, "1 Main St", "Suite 2", "Springfield", "Ontario", "K1A 0B1", "555-0100", "555-0101", "info@acme.test" };

        [Fact]
        public void CompanyInformationSaveAndUpdate()
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                // With no company saved, the name is an empty string rather than null.
                Assert.Equal("", CompanyInfo.Get_CompanyName());
                CompanyInfo.CompanyInfo_FieldInputCheck(Company("Acme"));
                Assert.Equal("Acme", CompanyInfo.Get_CompanyName());
                int row = Convert.ToInt32(Db.Sql("SELECT ROW_ID FROM COMPANY_INFO"));
                // Passing the row updates the record, so the count below stays at one.
                CompanyInfo.CompanyInfo_FieldInputCheck(Company("Acme Ltd"), row);
                var saved = new CompanyInfo().FillByPrimaryKey(row);
                Assert.Equal(new[] { "Acme Ltd", "1 Main St", "Suite 2", "Springfield", "Ontario", "K1A 0B1", "555-0100", "555-0101", "info@acme.test" },
                    new[] { saved.COMPANY_NAME, saved.STREET_ADDRESS1, saved.STREET_ADDRESS2, saved.CITY, saved.STATE_PROVINCE, saved.ZIP_POSTAL_CODE, saved.PHONE, saved.FAX, saved.EMAIL });
                Assert.Equal(1L, Db.Sql("SELECT COUNT(*) FROM COMPANY_INFO"));
                Assert.Empty(boxes.Texts);
            }
        }

        /// <summary>
        /// Each field is tried at one over its limit and then at its limit. For City, 36 characters
        /// are refused with "City exceeds allowed characters limit." and nothing is saved, while 35
        /// characters are saved with no second message.
        /// </summary>
        [Theory]
        [InlineData(0, "COMPANY_NAME", 50, "Company name")]
        [InlineData(1, "STREET_ADDRESS1", 50, "Street Address 1")]
        [InlineData(2, "STREET_ADDRESS2", 50, "Street Address 2")]
        [InlineData(3, "CITY", 35, "City")]
        [InlineData(4, "STATE_PROVINCE", 35, "State/Province")]
        [InlineData(5, "ZIP_POSTAL_CODE", 15, "Zip/Postal Code")]
        [InlineData(6, "PHONE", 25, "Phone")]
        [InlineData(7, "FAX", 25, "Fax")]
        [InlineData(8, "EMAIL", 50, "Email")]
        public void CompanyFieldOverItsLimitRefusesTheSave(int field, string column, int limit, string label)
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                var f = Company("Acme");
                f[field] = new string('x', limit + 1);
                CompanyInfo.CompanyInfo_FieldInputCheck(f);
                Assert.Equal(new[] { label + " exceeds allowed characters limit." }, boxes.Texts);
                Assert.Equal(0L, Db.Sql("SELECT COUNT(*) FROM COMPANY_INFO"));
                f[field] = new string('x', limit);
                CompanyInfo.CompanyInfo_FieldInputCheck(f);
                Assert.Equal(f[field], Db.Sql("SELECT " + column + " FROM COMPANY_INFO"));
                Assert.Single(boxes.Texts);
            }
        }

        [Fact]
        public void DepartmentAddEditListDelete()
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                DateTime start = new DateTime(2026, 1, 5, 8, 0, 0), finish = new DateTime(2026, 1, 5, 16, 30, 0);
                Department.Dept_FieldInputCheck("Sales", start, finish);
                Assert.True(Department.DeptNameDuplicate("Sales"));
                int row = Convert.ToInt32(Db.Sql("SELECT ROW_ID FROM DEPARTMENT WHERE DEPARTMENT_NAME='Sales'"));
                // The row number renames Sales to Parts and moves the finish an hour later. After
                // this, Sales no longer counts as a duplicate.
                Department.Dept_FieldInputCheck("Parts", start, finish.AddHours(1), row);
                Assert.Equal("Parts", Department.DeptName(row));
                Assert.False(Department.DeptNameDuplicate("Sales"));
                Assert.Equal("Start time: " + start.ToShortTimeString() + " Finish time: " + finish.AddHours(1).ToShortTimeString(),
                    Department.GetDept_StartFinish_Times("Parts"));
                var dept = new Department();
                // The full list includes the built-in Global department. The second list leaves it
                // out.
                Assert.Equal(new[] { "Global", "Parts" }, Db.Col(dept.GetDepartments(), "DEPARTMENT_NAME"));
                Assert.Equal(new[] { "Parts" }, Db.Col(dept.GetDepartments_GlobalExclude(), "DEPARTMENT_NAME"));
                dept.DeleteDept(row);
                Assert.False(Department.DeptNameDuplicate("Parts"));
                // A deleted or unknown department gives DateTime.MinValue times rather than null
                // or an error.
                Assert.Equal("Start time: " + DateTime.MinValue.ToShortTimeString() + " Finish time: " + DateTime.MinValue.ToShortTimeString(),
                    Department.GetDept_StartFinish_Times("Parts"));
                // Unlike company fields, an overlong department name is saved shortened to 50
                // characters with no message, and null times are accepted.
                Department.Dept_FieldInputCheck(new string('d', 60), null, null);
                Assert.True(Department.DeptNameDuplicate(new string('d', 50)));
                Assert.Empty(boxes.Texts);
            }
        }

        [Theory]
        [InlineData(false, 8.0)]
        [InlineData(true, 8.5)]
        public void StandardWorkdayHoursUnderPaidAndUnpaidLunch(bool paidLunch, double hours)
        {
            Db.Reset();
            // From 8:00 to 16:30 is 8.5 hours. An unpaid 30-minute lunch takes that to 8.0, and a
            // paid one keeps 8.5.
            Db.Sql("UPDATE LUNCH_BREAK SET PAID_LUNCH_BREAK=@p0, LUNCH_BREAK_TIME=30", paidLunch);
            Db.Sql("INSERT INTO DEPARTMENT (DEPARTMENT_NAME, DEPT_START_TIME, DEPT_FINISH_TIME) VALUES ('Sales', '2026-01-05 08:00', '2026-01-05 16:30')");
            Assert.Equal((decimal)hours, Department.GetDept_StandarWorkDay_Hours("Sales"));
            // An unknown department gives null rather than zero.
            Assert.Null(Department.GetDept_StandarWorkDay_Hours("Parts"));
        }
    }
}
