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
			string range = string.Empty;
            string staweek = Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(dateStart)));
            string saCon = "/";
            string sbdate = Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(dateStart)));
            string sa = staweek + saCon + sbdate;

            string staweek2 = Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(dateEnd)));
            string saCon2 = "/";
            string sbdate2 = Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(dateEnd)));
            string sb = staweek2 + saCon2 + sbdate2;
			// Start and end count as one week only when both week number and ISO week-year match,
			// so the same week number in two different years still gives a range.
			if (sa.Equals(sb))
			{
				// The label is wrapped in single quotes, so it reads as one quoted string literal.
				range = "'Week work period: " + Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(dateStart))) + "/" + Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(dateStart))) + "'";
				return range;
			}
			else
			{
				// The start week comes first and the end week second, so an end date before the
				// start gives a backwards range.
				range = "'Weeks work period: " + Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(dateStart))) + "/" + Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(dateStart))) + " to " + Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(dateEnd))) + "/" + Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(dateEnd))) + "'";
				return range;
			}
		}
	}
}
