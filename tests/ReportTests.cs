/*
 * Tests of the Crystal Reports output built by frmReport_Holder: the employee and department time
 * logs, the ID card barcode text and the hours label helper. Each test resets the database and
 * seeds two departments working 08:00 to 16:30 and a company name. Days writes one time-log row a
 * day, and Open sets the form's report fields, shows the form so that it builds the report, and
 * takes the ReportDocument from its single CrystalReportViewer. Report rows are read back as the
 * form's text-representation row types.
 */
using System;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Xunit;
using Row = Employee_Attendance_Management.frmReport_Holder.EmployeeTimeLog_TextRepresentations;
namespace Employee_Attendance_Management.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// 2026-11-30 is a Monday, so the week ranges start on Mondays; four weeks on is
        /// 2026-12-28.
        /// </summary>
        static readonly DateTime Monday = new DateTime(2026, 11, 30);

        // Department 08:00-16:30 (8 h standard day with the seed's unpaid 30 min lunch); seed overtime after 40 h a week.
        public ReportTests()
        {
            Db.Reset();
            Db.Sql("INSERT INTO DEPARTMENT (DEPARTMENT_NAME, DEPT_START_TIME, DEPT_FINISH_TIME) VALUES ('Sales', '2026-01-01 08:00', '2026-01-01 16:30'), ('Office', '2026-01-01 08:00', '2026-01-01 16:30')");
            Db.Sql("INSERT INTO COMPANY_INFO (COMPANY_NAME) VALUES ('Acme')");
        }

        static void Employee(string user, string dept, string password = "pw") =>
            Db.Sql("INSERT INTO EMPLOYEE (USER_ID, FIRST_NAME, LAST_NAME, PASSWORD, DEPARTMENT, STATUS) VALUES (@p0, 'F', 'L', @p1, @p2, 'Active')", user, password, dept);

        // One row a day for the given days from dayIn, worked from 08:00 for the given minutes.
        static void Days(string user, DateTime dayIn, int days, int minutes, decimal extra)
        {
            // Each row starts at 08:00 on its day and ends the given number of minutes later, with
            // an 8-hour standard day.
            for (int d = 0; d < days; d++)
                Db.Sql("INSERT INTO TIME_LOG (USER_ID, WORK_DATE_IN, WORK_DATE_OUT, EXTRA_HOURS, DEPT_STANDARD_WORKDAY_HOURS) VALUES (@p0, @p1, @p2, @p3, 8)",
                    user, dayIn.AddDays(d).AddHours(8), dayIn.AddDays(d).AddHours(8).AddMinutes(minutes), extra);
        }

        static ReportDocument Open(string type, string user, DateTime start, DateTime end, string position = null)
        {
            // The fields must all be set before Show, because showing the form builds the report
            // from them.
            frmReport_Holder form = frmReport_Holder.GetInstance();
            form.strReportType = type;
            form.strEmployeeUserId = user;
            form.dateStart = start;
            form.dateEnd = end;
            form.selDepts = new[] { "Sales" }.ToList();
            form.strSelected_IdCard_Position = position;
            using (var boxes = new MessageBoxes())
            {
                form.Show();
                // Single requires exactly one report viewer on the form, and the document is kept
                // for use after the form is closed.
                var report = (ReportDocument)form.Controls.OfType<CrystalReportViewer>().Single().ReportSource;
                form.Close();
                Assert.Empty(boxes.Texts);
                return report;
            }
        }

        [Theory]
        [InlineData(false, 7.0, 2, 0)]   // 450 min, 30 short of 480: beyond grace, lunch taken off: 7 h; 6 days 42 h
        [InlineData(true, 7.5, 5, 0)]    // paid lunch: 450 / 60 = 7.5 h; 6 days 45 h
        [InlineData(false, 7.0, 2, 4)]   // Mon 2026-12-28 .. Sat 2027-01-02: one ISO week, 53 of 2026
        [InlineData(true, 7.5, 5, 4)]
        public void EmployeeTimeLogHasTheRangesRowsHoursAndWeeklyOvertime(bool paidLunch, decimal hours, decimal overtime, int weeksOn)
        {
            // The lunch setting changes the hours: 450 minutes give 7 h with the unpaid lunch
            // taken off, or 7.5 h when it is paid.
            Db.Sql("UPDATE LUNCH_BREAK SET PAID_LUNCH_BREAK = @p0", paidLunch);
            Employee("jdoe", "Sales");
            DateTime start = Monday.AddDays(7 * weeksOn);
            Days("JDOE", start, 7, 450, 0);   // the seventh day is the range's excluded end
            ReportDocument report = Open("Employee_TimeLog", "jdoe", start, start.AddDays(6));
            // Six rows, because the range end is excluded.
            Assert.Equal(Enumerable.Repeat(hours, 6), report.Rows.Cast<Row>().Select(r => r.HOURS_WORKED));
            // The UnboundNumber1 formula holds the week's overtime: 42 - 40 = 2, or 45 - 40 = 5.
            Assert.Equal(overtime, decimal.Parse(report.DataDefinition.FormulaFields["UnboundNumber1"].Text));
        }

        [Theory]
        [InlineData(false, 0)]
        [InlineData(false, 4)]   // first week Mon 2026-12-28 .. Fri 2027-01-01: one ISO week, 53 of 2026
        [InlineData(true, 4)]    // paid lunch gives the same hours here
        public void DepartmentTimeLogSumsEachEmployeesWeeklyOvertimeOverTwoWeeks(bool paidLunch, int weeksOn)
        {
            Db.Sql("UPDATE LUNCH_BREAK SET PAID_LUNCH_BREAK = @p0", paidLunch);
            DateTime start = Monday.AddDays(7 * weeksOn);
            Employee("ann", "Sales");
            Employee("bob", "Sales");
            Employee("cat", "Office");
            Days("ANN", start, 5, 600, 2);            // 10 h a day: 50 h, 10 over
            Days("ANN", start.AddDays(7), 1, 510, 0); // 8 h: none over
            Days("BOB", start, 5, 570, 1);            // 9 h a day: 45 h, 5 over
            Days("BOB", start.AddDays(7), 5, 600, 1.5m); // 9.5 h a day: 47.5 h, 7.5 over
            Days("CAT", start, 5, 600, 2);
            // The 14-day range excludes its end. The Sales filter drops cat, leaving 6 rows for
            // ann and 10 for bob, 16 in all.
            var rows = Open("Department_TimeLog", null, start, start.AddDays(14)).Rows.Cast<Row>().ToList();
            Assert.Equal(16, rows.Count);
            // Each employee's overtime is repeated on every one of their rows, so Single checks
            // that there is one value. It is the sum of each week's hours over 40: ann 10 + 0, bob
            // 5 + 7.5 = 12.5.
            var overtime = rows.GroupBy(r => r.USER_ID).ToDictionary(g => g.Key, g => g.Select(r => r.OVERTIME_HOURS).Distinct().Single());
            Assert.Equal(2, overtime.Count);
            Assert.Equal(10m, overtime["ANN"]);
            Assert.Equal(12.5m, overtime["BOB"]);
        }

        [Fact]
        public void IdCardBarcodeCarriesTheUserIdAndDecryptedPassword()
        {
            // The password is stored encrypted; the card shows it decrypted.
            Employee("jdoe", "Sales", new clsEncrypt_Decrypt().EncryptString("s3cret"));
            // The subreport is chosen by the card position passed to Open.
            ReportDocument card = Open("Employee_IdCard", "jdoe", Monday, Monday, "MiddleRight").Subreports["Employee_IdCard.rpt - 03"];
            var row = card.Rows.Cast<frmReport_Holder.Employee_IdCard_TextRepresentations>().Single();
            // The barcode text carries the user ID and the plain password together with the
            // report's own marker characters.
            Assert.Equal("*jdoe$Is3cret$IB$M*", row.USERID_PASSWORD);
            Assert.Equal("Acme", row.COMPANY_NAME);
        }

        [Fact]
        public void HoursLabelTakesTheHourFromToAddAndIsEmptyAtMidnight()
        {
            var report = new ReportDocument();
            // The label goes into the formula named lblHours plus the given name, here
            // lblHoursTotal, and spells out the hours, minutes and seconds of the span.
            TimespanCrystalReports.ConvertCrystalTimeSpan2Hour(report, "Total", Monday, new TimeSpan(2, 5, 9), 2);
            Assert.Equal("\"2 hours 5 Min. 9 Sec.\"", report.DataDefinition.FormulaFields["lblHoursTotal"].Text);
            // With 0 as the last argument, the label formula is set to an empty string.
            TimespanCrystalReports.ConvertCrystalTimeSpan2Hour(report, "Total", Monday, new TimeSpan(1, 0, 0), 0);
            Assert.Equal("\"\"", report.DataDefinition.FormulaFields["lblHoursTotal"].Text);
        }
    }
}
