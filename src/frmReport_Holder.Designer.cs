namespace Employee_Attendance_Management
{
    partial class frmReport_Holder
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.employee_TimeLog1 = new Employee_Attendance_Management.Reports.Employee_TimeLog();
            this.company_Info1 = new Employee_Attendance_Management.Reports.Company_Info();
            this.department_TimeLog1 = new Employee_Attendance_Management.Reports.Department_TimeLog();
            this.deptEmployee_IdCards1 = new Employee_Attendance_Management.Reports.DeptEmployee_IdCards();
            this.mainHolder_Employee_IdCard1 = new Employee_Attendance_Management.Reports.MainHolder_Employee_IdCard();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.Size = new System.Drawing.Size(984, 561);
            this.crystalReportViewer1.TabIndex = 0;
            // 
            // frmReport_Holder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmReport_Holder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reports";
            this.Load += new System.EventHandler(this.frmReport_Holder_Load);
            this.ResumeLayout(false);

        }
    }
}
