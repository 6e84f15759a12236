using System;
using System.Globalization;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    /// <summary>
    /// Grid cell holding a date, shown as a short date and edited with a date picker: a
    /// CalendarCell1 built for the date only.
    /// </summary>
    public class CalendarCell : CalendarCell1
    {
    }

    /// <summary>
    /// Grid cell holding a DateTime. Built with "dateTime" it shows and edits date and time;
    /// otherwise the date only. The grid clones cells through the parameterless constructor, so
    /// Clone carries the choice over.
    /// </summary>
    public class CalendarCell1 : DataGridViewTextBoxCell
    {
        private string strDisplay;

        public CalendarCell1()
            : this(string.Empty)
        {
        }

        public CalendarCell1(string strDisplay)
            : base()
        {
            this.strDisplay = strDisplay;
            this.Style.Format = (strDisplay == "dateTime") ? "g" : "d";
        }

        public override object Clone()
        {
            CalendarCell1 cell = (CalendarCell1)base.Clone();
            cell.strDisplay = this.strDisplay;
            cell.Style.Format = this.Style.Format;
            return cell;
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The base is not called: Mono's text-box cell would put its own text box in place of
            // the date picker.
            CalendarEditingControl ctl = DataGridView.EditingControl as CalendarEditingControl;
            if (strDisplay == "dateTime")
            {
                DateTimeFormatInfo dtfi = CultureInfo.CurrentCulture.DateTimeFormat;
                ctl.Format = DateTimePickerFormat.Custom;
                ctl.CustomFormat = dtfi.ShortDatePattern + " " + dtfi.ShortTimePattern;
            }
            else
            {
                ctl.Format = DateTimePickerFormat.Short;
            }
            ctl.SetValue(this.Value);
        }

        public override Type EditType
        {
            get { return typeof(CalendarEditingControl); }
        }

        public override Type ValueType
        {
            get { return typeof(DateTime); }
        }

        public override object DefaultNewRowValue
        {
            get { return DateTime.Now; }
        }
    }

    /// <summary>
    /// The date picker a grid shows while a CalendarCell or CalendarCell1 is edited.
    /// </summary>
    class CalendarEditingControl : DateTimePicker, IDataGridViewEditingControl
    {
        DataGridView dataGridView;
        private bool valueChanged = false;
        private bool settingValue = false;
        int rowIndex;

        public CalendarEditingControl()
        {
        }

        /// <summary>
        /// Shows the cell's value (today for an empty cell) without marking the cell changed.
        /// </summary>
        public void SetValue(object value)
        {
            settingValue = true;
            this.Value = (value is DateTime) ? (DateTime)value : DateTime.Now;
            settingValue = false;
            valueChanged = false;
        }

        public object EditingControlFormattedValue
        {
            get
            {
                // The text the picker shows: the cell parses it back, time included.
                return (this.Format == DateTimePickerFormat.Custom) ? this.Value.ToString(this.CustomFormat) : this.Value.ToShortDateString();
            }
            set
            {
                if (value is String)
                {
                    DateTime dteValue;
                    SetValue(DateTime.TryParse((String)value, out dteValue) ? (object)dteValue : null);
                }
            }
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
            this.CalendarForeColor = dataGridViewCellStyle.ForeColor;
            this.CalendarMonthBackground = dataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex
        {
            get { return rowIndex; }
            set { rowIndex = value; }
        }

        public bool EditingControlWantsInputKey(Keys key, bool dataGridViewWantsInputKey)
        {
            // The picker keeps the keys that move between its date parts.
            switch (key & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Down:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                case Keys.PageDown:
                case Keys.PageUp:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public bool RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        public DataGridView EditingControlDataGridView
        {
            get { return dataGridView; }
            set { dataGridView = value; }
        }

        public bool EditingControlValueChanged
        {
            get { return valueChanged; }
            set { valueChanged = value; }
        }

        public Cursor EditingPanelCursor
        {
            get { return base.Cursor; }
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            // A date picked by the user tells the grid its cell changed, so the date is committed.
            if (!settingValue && this.EditingControlDataGridView != null)
            {
                valueChanged = true;
                this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            }
            base.OnValueChanged(eventargs);
        }
    }
}
