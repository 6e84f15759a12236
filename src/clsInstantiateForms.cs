using System;

namespace Employee_Attendance_Management
{
    /// <summary>
    /// Opens the single-instance forms that other forms call up: each shows its form and brings it
    /// to the front.
    /// </summary>
    static class clsInstantiateForms
    {
        public static void FormEmployee_RequestApproval()
        {
            frmEmployeeRequestApproval approvalForm = frmEmployeeRequestApproval.GetInstance();
            if (approvalForm.Visible)
            {
                // Load runs only on the first Show: an open form is refilled with the request
                // whose ID the caller has just set.
                approvalForm.LoadEmployee_Request();
            }
            approvalForm.Show();
            approvalForm.BringToFront();
        }

        public static void FormHelpFiles()
        {
            frmHelpFiles helpForm = frmHelpFiles.GetInstance();
            helpForm.Show();
            helpForm.BringToFront();
        }
    }
}
