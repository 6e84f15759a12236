/*
 * Tests the settings modules against a freshly reset database: which form fields are shown, the
 * lunch, grace and overtime settings, and the vacation fiscal period. Each test calls Db.Reset
 * first and runs the calls under test inside a MessageBoxes scope, so any message box is closed
 * and its text recorded. An empty Texts list at the end checks that no message was shown.
 */
using System;
using Xunit;
namespace Employee_Attendance_Management.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void FormSettingOnOffSavedOnlyForAnExistingRow()
        {
            Db.Reset();
            // Seeds one switched-off row for Employee/StateProvince so that the toggle has an
            // existing row to update.
            Db.Sql("INSERT INTO FORM_SETTINGS (FORM_MODULE, FIELD_NAME, ON_OFF) VALUES ('Employee', 'StateProvince', FALSE)");
            using (var boxes = new MessageBoxes())
            {
                FormSettings.ToggleDisplay_StateProv_NameAbbrv("Employee", "StateProvince", true);
                Assert.True(FormSettings.FillFormSettings("Employee", "StateProvince"));
                // Company has no row, so this toggle must not insert one: the count stays at 1 and
                // the read-back is false.
                FormSettings.ToggleDisplay_StateProv_NameAbbrv("Company", "StateProvince", true);
                Assert.Equal(1L, Db.Sql("SELECT COUNT(*) FROM FORM_SETTINGS"));
                Assert.False(FormSettings.FillFormSettings("Company", "StateProvince"));
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void LunchGraceAndOvertimeSettings()
        {
            Db.Reset();
            // Empties the table that Reset seeds, so the getters are read while no lunch row
            // exists.
            Db.Sql("DELETE FROM LUNCH_BREAK");
            // Reads all five getters in a fixed order so that a single Assert compares every
            // setting at once.
            Func<object[]> read = () => new object[] { LunchBreak.GetLunchBreak_Time(), LunchBreak.GetHoursWorked_LunchApplicable(),
                LunchBreak.GetOvertime_HoursBeginAfter_WorkedHours(), LunchBreak.GetLate_GraceTime(), LunchBreak.GetPaid_LunchBreak_Setting() };
            // Before any row is saved the settings read as 0 and false.
            Assert.Equal(new object[] { 0m, 0m, 0m, 0m, false }, read());
            using (var boxes = new MessageBoxes())
            {
                // Judging by the order of read, the arguments are lunch minutes, the hours
                // threshold for lunch, the overtime threshold, the grace time and the paid flag.
                LunchBreak.LunchBreakSettings_FieldInputCheck(45, 5, 38, 10, true, 1);
                Assert.Equal(new object[] { 45m, 5m, 38m, 10m, true }, read());
                // The save on an empty table leaves exactly one row.
                Assert.Equal(1L, Db.Sql("SELECT COUNT(*) FROM LUNCH_BREAK"));
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void LunchSettingsOutside0To255AreStoredAsNullAndReadAsZero()
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                // -1 and 256 fall outside 0–255 and are stored as NULL, while the boundary values
                // 0 and 255 are kept.
                LunchBreak.LunchBreakSettings_FieldInputCheck(-1, 256, 0, 255, false, 1);
                // IFNULL turns a stored NULL into '-' so that one string shows all four columns;
                // the kept decimals print with two places.
                Assert.Equal("-|-|0.00|255.00", Db.Sql("SELECT CONCAT_WS('|', IFNULL(LUNCH_BREAK_TIME, '-'), IFNULL(HOURS_WORKED_LUNCH_APPLICABLE, '-'), OVERTIME_BEGINS_AFTER_WORKED_HOURS, LATE_GRACE_TIME) FROM LUNCH_BREAK"));
                Assert.Equal(0m, LunchBreak.GetLunchBreak_Time());
                Assert.Equal(0m, LunchBreak.GetHoursWorked_LunchApplicable());
                Assert.Equal(255m, LunchBreak.GetLate_GraceTime());
                // After this second call, with 0 as its last argument, the table has two rows. The
                // grace getter still returns 255, not the 5 just passed.
                LunchBreak.LunchBreakSettings_FieldInputCheck(20, 4, 40, 5, false, 0);
                Assert.Equal(2L, Db.Sql("SELECT COUNT(*) FROM LUNCH_BREAK"));
                Assert.Equal(255m, LunchBreak.GetLate_GraceTime());
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void VacationFiscalPeriodSave()
        {
            Db.Reset();
            using (var boxes = new MessageBoxes())
            {
                // A leap-day end date is stored and read back unchanged.
                Vacation_FiscalPeriod.Vacation_FiscalPeriod_FieldInputCheck(new DateTime?[] { new DateTime(2027, 3, 1), new DateTime(2028, 2, 29) }, true);
                Assert.Equal(new DateTime(2027, 3, 1), Vacation_FiscalPeriod.GetVacation_FiscalStart());
                Assert.Equal(new DateTime(2028, 2, 29), Vacation_FiscalPeriod.GetVacation_FiscalEnd());
                Assert.True(Vacation_FiscalPeriod.IsVacationDays_Accrued());
                // Saving two nulls makes both date getters return DateTime.MinValue, and accrual
                // reads false.
                Vacation_FiscalPeriod.Vacation_FiscalPeriod_FieldInputCheck(new DateTime?[] { null, null }, false);
                Assert.Equal(DateTime.MinValue, Vacation_FiscalPeriod.GetVacation_FiscalStart());
                Assert.Equal(DateTime.MinValue, Vacation_FiscalPeriod.GetVacation_FiscalEnd());
                Assert.False(Vacation_FiscalPeriod.IsVacationDays_Accrued());
                // Both saves leave a single row in the table.
                Assert.Equal(1L, Db.Sql("SELECT COUNT(*) FROM VACATION_FISCAL_PERIOD"));
                Assert.Empty(boxes.Texts);
            }
        }

        [Fact]
        public void VacationDaysAccruedSinceFiscalStartMonth()
        {
            Db.Reset();
            Db.Sql("INSERT INTO EMPLOYEE (USER_ID, FIRST_NAME, LAST_NAME, PASSWORD, DEPARTMENT, STATUS, VACATION_DAYS_ALLOCATED) VALUES ('JDOE', 'John', 'Doe', 'x', 'Sales', 'Active', 24)");
            // The fiscal start is taken from the current clock, so the expected value moves with
            // the month the test runs in; run in March it expects 6.
            Db.Sql("UPDATE VACATION_FISCAL_PERIOD SET VACATION_FISCAL_START=@p0", new DateTime(DateTime.Now.Year - 1, 12, 1));
            // 24 days a year are 2 a month, for each month since last December
            Assert.Equal(2m * DateTime.Now.Month, Vacation_FiscalPeriod.GetVacationDays_Accrued("jdoe"));
        }
    }
}
