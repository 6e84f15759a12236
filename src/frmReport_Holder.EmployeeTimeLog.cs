/*
 * Builds the time-log report for one employee from dateStart up to, but not including, dateEnd,
 * and shows it in the form's Crystal Reports viewer. Payroll settings are read first. Time-log
 * rows joined to the employee record are fetched, and each row's hours are computed by rules that
 * depend on whether lunch is paid. The rows become the main report's data source. The same list is
 * grouped by ISO week to total overtime, which goes into an unbound formula field along with the
 * week-period text. Company details feed the first subreport, and the viewer receives the report
 * last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using System.Data.SqlClient;

namespace Employee_Attendance_Management
{
    public partial class frmReport_Holder : Form
    {
        /// <summary>
        /// The employee and period come from strEmployeeUserId, dateStart and dateEnd, and the end
        /// date is exclusive in both the work-date and the absence-date filters.
        /// </summary>
        private void Employee_TimeLog_ReportLoad()
        {
            EAMEntities entities = new EAMEntities();

            // The paid-lunch flag picks one of the two branches below, which differ only in
            // whether lunch minutes are subtracted from a day that falls short of the grace time.
            bool boolPaid_LunchBreak = LunchBreak.GetPaid_LunchBreak_Setting();
            decimal decLunchBreaktime = LunchBreak.GetLunchBreak_Time();
            // Converted to minutes so it can be compared directly with MINUTES_WORKED: a setting
            // of 5 becomes 300.
            decimal decHoursWork_LunchAppl = LunchBreak.GetHoursWorked_LunchApplicable() * 60;
            // The standard workday of the employee's department, in minutes (8 hours gives 480).
            // Its difference from MINUTES_WORKED is the shortfall that is checked against the
            // grace time.
            decimal decDept_StdWorkDay_Hours_InMinutes = Convert.ToDecimal(Department.GetDept_StandarWorkDay_Hours((PersonnelBO.Get_EmployeeDept(strEmployeeUserId))) * 60);
            // The grace time is compared with that minute shortfall, not converted.
            decimal decLate_GraceTime = LunchBreak.GetLate_GraceTime();

            // Both the report data source and the weekly overtime totals read this list, so they
            // see the same rows and HOURS_WORKED values.
            var varEmployee_TimeLog_Period = new List<EmployeeTimeLog_TextRepresentations>();

            if (!boolPaid_LunchBreak)
            {
                // Because && binds tighter than ||, a row matches when it belongs to the employee
                // and either WORK_DATE_IN or ABSENT_DATE falls in the range. A row past the lunch
                // threshold and within grace of a full day is credited the full standard day plus
                // EXTRA_HOURS. A row past the threshold but short by more than the grace has lunch
                // subtracted. Example with a 480-minute day, 10 grace, a 300 threshold and 30
                // lunch: 475 minutes gives 8 plus extra, and 400 gives (400 - 30) / 60 = 6.17 plus
                // extra. A null MINUTES_WORKED fails every test and yields null.
                var varEmployee_TimeLogQry = (entities.TIME_LOG.Join(entities.EMPLOYEEs, el => el.USER_ID, emply => emply.USER_ID, (el, emply) => new { el, emply })
                .Where(list => list.el.USER_ID == strEmployeeUserId
                && list.el.WORK_DATE_IN >= dateStart
                && list.el.WORK_DATE_IN < dateEnd
                || list.el.USER_ID == strEmployeeUserId
                && list.el.ABSENT_DATE >= dateStart 
                && list.el.ABSENT_DATE < dateEnd)
                .Select(emply => new
                {
                    emply.el.LOG_ID,
                    emply.el.USER_ID,
                    emply.emply.FIRST_NAME,
                    emply.emply.LAST_NAME,
                    emply.emply.DEPARTMENT,
                    emply.el.WORK_DATE_IN,
                    emply.el.WORK_DATE_OUT,
                    emply.el.DEPT_STANDARD_WORKDAY_HOURS,
                    emply.el.EXTRA_HOURS,
                    HOURS_WORKED = (decimal?)(emply.el.MINUTES_WORKED > decHoursWork_LunchAppl && decLate_GraceTime >= (decDept_StdWorkDay_Hours_InMinutes - emply.el.MINUTES_WORKED) ? Math.Round((decimal)(emply.el.DEPT_STANDARD_WORKDAY_HOURS + emply.el.EXTRA_HOURS), 2) :
                    emply.el.MINUTES_WORKED > decHoursWork_LunchAppl && decLate_GraceTime < (decDept_StdWorkDay_Hours_InMinutes - emply.el.MINUTES_WORKED) ? Math.Round((decimal)((emply.el.MINUTES_WORKED - decLunchBreaktime) / 60 + emply.el.EXTRA_HOURS), 2) :
                    emply.el.MINUTES_WORKED < decHoursWork_LunchAppl ? Math.Round((decimal)(emply.el.MINUTES_WORKED / 60 + emply.el.EXTRA_HOURS), 2) :
                    Math.Round((decimal)(emply.el.MINUTES_WORKED / 60 + emply.el.EXTRA_HOURS), 2)),
                    emply.el.TYPE_ABSENCE,
                    emply.el.ABSENT_HRS_APPROVED,
                    ABSENT_DATE = emply.el.WORK_DATE_IN == null && emply.el.WORK_DATE_OUT == null ? emply.el.ABSENT_DATE : (DateTime?)null,
                    OrderByDate = emply.el.WORK_DATE_IN != null ? emply.el.WORK_DATE_IN : emply.el.ABSENT_DATE
                })).ToList();

                //Set datasets for first report
                varEmployee_TimeLogQry.OrderByDescending(el => el.OrderByDate).ToList().ForEach(el =>
                    {
                        // Convert.ToDateTime and Convert.ToDecimal turn null into
                        // DateTime.MinValue and 0. Work rows therefore get ABSENT_DATE = MinValue,
                        // and absence rows get MinValue for the work dates. WeekYear is keyed on
                        // ABSENT_DATE only when both work dates are null, otherwise on
                        // WORK_DATE_OUT. The year part is the ISO week-year, so a week that spans
                        // New Year keeps one key.
                        varEmployee_TimeLog_Period.Add(new EmployeeTimeLog_TextRepresentations()
                        {
                            LOG_ID = el.LOG_ID,
                            USER_ID = el.USER_ID,
                            FIRST_NAME = el.FIRST_NAME,
                            LAST_NAME = el.LAST_NAME,
                            DEPARTMENT = el.DEPARTMENT,
                            WORK_DATE_IN = Convert.ToDateTime(el.WORK_DATE_IN),
                            WORK_DATE_OUT = Convert.ToDateTime(el.WORK_DATE_OUT),
                            DEPT_STANDARD_WORKDAY_HOURS = Convert.ToDecimal(el.DEPT_STANDARD_WORKDAY_HOURS),
                            EXTRA_HOURS = Convert.ToDecimal(el.EXTRA_HOURS),
                            HOURS_WORKED = Convert.ToDecimal(el.HOURS_WORKED),
                            TYPE_ABSENCE = el.TYPE_ABSENCE,
                            ABSENT_HRS_APPROVED = Convert.ToDecimal(el.ABSENT_HRS_APPROVED),
                            ABSENT_DATE = Convert.ToDateTime(el.ABSENT_DATE),
                            OrderByDate = Convert.ToDateTime(el.OrderByDate),
                            WeekYear = el.WORK_DATE_IN == null && el.WORK_DATE_OUT == null ? Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(el.ABSENT_DATE))) + "/" + Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(el.ABSENT_DATE))) : Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(el.WORK_DATE_OUT))) + "/" + Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(el.WORK_DATE_OUT)))
                        });

                    });

                // The report gets the newest-first list, and the overtime total below is then
                // computed from that same list.
                employee_TimeLog1.SetDataSource(varEmployee_TimeLog_Period);
                //Set the SET TO OVER TIME formula field
                var varWeekHours = varEmployee_TimeLog_Period.GroupBy(gByWk => gByWk.WeekYear).Select(g => new { Key = g.Key, totalWeekHours = g.Sum(a => a.HOURS_WORKED) }).ToList();
                decimal decTotalOvertime = 0;
                // Weekly hours above this threshold count as overtime. Each week is measured on
                // its own, so a short week does not offset a long one.
                decimal decOvertime_BeginAfter = LunchBreak.GetOvertime_HoursBeginAfter_WorkedHours();

                foreach (var week in varWeekHours)
                {
                    // With a threshold of 40, weeks totalling 42.5 and 38 add 2.5 and 0, giving
                    // 2.5.
                    if (week.totalWeekHours > decOvertime_BeginAfter)
                    {
                        decTotalOvertime += week.totalWeekHours - decOvertime_BeginAfter;
                    }
                }

                // The total is written as text into an unbound formula field, and it stays 0 when
                // no week passes the threshold.
                employee_TimeLog1.DataDefinition.FormulaFields["UnboundNumber1"].Text = Convert.ToString(decTotalOvertime);
            }
            else if (boolPaid_LunchBreak)
            {
                // The filter and projection match the unpaid branch, except that a row past the
                // lunch threshold but short by more than the grace keeps all its minutes. In the
                // example above, 400 minutes skips the 30-minute deduction.
                var varEmployee_TimeLogQry = (entities.TIME_LOG.Join(entities.EMPLOYEEs, el => el.USER_ID, emply => emply.USER_ID, (el, emply) => new { el, emply })
                .Where(list => list.el.USER_ID == strEmployeeUserId && list.el.WORK_DATE_IN >= dateStart
                && list.el.WORK_DATE_IN < dateEnd || list.el.USER_ID == strEmployeeUserId && list.el.ABSENT_DATE >= dateStart
                && list.el.ABSENT_DATE < dateEnd)
                .Select(emply => new
                {
                    emply.el.LOG_ID,
                    emply.el.USER_ID,
                    emply.emply.FIRST_NAME,
                    emply.emply.LAST_NAME,
                    emply.emply.DEPARTMENT,
                    emply.el.WORK_DATE_IN,
                    emply.el.WORK_DATE_OUT,
                    emply.el.DEPT_STANDARD_WORKDAY_HOURS,
                    emply.el.EXTRA_HOURS,
                    HOURS_WORKED = (decimal?)(emply.el.MINUTES_WORKED > decHoursWork_LunchAppl && decLate_GraceTime >= (decDept_StdWorkDay_Hours_InMinutes - emply.el.MINUTES_WORKED)
                                                        ? Math.Round((decimal)(emply.el.DEPT_STANDARD_WORKDAY_HOURS + emply.el.EXTRA_HOURS), 2) :

                                                        emply.el.MINUTES_WORKED > decHoursWork_LunchAppl && decLate_GraceTime < (decDept_StdWorkDay_Hours_InMinutes - emply.el.MINUTES_WORKED)
                                                        ? Math.Round((decimal)(emply.el.MINUTES_WORKED / 60 + emply.el.EXTRA_HOURS), 2) :

                                                        emply.el.MINUTES_WORKED < decHoursWork_LunchAppl ? Math.Round((decimal)(emply.el.MINUTES_WORKED / 60 + emply.el.EXTRA_HOURS), 2) :

                                                        Math.Round((decimal)(emply.el.MINUTES_WORKED / 60 + emply.el.EXTRA_HOURS), 2)),
                    emply.el.TYPE_ABSENCE,
                    emply.el.ABSENT_HRS_APPROVED,
                    ABSENT_DATE = emply.el.WORK_DATE_IN == null && emply.el.WORK_DATE_OUT == null ? emply.el.ABSENT_DATE : (DateTime?)null,
                    OrderByDate = emply.el.WORK_DATE_IN != null ? emply.el.WORK_DATE_IN : emply.el.ABSENT_DATE
                })).ToList();

                //Set datasets for first report
                varEmployee_TimeLogQry.OrderByDescending(el => el.OrderByDate).ToList().ForEach(el =>
                    {
                        // The mapping is identical to the unpaid branch: null dates become
                        // DateTime.MinValue, null numbers become 0, and WeekYear is the ISO
                        // week/year key.
                        varEmployee_TimeLog_Period.Add(new EmployeeTimeLog_TextRepresentations()
                        {
                            LOG_ID = el.LOG_ID,
                            USER_ID = el.USER_ID,
                            FIRST_NAME = el.FIRST_NAME,
                            LAST_NAME = el.LAST_NAME,
                            DEPARTMENT = el.DEPARTMENT,
                            WORK_DATE_IN = Convert.ToDateTime(el.WORK_DATE_IN),
                            WORK_DATE_OUT = Convert.ToDateTime(el.WORK_DATE_OUT),
                            DEPT_STANDARD_WORKDAY_HOURS = Convert.ToDecimal(el.DEPT_STANDARD_WORKDAY_HOURS),
                            EXTRA_HOURS = Convert.ToDecimal(el.EXTRA_HOURS),
                            HOURS_WORKED = Convert.ToDecimal(el.HOURS_WORKED),
                            TYPE_ABSENCE = el.TYPE_ABSENCE,
                            ABSENT_HRS_APPROVED = Convert.ToDecimal(el.ABSENT_HRS_APPROVED),
                            ABSENT_DATE = Convert.ToDateTime(el.ABSENT_DATE),
                            OrderByDate = Convert.ToDateTime(el.OrderByDate),
                            WeekYear = el.WORK_DATE_IN == null && el.WORK_DATE_OUT == null ? Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(el.ABSENT_DATE))) + "/" + Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(el.ABSENT_DATE))) : Convert.ToString(TimeLog.WeekOfYearISO8601(Convert.ToDateTime(el.WORK_DATE_OUT))) + "/" + Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(el.WORK_DATE_OUT)))
                        });

                    });

                // Paid-lunch rows reach the report the same way as unpaid ones, before the
                // overtime is summed.
                employee_TimeLog1.SetDataSource(varEmployee_TimeLog_Period);
                //Set the SET TO OVER TIME formula field
                var varWeekHours = varEmployee_TimeLog_Period.GroupBy(gByWk => gByWk.WeekYear).Select(g => new { Key = g.Key, totalWeekHours = g.Sum(a => a.HOURS_WORKED) }).ToList();
                decimal decTotalOvertime = 0;
                // The overtime threshold is the same one used in the unpaid branch, so the only
                // difference in the result comes from the per-row hours.
                decimal decOvertime_BeginAfter = LunchBreak.GetOvertime_HoursBeginAfter_WorkedHours();

                foreach (var week in varWeekHours)
                {
                    // The weekly totals here already include paid lunch minutes, so a week can
                    // cross the threshold sooner than under the unpaid rule.
                    if (week.totalWeekHours > decOvertime_BeginAfter)
                    {
                        decTotalOvertime += week.totalWeekHours - decOvertime_BeginAfter;
                    }
                }

                // Writes to the same formula field as the unpaid branch, so the report reads one
                // field whichever setting applies.
                employee_TimeLog1.DataDefinition.FormulaFields["UnboundNumber1"].Text = Convert.ToString(decTotalOvertime);
            }


            // This runs after either branch, so the week-period text from Get_WeekWork_Periods
            // appears whatever the lunch setting.
            employee_TimeLog1.DataDefinition.FormulaFields["UnboundString1"].Text = Get_WeekWork_Periods();

            //Set datasets for second report. 
            var secReport = employee_TimeLog1.Subreports[0];

            // Every COMPANY_INFO row is projected into the text representation the first subreport
            // is bound to.
            var varCompanyInfoQry = entities.COMPANY_INFO.Select(ci => new CompanyInfo_TextRepresentations()
            {
                COMPANY_NAME = ci.COMPANY_NAME,
                STREET_ADDRESS1 = ci.STREET_ADDRESS1,
                STREET_ADDRESS2 = ci.STREET_ADDRESS2,
                CITY = ci.CITY,
                STATE_PROVINCE = ci.STATE_PROVINCE,
                ZIP_POSTAL_CODE = ci.ZIP_POSTAL_CODE,
                PHONE = ci.PHONE,
                FAX = ci.FAX,
                EMAIL = ci.EMAIL,
            });

            // The subreport data is set before the viewer gets the report, so all sources and
            // formula fields are filled when it renders.
            secReport.SetDataSource(varCompanyInfoQry);
            //Set report source
            crystalReportViewer1.ReportSource = employee_TimeLog1;
        }
    }
}
