namespace Employee_Attendance_Management
{
    partial class frmAdmin
    {
        private System.ComponentModel.IContainer components = null;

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
            this.grpSignIn = new System.Windows.Forms.GroupBox();
            this.lblAdminID = new System.Windows.Forms.Label();
            this.txtAdminID = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnSignIn = new System.Windows.Forms.Button();
            this.lblSignedIn = new System.Windows.Forms.Label();
            this.grpModules = new System.Windows.Forms.GroupBox();
            this.btnEmployeesPresence = new System.Windows.Forms.Button();
            this.btnEmployeeRequests = new System.Windows.Forms.Button();
            this.btnVacationFiscalPeriod = new System.Windows.Forms.Button();
            this.grpSignIn.SuspendLayout();
            this.grpModules.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSignIn
            // 
            this.grpSignIn.Controls.Add(this.lblAdminID);
            this.grpSignIn.Controls.Add(this.txtAdminID);
            this.grpSignIn.Controls.Add(this.lblPassword);
            this.grpSignIn.Controls.Add(this.txtPassword);
            this.grpSignIn.Controls.Add(this.btnSignIn);
            this.grpSignIn.Location = new System.Drawing.Point(12, 12);
            this.grpSignIn.Name = "grpSignIn";
            this.grpSignIn.Size = new System.Drawing.Size(560, 60);
            this.grpSignIn.TabIndex = 0;
            this.grpSignIn.TabStop = false;
            this.grpSignIn.Text = "Administrator Sign In";
            // 
            // lblAdminID
            // 
            this.lblAdminID.AutoSize = true;
            this.lblAdminID.Location = new System.Drawing.Point(10, 26);
            this.lblAdminID.Name = "lblAdminID";
            this.lblAdminID.Text = "Admin ID:";
            // 
            // txtAdminID
            // 
            this.txtAdminID.Location = new System.Drawing.Point(75, 23);
            this.txtAdminID.Name = "txtAdminID";
            this.txtAdminID.Size = new System.Drawing.Size(140, 20);
            this.txtAdminID.TabIndex = 1;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(230, 26);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(295, 23);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(140, 20);
            this.txtPassword.TabIndex = 2;
            // 
            // btnSignIn
            // 
            this.btnSignIn.Location = new System.Drawing.Point(455, 21);
            this.btnSignIn.Name = "btnSignIn";
            this.btnSignIn.Size = new System.Drawing.Size(90, 24);
            this.btnSignIn.TabIndex = 3;
            this.btnSignIn.Text = "Sign In";
            this.btnSignIn.Click += new System.EventHandler(this.btnSignIn_Click);
            // 
            // lblSignedIn
            // 
            this.lblSignedIn.AutoSize = true;
            this.lblSignedIn.Location = new System.Drawing.Point(12, 80);
            this.lblSignedIn.Name = "lblSignedIn";
            this.lblSignedIn.Text = "Not signed in.";
            // 
            // grpModules
            // 
            this.grpModules.Controls.Add(this.btnEmployeesPresence);
            this.grpModules.Controls.Add(this.btnEmployeeRequests);
            this.grpModules.Controls.Add(this.btnVacationFiscalPeriod);
            this.grpModules.Location = new System.Drawing.Point(12, 102);
            this.grpModules.Name = "grpModules";
            this.grpModules.Size = new System.Drawing.Size(560, 60);
            this.grpModules.TabIndex = 4;
            this.grpModules.TabStop = false;
            this.grpModules.Text = "Modules";
            this.grpModules.Visible = false;
            // 
            // btnEmployeesPresence
            // 
            this.btnEmployeesPresence.Location = new System.Drawing.Point(10, 22);
            this.btnEmployeesPresence.Name = "btnEmployeesPresence";
            this.btnEmployeesPresence.Size = new System.Drawing.Size(170, 26);
            this.btnEmployeesPresence.TabIndex = 5;
            this.btnEmployeesPresence.Text = "Employees Presence";
            this.btnEmployeesPresence.Click += new System.EventHandler(this.btnEmployeesPresence_Click);
            // 
            // btnEmployeeRequests
            // 
            this.btnEmployeeRequests.Location = new System.Drawing.Point(190, 22);
            this.btnEmployeeRequests.Name = "btnEmployeeRequests";
            this.btnEmployeeRequests.Size = new System.Drawing.Size(170, 26);
            this.btnEmployeeRequests.TabIndex = 6;
            this.btnEmployeeRequests.Text = "Employee Requests";
            this.btnEmployeeRequests.Click += new System.EventHandler(this.btnEmployeeRequests_Click);
            // 
            // btnVacationFiscalPeriod
            // 
            this.btnVacationFiscalPeriod.Location = new System.Drawing.Point(370, 22);
            this.btnVacationFiscalPeriod.Name = "btnVacationFiscalPeriod";
            this.btnVacationFiscalPeriod.Size = new System.Drawing.Size(170, 26);
            this.btnVacationFiscalPeriod.TabIndex = 7;
            this.btnVacationFiscalPeriod.Text = "Vacation Fiscal Period";
            this.btnVacationFiscalPeriod.Click += new System.EventHandler(this.btnVacationFiscalPeriod_Click);
            // 
            // frmAdmin
            // 
            this.AcceptButton = this.btnSignIn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 180);
            this.Controls.Add(this.grpSignIn);
            this.Controls.Add(this.lblSignedIn);
            this.Controls.Add(this.grpModules);
            this.Name = "frmAdmin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Attendance Management";
            this.grpSignIn.ResumeLayout(false);
            this.grpSignIn.PerformLayout();
            this.grpModules.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grpSignIn;
        private System.Windows.Forms.Label lblAdminID;
        private System.Windows.Forms.TextBox txtAdminID;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnSignIn;
        private System.Windows.Forms.Label lblSignedIn;
        private System.Windows.Forms.GroupBox grpModules;
        private System.Windows.Forms.Button btnEmployeesPresence;
        private System.Windows.Forms.Button btnEmployeeRequests;
        private System.Windows.Forms.Button btnVacationFiscalPeriod;
    }
}
