/*
 * Shows personnel requests joined to their employees in a grid and lets the user narrow them by
 * status and by part of a last name. Every filter path ends in LoadEmployees_RequestList, which
 * runs a fresh query, rebinds the grid and then restyles its columns by position. The combo box
 * maps Open, Closed and Cancelled to the status codes "O", "C" and "X"; the initial load, clear
 * and refresh all fall back to "O". Clicking a row stores that row's request ID in
 * frmEmployeeRequestApproval.strRequestId and then opens the approval form, and GetInstance keeps
 * a single live copy of this form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace Employee_Attendance_Management
{
    public partial class frmEmployeeRequestList : Form
    {
        /// <summary>
        /// The one live instance handed out by GetInstance; it is replaced once the form has been
        /// disposed.
        /// </summary>
        public static frmEmployeeRequestList _instance;
        public DirtyTracker _dirtyTracker;

        private System.ComponentModel.IContainer components = null;
        private DataGridView dataGridView_EmployeeRequests;
        private Label label1;
        private ComboBox cboStatusFilterBy;
        private Button btnClearFilter;
        private Button btnSearch;
        private TextBox txtSearchContent;
        private Label label2;
        private Button btnRefresh;
        private Button btnHelp;

        /// <summary>
        /// Private, so GetInstance is the only way to create the form.
        /// </summary>
        private frmEmployeeRequestList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reuses the existing form until it is disposed, at which point a new one is built. For
        /// example, a second menu click while the list is open returns the same window.
        /// </summary>
        public static frmEmployeeRequestList GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmEmployeeRequestList();
            }

            return _instance;
        }

        /// <summary>
        /// The first view is open requests ("O") with no name filter, the same view that clear and
        /// refresh restore.
        /// </summary>
        private void frmEmployeeRequestList_Load(object sender, EventArgs e)
        {
            LoadEmployees_RequestList("O","");
        }

        /// <summary>
        /// Lists the requests with the status whose employee's last name contains strLastName (all
        /// of them when it is empty), newest first.
        /// </summary>
        private void LoadEmployees_RequestList(string strStatus, string strLastName)
        {
            // A new context is created on every call, so each reload queries the database again
            // rather than reusing earlier results.
            EAMEntities context = new EAMEntities();
            List<EmployeeRequestList_TextRepresentations> requestList =
                (from pr in context.PERSONNEL_REQUEST
                 join emp in context.EMPLOYEEs on pr.USER_ID equals emp.USER_ID
                 where pr.STATUS == strStatus && emp.LAST_NAME.Contains(strLastName)
                 orderby pr.DATE_REQUEST_SENT descending
                 select new EmployeeRequestList_TextRepresentations
                 {
                     RequestID = pr.REQUEST_ID,
                     FullName = emp.FIRST_NAME + " " + emp.LAST_NAME,
                     RequestType = pr.REQUEST_TYPE,
                     Notes = pr.NOTES,
                     DateRequestSent = pr.DATE_REQUEST_SENT,
                     Approved = pr.APPROVED,
                     ApprovedBy = pr.APPROVED_BY,
                     DateApproved = pr.DATE_APPROVED,
                     Status = pr.STATUS
                 }).ToList();

            // Binding the list generates the grid's columns, so the column styling has to run
            // after this line.
            this.dataGridView_EmployeeRequests.DataSource = requestList;
            SetDataGridView_DisplayProperties();
        }

        /// <summary>
        /// Row shape bound to the grid; the order of its nine properties sets the column order that
        /// SetDataGridView_DisplayProperties indexes into.
        /// </summary>
        public class EmployeeRequestList_TextRepresentations
        {
            public string RequestID { get; set; }
            public string FullName { get; set; }
            public string RequestType { get; set; }
            public string Notes { get; set; }
            public DateTime? DateRequestSent { get; set; }
            public string Approved { get; set; }
            public string ApprovedBy { get; set; }
            public DateTime? DateApproved { get; set; }
            public string Status { get; set; }
        }

        /// <summary>
        /// Columns are addressed by position 0 to 8, so they must stay in step with the property
        /// order of EmployeeRequestList_TextRepresentations.
        /// </summary>
        private void SetDataGridView_DisplayProperties()
        {
            //Assign Header Title
            this.dataGridView_EmployeeRequests.Columns[0].HeaderText = "Request ID";
            this.dataGridView_EmployeeRequests.Columns[1].HeaderText = "Employee Name";
            this.dataGridView_EmployeeRequests.Columns[2].HeaderText = "Request Type";
            this.dataGridView_EmployeeRequests.Columns[3].HeaderText = "Notes";
            this.dataGridView_EmployeeRequests.Columns[4].HeaderText = "Date/Time Request Sent";
            this.dataGridView_EmployeeRequests.Columns[5].HeaderText = "Approved";
            this.dataGridView_EmployeeRequests.Columns[6].HeaderText = "Processed By";
            this.dataGridView_EmployeeRequests.Columns[7].HeaderText = "Date/Time Processed";
            this.dataGridView_EmployeeRequests.Columns[8].HeaderText = "Status";

            //Default Cell Stype.
            this.dataGridView_EmployeeRequests.Columns[0].DefaultCellStyle.ForeColor = Color.Blue;
            // Column 0 holds the request ID and is drawn blue, bold and underlined, like a link,
            // because clicking a row opens that request.
            this.dataGridView_EmployeeRequests.Columns[0].DefaultCellStyle.Font = new Font("Segoe UI", 9, FontStyle.Bold | FontStyle.Underline);

            //Assign Cell Width
            this.dataGridView_EmployeeRequests.Columns[0].Width = 100;
            this.dataGridView_EmployeeRequests.Columns[1].Width = 135;
            this.dataGridView_EmployeeRequests.Columns[2].Width = 135;
            this.dataGridView_EmployeeRequests.Columns[3].Width = 150;
            this.dataGridView_EmployeeRequests.Columns[4].Width = 135;
            this.dataGridView_EmployeeRequests.Columns[5].Width = 75;
            this.dataGridView_EmployeeRequests.Columns[6].Width = 135;
            this.dataGridView_EmployeeRequests.Columns[7].Width = 135;
            this.dataGridView_EmployeeRequests.Columns[8].Width = 75;
        }

        /// <summary>
        /// Combines the selected status with the search box text. An empty status counts as "Open",
        /// and text matching none of the three items leaves the grid as it is.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (this.cboStatusFilterBy.Text == string.Empty)
            {
                LoadEmployees_RequestList("O", this.txtSearchContent.Text);
            }
            else if (this.cboStatusFilterBy.Text != string.Empty)
            {
                switch (this.cboStatusFilterBy.Text)
                {
                    case "Open":
                        LoadEmployees_RequestList("O", this.txtSearchContent.Text);
                        break;
                    case "Closed":
                        LoadEmployees_RequestList("C", this.txtSearchContent.Text);
                        break;
                    case "Cancelled":
                        LoadEmployees_RequestList("X", this.txtSearchContent.Text);
                        break;
                }
            }
        }

        /// <summary>
        /// Choosing a status reloads that status with no last-name filter, whatever the search box
        /// holds. Text matching none of the three cases, such as the empty text after SelectedIndex
        /// is set to -1, causes no reload.
        /// </summary>
        private void cboStatusFilterBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cboStatusFilterBy.Text)
            {
                case "Open":
                    LoadEmployees_RequestList("O", string.Empty);
                    break;
                case "Closed":
                    LoadEmployees_RequestList("C", string.Empty);
                    break;
                case "Cancelled":
                    LoadEmployees_RequestList("X", string.Empty);
                    break;
            }
        }

        /// <summary>
        /// Restores the initial view of open requests with no name filter, leaving the combo box
        /// and the search box as they are.
        /// </summary>
        private void btnClearFilter_Click(object sender, EventArgs e)
        {
            LoadEmployees_RequestList("O", string.Empty);
        }

        private void dataGridView_EmployeeRequests_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The request ID comes from column 0 of the clicked row, whichever cell was clicked; a
            // header click (row -1) opens nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = this.dataGridView_EmployeeRequests.Rows[e.RowIndex];

            // The value is stored before the approval form is opened, so it is already in place
            // when FormEmployee_RequestApproval runs.
            frmEmployeeRequestApproval.strRequestId = row.Cells[0].Value.ToString();
            clsInstantiateForms.FormEmployee_RequestApproval();

        }

        /// <summary>
        /// Reloads first and then clears the combo box selection. Clearing it raises
        /// SelectedIndexChanged with empty text, which matches no case, so no second reload
        /// happens.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadEmployees_RequestList("O", string.Empty);
            this.cboStatusFilterBy.SelectedIndex = -1;
        }

        /// <summary>
        /// Opens the online help only when a network is reported; otherwise it explains that a
        /// connection is needed.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // GetIsNetworkAvailable only reports that some network interface is up, not that the
            // help page can be reached.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                frmHelpFiles helpForm = frmHelpFiles.GetInstance();
                helpForm.Url = "http://www.vendor-help.example/eam/help_files/Processing_Employee_Request.aspx";
                clsInstantiateForms.FormHelpFiles();
                helpForm.frmHelpFiles_Load(this, null);
            }
            else
            {
                MessageBox.Show("Internet connection is required to view the most updated help files for the EAM software.", "Internet Connection Required", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing from code and it exists, then lets
        /// Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and hooks the grid's CellContentClick, the combo box's
        /// SelectedIndexChanged, the buttons' Click events and the form's Load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployeeRequestList));
            this.dataGridView_EmployeeRequests = new DataGridView();
            this.label1 = new Label();
            this.cboStatusFilterBy = new ComboBox();
            this.btnClearFilter = new Button();
            this.btnSearch = new Button();
            this.txtSearchContent = new TextBox();
            this.label2 = new Label();
            this.btnRefresh = new Button();
            this.btnHelp = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_EmployeeRequests)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_EmployeeRequests
            // 
            alternatingRowsCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.dataGridView_EmployeeRequests.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
            this.dataGridView_EmployeeRequests.BackgroundColor = SystemColors.ControlLight;
            this.dataGridView_EmployeeRequests.BorderStyle = BorderStyle.Fixed3D;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView_EmployeeRequests.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridView_EmployeeRequests.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView_EmployeeRequests.DefaultCellStyle = defaultCellStyle;
            this.dataGridView_EmployeeRequests.Location = new Point(12, 55);
            this.dataGridView_EmployeeRequests.Name = "dataGridView_EmployeeRequests";
            this.dataGridView_EmployeeRequests.Size = new Size(1118, 528);
            this.dataGridView_EmployeeRequests.TabIndex = 0;
            this.dataGridView_EmployeeRequests.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView_EmployeeRequests_CellContentClick);
            // 
            // label1
            // 
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(413, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(92, 20);
            this.label1.TabIndex = 11;
            this.label1.Text = "Filter By Status:";
            // 
            // cboStatusFilterBy
            // 
            this.cboStatusFilterBy.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboStatusFilterBy.FormattingEnabled = true;
            this.cboStatusFilterBy.Items.AddRange(new object[] {
            "Open",
            "Closed",
            "Cancelled"});
            this.cboStatusFilterBy.Location = new Point(503, 17);
            this.cboStatusFilterBy.Margin = new Padding(3, 4, 3, 4);
            this.cboStatusFilterBy.Name = "cboStatusFilterBy";
            this.cboStatusFilterBy.Size = new Size(132, 23);
            this.cboStatusFilterBy.TabIndex = 10;
            this.cboStatusFilterBy.SelectedIndexChanged += new EventHandler(this.cboStatusFilterBy_SelectedIndexChanged);
            // 
            // btnClearFilter
            // 
            this.btnClearFilter.BackColor = SystemColors.ControlLight;
            this.btnClearFilter.FlatAppearance.BorderSize = 0;
            this.btnClearFilter.FlatStyle = FlatStyle.Flat;
            this.btnClearFilter.Image = global::Employee_Attendance_Management.Properties.Resources.ClearFilter;
            this.btnClearFilter.Location = new Point(641, 17);
            this.btnClearFilter.Name = "btnClearFilter";
            this.btnClearFilter.Size = new Size(30, 23);
            this.btnClearFilter.TabIndex = 14;
            this.btnClearFilter.UseVisualStyleBackColor = false;
            this.btnClearFilter.Click += new EventHandler(this.btnClearFilter_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = SystemColors.ControlLight;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.ForeColor = Color.FromArgb(0, 64, 0);
            this.btnSearch.Location = new Point(354, 17);
            this.btnSearch.Margin = new Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(53, 23);
            this.btnSearch.TabIndex = 17;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // txtSearchContent
            // 
            this.txtSearchContent.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchContent.Location = new Point(134, 17);
            this.txtSearchContent.Margin = new Padding(3, 4, 3, 4);
            this.txtSearchContent.Multiline = true;
            this.txtSearchContent.Name = "txtSearchContent";
            this.txtSearchContent.Size = new Size(214, 23);
            this.txtSearchContent.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(13, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(123, 20);
            this.label2.TabIndex = 15;
            this.label2.Text = "Search by Last Name:";
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = SystemColors.ControlLight;
            this.btnRefresh.Cursor = Cursors.Default;
            this.btnRefresh.FlatAppearance.BorderColor = Color.FromArgb(0, 64, 0);
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = FlatStyle.Flat;
            this.btnRefresh.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.ForeColor = Color.FromArgb(0, 64, 0);
            this.btnRefresh.Location = new Point(1008, 26);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(62, 23);
            this.btnRefresh.TabIndex = 18;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatStyle = FlatStyle.Flat;
            this.btnHelp.Image = global::Employee_Attendance_Management.Properties.Resources.helpFile1;
            this.btnHelp.Location = new Point(1085, 5);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(45, 44);
            this.btnHelp.TabIndex = 28;
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // frmEmployeeRequestList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1142, 595);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtSearchContent);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnClearFilter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboStatusFilterBy);
            this.Controls.Add(this.dataGridView_EmployeeRequests);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEmployeeRequestList";
            this.Text = "Employee Request List";
            this.Load += new EventHandler(this.frmEmployeeRequestList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_EmployeeRequests)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
