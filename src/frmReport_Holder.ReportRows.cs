/*
 * Four nested classes declare flat, mutable row shapes for the form's reports. Each shape holds
 * only public auto-properties with no logic or validation, so whatever code fills them sets every
 * value. They cover employee time logs, overtime totals per user, company contact details and
 * employee ID cards.
 */
using System;
using System.Windows.Forms;
using System.Data.Entity;

namespace Employee_Attendance_Management
{
    public partial class frmReport_Holder : Form
    {
        #region Employee Time - Log Query Helper Class
        public class EmployeeTimeLog_TextRepresentations
        {
            public long LOG_ID { get; set; }
            public string USER_ID { get; set; }
            public string FIRST_NAME { get; set; }
            public string LAST_NAME { get; set; }
            public string DEPARTMENT { get; set; }
            /// <summary>
            /// DateTime and decimal properties here are non-nullable, so any left unset read as
            /// DateTime.MinValue and 0 rather than null.
            /// </summary>
            public DateTime WORK_DATE_IN { get; set; }
            public DateTime WORK_DATE_OUT { get; set; }

            public decimal DEPT_STANDARD_WORKDAY_HOURS { get; set; }
            public decimal EXTRA_HOURS { get; set; }
            public decimal HOURS_WORKED { get; set; }

            public string TYPE_ABSENCE { get; set; }
            public decimal ABSENT_HRS_APPROVED { get; set; }

            /// <summary>
            /// An unassigned ABSENT_DATE is DateTime.MinValue, which cannot be told apart from a
            /// real value by type alone.
            /// </summary>
            public DateTime ABSENT_DATE { get; set; }

            public DateTime OrderByDate { get; set; }
            public string WeekYear { get; set; }

            public decimal OVERTIME_HOURS { get; set; }
        }

        #endregion Employee Time - Log Query Helper Class

        #region Employee OT Calculation Helper Class
        public class EmployeeOT_Hours_TextRepresentations
        {
            public string USER_ID { get; set; }
            /// <summary>
            /// This property is nullable, unlike OVERTIME_HOURS in the time-log class, so null
            /// stays distinct from zero overtime.
            /// </summary>
            public decimal? OVERTIME_HOURS { get; set; }
        }

        #endregion Employee OT Calculation Helper Class

        #region Company Information Helper Class
        /// <summary>
        /// Every property is a string, so any field not assigned stays null.
        /// </summary>
        public class CompanyInfo_TextRepresentations
        {
            public string COMPANY_NAME { get; set; }
            public string STREET_ADDRESS1 { get; set; }
            public string STREET_ADDRESS2 { get; set; }
            public string CITY { get; set; }
            public string STATE_PROVINCE { get; set; }
            public string ZIP_POSTAL_CODE { get; set; }
            public string PHONE { get; set; }
            public string FAX { get; set; }
            public string EMAIL { get; set; }
        }
        #endregion
        #region Companys All Employees ID Card Helper Class
        public class Employee_IdCard_TextRepresentations
        {
            public string COMPANY_NAME { get; set; }
            public string EMPLOYEE_NAME { get; set; }
            public string USER_ID { get; set; }
            public string PASSWORD { get; set; }
            /// <summary>
            /// Nothing here builds this from USER_ID and PASSWORD, so the code that fills the
            /// object must set it separately.
            /// </summary>
            public string USERID_PASSWORD { get; set; }
            public string DEPARTMENT { get; set; }
        }

        #endregion Companys All Employees ID Card Helper Class
    }
}
