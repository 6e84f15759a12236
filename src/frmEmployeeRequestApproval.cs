/*
 * Shows one personnel request in read-only fields and records an approval or a rejection for it.
 * The static strRequestId must be set before the form opens, because every lookup and the save are
 * keyed on it. GetInstance hands back the single live form, or builds a new one once the old one
 * has been disposed. On load, and again after each save, LoadEmployee_Request fills the fields
 * from the stored request. Both buttons go through SaveApproval, but an approval of a vacation
 * request is stopped first when the allocation check fails.
 */
using System;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    /// <summary>
    /// Single-instance form that shows one employee request and approves or rejects it.
    /// </summary>
    public partial class frmEmployeeRequestApproval : Form
    {
        /// <summary>
        /// The one shared form. GetInstance replaces it once it is disposed, since a closed
        /// WinForms form cannot be shown again.
        /// </summary>
        public static frmEmployeeRequestApproval _instance = null;

        /// <summary>
        /// The request to show; the request list sets it before opening the form.
        /// </summary>
        public static string strRequestId;

        /// <summary>
        /// Private, so a form can only be had through GetInstance.
        /// </summary>
        private frmEmployeeRequestApproval()
        {
            InitializeComponent();
        }

        public static frmEmployeeRequestApproval GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmEmployeeRequestApproval();
            }
            return _instance;
        }

        private void frmEmployeeRequestApproval_Load(object sender, EventArgs e)
        {
            LoadEmployee_Request();
        }

        /// <summary>
        /// Public so the fields can be refreshed after a save. The user id is read first because
        /// the name and approval-status lookups are keyed on it.
        /// </summary>
        public void LoadEmployee_Request()
        {
            string strUserId = PersonnelRequest.Get_UserId(strRequestId);
            PERSONNEL_REQUEST pr = new PersonnelRequest().FillByPrimaryKey(strRequestId);

            this.txtRequestID.Text = strRequestId;
            this.txtEmployeeName.Text = PersonnelBO.Get_EmployeeName(strUserId);
            this.txtEmployeeID.Text = strUserId;
            this.txtRequestType.Text = PersonnelRequest.Get_RequestType(strRequestId);
            this.txtDateSent.Text = Convert.ToString(pr.DATE_REQUEST_SENT);
            this.txtNotes.Text = pr.NOTES;
            this.chkApproved.Checked = PersonnelRequest.GetRequest_AprrovalStatus(strRequestId, strUserId);
            this.txtStatus.Text = pr.STATUS;
        }

        /// <summary>
        /// Only the exact type text "Vacation Day" is checked. Any other request type is approved
        /// without an allocation test.
        /// </summary>
        private void btnApprove_Click(object sender, EventArgs e)
        {
            // A vacation request counts one day for each of its detail rows.
            if (this.txtRequestType.Text == "Vacation Day" &&
                PersonnelRequest.VacationRequest_ExceedsAlloc_Amount(this.txtEmployeeID.Text,
                    PersonnelRequest.Get_RequestedDetails_Count(strRequestId)))
            {
                MessageBox.Show("The vacation days requested exceed the employee's vacation allocation. The request was not approved.", "Vacation Allocation Exceeded");
                // Returning here leaves the stored request unchanged and the form as it was.
                return;
            }

            SaveApproval("Y");
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            SaveApproval("N");
        }

        /// <summary>
        /// Approvals and rejections both set status "C", the current admin's id and the local time.
        /// Only the Y or N flag differs.
        /// </summary>
        private void SaveApproval(string strApproved)
        {
            PersonnelRequest personnelRequest = new PersonnelRequest();
            personnelRequest.Approved = strApproved;
            personnelRequest.Status = "C";
            personnelRequest.ApprovedBy = frmAdmin.AdminID;
            personnelRequest.DateApproved = DateTime.Now;
            personnelRequest.Save_EmployeeRequest_Approval(strRequestId);

            // Reloads the fields so that the status and the check box show what was just saved.
            LoadEmployee_Request();
        }
    }
}
