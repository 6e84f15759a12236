/*
 * Builds the department time-log report for the departments in selDepts and the range dateStart to
 * dateEnd, and adds weekly overtime; selDepts, dateStart and dateEnd are shared with the rest of
 * the form. It reads the company lunch, grace and overtime settings, then queries time-log rows
 * joined to employees for each department and computes hours worked per row under either the
 * unpaid-lunch or the paid-lunch rule. Each row is tagged with an ISO week key. Hours are summed
 * per employee per week, the part above the overtime threshold becomes that week's overtime, and
 * the weekly figures are summed per employee and attached to every row of that employee. The rows,
 * newest first, feed the main report, a formula field and the company-info subreport are filled,
 * and the report goes to the viewer.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Employee_Attendance_Management
{
    public partial class frmReport_Holder : Form
    {
        /// <summary>
        /// The two branches below differ only in how HOURS_WORKED is computed for a row. The query,
        /// the week key, the overtime steps and the report binding are repeated in each branch line
        /// for line, so a change to one branch usually needs the same change in the other.
        /// </summary>
        private void Department_TimeLog_ReportLoad()
        {
            // One context serves every department query and the company-info subreport, and it is
            // disposed when the method returns, after the viewer has been given the report.
            using (EAMEntities DB = new EAMEntities())
                
                {
                // The settings are read once before branching, so every department and every row
                // is measured against the same values.
                bool PaidLunch = LunchBreak.GetPaid_LunchBreak_Setting();//get company settings
                decimal decLunchBreaktime = LunchBreak.GetLunchBreak_Time();//get company settings for lunch break time
                // The hours are multiplied by 60 so they can be compared with MINUTES_WORKED. The
                // lunch break time and the grace period are used unconverted next to
                // MINUTES_WORKED, so they act as minutes in the formulas below.
                decimal decHoursWork_LunchAppl = LunchBreak.GetHoursWorked_LunchApplicable() * 60;//get company settings for hours of working before required to take lunch
                decimal decLate_GraceTime = LunchBreak.GetLate_GraceTime();//get company settings for grace period

                // Because PaidLunch is a bool, exactly one branch runs: this one deducts the lunch
                // break and the else branch does not.
                if (!PaidLunch)
                {
                   

                    // Rows from every selected department accumulate in empTimeLog. OTHour later
                    // receives one overtime entry per employee-week.
                    var empTimeLog = new List<EmployeeTimeLog_TextRepresentations>();
                    var OTHour = new List<EmployeeOT_Hours_TextRepresentations>();
                    // This holds a single week's overtime while it is being added, and it is reset
                    // after every week so nothing carries over between groups.
                    decimal empOTTotal = 0;
                    // This is the weekly threshold: only the part of a week's total above it
                    // counts as overtime.
                    decimal OThoursbeginAfter = LunchBreak.GetOvertime_HoursBeginAfter_WorkedHours();
                    int i = 0;

                    //get time log for the criteria set
                    foreach (var dept in selDepts)
                    {
                        
                        // Uses the index i rather than dept. It stays aligned with the loop only
                        // because i is incremented once per pass at the end of the body.
                        string DeptName = selDepts[i].ToString();
                        // The department's current standard day is converted to minutes (8 hours
                        // gives 480) and is used only for the shortfall test. When that test
                        // passes, the first formula arm reports the row's own stored
                        // DEPT_STANDARD_WORKDAY_HOURS instead.
                        decimal decDept_StdWorkDay_Hours_InMinutes =
                           Convert.ToDecimal(Department.GetDept_StandarWorkDay_Hours(DeptName) * 60);

                        // A row qualifies when its employee is in DeptName and either its clock-in
                        // date or its absence date falls in the half-open range from dateStart to
                        // dateEnd, so worked days and absences are both returned. Since && binds
                        // tighter than ||, each side of the || is a complete department-plus-date
                        // test.
                        var emplylogs =
                            (from tl in DB.TIME_LOG
                             join emply in DB.EMPLOYEEs on tl.USER_ID equals emply.USER_ID
                             where emply.DEPARTMENT == DeptName && tl.WORK_DATE_IN >= dateStart && tl.WORK_DATE_IN < dateEnd ||
                                   emply.DEPARTMENT == DeptName && tl.ABSENT_DATE >= dateStart && tl.ABSENT_DATE < dateEnd
                             select new
                             {
                                 // For HOURS_WORKED, once a shift is past the lunch-applicable
                                 // minutes, lunch is subtracted and the remaining shortfall
                                 // against the standard day is checked against the grace period.
                                 // With 480 standard, 30 lunch, 300 applicable and 10 grace: 505
                                 // minutes gives a shortfall of 5, which is within grace, so the
                                 // row shows the standard hours plus EXTRA_HOURS. 490 minutes
                                 // gives a shortfall of 20, so (490-30)/60 = 7.67 plus
                                 // EXTRA_HOURS. A longer shift gives a negative shortfall and also
                                 // lands on the standard hours. Shorter shifts get
                                 // MINUTES_WORKED/60 with no deduction.
                                 tl.LOG_ID,
                                 tl.USER_ID,
                                 emply.FIRST_NAME,
                                 emply.LAST_NAME,
                                 emply.DEPARTMENT,
                                 tl.WORK_DATE_IN,
                                 tl.WORK_DATE_OUT,

                                 tl.DEPT_STANDARD_WORKDAY_HOURS,
                                 tl.EXTRA_HOURS,

                                 //unpaid lunch: the lunch break is deducted once the shift is long enough to require it
                                HOURS_WORKED = tl.MINUTES_WORKED > decHoursWork_LunchAppl && decLate_GraceTime >=
                                               (decDept_StdWorkDay_Hours_InMinutes - (tl.MINUTES_WORKED - decLunchBreaktime)) ? Math.Round((decimal)(tl.DEPT_STANDARD_WORKDAY_HOURS + tl.EXTRA_HOURS), 2) :
                                    
                                    tl.MINUTES_WORKED > decHoursWork_LunchAppl && decLate_GraceTime < (decDept_StdWorkDay_Hours_InMinutes - (tl.MINUTES_WORKED - decLunchBreaktime)) ? Math.Round((decimal)((tl.MINUTES_WORKED - decLunchBreaktime) / 60 + tl.EXTRA_HOURS), 2)
                                    : 
                                    tl.MINUTES_WORKED < decHoursWork_LunchAppl ? Math.Round((decimal)(tl.MINUTES_WORKED / 60 + tl.EXTRA_HOURS), 2) : Math.Round((decimal)(tl.MINUTES_WORKED / 60 + tl.EXTRA_HOURS), 2),

                                 tl.TYPE_ABSENCE,
                                 tl.ABSENT_HRS_APPROVED,

                                 tl.ABSENT_DATE,
                                 OrderByDate = tl.WORK_DATE_IN != null ? tl.WORK_DATE_IN : tl.ABSENT_DATE,
                             }).ToList();



                        // WeekYear is the grouping key for weekly overtime. It is built from
                        // WORK_DATE_OUT when both work dates are present, and from ABSENT_DATE
                        // otherwise. The text is the ISO-8601 week number, "/", then the ISO
                        // week-year of that same date, for example "14/2015".
                        foreach (var emplylog in emplylogs)
                        {
                            // Convert.ToDateTime of a null gives DateTime.MinValue and
                            // Convert.ToDecimal of a null gives 0. So absence rows carry MinValue
                            // work dates, and worked rows carry a MinValue ABSENT_DATE.
                            // OrderByDate falls back to ABSENT_DATE, so both kinds of row share
                            // one sort date.
                            empTimeLog.Add(new EmployeeTimeLog_TextRepresentations
                            {


                              
                                LOG_ID = emplylog.LOG_ID,

                                USER_ID = emplylog.USER_ID,
                                //Column 2: Employee Full Name
                                FIRST_NAME = emplylog.FIRST_NAME,
                                LAST_NAME = emplylog.LAST_NAME,

                                DEPARTMENT = emplylog.DEPARTMENT,

                                WORK_DATE_IN = Convert.ToDateTime(emplylog.WORK_DATE_IN), //(4) scanned work date
                                WORK_DATE_OUT = Convert.ToDateTime(emplylog.WORK_DATE_OUT),

                                DEPT_STANDARD_WORKDAY_HOURS =
                                    Convert.ToDecimal(emplylog.DEPT_STANDARD_WORKDAY_HOURS),
                                    //departmentwork hours(8)
                                EXTRA_HOURS =Convert.ToDecimal(emplylog.EXTRA_HOURS),
                                HOURS_WORKED = emplylog.HOURS_WORKED,
                                TYPE_ABSENCE = emplylog.TYPE_ABSENCE,
                                ABSENT_HRS_APPROVED = Convert.ToDecimal(emplylog.ABSENT_HRS_APPROVED),



                                ABSENT_DATE = Convert.ToDateTime(emplylog.ABSENT_DATE),

                                OrderByDate = Convert.ToDateTime(emplylog.OrderByDate),

                                WeekYear = emplylog.WORK_DATE_IN != null && emplylog.WORK_DATE_OUT
                                    != null
                                    ? Convert.ToString(
                                        TimeLog.WeekOfYearISO8601(Convert.ToDateTime(emplylog.WORK_DATE_OUT))) + "/" +
                                        Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(emplylog.WORK_DATE_OUT)))
                                    : Convert.ToString(
                                        TimeLog.WeekOfYearISO8601(Convert.ToDateTime(emplylog.ABSENT_DATE))) + "/" +
                                        
                                        Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(emplylog.ABSENT_DATE)))
                            });
                        }

                        i++;
                    }


                    // HOURS_WORKED is summed per employee and WeekYear key. Because the key uses
                    // the ISO week-year, days at the start of January that belong to the previous
                    // year's last ISO week are grouped with that week.
                    var EmplyWeekHours =
                      (from emplyHrs in empTimeLog
                       group emplyHrs by new { emplyHrs.USER_ID, emplyHrs.WeekYear }
                           into g
                           select new
                           {
                               // Only the employee is kept. The week key served the grouping and
                               // is not needed afterwards.
                               userid = g.Key.USER_ID,
                               totalWeekHours = g.Sum(a => a.HOURS_WORKED)


                           }).ToList();



                    foreach (var emplyWeek in EmplyWeekHours)
                    {
                        // The two conditions cover every decimal total, so each employee-week adds
                        // exactly one OTHour entry, either the excess or 0. With a 40-hour
                        // threshold, 43.5 hours adds 3.5 and 38 hours adds 0.
                        if(emplyWeek.totalWeekHours>OThoursbeginAfter)
                        {
                            // empOTTotal is always 0 on entry here, so this is simply the week's
                            // excess over the threshold.
                            empOTTotal = empOTTotal + emplyWeek.totalWeekHours - OThoursbeginAfter;
                            OTHour.Add(new EmployeeOT_Hours_TextRepresentations
                            {
                                USER_ID = emplyWeek.userid,
                                OVERTIME_HOURS = empOTTotal
                            });
                        }
                        else if(emplyWeek.totalWeekHours <= OThoursbeginAfter)
                        {
                            OTHour.Add(new EmployeeOT_Hours_TextRepresentations
                            {
                                USER_ID = emplyWeek.userid,
                                OVERTIME_HOURS = 0
                            });
                        }
                       
                        empOTTotal = 0;

                    }

                    // Weekly overtime is added up per employee over the whole range. Each week is
                    // tested against the threshold on its own, so weeks of 43 and 37 hours give 3
                    // hours of overtime, not 0.
                    var EmplyOT_WeekHoursCALC =
                   (from emplyOThours in OTHour
                    group emplyOThours by new { emplyOThours.USER_ID }
                        into g
                        select new
                        {
                            userid = g.Key.USER_ID,
                            otHours = g.Sum(a => a.OVERTIME_HOURS)


                        }).ToList();
                    
                    // This left join attaches each employee's period overtime to every one of that
                    // employee's rows, so the same total repeats on each row. Every employee in
                    // empTimeLog received at least one OTHour entry, so a match always exists and
                    // t is not null here.
                    var items =
                        (from tlWot in empTimeLog.Distinct()
                         join grByWk in EmplyOT_WeekHoursCALC.Distinct()
                             on tlWot.USER_ID equals grByWk.userid into output
                         from t in output.DefaultIfEmpty()
                         select new
                         {
                             LOG_ID = tlWot.LOG_ID,

                             USER_ID = tlWot.USER_ID,
                             //Column 2: Employee Full Name
                             FIRST_NAME = tlWot.FIRST_NAME,
                             LAST_NAME = tlWot.LAST_NAME,

                             DEPARTMENT = tlWot.DEPARTMENT,

                             WORK_DATE_IN = tlWot.WORK_DATE_IN, //(4) scanned work date
                             WORK_DATE_OUT = tlWot.WORK_DATE_OUT,

                             DEPT_STANDARD_WORKDAY_HOURS = tlWot.DEPT_STANDARD_WORKDAY_HOURS, //departmentwork hours(8)
                             EXTRA_HOURS =
                                 tlWot.EXTRA_HOURS,
                             HOURS_WORKED = tlWot.HOURS_WORKED,
                             TYPE_ABSENCE = tlWot.TYPE_ABSENCE,
                             ABSENT_HRS_APPROVED =
                                 tlWot.ABSENT_HRS_APPROVED,


                             ABSENT_DATE =
                                 tlWot.ABSENT_DATE,

                             OrderByDate = tlWot.OrderByDate,
                             WeekYear = tlWot.WeekYear,

                             OVERTIME_HOURS =
                                 t.otHours

                         }
                        ).ToList();
                    // Distinct on these anonymous rows removes only rows that are equal in every
                    // field. Descending OrderByDate lists the newest rows first and puts rows with
                    // both dates null (now MinValue) last. Each row is copied back into
                    // EmployeeTimeLog_TextRepresentations for the report's data source.
                    department_TimeLog1.SetDataSource(items.Distinct().OrderByDescending(m => m.OrderByDate).Select(m => new EmployeeTimeLog_TextRepresentations
                    {
                        LOG_ID = m.LOG_ID,
                        USER_ID = m.USER_ID,
                        FIRST_NAME = m.FIRST_NAME,
                        LAST_NAME = m.LAST_NAME,
                        DEPARTMENT = m.DEPARTMENT,
                        WORK_DATE_IN = m.WORK_DATE_IN,
                        WORK_DATE_OUT = m.WORK_DATE_OUT,
                        DEPT_STANDARD_WORKDAY_HOURS = m.DEPT_STANDARD_WORKDAY_HOURS,
                        EXTRA_HOURS = m.EXTRA_HOURS,
                        HOURS_WORKED = m.HOURS_WORKED,
                        TYPE_ABSENCE = m.TYPE_ABSENCE,
                        ABSENT_HRS_APPROVED = m.ABSENT_HRS_APPROVED,
                        ABSENT_DATE = m.ABSENT_DATE,
                        OrderByDate = m.OrderByDate,
                        WeekYear = m.WeekYear,
                        OVERTIME_HOURS = Convert.ToDecimal(m.OVERTIME_HOURS)
                    }));

                }
                else if (PaidLunch)
                {
                    

                    // The paid-lunch branch runs the same pipeline as the unpaid branch; only
                    // HOURS_WORKED differs.
                    var empTimeLog = new List<EmployeeTimeLog_TextRepresentations>();
                    var OTHour = new List<EmployeeOT_Hours_TextRepresentations>();
                    decimal empOTTotal = 0;
                    decimal OThoursbeginAfter = LunchBreak.GetOvertime_HoursBeginAfter_WorkedHours();
                    int i = 0;

                    //get time log for the criteria set
                    foreach (var dept in selDepts)
                    {
                        // The department is looked up by index, with i advanced at the end of each
                        // pass, as in the unpaid branch.
                        string DeptName = selDepts[i].ToString();
                        decimal decDept_StdWorkDay_Hours_InMinutes =
                            Convert.ToDecimal(Department.GetDept_StandarWorkDay_Hours(DeptName) * 60);

                        var emplylogs =
                            (from tl in DB.TIME_LOG
                             join emply in DB.EMPLOYEEs on tl.USER_ID equals emply.USER_ID
                             where emply.DEPARTMENT == DeptName && tl.WORK_DATE_IN >= dateStart &&
                                   tl.WORK_DATE_IN < dateEnd ||
                                   emply.DEPARTMENT == DeptName && tl.ABSENT_DATE >= dateStart &&
                                   tl.ABSENT_DATE < dateEnd
                             select new
                             {
                                 // With paid lunch there is no deduction: the shortfall is the
                                 // standard minutes minus MINUTES_WORKED. The first arm needs the
                                 // grace to be strictly greater than the shortfall, where the
                                 // unpaid branch uses >=, so a shortfall equal to the grace falls
                                 // through to MINUTES_WORKED/60. With 480 standard and 10 grace,
                                 // 475 minutes gives the standard hours plus EXTRA_HOURS, while
                                 // 470 gives 7.83 plus EXTRA_HOURS. Shifts not past the
                                 // lunch-applicable minutes always get MINUTES_WORKED/60.
                                 tl.LOG_ID,
                                 tl.USER_ID,
                                 emply.FIRST_NAME,
                                 emply.LAST_NAME,
                                 emply.DEPARTMENT,
                                 tl.WORK_DATE_IN,
                                 tl.WORK_DATE_OUT,
                                
                                 tl.DEPT_STANDARD_WORKDAY_HOURS,
                                 tl.EXTRA_HOURS,

                                 HOURS_WORKED = tl.MINUTES_WORKED > decHoursWork_LunchAppl && decLate_GraceTime >
                                               (decDept_StdWorkDay_Hours_InMinutes - tl.MINUTES_WORKED) ? Math.Round((decimal)(tl.DEPT_STANDARD_WORKDAY_HOURS + tl.EXTRA_HOURS), 2) :
                                    tl.MINUTES_WORKED > decHoursWork_LunchAppl && decLate_GraceTime < (decDept_StdWorkDay_Hours_InMinutes - tl.MINUTES_WORKED) ? Math.Round((decimal)(tl.MINUTES_WORKED / 60 + tl.EXTRA_HOURS), 2)
                                    : Math.Round((decimal)(tl.MINUTES_WORKED / 60 + tl.EXTRA_HOURS), 2),
                                 tl.TYPE_ABSENCE,
                                 tl.ABSENT_HRS_APPROVED,
                                
                                 tl.ABSENT_DATE,
                                 OrderByDate = tl.WORK_DATE_IN != null ? tl.WORK_DATE_IN : tl.ABSENT_DATE,
                             }).ToList();



                        // Rows are converted and keyed by week as in the unpaid branch, including
                        // the MinValue and 0 defaults for nulls.
                        foreach (var emplylog in emplylogs)
                        {
                            empTimeLog.Add(new EmployeeTimeLog_TextRepresentations
                            {
                               
                                LOG_ID = emplylog.LOG_ID,

                                USER_ID = emplylog.USER_ID,
                                //Column 2: Employee Full Name
                                FIRST_NAME = emplylog.FIRST_NAME,
                                LAST_NAME = emplylog.LAST_NAME,
                                
                                DEPARTMENT = emplylog.DEPARTMENT,
                              
                                WORK_DATE_IN = Convert.ToDateTime(emplylog.WORK_DATE_IN), //(4) scanned work date
                                WORK_DATE_OUT = Convert.ToDateTime(emplylog.WORK_DATE_OUT),
                               
                                DEPT_STANDARD_WORKDAY_HOURS =Convert.ToDecimal(emplylog.DEPT_STANDARD_WORKDAY_HOURS), 
                                //departmentwork hours(8)
                                EXTRA_HOURS =Convert.ToDecimal(emplylog.EXTRA_HOURS),
                                HOURS_WORKED = emplylog.HOURS_WORKED,
                                TYPE_ABSENCE = emplylog.TYPE_ABSENCE,
                                ABSENT_HRS_APPROVED = Convert.ToDecimal(emplylog.ABSENT_HRS_APPROVED),
                               


                                ABSENT_DATE = Convert.ToDateTime(emplylog.ABSENT_DATE),
                               
                                OrderByDate = Convert.ToDateTime(emplylog.OrderByDate),
                              
                                WeekYear = emplylog.WORK_DATE_IN != null && emplylog.WORK_DATE_OUT !=null
                                ? Convert.ToString(
                                    TimeLog.WeekOfYearISO8601(Convert.ToDateTime(emplylog.WORK_DATE_OUT))) + "/" +
                                    Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(emplylog.WORK_DATE_OUT)))
                                : Convert.ToString(
                                    TimeLog.WeekOfYearISO8601(Convert.ToDateTime(emplylog.ABSENT_DATE))) + "/" +
                                    Convert.ToString(TimeLog.WeekYearISO8601(Convert.ToDateTime(emplylog.ABSENT_DATE)))
                            });
                        }
                        i++;
                    }


                    // Hours are summed per employee and ISO week exactly as in the unpaid branch.
                    var EmplyWeekHours =
                      (from emplyHrs in empTimeLog
                       group emplyHrs by new { emplyHrs.USER_ID, emplyHrs.WeekYear }
                           into g
                           select new
                           {
                               userid = g.Key.USER_ID,
                               totalWeekHours = g.Sum(a => a.HOURS_WORKED)


                           }).ToList();



                    // Each employee-week again yields one entry, either its excess over the
                    // threshold or 0.
                    foreach (var emplyWeek in EmplyWeekHours)
                    {
                        if (emplyWeek.totalWeekHours > OThoursbeginAfter)
                        {
                            empOTTotal = empOTTotal + emplyWeek.totalWeekHours - OThoursbeginAfter;
                            OTHour.Add(new EmployeeOT_Hours_TextRepresentations
                            {
                                USER_ID = emplyWeek.userid,
                                OVERTIME_HOURS = empOTTotal
                            });
                        }
                        else if (emplyWeek.totalWeekHours <= OThoursbeginAfter)
                        {
                            OTHour.Add(new EmployeeOT_Hours_TextRepresentations
                            {
                                USER_ID = emplyWeek.userid,
                                OVERTIME_HOURS = 0
                            });
                        }

                        empOTTotal = 0;

                    }

                    // The weekly overtime figures are summed per employee over the whole range.
                    var EmplyOT_WeekHoursCALC =
                   (from emplyOThours in OTHour
                    group emplyOThours by new { emplyOThours.USER_ID }
                        into g
                        select new
                        {
                            userid = g.Key.USER_ID,
                            otHours = g.Sum(a => a.OVERTIME_HOURS)


                        }).ToList();
                    // Each row gets its employee's period overtime total, and a match always
                    // exists for the same reason as in the unpaid branch.
                    var items =
                        (from tlWot in empTimeLog.Distinct()
                         join grByWk in EmplyOT_WeekHoursCALC.Distinct()
                             on tlWot.USER_ID equals grByWk.userid into output
                         from t in output.DefaultIfEmpty()
                         select new
                         {
                            
                             LOG_ID = tlWot.LOG_ID,

                             USER_ID = tlWot.USER_ID,
                             //Column 2: Employee Full Name
                             FIRST_NAME = tlWot.FIRST_NAME,
                             LAST_NAME = tlWot.LAST_NAME,
                          
                             DEPARTMENT = tlWot.DEPARTMENT,
                           
                             WORK_DATE_IN = tlWot.WORK_DATE_IN, //(4) scanned work date
                             WORK_DATE_OUT = tlWot.WORK_DATE_OUT,

                             DEPT_STANDARD_WORKDAY_HOURS = tlWot.DEPT_STANDARD_WORKDAY_HOURS, //departmentwork hours(8)
                             EXTRA_HOURS = tlWot.EXTRA_HOURS,
                             HOURS_WORKED = tlWot.HOURS_WORKED,
                             TYPE_ABSENCE = tlWot.TYPE_ABSENCE,
                             ABSENT_HRS_APPROVED = tlWot.ABSENT_HRS_APPROVED,
                             ABSENT_DATE = tlWot.ABSENT_DATE,
                             
                             OrderByDate = tlWot.OrderByDate,
                             
                             WeekYear = tlWot.WeekYear,

                             OVERTIME_HOURS =t.otHours

                         }
                        ).ToList();
                    // Rows are deduplicated on all fields, ordered newest first, and handed to the
                    // main report.
                    department_TimeLog1.SetDataSource(items.Distinct().OrderByDescending(m => m.OrderByDate).Select(m => new EmployeeTimeLog_TextRepresentations
                    {
                        LOG_ID = m.LOG_ID,
                        USER_ID = m.USER_ID,
                        FIRST_NAME = m.FIRST_NAME,
                        LAST_NAME = m.LAST_NAME,
                        DEPARTMENT = m.DEPARTMENT,
                        WORK_DATE_IN = m.WORK_DATE_IN,
                        WORK_DATE_OUT = m.WORK_DATE_OUT,
                        DEPT_STANDARD_WORKDAY_HOURS = m.DEPT_STANDARD_WORKDAY_HOURS,
                        EXTRA_HOURS = m.EXTRA_HOURS,
                        HOURS_WORKED = m.HOURS_WORKED,
                        TYPE_ABSENCE = m.TYPE_ABSENCE,
                        ABSENT_HRS_APPROVED = m.ABSENT_HRS_APPROVED,
                        ABSENT_DATE = m.ABSENT_DATE,
                        OrderByDate = m.OrderByDate,
                        WeekYear = m.WeekYear,
                        OVERTIME_HOURS = Convert.ToDecimal(m.OVERTIME_HOURS)
                    }));

                }
                //set formulas
                department_TimeLog1.DataDefinition.FormulaFields["UnboundString1"].Text = Get_WeekWork_Periods();

                //set subreport with Company Info
                var companyInfo = department_TimeLog1.Subreports[0];
                // Subreport 0 is bound to a query over every COMPANY_INFO row, mapped to
                // CompanyInfo_TextRepresentations. The main data source and the week-period
                // formula text are already set at this point, and the viewer receives the report
                // right after.
                companyInfo.SetDataSource(from ci in DB.COMPANY_INFO
                                          select new CompanyInfo_TextRepresentations
                                          {
                                              COMPANY_NAME = ci.COMPANY_NAME,
                                              STREET_ADDRESS1 = ci.STREET_ADDRESS1,
                                              STREET_ADDRESS2 = ci.STREET_ADDRESS2,
                                              CITY = ci.CITY,
                                              STATE_PROVINCE = ci.STATE_PROVINCE,
                                              ZIP_POSTAL_CODE = ci.ZIP_POSTAL_CODE,
                                              PHONE = ci.PHONE,
                                              FAX = ci.FAX,
                                              EMAIL = ci.EMAIL
                                          });
                //set crystal reportviewer
                crystalReportViewer1.ReportSource = department_TimeLog1;


            }

        }

       
    }
}
