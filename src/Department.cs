/*
 * Manages rows in the DEPARTMENTs set (a name plus optional start and finish times) and answers
 * lookups about them. Dept_FieldInputCheck prepares input for saving. It cuts an over-long name to
 * DEPARTMENT_LIMIT characters, loads the values into a new Department instance, and calls
 * AddSaveDepartment. That method inserts a row or updates one by ROW_ID, reading from the
 * instance's properties. The static helpers each open their own EAMEntities context to find a name
 * by row ID, test for a duplicate name, format a department's times, or work out its standard day
 * length. The day-length helper also reads the lunch-break settings from LunchBreak.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    class Department
    {
        /// <summary>
        /// The maximum length of a department name. Dept_FieldInputCheck cuts longer names down to
        /// this many characters.
        /// </summary>
        private const int DEPARTMENT_LIMIT = 50;
        private string departmentName;
        private DateTime? dept_StartTime;
        private DateTime? dept_FinishTime;
        EAMEntities context;

        public Department()
        {
        }

        public string DepartmentName
        {
            get { return departmentName; }
            set
            {
                try
                {
                    departmentName = value;
                }
                catch
                {
                    MessageBox.Show("Department error.", "Error Message");
                }
            }
        }

        public DateTime? Dept_StartTime
        {
            get { return dept_StartTime; }
            set
            {
                try
                {
                    if (value == null)
                    {
                        dept_StartTime = null;
                    }
                    else
                    {
                        dept_StartTime = value;
                    }
                }
                catch
                {
                    MessageBox.Show("Department start time error.", "Error Message");
                }
            }
        }

        public DateTime? Dept_FinishTime
        {
            get { return dept_FinishTime; }
            set
            {
                try
                {
                    if (value == null)
                    {
                        dept_FinishTime = null;
                    }
                    else
                    {
                        dept_FinishTime = value;
                    }
                }
                catch
                {
                    MessageBox.Show("Department finish time error.", "Error Message");
                }
            }
        }

        /// <summary>
        /// A row ID of 0 inserts a row, a positive ID updates an existing row (a missing row is
        /// skipped), and a negative ID does nothing. The name and times come from the
        /// DepartmentName, Dept_StartTime and Dept_FinishTime properties, so set those first.
        /// DEPT_WORKDAY_HOURS is neither set nor changed here. Failures are caught and shown in a
        /// message box.
        /// </summary>
        public void AddSaveDepartment(string valuePassed, int intRowid = 0)
        {
            context = new EAMEntities();

            try
            {
                if (intRowid == 0)
                {
                    DEPARTMENT dept = new DEPARTMENT();
                    dept.DEPARTMENT_NAME = DepartmentName;
                    dept.DEPT_START_TIME = Dept_StartTime;
                    dept.DEPT_FINISH_TIME = Dept_FinishTime;

                    context.AddToDEPARTMENTs(dept);
                    context.SaveChanges();
                }
                else if (intRowid > 0)
                {
                    var queryFind = (from d in context.DEPARTMENTs
                                     where d.ROW_ID == intRowid
                                     select d).ToList();
                    if (queryFind.Count() > 0)
                    {
                        var updateRecord = (from d in context.DEPARTMENTs
                                            where d.ROW_ID == intRowid
                                            select d).First();

                        updateRecord.DEPARTMENT_NAME = DepartmentName;
                        updateRecord.DEPT_START_TIME = Dept_StartTime;
                        updateRecord.DEPT_FINISH_TIME = Dept_FinishTime;

                        context.SaveChanges();
                    }
                }
            }
            catch
            {
                MessageBox.Show("Department was not saved.");
            }
        }

        /// <summary>
        /// There is no exception handling here, so a database error reaches the caller. A row ID
        /// that matches nothing changes nothing.
        /// </summary>
        public void DeleteDept(int intRowid)
        {
            context = new EAMEntities();
            var queryFind = (from d in context.DEPARTMENTs
                             where d.ROW_ID == intRowid
                             select d).ToList();
            if (queryFind.Count() > 0)
            {
                var deleteRecord = (from d in context.DEPARTMENTs
                                    where d.ROW_ID == intRowid
                                    select d).First();

                context.DEPARTMENTs.DeleteObject(deleteRecord);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Builds a deferred query of department names sorted alphabetically, each projected into
        /// an anonymous type with a single DEPARTMENT_NAME property. The query runs against the
        /// context held in the field only when it is enumerated. Database errors therefore surface
        /// at that point, and this try/catch covers only building the query.
        /// </summary>
        public IQueryable GetDepartments()
        {
            context = new EAMEntities();
            IQueryable iQ;
            try
            {
                var q = (from d in context.DEPARTMENTs
                         orderby d.DEPARTMENT_NAME
                         select new
                         {
                             DEPARTMENT_NAME = d.DEPARTMENT_NAME
                         });
                 iQ = q;
            }
            catch(Exception)
            {
                throw;
            }

            return iQ;
        }

        /// <summary>
        /// Works the same way as GetDepartments, but leaves out the department named exactly
        /// "Global".
        /// </summary>
        public IQueryable GetDepartments_GlobalExclude()
        {
            context = new EAMEntities();
            IQueryable iQ;
            try
            {
                var q = (from d in context.DEPARTMENTs
                         where d.DEPARTMENT_NAME != "Global"
                         orderby d.DEPARTMENT_NAME
                         select new
                         {
                             DEPARTMENT_NAME = d.DEPARTMENT_NAME
                         });
                iQ = q;
            }
            catch (Exception)
            {
                throw;
            }

            return iQ;
        }

        /// <summary>
        /// Uses First, so a row ID with no match throws InvalidOperationException rather than
        /// returning an empty name.
        /// </summary>
        public static string DeptName(int RowID)
        {
            string deptName = string.Empty;
            EAMEntities context = new EAMEntities();
            DEPARTMENT dept = (from d in context.DEPARTMENTs
                               where d.ROW_ID == RowID
                               select d).First();

            deptName = dept.DEPARTMENT_NAME;

            return deptName;
        }

        /// <summary>
        /// Returns true when one or more rows already carry exactly this name. The else branch
        /// covers the only other count, zero, and so gives false.
        /// </summary>
        public static bool DeptNameDuplicate(string deptName)
        {
            bool deptDuplicate = false;

            EAMEntities context = new EAMEntities();
            var depts = (from d in context.DEPARTMENTs
                         where d.DEPARTMENT_NAME == deptName
                         select d).ToList();
            if (depts.Count > 0)
            {
                deptDuplicate = true;
            }
            else if (depts.Count == 0)
            {
                deptDuplicate = false;
            }

            return deptDuplicate;
        }

        public static string GetDept_StartFinish_Times(string deptName)
        {
            EAMEntities context = new EAMEntities();
            // FirstOrDefault takes the first row with this name, so if names repeat, any later
            // rows are ignored.
            var queryStartFinish = (from d in context.DEPARTMENTs
                                    where d.DEPARTMENT_NAME == deptName
                                    select d).FirstOrDefault();


            // Convert.ToDateTime turns a null time into DateTime.MinValue, which shows as
            // midnight; so does a department name that no row has.
            return "Start time: " + Convert.ToDateTime(queryStartFinish?.DEPT_START_TIME).ToShortTimeString() +
                " Finish time: " + Convert.ToDateTime(queryStartFinish?.DEPT_FINISH_TIME).ToShortTimeString();
        }

        /// <summary>
        /// Returns the named department's standard working day in hours, adjusted for lunch
        /// according to the LunchBreak settings.
        /// </summary>
        public static decimal? GetDept_StandarWorkDay_Hours(string deptName)
        {
            EAMEntities context = new EAMEntities();
            // This initial 0 is returned only when the paid-lunch setting compares equal to
            // neither false nor true.
            decimal? dayTime = 0;
            var query = (from d in context.DEPARTMENTs
                         where d.DEPARTMENT_NAME == deptName
                         select d).FirstOrDefault();
            if (LunchBreak.GetPaid_LunchBreak_Setting() == false)
            {
                // With unpaid lunch, the configured lunch minutes are taken out of the stored day.
                // For example, 8.5 stored hours and 30 lunch minutes give (510 - 30) / 60 = 8
                // hours. A department name that no row has gives null, as a day with no times does.
                dayTime = ((query?.DEPT_WORKDAY_HOURS * 60) - LunchBreak.GetLunchBreak_Time()) / 60;
            }
            else if (LunchBreak.GetPaid_LunchBreak_Setting() == true) // paid lunch resides within returned amount of hours in DEPT_WORKDAY_HOURS
            {
                // With paid lunch, the stored hours are returned unchanged. An unknown name or a
                // row with no hours gives null.
                return dayTime = query?.DEPT_WORKDAY_HOURS;
            }

            return dayTime;
        }

        #region Department Related Methods
        /// <summary>
        /// Trims the name as needed, copies the times across as given, and saves. RowID is passed
        /// through to AddSaveDepartment, where 0 means insert and a positive value means update.
        /// </summary>
        public static void Dept_FieldInputCheck(string fieldStrings, DateTime? deptStartTime, DateTime? deptFinishTime, int RowID = 0)
        {
            Department depart = new Department();

            // An empty name is never assigned, so DepartmentName stays null and the save is
            // refused ("Department was not saved.").
            if (fieldStrings.Length > 0 && fieldStrings.Length <= DEPARTMENT_LIMIT)
            {
                depart.DepartmentName = fieldStrings;
            }
            else if (fieldStrings.Length > DEPARTMENT_LIMIT)
            {
                // Remove(DEPARTMENT_LIMIT) keeps the first 50 characters. For example, a
                // 60-character name loses its characters at positions 50 through 59.
                fieldStrings = fieldStrings.Remove(DEPARTMENT_LIMIT);
                depart.DepartmentName = fieldStrings;

            }

            depart.Dept_StartTime = deptStartTime;
            depart.Dept_FinishTime = deptFinishTime;

            // The string argument is passed along, but AddSaveDepartment saves from depart's
            // properties, which were set on the lines above.
            depart.AddSaveDepartment(fieldStrings, RowID);
        }
        #endregion Department Related Methods
    }
}
