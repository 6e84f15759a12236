/*
 * A DataGridView column whose cell template is a CalendarCell1: the constructor installs one, and
 * the CellTemplate setter refuses any other cell type, so every cell the grid copies from the
 * template for this column is a CalendarCell1. Dispose releases the components container when it
 * exists.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.ComponentModel;

#endregion

namespace Employee_Attendance_Management
{
    public class GridTimeControl : DataGridViewColumn
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public GridTimeControl()
        {
            // This goes through the base property, so the grid builds new cells for this column as
            // copies of this CalendarCell1.
            base.CellTemplate = new CalendarCell1("dateTime");
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Cell Template Property
        /// </summary>
        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }
            // Null passes the check and clears the template, and subclasses of CalendarCell1 are
            // accepted; a DataGridViewTextBoxCell, for example, throws InvalidCastException.
            set
            {
                // Ensure that the cell used for the template is a CalendarCell.
                if (value != null &&
                    !typeof(CalendarCell1).IsAssignableFrom(value.GetType()))
                {
                    throw new InvalidCastException("Must be a CalendarCell");
                }
                base.CellTemplate = value;
            }
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose call (disposing true), and the
        /// base cleanup always runs afterwards.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Private

        #region Methods

        /// <summary>
        /// Initialize Component
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        #endregion
    }
}
