/*
 * Builds the report panel of the main window once sign-in succeeds, and turns its choices into a
 * report window. InitializeReportChoices creates the controls. It fills the employee list from the
 * database and the department list from the signed-in administrator's rights, then scales the new
 * group to the form's font and grows the form to fit it. Each report button passes a report type
 * to ShowReport, which closes any open report window, copies the current choices into a fresh one
 * and shows it. InitializeReportChoices reads AdminID, so it can run only after sign-in has set
 * it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    /// <summary>
    /// The report choices of the main window, shown after sign-in: what frmReport_Holder's loads
    /// read, and a button for each report.
    /// </summary>
    partial class frmAdmin
    {
        /// <summary>
        /// Runs after the form has been shown and scaled, so it lays out controls in the designer's
        /// 6 by 13 font units and scales the group itself at the end. Each call builds and adds a
        /// new group, and the fields then point to the newest one.
        /// </summary>
        private void InitializeReportChoices()
        {
            this.grpReports = new System.Windows.Forms.GroupBox();
            this.lblReportEmployee = new System.Windows.Forms.Label();
            this.cboReportEmployee = new System.Windows.Forms.ComboBox();
            this.lblReportDates = new System.Windows.Forms.Label();
            this.dtpReportStart = new System.Windows.Forms.DateTimePicker();
            this.dtpReportEnd = new System.Windows.Forms.DateTimePicker();
            this.lblReportDepartments = new System.Windows.Forms.Label();
            this.clbReportDepartments = new System.Windows.Forms.CheckedListBox();
            this.lblIdCardPosition = new System.Windows.Forms.Label();
            this.cboIdCardPosition = new System.Windows.Forms.ComboBox();
            this.btnEmployeeTimeLog = new System.Windows.Forms.Button();
            this.btnDepartmentTimeLog = new System.Windows.Forms.Button();
            this.btnEmployeeIdCards = new System.Windows.Forms.Button();
            // Layout is held until the matching ResumeLayout calls at the end, so the form is not
            // laid out again as each control is added.
            this.grpReports.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpReports
            // 
            this.grpReports.Controls.Add(this.lblReportEmployee);
            this.grpReports.Controls.Add(this.cboReportEmployee);
            this.grpReports.Controls.Add(this.lblReportDates);
            this.grpReports.Controls.Add(this.dtpReportStart);
            this.grpReports.Controls.Add(this.dtpReportEnd);
            this.grpReports.Controls.Add(this.lblReportDepartments);
            this.grpReports.Controls.Add(this.clbReportDepartments);
            this.grpReports.Controls.Add(this.lblIdCardPosition);
            this.grpReports.Controls.Add(this.cboIdCardPosition);
            this.grpReports.Controls.Add(this.btnEmployeeTimeLog);
            this.grpReports.Controls.Add(this.btnDepartmentTimeLog);
            this.grpReports.Controls.Add(this.btnEmployeeIdCards);
            // Placed below the Modules group, whose bottom is at 162 in design units, leaving an
            // 8-unit gap; like every position here it is scaled afterwards.
            this.grpReports.Location = new System.Drawing.Point(12, 170);
            this.grpReports.Name = "grpReports";
            this.grpReports.Size = new System.Drawing.Size(560, 190);
            this.grpReports.TabIndex = 20;
            this.grpReports.TabStop = false;
            this.grpReports.Text = "Reports";
            // 
            // lblReportEmployee
            // 
            this.lblReportEmployee.AutoSize = true;
            this.lblReportEmployee.Location = new System.Drawing.Point(10, 26);
            this.lblReportEmployee.Name = "lblReportEmployee";
            this.lblReportEmployee.Text = "Employee:";
            // 
            // cboReportEmployee
            // 
            this.cboReportEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportEmployee.Location = new System.Drawing.Point(140, 23);
            this.cboReportEmployee.Name = "cboReportEmployee";
            this.cboReportEmployee.Size = new System.Drawing.Size(300, 21);
            this.cboReportEmployee.TabIndex = 21;
            // every employee, by last name; the report reads the chosen USER_ID
            this.cboReportEmployee.DisplayMember = "NAME";
            this.cboReportEmployee.ValueMember = "USER_ID";
            // ToList runs the query once, here, so the list is a snapshot and employees added
            // later do not appear. An employee with last name Last, first name First and ID U12
            // shows as "Last, First (U12)". DataSource is set after DisplayMember and ValueMember
            // so the binding uses both from the start.
            this.cboReportEmployee.DataSource = new EAMEntities().EMPLOYEEs.OrderBy(emp => emp.LAST_NAME)
                .Select(emp => new { NAME = emp.LAST_NAME + ", " + emp.FIRST_NAME + " (" + emp.USER_ID + ")", emp.USER_ID }).ToList();
            // 
            // lblReportDates
            // 
            this.lblReportDates.AutoSize = true;
            this.lblReportDates.Location = new System.Drawing.Point(10, 56);
            this.lblReportDates.Name = "lblReportDates";
            this.lblReportDates.Text = "From / to (excluded):";
            // 
            // dtpReportStart
            // 
            this.dtpReportStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReportStart.Location = new System.Drawing.Point(140, 53);
            this.dtpReportStart.Name = "dtpReportStart";
            this.dtpReportStart.Size = new System.Drawing.Size(120, 20);
            this.dtpReportStart.TabIndex = 22;
            // 
            // dtpReportEnd
            // 
            this.dtpReportEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReportEnd.Location = new System.Drawing.Point(270, 53);
            this.dtpReportEnd.Name = "dtpReportEnd";
            this.dtpReportEnd.Size = new System.Drawing.Size(120, 20);
            this.dtpReportEnd.TabIndex = 23;
            // 
            // lblReportDepartments
            // 
            this.lblReportDepartments.AutoSize = true;
            this.lblReportDepartments.Location = new System.Drawing.Point(10, 86);
            this.lblReportDepartments.Name = "lblReportDepartments";
            this.lblReportDepartments.Text = "Departments:";
            // 
            // clbReportDepartments
            // 
            this.clbReportDepartments.CheckOnClick = true;
            this.clbReportDepartments.Location = new System.Drawing.Point(140, 83);
            this.clbReportDepartments.Name = "clbReportDepartments";
            this.clbReportDepartments.Size = new System.Drawing.Size(180, 64);
            this.clbReportDepartments.TabIndex = 24;
            // a Global administrator chooses among every department, others among those they manage
            if (AdminDepartments.AdminWithGlobal(AdminID))
            {
                // Items come back as dynamic, so DEPARTMENT_NAME is looked up at run time and a
                // missing member throws then rather than failing the build.
                foreach (dynamic dept in new Department().GetDepartments_GlobalExclude())
                {
                    this.clbReportDepartments.Items.Add(dept.DEPARTMENT_NAME);
                }
            }
            else
            {
                // An administrator who manages no department gets an empty list, and the
                // department report then receives no departments.
                this.clbReportDepartments.Items.AddRange(AdminDepartments.GetManaged_DeptNames(AdminID).ToArray());
            }
            // 
            // lblIdCardPosition
            // 
            this.lblIdCardPosition.AutoSize = true;
            this.lblIdCardPosition.Location = new System.Drawing.Point(335, 86);
            this.lblIdCardPosition.Name = "lblIdCardPosition";
            this.lblIdCardPosition.Text = "ID card position:";
            // 
            // cboIdCardPosition
            // 
            this.cboIdCardPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Eight fixed names, one for each ID-card place on the report sheet; ShowReport passes
            // the chosen name unchanged.
            this.cboIdCardPosition.Items.AddRange(new object[] {
            "TopLeft",
            "TopRight",
            "MiddleLeft",
            "MiddleRight",
            "BottomLeft",
            "BottomRight",
            "BottomLeft2",
            "BottomRight2"});
            this.cboIdCardPosition.Location = new System.Drawing.Point(430, 83);
            this.cboIdCardPosition.Name = "cboIdCardPosition";
            this.cboIdCardPosition.Size = new System.Drawing.Size(120, 21);
            this.cboIdCardPosition.TabIndex = 25;
            // A preselected first entry keeps SelectedItem from being null when ShowReport reads
            // it.
            this.cboIdCardPosition.SelectedIndex = 0;
            // 
            // btnEmployeeTimeLog
            // 
            this.btnEmployeeTimeLog.Location = new System.Drawing.Point(10, 155);
            this.btnEmployeeTimeLog.Name = "btnEmployeeTimeLog";
            this.btnEmployeeTimeLog.Size = new System.Drawing.Size(170, 26);
            this.btnEmployeeTimeLog.TabIndex = 26;
            this.btnEmployeeTimeLog.Text = "Employee Time Log";
            this.btnEmployeeTimeLog.Click += new System.EventHandler(this.btnEmployeeTimeLog_Click);
            // 
            // btnDepartmentTimeLog
            // 
            this.btnDepartmentTimeLog.Location = new System.Drawing.Point(195, 155);
            this.btnDepartmentTimeLog.Name = "btnDepartmentTimeLog";
            this.btnDepartmentTimeLog.Size = new System.Drawing.Size(170, 26);
            this.btnDepartmentTimeLog.TabIndex = 27;
            this.btnDepartmentTimeLog.Text = "Department Time Log";
            this.btnDepartmentTimeLog.Click += new System.EventHandler(this.btnDepartmentTimeLog_Click);
            // 
            // btnEmployeeIdCards
            // 
            this.btnEmployeeIdCards.Location = new System.Drawing.Point(380, 155);
            this.btnEmployeeIdCards.Name = "btnEmployeeIdCards";
            this.btnEmployeeIdCards.Size = new System.Drawing.Size(170, 26);
            this.btnEmployeeIdCards.TabIndex = 28;
            this.btnEmployeeIdCards.Text = "Employee ID Cards";
            this.btnEmployeeIdCards.Click += new System.EventHandler(this.btnEmployeeIdCards_Click);
            // 
            // frmAdmin
            // 
            this.Controls.Add(this.grpReports);
            // the form was scaled to its font when it was shown; the group added now is scaled alike
            this.grpReports.Scale(new System.Drawing.SizeF(this.CurrentAutoScaleDimensions.Width / 6F, this.CurrentAutoScaleDimensions.Height / 13F));
            // Grows the form to the group's scaled bottom plus 12 pixels, keeping the width.
            // Unscaled, the group spans 170 to 360, so the client height becomes 372; with a
            // factor of 1.25 its bottom moves to 450 and the height to 462.
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, this.grpReports.Bottom + 12);
            this.grpReports.ResumeLayout(false);
            this.grpReports.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The three report buttons differ only in the report type they pass; every other choice is
        /// read from the controls at the moment of the click.
        /// </summary>
        private void btnEmployeeTimeLog_Click(object sender, EventArgs e)
        {
            ShowReport("Employee_TimeLog");
        }

        private void btnDepartmentTimeLog_Click(object sender, EventArgs e)
        {
            ShowReport("Department_TimeLog");
        }

        private void btnEmployeeIdCards_Click(object sender, EventArgs e)
        {
            ShowReport("Employee_IdCard");
        }

        /// <summary>
        /// Hands the choices to the report window and shows it. An open report window does not load
        /// again when shown, so it is closed and a new one built.
        /// </summary>
        private void ShowReport(string reportType)
        {
            // A window the user already closed has been disposed, so only a live one is closed
            // here.
            if (frmReport_Holder._instance != null && !frmReport_Holder._instance.IsDisposed)
            {
                frmReport_Holder._instance.Close();
            }
            frmReport_Holder reportForm = frmReport_Holder.GetInstance();
            // All values are set before Show, because the window reads them when it loads on its
            // first Show.
            reportForm.strReportType = reportType;
            // The cast gives null when the employee list is empty and nothing is selected.
            reportForm.strEmployeeUserId = (string)this.cboReportEmployee.SelectedValue;
            // .Date drops the time of day the pickers carry, so both bounds fall at midnight; the
            // label tells users the end day is excluded.
            reportForm.dateStart = this.dtpReportStart.Value.Date;
            reportForm.dateEnd = this.dtpReportEnd.Value.Date;
            // Only checked names are passed, in list order; Cast<string> expects every item to be
            // a string, and no checks give an empty list.
            reportForm.selDepts = this.clbReportDepartments.CheckedItems.Cast<string>().ToList();
            reportForm.strSelected_IdCard_Position = (string)this.cboIdCardPosition.SelectedItem;
            reportForm.Show();
            reportForm.BringToFront();
        }

        /// <summary>
        /// Created in InitializeReportChoices, not InitializeComponent, so these stay null until
        /// sign-in has succeeded.
        /// </summary>
        private System.Windows.Forms.GroupBox grpReports;
        private System.Windows.Forms.Label lblReportEmployee;
        private System.Windows.Forms.ComboBox cboReportEmployee;
        private System.Windows.Forms.Label lblReportDates;
        private System.Windows.Forms.DateTimePicker dtpReportStart;
        private System.Windows.Forms.DateTimePicker dtpReportEnd;
        private System.Windows.Forms.Label lblReportDepartments;
        private System.Windows.Forms.CheckedListBox clbReportDepartments;
        private System.Windows.Forms.Label lblIdCardPosition;
        private System.Windows.Forms.ComboBox cboIdCardPosition;
        private System.Windows.Forms.Button btnEmployeeTimeLog;
        private System.Windows.Forms.Button btnDepartmentTimeLog;
        private System.Windows.Forms.Button btnEmployeeIdCards;
    }
}
