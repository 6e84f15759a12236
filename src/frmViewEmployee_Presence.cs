/*
 * Shows employees and their presence status in a read-only grid, in a window that is handed out as
 * a single shared instance. On Load and on each Refresh click, LoadEmployees_PresenceStatus_List
 * binds the grid, then styles its columns and colors the presence cells. Admins for whom
 * AdminWithGlobal is true get PersonnelBO's list. Other admins get active employees from each
 * department that GetManaged_DeptNames returns, queried one department at a time. Both styling
 * steps address columns by position, so they must run after the DataSource is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    public partial class frmViewEmployee_Presence : Form
    {
        /// <summary>
        /// Keeps its reference after the form is closed, which is why GetInstance also checks
        /// IsDisposed.
        /// </summary>
        public static frmViewEmployee_Presence _instance = null;

        /// <summary>
        /// Private so that the form is only created through GetInstance.
        /// </summary>
        private frmViewEmployee_Presence()
        {
            InitializeComponent();
        }

        public static frmViewEmployee_Presence GetInstance()
        {
            // A closed form is disposed and can't be shown again, so a fresh one replaces it; the
            // first call also lands here because the field starts null.
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmViewEmployee_Presence();
            }
            return _instance;
        }

        private void frmViewEmployee_Presence_Load(object sender, EventArgs e)
        {
            this.LoadEmployees_PresenceStatus_List();
        }

        private void LoadEmployees_PresenceStatus_List()
        {
            PersonnelBO personnelBO = new PersonnelBO();
            // Global admins get PersonnelBO's list. Other admins only see the departments they
            // manage.
            if (AdminDepartments.AdminWithGlobal(frmAdmin.AdminID) == true)
            {
                this.dataGridView_EmployeePresence_Status.DataSource = personnelBO.GetAll_Employees_PresenceStatus();
            }
            else if (AdminDepartments.AdminWithGlobal(frmAdmin.AdminID) == false)
            {
                // One context serves every department query in the loop below.
                EAMEntities context = new EAMEntities();
                List<EmployeesPresence_TextRepresentations> allEmployees_List = new List<EmployeesPresence_TextRepresentations>();
                // One query runs per department name, so a name listed twice would add that
                // department's employees twice.
                foreach (string deptName in AdminDepartments.GetManaged_DeptNames(frmAdmin.AdminID))
                {
                    // Filters to Active employees of this department and fetches only five columns
                    // through the anonymous projection. The copy into EMPLOYEE objects happens in
                    // memory, after the first ToList.
                    List<EMPLOYEE> employees = context.EMPLOYEEs.Where(e => (e.STATUS == "Active") && (e.DEPARTMENT == deptName))
                        .Select(e => new { e.LAST_NAME, e.FIRST_NAME, e.USER_ID, e.DEPARTMENT, e.PRESENCE }).ToList()
                        .Select(e => new EMPLOYEE { LAST_NAME = e.LAST_NAME, FIRST_NAME = e.FIRST_NAME, USER_ID = e.USER_ID, DEPARTMENT = e.DEPARTMENT, PRESENCE = e.PRESENCE }).ToList();
                    foreach (EMPLOYEE emp in employees)
                    {
                        // Flattening into the string-only row type gives the grid exactly five
                        // columns, in that type's property order.
                        allEmployees_List.Add(new EmployeesPresence_TextRepresentations
                        {
                            LAST_NAME = emp.LAST_NAME,
                            FIRST_NAME = emp.FIRST_NAME,
                            USER_ID = emp.USER_ID,
                            DEPARTMENT = emp.DEPARTMENT,
                            PRESENCE = emp.PRESENCE
                        });
                    }
                }
                // Sorting merges all departments into one list by last name. For example, Young
                // from one department and Adams from another appear as Adams, then Young. ToList
                // hands the grid a concrete list to bind.
                this.dataGridView_EmployeePresence_Status.DataSource = allEmployees_List.OrderBy(item => item.LAST_NAME).Select(item => new EmployeesPresence_TextRepresentations
                {
                    LAST_NAME = item.LAST_NAME,
                    FIRST_NAME = item.FIRST_NAME,
                    USER_ID = item.USER_ID,
                    DEPARTMENT = item.DEPARTMENT,
                    PRESENCE = item.PRESENCE
                }).ToList();
            }
            // Runs after binding because columns 0 to 4 only exist once DataSource is set; a
            // source with fewer columns would make the indexing fail.
            this.SetDataGridView_DisplayProperties();
            this.SetPresenceStatus_Cell_BG_Color();
        }

        /// <summary>
        /// Row type for the department-limited branch. Its property order sets the column order the
        /// styling code relies on, with PRESENCE as column 4.
        /// </summary>
        public class EmployeesPresence_TextRepresentations
        {
            public string LAST_NAME { get; set; }
            public string FIRST_NAME { get; set; }
            public string USER_ID { get; set; }
            public string DEPARTMENT { get; set; }
            public string PRESENCE { get; set; }
        }

        /// <summary>
        /// Assumes the column order LAST_NAME, FIRST_NAME, USER_ID, DEPARTMENT, PRESENCE. Columns 0
        /// and 4 keep their automatic width.
        /// </summary>
        private void SetDataGridView_DisplayProperties()
        {
            this.dataGridView_EmployeePresence_Status.Columns[0].ReadOnly = true;
            this.dataGridView_EmployeePresence_Status.Columns[1].ReadOnly = true;
            this.dataGridView_EmployeePresence_Status.Columns[2].ReadOnly = true;
            this.dataGridView_EmployeePresence_Status.Columns[3].ReadOnly = true;
            this.dataGridView_EmployeePresence_Status.Columns[4].ReadOnly = true;

            this.dataGridView_EmployeePresence_Status.Columns[0].HeaderText = "Last Name";
            this.dataGridView_EmployeePresence_Status.Columns[0].HeaderCell.Style.Font = new System.Drawing.Font("Segoe UI", 9, FontStyle.Bold);
            this.dataGridView_EmployeePresence_Status.Columns[1].HeaderText = "First Name";
            this.dataGridView_EmployeePresence_Status.Columns[1].HeaderCell.Style.Font = new System.Drawing.Font("Segoe UI", 9, FontStyle.Bold);
            this.dataGridView_EmployeePresence_Status.Columns[2].HeaderText = "User ID";
            this.dataGridView_EmployeePresence_Status.Columns[2].HeaderCell.Style.Font = new System.Drawing.Font("Segoe UI", 9, FontStyle.Bold);
            this.dataGridView_EmployeePresence_Status.Columns[3].HeaderText = "Department";
            this.dataGridView_EmployeePresence_Status.Columns[3].HeaderCell.Style.Font = new System.Drawing.Font("Segoe UI", 9, FontStyle.Bold);
            this.dataGridView_EmployeePresence_Status.Columns[4].HeaderText = "Presence Status";
            this.dataGridView_EmployeePresence_Status.Columns[4].HeaderCell.Style.Font = new System.Drawing.Font("Segoe UI", 9, FontStyle.Bold);
            this.dataGridView_EmployeePresence_Status.Columns[4].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;

            this.dataGridView_EmployeePresence_Status.Columns[1].Width = 125;
            this.dataGridView_EmployeePresence_Status.Columns[2].Width = 125;
            this.dataGridView_EmployeePresence_Status.Columns[3].Width = 165;

            this.dataGridView_EmployeePresence_Status.Columns[0].DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 10);
            this.dataGridView_EmployeePresence_Status.Columns[1].DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 10);
            this.dataGridView_EmployeePresence_Status.Columns[2].DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 10);
            this.dataGridView_EmployeePresence_Status.Columns[3].DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 10);
            this.dataGridView_EmployeePresence_Status.Columns[4].DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 10);
            this.dataGridView_EmployeePresence_Status.Columns[4].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
        }

        private void SetPresenceStatus_Cell_BG_Color()
        {
            // Rebinding creates new rows with default styles, so the colors are reapplied on every
            // load. Values other than "O" or "I" keep the default background, including null,
            // which Convert.ToString turns into an empty string.
            for (int i = 0; i < this.dataGridView_EmployeePresence_Status.RowCount; i++)
            {
                // If the employee is OUT
                if (Convert.ToString(this.dataGridView_EmployeePresence_Status.Rows[i].Cells[4].Value) == "O")
                {
                    this.dataGridView_EmployeePresence_Status.Rows[i].Cells[4].Style.BackColor = Color.Salmon;
                }
                // If the employee is IN
                else if (Convert.ToString(this.dataGridView_EmployeePresence_Status.Rows[i].Cells[4].Value) == "I")
                {
                    this.dataGridView_EmployeePresence_Status.Rows[i].Cells[4].Style.BackColor = Color.LimeGreen;
                }
            }
        }

        /// <summary>
        /// Takes the same path as Load, so the grid and its colors are rebuilt from a fresh query.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.LoadEmployees_PresenceStatus_List();
        }

    }
}
