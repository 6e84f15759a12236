/*
 * Edits the vacation fiscal period, with its start date, end date and accrued flag, in a one-row
 * grid. On load the grid is filled from VACATION_FISCAL_PERIOD, the first row's cells are swapped
 * for calendar and check-box cells, and only then is a DirtyTracker created and marked clean.
 * Saving reads the row of the current cell, requires both dates, passes them and the flag to
 * Vacation_FiscalPeriod.Vacation_FiscalPeriod_FieldInputCheck, and marks the tracker clean only if
 * nothing throws. Closing with unsaved changes offers to save first.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    public class frmVacation_FiscalPeriod : Form
    {
        /// <summary>
        /// Single live instance returned by GetInstance until it is disposed.
        /// </summary>
        public static frmVacation_FiscalPeriod _instance;
        /// <summary>
        /// Keep the last parsed dates between saves; each save overwrites both before they are
        /// used.
        /// </summary>
        private DateTime? dteFiscalStart;
        private DateTime? dteFiscalEnd;

        public DirtyTracker _dirtyTracker;

        private System.ComponentModel.IContainer components = null;
        private Button btnSave;
        private DataGridView dataGridView_VacationFiscalPeriod;

        private frmVacation_FiscalPeriod()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the existing form unless there is none yet or it has been disposed.
        /// </summary>
        public static frmVacation_FiscalPeriod GetInstance()
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new frmVacation_FiscalPeriod();
            }

            return _instance;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveProcess();
        }

        private void SaveProcess()
        {
            try
            {
                // A cell still being edited (e.g. a check box just clicked before closing) is
                // committed first, so its new value is the one saved.
                this.dataGridView_VacationFiscalPeriod.EndEdit();

                // With no current cell this throws, and the catch below reports "Save
                // unsuccessful."
                DataGridViewRow row = this.dataGridView_VacationFiscalPeriod.CurrentCell.OwningRow;

                // A null value and an empty string both count as a missing start date, and either
                // one stops the save before anything is parsed.
                if (row.Cells[0].Value == null || Convert.ToString(row.Cells[0].Value) == string.Empty)
                {
                    MessageBox.Show("Fiscal start date is required.", "Required Data");
                    return;
                }

                if (row.Cells[0].Value != null || Convert.ToString(row.Cells[0].Value) != string.Empty)
                {
                    // A value that is not a date makes Convert.ToDateTime throw, which ends in the
                    // "Save unsuccessful." message with the tracker still dirty.
                    dteFiscalStart = Convert.ToDateTime(row.Cells[0].Value);
                }

                if (row.Cells[1].Value == null || Convert.ToString(row.Cells[1].Value) == string.Empty)
                {
                    MessageBox.Show("Fiscal end date is required.", "Required Data");
                    return;
                }

                if (row.Cells[1].Value != null || Convert.ToString(row.Cells[1].Value) != string.Empty)
                {
                    dteFiscalEnd = Convert.ToDateTime(row.Cells[1].Value);
                }

                DateTime?[] dteFiscalDates = { dteFiscalStart, dteFiscalEnd };
                // Convert.ToBoolean turns a null cell into false, so an unset check box is passed
                // as not accrued.
                bool blnAccrued = Convert.ToBoolean(row.Cells[2].Value);

                // If this call throws, the catch runs and SetAsClean below is skipped.
                Vacation_FiscalPeriod.Vacation_FiscalPeriod_FieldInputCheck(dteFiscalDates, blnAccrued);

                this._dirtyTracker.SetAsClean();
            }
            catch (Exception)
            {
                // Any failure leaves the tracker dirty, so closing still prompts to save.
                MessageBox.Show("Save unsuccessful.", "Not Saved - Message Box");
            }
            
        }

        /// <summary>
        /// Row shape for the grid; its three properties become the start, end and accrued columns
        /// in that order.
        /// </summary>
        public class Vacation_FiscalPeriod_TextRepresentations
        {
            public DateTime? FiscalStart { get; set; }
            public DateTime? FiscalEnd { get; set; }
            public bool? Accrued { get; set; }
        }

        private void LoadVacation_FiscalPeriod()
        {
            try
            {
                // Clearing the source and the columns first stops a reload from keeping columns
                // from an earlier binding.
                dataGridView_VacationFiscalPeriod.DataSource = null;
                dataGridView_VacationFiscalPeriod.ColumnCount = 0;

                EAMEntities context = new EAMEntities();
                var vfp = context.VACATION_FISCAL_PERIOD.Select(vf => new Vacation_FiscalPeriod_TextRepresentations
                                                                    {
                                                                        FiscalStart = vf.VACATION_FISCAL_START,
                                                                        FiscalEnd = vf.VACATION_FISCAL_END,
                                                                        Accrued = vf.ACCRUED
                                                                    });

                var bs = new BindingSource();
                bs.DataSource = vfp.ToList();

                this.dataGridView_VacationFiscalPeriod.DataSource = bs;

                CalendarCell calstartcell = new CalendarCell();
                CalendarCell calendcell = new CalendarCell();
                DataGridViewCheckBoxCell chkcell = new DataGridViewCheckBoxCell();

                // Only row 0 gets the calendar and check-box cells. With no rows in the table,
                // Rows[0] throws, and the catch shows the failure and closes the form.
                dataGridView_VacationFiscalPeriod.Rows[0].Cells[0] = calstartcell;
                dataGridView_VacationFiscalPeriod.Rows[0].Cells[1] = calendcell;
                dataGridView_VacationFiscalPeriod.Rows[0].Cells[2] = chkcell;

                dataGridView_VacationFiscalPeriod.Columns[0].HeaderText = "Fiscal Start Date";
                dataGridView_VacationFiscalPeriod.Columns[1].HeaderText = "Fiscal End Date";
                dataGridView_VacationFiscalPeriod.Columns[2].HeaderText = "Accrued";
                dataGridView_VacationFiscalPeriod.Columns[0].Width = 140;
                dataGridView_VacationFiscalPeriod.Columns[1].Width = 140;
                dataGridView_VacationFiscalPeriod.Columns[2].Width = 120;
            }
            catch
            {
                // A load failure closes the form instead of leaving an empty editor open.
                MessageBox.Show("Data preload failed.", "Data Load Failed Message");
                this.Close();
            }
        }

        private void frmVacation_FiscalPeriod_Load(object sender, EventArgs e)
        {
            LoadVacation_FiscalPeriod();
            // The tracker is created after the grid is filled and then marked clean, so the values
            // just loaded start as unchanged.
            _dirtyTracker = new DirtyTracker(this);

            _dirtyTracker.SetAsClean();
        }

        /// <summary>
        /// On Yes the close is cancelled, the data is saved, and Close is called again. That second
        /// FormClosing passes once a successful save has marked the tracker clean; after a failed
        /// save the prompt appears again. On No the form closes without saving, and an exception
        /// inside is swallowed so it cannot block the close.
        /// </summary>
        private void frmVacation_FiscalPeriod_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_dirtyTracker.IsDirty)
                {
                    var dialogResult = MessageBox.Show("Do you want to save before closing?", "Save Record Data", MessageBoxButtons.YesNo);

                    if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        e.Cancel = true;
                        SaveProcess();
                        this.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Because the grid's DataError event is handled here, its default error dialog is not
        /// shown, and bad cell values surface only when saving.
        /// </summary>
        private void dataGridView_VacationFiscalPeriod_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the save button and a grid that allows neither added rows nor multiple selection.
        /// Equal minimum and maximum sizes fix the window size, and the form's Load and FormClosing
        /// events are hooked.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVacation_FiscalPeriod));
            this.btnSave = new Button();
            this.dataGridView_VacationFiscalPeriod = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_VacationFiscalPeriod)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = SystemColors.ControlLight;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = Color.FromArgb(0, 64, 0);
            this.btnSave.Location = new Point(398, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(62, 23);
            this.btnSave.TabIndex = 27;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // dataGridView_VacationFiscalPeriod
            // 
            this.dataGridView_VacationFiscalPeriod.AllowUserToAddRows = false;
            this.dataGridView_VacationFiscalPeriod.BackgroundColor = SystemColors.ControlLight;
            this.dataGridView_VacationFiscalPeriod.BorderStyle = BorderStyle.Fixed3D;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView_VacationFiscalPeriod.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridView_VacationFiscalPeriod.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView_VacationFiscalPeriod.DefaultCellStyle = defaultCellStyle;
            this.dataGridView_VacationFiscalPeriod.Location = new Point(12, 37);
            this.dataGridView_VacationFiscalPeriod.MultiSelect = false;
            this.dataGridView_VacationFiscalPeriod.Name = "dataGridView_VacationFiscalPeriod";
            this.dataGridView_VacationFiscalPeriod.Size = new Size(448, 87);
            this.dataGridView_VacationFiscalPeriod.TabIndex = 26;
            this.dataGridView_VacationFiscalPeriod.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView_VacationFiscalPeriod_DataError);
            // 
            // frmVacation_FiscalPeriod
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(472, 133);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dataGridView_VacationFiscalPeriod);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(488, 171);
            this.MinimumSize = new Size(488, 171);
            this.Name = "frmVacation_FiscalPeriod";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Vacation Fiscal Period";
            this.FormClosing += new FormClosingEventHandler(this.frmVacation_FiscalPeriod_FormClosing);
            this.Load += new EventHandler(this.frmVacation_FiscalPeriod_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_VacationFiscalPeriod)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
