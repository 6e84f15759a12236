/*
 * Drives the real WinForms forms through their named controls: administrator sign-in on frmAdmin
 * and the employee presence grid. Before each test the constructor resets the database and clears
 * the signed-in administrator. Find searches nested containers and demands exactly one match.
 * SignIn fills both text boxes, clicks the button and returns the single message text shown, or
 * null if none appears.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Employee_Attendance_Management.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            Db.Reset();
            // Reset sets AdminID to "admin", so clearing it afterwards makes each test start
            // signed out.
            frmAdmin.AdminID = null;
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Single throws when a control name is missing or occurs twice, so renaming a control
            // makes these tests fail.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string SignIn(frmAdmin form, string id, string password)
        {
            Find<TextBox>(form, "txtAdminID").Text = id;
            Find<TextBox>(form, "txtPassword").Text = password;
            using (var boxes = new MessageBoxes())
            {
                Find<Button>(form, "btnSignIn").PerformClick();
                // SingleOrDefault gives null when no box appears and throws if more than one does.
                return boxes.Texts.SingleOrDefault();
            }
        }

        [Fact]
        public void SignInRefusesEmptyAndWrongPairsAndAcceptsTheRightOne()
        {
            using (var form = new frmAdmin())
            {
                form.Show();
                Assert.Equal("Enter the administrator ID and password.", SignIn(form, "admin", ""));
                // The password check is case-sensitive: "ADMIN" is refused.
                Assert.Equal("The administrator ID or password is incorrect.", SignIn(form, "admin", "ADMIN"));
                // An unknown ID gets the same message as a wrong password.
                Assert.Equal("The administrator ID or password is incorrect.", SignIn(form, "nobody", "admin"));
                Assert.Null(frmAdmin.AdminID);
                Assert.False(Find<GroupBox>(form, "grpModules").Visible);

                Assert.Null(SignIn(form, "admin", "admin"));
                Assert.Equal("admin", frmAdmin.AdminID);
                Assert.True(Find<GroupBox>(form, "grpModules").Visible);
            }
        }

        private static string[] PresenceRows(out Color[] colours)
        {
            frmViewEmployee_Presence form = frmViewEmployee_Presence.GetInstance();
            try
            {
                form.Show();
                DataGridView grid = Find<DataGridView>(form, "dataGridView_EmployeePresence_Status");
                var rows = grid.Rows.Cast<DataGridViewRow>();
                // Column 4 holds the presence code and column 2 the user ID, as the expected
                // "A1/I" strings show; the colours are read from the presence cell.
                colours = rows.Select(r => r.Cells[4].Style.BackColor).ToArray();
                return rows.Select(r => r.Cells[2].Value + "/" + r.Cells[4].Value).ToArray();
            }
            finally
            {
                // Runs in finally so the form is closed even when a grid lookup throws.
                form.Close();
            }
        }

        [Fact]
        public void PresenceListsTheEmployeesTheAdministratorManages()
        {
            // C1 is Inactive and D1 works in Office, which "boss" does not manage; these two rows
            // decide what each list leaves out.
            foreach (var e in new[] { new[] { "A1", "Adams", "Sales", "I", "Active" }, new[] { "B1", "Baker", "Shop", "O", "Active" },
                                      new[] { "C1", "Clark", "Sales", "O", "Inactive" }, new[] { "D1", "Dunn", "Office", "I", "Active" } })
            {
                Db.Sql("INSERT INTO EMPLOYEE (USER_ID, FIRST_NAME, LAST_NAME, PASSWORD, DEPARTMENT, PRESENCE, STATUS) VALUES (@p0, 'F', @p1, 'x', @p2, @p3, @p4)", e);
            }
            Db.Sql("INSERT INTO ADMIN_DEPARTMENTS (ADMIN_ID, DEPARTMENT) VALUES ('boss', 'Shop'), ('boss', 'Sales')");

            frmAdmin.AdminID = "admin";
            Assert.Equal(new[] { "A1/I", "B1/O", "D1/I" }, PresenceRows(out Color[] colours));
            Assert.Equal(new[] { Color.LimeGreen, Color.Salmon, Color.LimeGreen }, colours);

            frmAdmin.AdminID = "boss";
            // "boss" sees only Sales and Shop, so D1 in Office drops out as well.
            Assert.Equal(new[] { "A1/I", "B1/O" }, PresenceRows(out colours));
        }
    }
}
