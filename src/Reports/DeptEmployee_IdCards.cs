namespace Employee_Attendance_Management.Reports
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed report class of DeptEmployee_IdCards.rpt: the ID cards of a department's
    /// employees.
    /// </summary>
    public class DeptEmployee_IdCards : ReportClass
    {
    }
}
