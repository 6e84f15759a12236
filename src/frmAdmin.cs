/*
 * Signs an administrator in, then opens the program's screens from the main window.
 * btnSignIn_Click checks the ID and password against the ADMIN_LOGIN rows and stores the ID in the
 * shared AdminID. It then locks the sign-in fields and shows the module buttons and report
 * choices. Each module button shows the window returned by that screen's GetInstance and brings it
 * to the front.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    /// <summary>
    /// The main window: an administrator signs in by ID and password, then opens the screens.
    /// </summary>
    public partial class frmAdmin : Form
    {
        /// <summary>
        /// The signed-in administrator; the screens read it to find the managed departments.
        /// </summary>
        public static string AdminID;

        public frmAdmin()
        {
            InitializeComponent();
        }

        private void btnSignIn_Click(object sender, EventArgs e)
        {
            if (this.txtAdminID.Text == string.Empty || this.txtPassword.Text == string.Empty)
            {
                MessageBox.Show("Enter the administrator ID and password.", "Sign In");
                return;
            }

            EAMEntities context = new EAMEntities();
            string strAdminID = this.txtAdminID.Text;
            // Rows are filtered by ID in the database, then each password is checked in memory by
            // AdminLogin.PasswordMatches; the first matching row wins, and no match gives null.
            ADMIN_LOGIN admin = context.ADMIN_LOGIN.Where(a => a.ADMIN_ID == strAdminID).ToList()
                .FirstOrDefault(a => AdminLogin.PasswordMatches(this.txtPassword.Text, a.ADMIN_PW));
            if (admin == null)
            {
                MessageBox.Show("The administrator ID or password is incorrect.", "Sign In");
                return;
            }

            // AdminID must be set before InitializeReportChoices, which reads it to fill the
            // department list.
            AdminID = admin.ADMIN_ID;
            this.txtPassword.Clear();
            this.grpSignIn.Enabled = false;
            this.lblSignedIn.Text = "Signed in: " + admin.FIRST_NAME + " " + admin.LAST_NAME + " (" + admin.ADMIN_ID + ")";
            this.grpModules.Visible = true;
            this.InitializeReportChoices();
        }

        private void btnEmployeesPresence_Click(object sender, EventArgs e)
        {
            frmViewEmployee_Presence presenceForm = frmViewEmployee_Presence.GetInstance();
            presenceForm.Show();
            presenceForm.BringToFront();
        }

        private void btnEmployeeRequests_Click(object sender, EventArgs e)
        {
            frmEmployeeRequestList requestListForm = frmEmployeeRequestList.GetInstance();
            requestListForm.Show();
            requestListForm.BringToFront();
        }

        private void btnVacationFiscalPeriod_Click(object sender, EventArgs e)
        {
            frmVacation_FiscalPeriod fiscalPeriodForm = frmVacation_FiscalPeriod.GetInstance();
            fiscalPeriodForm.Show();
            fiscalPeriodForm.BringToFront();
        }
    }
}
