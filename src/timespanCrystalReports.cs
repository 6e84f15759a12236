/*
 * Formats a time of day as a readable hours, minutes and seconds label and writes it into the
 * Crystal Reports formula field named lblHours plus the given suffix.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;

namespace Employee_Attendance_Management
{
    public class TimespanCrystalReports
    {
        public static void ConvertCrystalTimeSpan2Hour(ReportDocument RD_EAM, String formulaName, DateTime dt, TimeSpan ts, int toAdd)
        {
            string formulaString = "";

            formulaName = "lblHours" + formulaName;

            int minutes = ts.Minutes;
            int seconds = ts.Seconds;

            // The hour comes from toAdd, not from ts.Hours; only the minutes and seconds of ts are
            // added. Each part is read from the resulting clock time. With dt at midnight, toAdd 2
            // and ts 0:30:15, the parts are 2, 30 and 15. Totals past 24 hours wrap around.
            string TimeSpanHour = Convert.ToString(dt.AddHours(toAdd).AddMinutes(minutes).AddSeconds(seconds).Hour);
            string TimeSpanMinute = Convert.ToString(dt.AddHours(toAdd).AddMinutes(minutes).AddSeconds(seconds).Minute);
            string TimeSpanSecond = Convert.ToString(dt.AddHours(toAdd).AddMinutes(minutes).AddSeconds(seconds).Second);

            // An all-zero clock time gives an empty label.
            if (TimeSpanHour == "0" && TimeSpanMinute == "0" && TimeSpanSecond == "0")
            {
                formulaString = "";
            }
            else
            {
                // The plural choice follows the printed hour.
                formulaString = Convert.ToInt32(TimeSpanHour) > 1 ? TimeSpanHour + " hours " + TimeSpanMinute + " Min. " + TimeSpanSecond + " Sec." : TimeSpanHour + " hour " + TimeSpanMinute + " Min. " + TimeSpanSecond + " Sec.";
            }

            // The text is wrapped in double quotes so that the formula holds a string literal.
            RD_EAM.DataDefinition.FormulaFields[formulaName].Text = "\"" + formulaString + "\"";
        }
    }
}
