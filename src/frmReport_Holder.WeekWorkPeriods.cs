using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Drawing.Printing;

namespace Employee_Attendance_Management
{
	partial class frmReport_Holder
	{
		//=========================================================================
		// FUNCTIONS
		//=========================================================================
		private string Get_WeekWork_Periods()
		{
            string startWeek = Convert.ToString(TimeLog.WeekOfYearISO8601(dateStart)) + "/" + Convert.ToString(TimeLog.WeekYearISO8601(dateStart));
            string endWeek = Convert.ToString(TimeLog.WeekOfYearISO8601(dateEnd)) + "/" + Convert.ToString(TimeLog.WeekYearISO8601(dateEnd));
			// Start and end count as one week only when both week number and ISO week-year match,
			// so the same week number in two different years still gives a range.
			if (startWeek.Equals(endWeek))
			{
				// The label is wrapped in single quotes, so it reads as one quoted string literal.
				return "'Week work period: " + startWeek + "'";
			}
			else
			{
				// The start week comes first and the end week second, so an end date before the
				// start gives a backwards range.
				return "'Weeks work period: " + startWeek + " to " + endWeek + "'";
			}
		}
	}
}
