/*
 * Keeps the values of one TIME_LOG row in properties and reads, inserts, updates and deletes
 * TIME_LOG rows through the EAMEntities model. A clock-in inserts a row with only a start time.
 * The row stays pending until AddTimeOutLog_Entry adds the end time and credits the department
 * standard day from lunch, grace and department settings. TimeLogHistory_FieldInputCheck trims
 * edited values into a fresh instance and hands them to SaveTimeLog_Entry, which updates the row
 * with the given LOG_ID or inserts a new one. Write failures are mostly reported by message box
 * rather than thrown, while the static queries open their own contexts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.EntityClient;

namespace Employee_Attendance_Management
{
  /// <summary>
  /// Instance methods read the property values set beforehand, so callers fill UserID, the dates
  /// and the hours before calling a save or clock method.
  /// </summary>
  public class TimeLog
    {
      #region Fields

        // constants
        private const int TYPE_ABSENCE_LIMIT = 5;
        /// <summary>
        /// Together with the limit above, sets the maximum lengths that
        /// TimeLogHistory_FieldInputCheck cuts type of absence and notes down to before saving.
        /// </summary>
        private const int NOTES_LIMIT = 255;

        // TIME_LOG
        private string userID;
        private string typeAbsence;
        private string notes;
        private DateTime? workdatein;
        private DateTime? workdateout;
        private DateTime? absentDate;
        private decimal? absent_hrs_approved;
        private decimal? deptStandard_WorkDayHours;
        private decimal? extraHours_Worked;
        /// <summary>
        /// Each instance method that touches the database assigns a new EAMEntities here first, so
        /// an entity returned by one call is tracked only by that call's context.
        /// </summary>
        private EAMEntities context;

      #endregion

      #region Constructor

      /// <summary>
      /// Every field starts out null, so each property reads null until it is set.
      /// </summary>
      public TimeLog()
      {

      }

      #endregion

      #region Properties

       // TIME_LOG

          public string UserID
          {
              get
              {
                  return userID;
              }
              set
              {

                  try
                  {
                      // The value is stored exactly as given; no length or case rule is applied
                      // here, even though other methods upper-case user IDs.
                      userID = value;
                  }
                  catch
                  {
                      MessageBox.Show("User ID error.", "Error Message");
                  }
              }
          }
         
          public string TypeAbsence
          {
              get
              {
                  return typeAbsence;
              }
              set
              {
                  try
                  {
                      typeAbsence = value;
                  }
                  catch
                  {
                      MessageBox.Show("Type absence error.", "Error Message");
                  }
              }
          }

          public string Notes
          {
              get
              {
                 return notes;
              }
              set
              {

                  try
                  {
                      notes = value;
                  }
                  catch
                  {
                      MessageBox.Show("Notes error.", "Error Message");
                  }
              }
          }

          public DateTime? WorkDateIn
          {
              get
              {
                 return workdatein;
              }
              set
              {
                  try
                  {
                      // Both branches store the incoming value unchanged, so assigning null clears
                      // the stored time.
                      if (value == null)
                          workdatein = null;
                      else
                          workdatein = value;
                      
                  }
                  catch
                  {
                      MessageBox.Show("Work date time-in error.", "Error Message");
                  }
              }
          }

          public DateTime? WorkDateOut
          {
              get
              {
                  return workdateout;
              }
              set
              {
                  try
                  {
                      if (value == null)
                          workdateout = null;
                      else                  
                          workdateout = value;

                  }
                  catch
                  {
                      MessageBox.Show("Work date time-out error.", "Error Message");
                  }
              }
          }

          public DateTime? AbsentDate
          {
              get
              {
                 return absentDate;
              }
              set
              {
                  try
                  {
                      if (value == null)
                          absentDate = null;
                      else
                          absentDate = value;
                  }
                  catch
                  {
                      MessageBox.Show("Absent date error.", "Error Message");
                  }
              }
          }

          public decimal? Absent_Hrs_Approved
          {
              get
              {
                  return absent_hrs_approved;
              }
              set
              {
                  try
                  {
                      if (value == null)
                          absent_hrs_approved = null;
                      else
                          absent_hrs_approved = value;
                  }
                  catch
                  {
                      MessageBox.Show("Absent hours approved error.", "Error Message");
                  }
              }
          }

          public decimal? DeptStandard_WorkDayHours
          {
              get
              {
                  return deptStandard_WorkDayHours;
              }
              set
              {
                  try
                  {
                      if (value == null)
                          deptStandard_WorkDayHours = null;
                      else
                        deptStandard_WorkDayHours = value;
                  }
                  catch
                  {
                      MessageBox.Show("Department standard work day hours error.", "Error Message");
                  }
              }
          }

          public decimal? ExtraHours_Worked
          {
              get
              {
                  return extraHours_Worked;
              }
              set
              {
                  try
                  {
                      if (value == null)
                          extraHours_Worked = null;
                      else
                         extraHours_Worked = value;
                  }
                  catch
                  {
                      MessageBox.Show("Extra hours worked error.", "Error Message");
                  }
              }
          }

      #endregion

      #region Methods

        #region Insert Routines
        // TIME_LOG

        public void SaveTimeLog_Entry(string strUserID, long valuePassed)
        {
            // The strUserID parameter is not read; the row's USER_ID comes from the UserID
            // property.
            context = new EAMEntities();
           
            try
            {
                // LOG_ID picks the mode. If a row has it, that row is updated; otherwise a new row
                // is inserted. The default LogID of 0 from TimeLogHistory_FieldInputCheck inserts
                // unless a row actually has LOG_ID 0.
                var query = (from tl in context.TIME_LOG
                             where tl.LOG_ID == valuePassed
                             select tl).ToList();

                if (query.Count > 0)
                {
                    // The row is fetched again so that the tracked entity is the one changed; the
                    // list above only decides between update and insert.
                    TIME_LOG tlog = context.TIME_LOG.Where(tl => tl.LOG_ID == valuePassed).First();
                    tlog.USER_ID = this.UserID;
                    tlog.WORK_DATE_IN = this.WorkDateIn;
                    tlog.WORK_DATE_OUT = this.WorkDateOut;
                    tlog.TYPE_ABSENCE = this.TypeAbsence;
                    tlog.ABSENT_HRS_APPROVED = this.Absent_Hrs_Approved;
                    tlog.ABSENT_DATE = this.AbsentDate;
                    tlog.NOTE = this.Notes;
                    tlog.DEPT_STANDARD_WORKDAY_HOURS = this.DeptStandard_WorkDayHours;
                    tlog.EXTRA_HOURS = this.ExtraHours_Worked;
                    // Every column is overwritten with the current property values, including
                    // nulls, so properties left unset clear the stored data.
                    context.SaveChanges(); 
                }
                else if (query.Count == 0)
                {
                    TIME_LOG tlog = new TIME_LOG();
                    tlog.USER_ID = this.UserID;
                    tlog.WORK_DATE_IN = this.WorkDateIn;
                    tlog.WORK_DATE_OUT = this.WorkDateOut;
                    tlog.TYPE_ABSENCE = this.TypeAbsence;
                    tlog.ABSENT_HRS_APPROVED = this.Absent_Hrs_Approved;
                    tlog.ABSENT_DATE = this.AbsentDate;
                    tlog.NOTE = this.Notes;
                    tlog.DEPT_STANDARD_WORKDAY_HOURS = this.DeptStandard_WorkDayHours;
                    tlog.EXTRA_HOURS = this.ExtraHours_Worked;
                    context.AddToTIME_LOG(tlog);
                    context.SaveChanges();
                }
            }
            catch
            {
                // Any failure ends here, so the caller gets no exception and cannot tell from the
                // return whether the row was saved.
                MessageBox.Show("Time log entry was not saved.");
            }
        }

        /// <summary>
        /// Requires UserID and WorkDateIn to be set. The new row has no WORK_DATE_OUT, which makes
        /// it the pending entry that PendingEntry_Exists and Pending_LogEntry_ID look for.
        /// </summary>
        public void AddTimeInLog_Entry()
        {
            context = new EAMEntities();

            try
            {
                TIME_LOG tlog = new TIME_LOG();
                tlog.USER_ID = this.UserID;
                tlog.WORK_DATE_IN = this.WorkDateIn;
                // Hour columns start at zero; AddTimeOutLog_Entry later replaces the standard-day
                // credit.
                tlog.DEPT_STANDARD_WORKDAY_HOURS = new decimal(0);
                tlog.EXTRA_HOURS = new decimal(0);
                context.AddToTIME_LOG(tlog);
                context.SaveChanges();
            }
            catch
            {
                MessageBox.Show("Time-in log entry was not saved.");
            }
        }

        public void AddTimeOutLog_Entry(long valuePassed, string strUserId)
        {
            context = new EAMEntities();

            try
            {
                // First throws when no row has this LOG_ID, and the catch below turns that into
                // the failure message.
                TIME_LOG tlog = context.TIME_LOG.Where(tl => tl.LOG_ID == valuePassed).First();
                tlog.WORK_DATE_OUT = this.WorkDateOut;
                // The end time must be saved before the duration is read, because
                // GetWorkDateTimes_Clocked runs on a new TimeLog with its own context and sees
                // only what is in the database.
                context.SaveChanges();

                decimal decStandardWorkDay = new decimal(0);
                // With paid lunch the department's standard day already holds the lunch, so no
                // lunch minutes are taken off the time worked.
                decimal decLunchBreak = LunchBreak.GetPaid_LunchBreak_Setting() ? 0 : LunchBreak.GetLunchBreak_Time();
                // Converts the configured minimum hours into minutes so it can be compared with
                // the clocked minutes.
                decimal decHrsWorked = LunchBreak.GetHoursWorked_LunchApplicable() * 60;
                // This value is compared against a minute difference below, so it acts as a number
                // of minutes of allowed shortfall.
                decimal late_grace_time = LunchBreak.GetLate_GraceTime();

                // type casting to decimal value
                decimal decLimit = Convert.ToDecimal(Department.GetDept_StandarWorkDay_Hours(
                                                     PersonnelBO.Get_EmployeeDept(strUserId)) * (60));

                // A null stored time becomes DateTime.MinValue through Convert.ToDateTime, which
                // would make the span span centuries rather than a working day.
                DateTime dateIn = new TimeLog().GetWorkDateTimes_Clocked(valuePassed, "TimeIn");
                DateTime dateOut = new TimeLog().GetWorkDateTimes_Clocked(valuePassed, "TimeOut");
                TimeSpan ts = dateOut - dateIn;

                // type casting to decimal value
                decimal tot_minutes = Convert.ToDecimal(ts.TotalMinutes);

                // standard hours computation performed below
                if ((tot_minutes > decHrsWorked) &&
                    (late_grace_time >= (decLimit - (tot_minutes - decLunchBreak)))) // accumulate standard hours
                {
                    // The credit is stored in hours, not minutes, because this is the unscaled
                    // department value. When tot_minutes does not exceed decHrsWorked, neither branch
                    // runs and the credit stays 0.
                    decStandardWorkDay = Convert.ToDecimal(Department.GetDept_StandarWorkDay_Hours(
                                                         PersonnelBO.Get_EmployeeDept(strUserId)));
                }
                else if ((tot_minutes > decHrsWorked) &&
                         (late_grace_time < (decLimit - (tot_minutes - decLunchBreak)))) // zero value only
                {
                    // Worked long enough for lunch to apply, but short of the standard day by more
                    // than the grace allowance.
                    decStandardWorkDay = new decimal(0);
                }

                // Loaded through the same context, so this is the entity already changed above;
                // the second SaveChanges writes the credit and resets EXTRA_HOURS to zero.
                TIME_LOG tlog_std_wd = context.TIME_LOG.Where(tl => tl.LOG_ID == valuePassed).First();
                tlog_std_wd.DEPT_STANDARD_WORKDAY_HOURS = decStandardWorkDay;
                tlog_std_wd.EXTRA_HOURS = new decimal(0);
                context.SaveChanges();
            }
            catch
            {
                // If the failure comes after the first SaveChanges, the end time is kept but the
                // standard-day credit is not updated.
                MessageBox.Show("Time-out log entry was not saved.");
            }
        }

        /// <summary>
        /// Inserts an absence row with no clock times, so it never counts as a pending clock-in.
        /// The user ID is upper-cased here, and a null strUserID throws inside the try and shows
        /// the message.
        /// </summary>
        public void InsertTimeLog_TypeAbsence(string strUserID, string strTypeAbsence, decimal? decAppHours, DateTime dteAbsentDate,
                                              string strNotes)
        {
            context = new EAMEntities();
            
            TIME_LOG timelog = new TIME_LOG();

            try
            {
                timelog.USER_ID = strUserID.ToUpper();
                timelog.WORK_DATE_IN = null;
                timelog.WORK_DATE_OUT = null;
                timelog.TYPE_ABSENCE = strTypeAbsence;
                timelog.ABSENT_HRS_APPROVED = decAppHours;
                timelog.ABSENT_DATE = dteAbsentDate;
                timelog.NOTE = strNotes;
                timelog.DEPT_STANDARD_WORKDAY_HOURS = new decimal(0);
                timelog.EXTRA_HOURS = new decimal(0);
                context.AddToTIME_LOG(timelog);
                context.SaveChanges();
            }
            catch
            {
                MessageBox.Show("Time log entries for batch type absence was not saved.");
            }
        }

        /// <summary>
        /// Opens its own context, so it sees only committed data. A call type other than exactly
        /// "TimeIn" or "TimeOut" returns the current time.
        /// </summary>
        public DateTime GetWorkDateTimes_Clocked(long intLogid, string strCallType)
        {
            context = new EAMEntities();

            DateTime dtRetValue = System.DateTime.Now;

            if (strCallType == "TimeIn")
            {
                // Clocked In TIme
                var queryDateIn = context.TIME_LOG.Where(tl => tl.LOG_ID == intLogid).Select(tl => new { tl.WORK_DATE_IN }).FirstOrDefault();

                // FirstOrDefault yields null when no row has the ID, and reading WORK_DATE_IN then
                // throws to the caller, since this method has no catch. A null column converts to
                // DateTime.MinValue.
                dtRetValue = Convert.ToDateTime(queryDateIn.WORK_DATE_IN);
            }
            else if (strCallType == "TimeOut")
            {
                // Clocked Out Time
                var queryDateOut = context.TIME_LOG.Where(tl => tl.LOG_ID == intLogid).Select(tl => new { tl.WORK_DATE_OUT }).FirstOrDefault();
                
                dtRetValue = Convert.ToDateTime(queryDateOut.WORK_DATE_OUT);
            }

            return dtRetValue;
        }

        /// <summary>
        /// Does nothing when no row has the ID; database errors are not caught and reach the
        /// caller.
        /// </summary>
        public void Delete_TimeLogEntry(long intLogid)
        {
            context = new EAMEntities();

            var query = (from tl in context.TIME_LOG
                         where tl.LOG_ID == intLogid
                         select tl).ToList();

            if (query.Count > 0)
            {
                TIME_LOG tlog = context.TIME_LOG.Where(tl => tl.LOG_ID == intLogid).First();
                context.TIME_LOG.DeleteObject(tlog);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Only the first matching row is deleted, even if several rows share the user and absent
        /// date. The match is exact, including the time of day.
        /// </summary>
        public void Delete_TimeLogEntry(string userId, DateTime? absentDate)
        {
            context = new EAMEntities();

            var query = (from tl in context.TIME_LOG
                         where (tl.USER_ID == userId && tl.ABSENT_DATE == absentDate)
                         select tl).ToList();

            if (query.Count > 0)
            {
                TIME_LOG tlog = context.TIME_LOG.Where(tl => tl.USER_ID == userId && tl.ABSENT_DATE == absentDate).First();
                context.TIME_LOG.DeleteObject(tlog);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// The two tables are updated in separate contexts and saves, so TIME_LOG is committed
        /// before PERSONNEL_REQUEST is touched. Errors are rethrown to the caller.
        /// </summary>
        public void Update_Associated_UserId(string oldUserId, string newUserId)
        {
            try
            {
                using (EAMEntities context = new EAMEntities())
                {
                    var query = (from x in context.TIME_LOG
                                 where x.USER_ID == oldUserId
                                 select x);

                    foreach (TIME_LOG tlog in query)
                        tlog.USER_ID = newUserId.ToUpper();

                    context.SaveChanges();
                }

                using (EAMEntities context = new EAMEntities())
                {
                    var query = (from x in context.PERSONNEL_REQUEST
                                 where x.USER_ID == oldUserId
                                 select x);

                    foreach (PERSONNEL_REQUEST preq in query)
                        preq.USER_ID = newUserId;

                    context.SaveChanges();
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Return Queries

        /// <summary>
        /// Returns the first row that has a start time but no end time. When there is none, reading
        /// LOG_ID on the null result throws, so callers first confirm one exists with
        /// PendingEntry_Exists.
        /// </summary>
        public static long Pending_LogEntry_ID(string userid)
        {
            var ctx = new EAMEntities();

            var query = ctx.TIME_LOG.Where(tl => tl.USER_ID == userid
                           && tl.WORK_DATE_IN != null
                           && tl.WORK_DATE_OUT == null).FirstOrDefault();
            return query.LOG_ID;
        }

        public static long GetLatest_LogID_ByUserId(string userid)
        {
            var ctx = new EAMEntities();

            // The highest LOG_ID is taken as the latest entry. A user with no rows gets a
            // NullReferenceException, as in Pending_LogEntry_ID.
            var query = (ctx.TIME_LOG.Where(tl => tl.USER_ID == userid).OrderByDescending(tl => tl.LOG_ID)).FirstOrDefault();
            return query.LOG_ID;
        }
                
        /// <summary>
        /// Returns null when no row has the key. The entity is tracked by the context field, which
        /// the next instance method call replaces.
        /// </summary>
        public TIME_LOG FillByPrimaryKey(long logID)
        {
            context = new EAMEntities();
            
            try
            {
                TIME_LOG tlog = context.TIME_LOG.Where(tl => tl.LOG_ID == logID).FirstOrDefault();

                return tlog;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static Boolean PendingEntry_Exists(string userid)
        {
            var ctx = new EAMEntities();
            // The same filter as Pending_LogEntry_ID, so a true result means that method will find
            // a row.
            var query = (ctx.TIME_LOG.Where(tl => tl.USER_ID == userid
                           && tl.WORK_DATE_IN != null
                           && tl.WORK_DATE_OUT == null)).ToList();

            Boolean value = false;

            if (query.Count > 0)
                value = true;
            else if (query.Count == 0)
                value = false;

            return value;
        }

        public static Boolean Existing_TimeLog_Entries_Exist(string userid, DateTime dateStart, DateTime dateEnd)
        {
            var ctx = new EAMEntities();

            // A row counts if either its start time or its absent date lies in the range, and both
            // ends are inclusive. Passing a dateEnd at midnight leaves out times later on that
            // day.
            var query = (ctx.TIME_LOG.Where(tl => ((tl.USER_ID == userid
                        && tl.WORK_DATE_IN >= dateStart && tl.WORK_DATE_IN <= dateEnd)
                        || (tl.USER_ID == userid
                        && tl.ABSENT_DATE >= dateStart && tl.ABSENT_DATE <= dateEnd))
                        )).ToList();

            Boolean bln_value = false;

            if (query.Count > 0)
                bln_value = true;
            else if (query.Count == 0)
                bln_value = false;

            return bln_value;
        }

        public static Boolean Existing_TimeLogDept_Entries_Exist(string[] dept, DateTime dateStart, DateTime dateEnd)
        {
            var ctx = new EAMEntities();
            Boolean bln_value = false;

            // Returns true if any listed department has a matching row; the loop still runs for
            // the remaining departments. An empty array returns false.
            foreach (var item in dept)
            {
                string deptName = item.ToString();

                // Rows are linked to a department through EMPLOYEE.USER_ID, so a TIME_LOG row with
                // no matching employee is never counted.
                var query = (from tl in ctx.TIME_LOG
                             join emply in ctx.EMPLOYEEs on tl.USER_ID equals emply.USER_ID
                             where ((emply.DEPARTMENT == deptName)
                             && tl.WORK_DATE_IN >= dateStart && tl.WORK_DATE_IN <= dateEnd)
                             || ((emply.DEPARTMENT == deptName)
                             && tl.ABSENT_DATE >= dateStart && tl.ABSENT_DATE <= dateEnd)
                             select tl).ToList();

                if (query.Count > 0)
                    bln_value = true;
            }

            return bln_value;
        }

        public static Boolean AbsentDate_LogEntry_Exists(string userid, DateTime? absentDate)
        {
            var ctx = new EAMEntities();
            // Exact equality, so an absent date stored with a different time of day does not
            // match.
            var query = (ctx.TIME_LOG.Where(tl => tl.USER_ID == userid
                            && tl.ABSENT_DATE == absentDate)).ToList();

            Boolean bln_value = false;

            if (query.Count > 0)
                bln_value = true;
            else if (query.Count == 0)
                bln_value = false;

            return bln_value;
        }

        #endregion

        #region Other Methods

        public static int WeekOfYearISO8601(DateTime date)
        {
            // The Sunday value 0 is turned into 7 so that weeks run Monday to Sunday. The date is
            // then shifted to that week's Thursday, whose week number under FirstFourDayWeek is
            // the ISO week. A Sunday in early January whose Thursday falls in the previous
            // December gets December's week number.
            int day = (int)System.Globalization.CultureInfo.CurrentCulture.Calendar.GetDayOfWeek(date);
            return System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(
                date.AddDays(4 - (day == 0 ? 7 : day)),
                System.Globalization.CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }

        /// <summary>
        /// The year that WeekOfYearISO8601's week belongs to: the year of the same Thursday.
        /// </summary>
        public static int WeekYearISO8601(DateTime date)
        {
            int day = (int)System.Globalization.CultureInfo.CurrentCulture.Calendar.GetDayOfWeek(date);
            // Uses the same Thursday shift, so a late-December Monday whose Thursday is in January
            // returns the next year.
            return date.AddDays(4 - (day == 0 ? 7 : day)).Year;
        }

        /// <summary>
        /// Expected array positions are: strings [0] type of absence and [1] notes; dates [0] time
        /// in, [1] time out and [2] absent date; decimals [0] standard hours, [1] extra hours and
        /// [2] approved absent hours. A null string or a null decimal throws before anything is
        /// saved. A null date makes both range comparisons false and is stored as null, while any
        /// non-null date is kept. The filled instance is saved through SaveTimeLog_Entry with
        /// LogID.
        /// </summary>
        public static void TimeLogHistory_FieldInputCheck(string[] fieldStrings, DateTime?[] fieldDateTime, decimal?[] fieldDecimal, string UserId, long LogID = 0)
        {
            TimeLog timelog = new TimeLog();
            // Writes the field directly rather than through the property; SaveTimeLog_Entry later
            // stores this value as USER_ID.
            timelog.userID = UserId;

            // check value length and input to DB;

            // field value for Type Of Absence
            if (fieldStrings[0].Length <= TYPE_ABSENCE_LIMIT)
            {
                timelog.TypeAbsence = fieldStrings[0];
            }
            else if (fieldStrings[0].Length > TYPE_ABSENCE_LIMIT)
            {
                // Remove keeps the first TYPE_ABSENCE_LIMIT characters and also writes the
                // shortened text back into the caller's array. For example, a 6-character code
                // keeps its first 5 characters.
                fieldStrings[0] = fieldStrings[0].Remove(TYPE_ABSENCE_LIMIT);
                timelog.TypeAbsence = fieldStrings[0];
            }

            // field value for Notes
            if (fieldStrings[1].Length <= NOTES_LIMIT)
            {
                timelog.Notes = fieldStrings[1];
            }
            else if (fieldStrings[1].Length > NOTES_LIMIT)
            {
                // Same cut at NOTES_LIMIT, so a 300-character note is saved as its first 255
                // characters and the caller's array holds the shortened text too.
                fieldStrings[1] = fieldStrings[1].Remove(NOTES_LIMIT);
                timelog.Notes = fieldStrings[1];
            }

            // field value for Work In Date

            if (fieldDateTime[0] >= DateTime.MinValue &&
                fieldDateTime[0] <= DateTime.MaxValue)
            { timelog.WorkDateIn = Convert.ToDateTime(fieldDateTime[0]); }
            else { timelog.WorkDateIn = null; }

            // field value for Work Out Date

            if (fieldDateTime[1] >= DateTime.MinValue &&
                fieldDateTime[1] <= DateTime.MaxValue)
            { timelog.WorkDateOut = Convert.ToDateTime(fieldDateTime[1]); }
            else { timelog.WorkDateOut = null; }

            // field value for Absent Date
            if (fieldDateTime[2] >= DateTime.MinValue &&
                fieldDateTime[2] <= DateTime.MaxValue)
            { timelog.AbsentDate = Convert.ToDateTime(fieldDateTime[2]); }
            else { timelog.AbsentDate = null; }

            // field value for Department Standard Workday Hours

            if (fieldDecimal[0].Value == 0)
            { timelog.DeptStandard_WorkDayHours = new decimal(0); }
            else if (Convert.ToDecimal(fieldDecimal[0])
                     >= decimal.MinValue && Convert.ToDecimal(fieldDecimal[0])
                     <= decimal.MaxValue)
            {
                // Any non-zero value passes this range test and is copied as given, so negative
                // hours are stored unchanged.
                timelog.DeptStandard_WorkDayHours = fieldDecimal[0];
            }

            // field value for Extra Hours Worked

            if (fieldDecimal[1].Value == 0)
            { timelog.ExtraHours_Worked = new decimal(0); }
            else if (Convert.ToDecimal(fieldDecimal[1])
                     >= decimal.MinValue && Convert.ToDecimal(fieldDecimal[1])
                     <= decimal.MaxValue)
            {
                // Handled like the standard hours above: zero becomes a fresh zero and any other
                // value is copied.
                timelog.ExtraHours_Worked = fieldDecimal[1];
            }

            // field value for Absent Hours Approved

            if (fieldDecimal[2].Value
                    >= decimal.MinValue && fieldDecimal[2].Value
                    <= decimal.MaxValue)
            {
                // Any non-null value passes this range test and is copied as is, so zero is stored
                // here as well.
                timelog.Absent_Hrs_Approved = fieldDecimal[2];
            }
            else if (fieldDecimal[2].Value == 0)
            {
                timelog.Absent_Hrs_Approved = new decimal(0);
            }

            // save time log entry now
            timelog.SaveTimeLog_Entry(UserId, LogID);
        }

        #endregion

      #endregion
    }
}
