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
            string staweek = Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(dateStart)));
            string sbdate = Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(dateStart)));
            string sa = staweek + "/" + sbdate;

            string staweek2 = Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(dateEnd)));
            string sbdate2 = Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(dateEnd)));
            string sb = staweek2 + "/" + sbdate2;
			// Start and end count as one week only when both week number and ISO week-year match,
			// so the same week number in two different years still gives a range.
			if (sa.Equals(sb))
			{
				// The label is wrapped in single quotes, so it reads as one quoted string literal.
				return "'Week work period: " + Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(dateStart))) + "/" + Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(dateStart))) + "'";
			}
			else
			{
				// The start week comes first and the end week second, so an end date before the
				// start gives a backwards range.
				return "'Weeks work period: " + Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(dateStart))) + "/" + Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(dateStart))) + " to " + Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(dateEnd))) + "/" + Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(dateEnd))) + "'";
			}
		}
	}
}
