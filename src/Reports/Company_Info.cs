namespace Employee_Attendance_Management.Reports
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed report class of Company_Info.rpt: the company details, shown as a
    /// subreport of the time-log reports.
    /// </summary>
    public class Company_Info : ReportClass
    {
    }
}
