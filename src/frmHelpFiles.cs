using System;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    /// <summary>
    /// Single-instance window that shows the help page Url. Mono's WebBrowser has no engine here
    /// (it neither navigates nor draws), so the window shows the address instead of the page.
    /// </summary>
    public partial class frmHelpFiles : Form
    {
        public static frmHelpFiles _instance = null;

        /// <summary>
        /// The help page to show; set it before the form loads, or call frmHelpFiles_Load again.
        /// </summary>
        public string Url;

        private frmHelpFiles()
        {
            InitializeComponent();
        }

        public static frmHelpFiles GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmHelpFiles();
            }
            return _instance;
        }

        public void frmHelpFiles_Load(object sender, EventArgs e)
        {
            this.txtHelpUrl.Text = this.Url;
        }
    }
}
