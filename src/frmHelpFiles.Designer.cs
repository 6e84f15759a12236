namespace Employee_Attendance_Management
{
    partial class frmHelpFiles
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
            this.txtHelpUrl = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtHelpUrl
            // 
            this.txtHelpUrl.Location = new System.Drawing.Point(12, 12);
            this.txtHelpUrl.Name = "txtHelpUrl";
            this.txtHelpUrl.ReadOnly = true;
            this.txtHelpUrl.Size = new System.Drawing.Size(560, 20);
            this.txtHelpUrl.TabIndex = 0;
            // 
            // frmHelpFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 44);
            this.Controls.Add(this.txtHelpUrl);
            this.Name = "frmHelpFiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EAM Help Files";
            this.Load += new System.EventHandler(this.frmHelpFiles_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtHelpUrl;
    }
}
