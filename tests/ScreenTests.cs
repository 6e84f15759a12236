/*
 * Tests of the WinForms screens: the employee request list, the approval form, the vacation fiscal
 * period grid and the GridTimeControl column. The constructor seeds three Global employees with 2,
 * 10 and 10 vacation days, four requests (R4 closed, the rest open) and day details for R1 and R3.
 * Forms are opened through GetInstance, their controls are found by name and driven by setting
 * values and calling PerformClick, and MessageBoxes captures shown messages and supplies the
 * answer to yes/no prompts. Each test closes what it opened, in a finally block or through Close.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Employee_Attendance_Management.Tests
{
    public class ScreenTests
    {
        public ScreenTests()
        {
            Db.Reset();
            // Each object array fills the four parameters of the insert in order.
            foreach (var e in new[] { new object[] { "JS", "John", "Smith", 2 }, new object[] { "MJ", "Mary", "Jones", 10 }, new object[] { "AJ", "Ann", "Johnson", 10 } })
                Db.Sql("INSERT INTO EMPLOYEE (USER_ID, FIRST_NAME, LAST_NAME, PASSWORD, DEPARTMENT, STATUS, VACATION_DAYS_ALLOCATED) VALUES (@p0, @p1, @p2, 'x', 'Global', 'Active', @p3)", e);
            foreach (var r in new[] { new[] { "R1", "Vacation Day", "JS", "2026-03-01", "O" }, new[] { "R2", "Sick Day", "MJ", "2026-03-03", "O" },
                                      new[] { "R3", "Vacation Day", "AJ", "2026-03-02", "O" }, new[] { "R4", "Sick Day", "MJ", "2026-01-01", "C" } })
                Db.Sql("INSERT INTO PERSONNEL_REQUEST (REQUEST_ID, REQUEST_TYPE, USER_ID, DATE_REQUEST_SENT, STATUS) VALUES (@p0, @p1, @p2, @p3, @p4)", r);
            // R1 asks for 3 days of John's 2; R3 for 2 of Ann's 10.
            foreach (var d in new[] { "R1/2026-04-06", "R1/2026-04-07", "R1/2026-04-08", "R3/2026-05-04", "R3/2026-05-05" })
                Db.Sql("INSERT INTO PERSONNEL_REQUEST_DETAILS (REQUEST_ID, REQUESTED_DATE, HALF_DAY_ALLOCATION) VALUES (@p0, @p1, FALSE)", d.Split('/'));
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Searches nested controls too and throws unless exactly one control has that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string[] Ids(DataGridView grid)
        {
            // The second cell holds the employee's full name, so a row reads like "R2 Mary Jones".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value).ToArray();
        }

        // What WinForms raises for a click on a cell's content; a header click gives row -1.
        private static void ContentClick(frmEmployeeRequestList form, int row)
        {
            // The private handler is called through reflection with a null sender, since only the
            // event arguments are passed on.
            typeof(frmEmployeeRequestList).GetMethod("dataGridView_EmployeeRequests_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, new DataGridViewCellEventArgs(0, row) });
        }

        [Fact]
        public void RequestListFiltersByStatusAndSearchesByLastName()
        {
            frmEmployeeRequestList form = frmEmployeeRequestList.GetInstance();
            form.Show();
            try
            {
                DataGridView grid = Find<DataGridView>(form, "dataGridView_EmployeeRequests");
                // Only open requests are listed, newest sent first: R2 on 03-03, R3 on 03-02, R1
                // on 03-01; the closed R4 is left out.
                Assert.Equal(new[] { "R2 Mary Jones", "R3 Ann Johnson", "R1 John Smith" }, Ids(grid));
                frmEmployeeRequestApproval.strRequestId = null;
                ContentClick(form, -1);   // a column header opens no request
                Assert.Null(frmEmployeeRequestApproval.strRequestId);
                // The current cell is moved to the row first, as a real click would do, before the
                // handler runs.
                grid.CurrentCell = grid.Rows[2].Cells[0];
                ContentClick(form, 2);
                Assert.Equal("R1", frmEmployeeRequestApproval.strRequestId);
                // The row click opened the approval form for R1, so it is closed here.
                frmEmployeeRequestApproval.GetInstance().Close();
                // "jo" matches the last names Jones and Johnson but not John Smith, so the search
                // looks at last names.
                Find<TextBox>(form, "txtSearchContent").Text = "jo";
                Find<Button>(form, "btnSearch").PerformClick();
                Assert.Equal(new[] { "R2 Mary Jones", "R3 Ann Johnson" }, Ids(grid));
                // Filter index 1 lists the closed request R4.
                Find<ComboBox>(form, "cboStatusFilterBy").SelectedIndex = 1;
                Assert.Equal(new[] { "R4 Mary Jones" }, Ids(grid));
                Find<TextBox>(form, "txtSearchContent").Text = "none";
                Find<Button>(form, "btnSearch").PerformClick();
                Assert.Empty(Ids(grid));
                // This call must not throw even though the empty grid has no current cell.
                ContentClick(form, -1);   // a header of the empty list, which has no current cell
            }
            finally
            {
                form.Close();
            }
        }

        private static string Decide(string requestId, string button)
        {
            // The static ID is set before the form is built so that it loads that request.
            frmEmployeeRequestApproval.strRequestId = requestId;
            clsInstantiateForms.FormEmployee_RequestApproval();
            frmEmployeeRequestApproval form = frmEmployeeRequestApproval.GetInstance();
            Assert.Equal(requestId, Find<TextBox>(form, "txtRequestID").Text);
            using (var boxes = new MessageBoxes())
            {
                Find<Button>(form, button).PerformClick();
                // SingleOrDefault gives null when the click showed no message and fails if it
                // showed more than one.
                return boxes.Texts.SingleOrDefault();
            }
        }

        private static string Approval(string requestId)
        {
            var r = new PersonnelRequest().FillByPrimaryKey(requestId);
            // A decided request must have DATE_APPROVED set within the last minute; an undecided
            // one leaves it null.
            Assert.True(r.DATE_APPROVED == null || (DateTime.Now - r.DATE_APPROVED.Value).TotalMinutes < 1);
            // APPROVED, STATUS and APPROVED_BY are joined: "YCadmin" is approved, closed, by
            // admin, while an untouched request gives just "O".
            return r.APPROVED + r.STATUS + r.APPROVED_BY;
        }

        [Fact]
        public void ApprovalSavesApproveAndRejectAndRefusesAnOverAllocatedVacation()
        {
            try
            {
                Assert.Null(Decide("R3", "btnApprove"));
                Assert.Null(Decide("R2", "btnReject"));
                // R1 asks for 3 days against John's 2, so the approval is refused and R1 stays
                // open.
                Assert.Equal("The vacation days requested exceed the employee's vacation allocation. The request was not approved.", Decide("R1", "btnApprove"));
                Assert.Equal(new[] { "YCadmin", "NCadmin", "O" }, new[] { Approval("R3"), Approval("R2"), Approval("R1") });
            }
            finally
            {
                frmEmployeeRequestApproval.GetInstance().Close();
            }
        }

        private static DataGridView OpenFiscalPeriod(out frmVacation_FiscalPeriod form)
        {
            form = frmVacation_FiscalPeriod.GetInstance();
            form.Show();
            return Find<DataGridView>(form, "dataGridView_VacationFiscalPeriod");
        }

        /// <summary>
        /// The given answer is returned to any prompt shown while closing, and all captured
        /// messages are returned.
        /// </summary>
        private static string[] Close(Form form, DialogResult answer)
        {
            using (var boxes = new MessageBoxes { Answer = answer })
            {
                form.Close();
                return boxes.Texts.ToArray();
            }
        }

        [Fact]
        public void FiscalPeriodSavesAndRefusesAMissingDate()
        {
            DataGridView grid = OpenFiscalPeriod(out frmVacation_FiscalPeriod form);
            using (var boxes = new MessageBoxes())
            {
                // Cell 1 is the fiscal end and cell 2 the accrued flag. This first save succeeds;
                // clearing the start date in cell 0 makes the second save fail with a message.
                grid.Rows[0].Cells[1].Value = new DateTime(2026, 6, 30);
                grid.Rows[0].Cells[2].Value = true;
                Find<Button>(form, "btnSave").PerformClick();
                grid.Rows[0].Cells[0].Value = null;
                Find<Button>(form, "btnSave").PerformClick();
                Assert.Equal(new[] { "Fiscal start date is required." }, boxes.Texts);
            }
            // Answering No discards the cleared start date, so the saved start stays 2026-01-01.
            Close(form, DialogResult.No);
            Assert.Equal(new DateTime(2026, 1, 1), Vacation_FiscalPeriod.GetVacation_FiscalStart());
            Assert.Equal(new DateTime(2026, 6, 30), Vacation_FiscalPeriod.GetVacation_FiscalEnd());
            Assert.True(Vacation_FiscalPeriod.IsVacationDays_Accrued());
        }

        [Fact]
        public void FiscalPeriodAsksToSaveOnlyAfterAnEdit()
        {
            DataGridView grid = OpenFiscalPeriod(out frmVacation_FiscalPeriod form);
            grid.CurrentCell = grid.Rows[0].Cells[1];
            grid.BeginEdit(false);
            // Opening an editor without changing the value makes closing ask nothing.
            Assert.Empty(Close(form, DialogResult.Yes));

            grid = OpenFiscalPeriod(out form);
            grid.CurrentCell = grid.Rows[0].Cells[1];
            grid.BeginEdit(false);
            ((DateTimePicker)grid.EditingControl).Value = new DateTime(2026, 11, 30);
            // Yes saves the changed end date and then closes and disposes the form.
            Assert.Equal(new[] { "Do you want to save before closing?" }, Close(form, DialogResult.Yes));
            Assert.True(form.IsDisposed);
            Assert.Equal(new DateTime(2026, 11, 30), Vacation_FiscalPeriod.GetVacation_FiscalEnd());

            grid = OpenFiscalPeriod(out form);
            // Setting a cell value in code also counts as an edit, so closing asks; No leaves
            // accrued false.
            grid.Rows[0].Cells[2].Value = true;
            Assert.Equal(new[] { "Do you want to save before closing?" }, Close(form, DialogResult.No));
            Assert.False(Vacation_FiscalPeriod.IsVacationDays_Accrued());
        }

        [Fact]
        public void GridTimeControlCellsHoldAndEditDateAndTime()
        {
            using (var form = new Form())
            {
                var grid = new DataGridView();
                form.Controls.Add(grid);
                // The column creates CalendarCell1 cells, which show their value in the "g" short
                // date-and-time format.
                grid.Columns.Add(new GridTimeControl());
                grid.Rows.Add(new DateTime(2026, 3, 1, 14, 30, 0));
                form.Show();
                DataGridViewCell cell = grid.Rows[0].Cells[0];
                Assert.IsType<CalendarCell1>(cell);
                Assert.Equal(new DateTime(2026, 3, 1, 14, 30, 0).ToString("g"), cell.FormattedValue);

                grid.CurrentCell = cell;
                grid.BeginEdit(false);
                ((DateTimePicker)grid.EditingControl).Value = new DateTime(2026, 3, 2, 8, 15, 0);
                grid.EndEdit();
                Assert.Equal(new DateTime(2026, 3, 2, 8, 15, 0), cell.Value);
            }
        }
    }
}
