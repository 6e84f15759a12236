using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    /// <summary>
    /// Watches the edit controls of a form (text boxes, combo boxes, check boxes, date pickers and
    /// grid cells, nested ones too) and is dirty after any edit until SetAsClean. Only controls on
    /// the form when the tracker is created are watched.
    /// </summary>
    public class DirtyTracker
    {
        private bool _isDirty;
        private List<DataGridView> _grids = new List<DataGridView>();

        public DirtyTracker(Form frm)
        {
            AssignHandlersForControlCollection(frm.Controls);
        }

        public bool IsDirty
        {
            get
            {
                // Mono raises no event for a cell edit until it is committed (a clicked check box,
                // a date picked), so a cell still in edit mode is asked whether its value changed.
                foreach (DataGridView grid in _grids)
                {
                    IDataGridViewEditingCell editingCell = grid.CurrentCell as IDataGridViewEditingCell;
                    IDataGridViewEditingControl editingControl = grid.EditingControl as IDataGridViewEditingControl;
                    if (grid.IsCurrentCellInEditMode &&
                        ((editingCell != null && editingCell.EditingCellValueChanged) ||
                         (editingControl != null && editingControl.EditingControlValueChanged)))
                        return true;
                }
                return _isDirty;
            }
        }

        public void SetAsClean()
        {
            _isDirty = false;
        }

        private void AssignHandlersForControlCollection(Control.ControlCollection coll)
        {
            foreach (Control c in coll)
            {
                if (c is TextBox)
                    (c as TextBox).TextChanged += new EventHandler(SimpleDirtyTracker_Changed);

                if (c is ComboBox)
                    (c as ComboBox).TextChanged += new EventHandler(SimpleDirtyTracker_Changed);

                if (c is CheckBox)
                    (c as CheckBox).CheckedChanged += new EventHandler(SimpleDirtyTracker_Changed);

                if (c is DateTimePicker)
                    (c as DateTimePicker).ValueChanged += new EventHandler(SimpleDirtyTracker_Changed);

                if (c is DataGridView)
                {
                    _grids.Add(c as DataGridView);
                    // A committed cell value raises CellValueChanged; a cell being edited
                    // raises CurrentCellDirtyStateChanged.
                    (c as DataGridView).CellValueChanged += new DataGridViewCellEventHandler(SimpleDirtyTracker_Changed);
                    (c as DataGridView).CurrentCellDirtyStateChanged += new EventHandler(SimpleDirtyTracker_Changed);
                }

                // A grid's own editing controls are left out: its cell events cover them.
                if (c.HasChildren && !(c is DataGridView))
                    AssignHandlersForControlCollection(c.Controls);
            }
        }

        private void SimpleDirtyTracker_Changed(object sender, EventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            // Committing an edit clears the cell's dirty state and raises the event again; only
            // the change to dirty counts.
            if (grid != null && !(e is DataGridViewCellEventArgs) && !grid.IsCurrentCellDirty)
                return;

            _isDirty = true;
        }
    }
}
