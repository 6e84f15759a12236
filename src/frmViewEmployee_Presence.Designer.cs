namespace Employee_Attendance_Management
{
    partial class frmViewEmployee_Presence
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewEmployee_Presence));
            this.dataGridView_EmployeePresence_Status = new System.Windows.Forms.DataGridView();
            this.btnRefresh = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_EmployeePresence_Status)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_EmployeePresence_Status
            // 
            this.dataGridView_EmployeePresence_Status.AllowUserToAddRows = false;
            this.dataGridView_EmployeePresence_Status.AllowUserToDeleteRows = false;
            this.dataGridView_EmployeePresence_Status.AllowUserToOrderColumns = true;
            this.dataGridView_EmployeePresence_Status.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            this.dataGridView_EmployeePresence_Status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_EmployeePresence_Status.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_EmployeePresence_Status.Location = new System.Drawing.Point(12, 40);
            this.dataGridView_EmployeePresence_Status.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dataGridView_EmployeePresence_Status.Name = "dataGridView_EmployeePresence_Status";
            this.dataGridView_EmployeePresence_Status.ReadOnly = true;
            this.dataGridView_EmployeePresence_Status.Size = new System.Drawing.Size(689, 555);
            this.dataGridView_EmployeePresence_Status.TabIndex = 8;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnRefresh.Location = new System.Drawing.Point(639, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(62, 23);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmViewEmployee_Presence
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 608);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dataGridView_EmployeePresence_Status);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmViewEmployee_Presence";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employees Presence Status";
            this.Load += new System.EventHandler(this.frmViewEmployee_Presence_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_EmployeePresence_Status)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dataGridView_EmployeePresence_Status;
        private System.Windows.Forms.Button btnRefresh;
    }
}
