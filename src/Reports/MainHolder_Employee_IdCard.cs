namespace Employee_Attendance_Management.Reports
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed report class of MainHolder_Employee_IdCard.rpt: a sheet of eight ID card places,
    /// each a subreport.
    /// </summary>
    public class MainHolder_Employee_IdCard : ReportClass
    {
    }
}
