/*
 * Shows one of three Crystal Reports in a single shared window, chosen by the string in
 * strReportType. GetInstance returns the one stored form and builds a new one only when none
 * exists or the last one was disposed. Load reads strReportType, so callers must set it on the
 * returned form before the form loads. Any exception while building the report shows a message and
 * closes the window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    public partial class frmReport_Holder : Form
    {
        public static frmReport_Holder _instance;

        private clsEncrypt_Decrypt newEncrypt = new clsEncrypt_Decrypt();

        public List<string> selDepts = new List<string>();

        public string strReportType;
        public string strEmployeeUserId;

        public DateTime dateStart;
        public DateTime dateEnd;

        public string strSelected_IdCard_Position;

        private IContainer components;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private Reports.Employee_TimeLog employee_TimeLog1;
        private Reports.Company_Info company_Info1;
        private Reports.Department_TimeLog department_TimeLog1;
        private Reports.DeptEmployee_IdCards deptEmployee_IdCards1;
        private Reports.MainHolder_Employee_IdCard mainHolder_Employee_IdCard1;

        private frmReport_Holder()
        {
            InitializeComponent();
        }
        public static frmReport_Holder GetInstance()
        {
            // The IsDisposed test swaps a closed, disposed form for a fresh one instead of handing
            // back a window that can no longer be shown.
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmReport_Holder();
            }
            return _instance;
        }

        private void frmReport_Holder_Load(object sender, EventArgs e)
        {
            try
            {
                // Hides the viewer's side tool panel so only the report page is shown.
                crystalReportViewer1.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                LoadRefresh_ReportType();
            }
            catch
            {
                MessageBox.Show("Time-Log load report failed.", "Report Load Failed Message");
                // Closing after the message stops a partly built report from staying on screen.
                Close();
            }
        }

        /// <summary>
        /// Builds the report that strReportType names: "Employee_TimeLog", "Department_TimeLog" or
        /// "Employee_IdCard".
        /// </summary>
        private void LoadRefresh_ReportType()
        {
            // A null or unlisted type matches no case, so the viewer stays empty and no error is
            // raised.
            switch (strReportType)
            {
                case "Employee_TimeLog":
                    Employee_TimeLog_ReportLoad();
                    break;
                case "Department_TimeLog":
                    Department_TimeLog_ReportLoad();
                    break;
                case "Employee_IdCard":
                    Employee_IdCard_Load();
                    break;
            }
        }
    }
}
