namespace Employee_Attendance_Management.Reports
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed report class of Department_TimeLog.rpt: the time log of the chosen departments,
    /// with each employee's overtime.
    /// </summary>
    public class Department_TimeLog : ReportClass
    {
    }
}
