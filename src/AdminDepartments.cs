/*
 * Stores and queries the rows in the ADMIN_DEPARTMENTS set, each of which links an administrator
 * ID to a department name. An instance carries an AdminID and a Department through its properties.
 * AddSaveAdminDept writes those values either as a new row or onto an existing row chosen by
 * ROW_ID, and DeleteAdminDept removes a row by ROW_ID. The static methods each open their own
 * EAMEntities context and answer questions about the rows: whether an administrator holds
 * "Global", whether exactly one "Global" row exists, and how many and which departments an
 * administrator manages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    public class AdminDepartments
    {
        private const int USER_ID_LIMIT = 25;
        private const int DEPARTMENT_LIMIT = 50;
        private string adminID;
        private string department;
        /// <summary>
        /// Each instance method replaces this with a new EAMEntities, so entities tracked by one
        /// call do not carry over to the next.
        /// </summary>
        EAMEntities context;

        public AdminDepartments()
        {
        }

        public string AdminID
        {
            get { return adminID; }
            set
            {
                try
                {
                    adminID = value;
                }
                catch
                {
                    MessageBox.Show("Admin ID error.", "Error Message");
                }
            }
        }

        public string Department
        {
            get { return department; }
            set
            {
                try
                {
                    department = value;
                }
                catch
                {
                    MessageBox.Show("Department error.", "Error Message");
                }
            }
        }

        /// <summary>
        /// A row ID of 0 inserts a row, a positive ID updates that row if it exists and otherwise
        /// does nothing, and a negative ID does nothing. The saved values come from the AdminID and
        /// Department properties, so set those before calling. Any exception from the query or the
        /// save is caught and shown in a message box instead of being thrown.
        /// </summary>
        public void AddSaveAdminDept(string strAdminID, string strDept, int intRowid = 0)
        {
            context = new EAMEntities();

            try
            {
                if (intRowid == 0)
                {
                    ADMIN_DEPARTMENTS adminDept = new ADMIN_DEPARTMENTS();
                    adminDept.ADMIN_ID = AdminID;
                    adminDept.DEPARTMENT = Department;

                    context.AddToADMIN_DEPARTMENTS(adminDept);
                    context.SaveChanges();
                }
                else if (intRowid > 0)
                {
                    // The existence check comes before First, which would throw on an empty
                    // result, and the row is then fetched a second time to be updated.
                    var queryFind = (from ad in context.ADMIN_DEPARTMENTS
                                     where ad.ROW_ID == intRowid
                                     select ad).ToList();
                    if (queryFind.Count() > 0)
                    {
                        var updateRecord = (from ad in context.ADMIN_DEPARTMENTS
                                            where ad.ROW_ID == intRowid
                                            select ad).First();

                        updateRecord.ADMIN_ID = AdminID;
                        updateRecord.DEPARTMENT = Department;

                        context.SaveChanges();
                    }
                }
            }
            catch
            {
                MessageBox.Show("Managed department(s) for administrator, was not saved.");
            }
        }

        /// <summary>
        /// Unlike AddSaveAdminDept, this has no try/catch, so a database error reaches the caller.
        /// A row ID that matches nothing leaves the table unchanged.
        /// </summary>
        public void DeleteAdminDept(int intRowid)
        {
            context = new EAMEntities();
            var queryFind = (from ad in context.ADMIN_DEPARTMENTS
                             where ad.ROW_ID == intRowid
                             select ad).ToList();
            if (queryFind.Count() > 0)
            {
                var deleteRecord = (from ad in context.ADMIN_DEPARTMENTS
                                    where ad.ROW_ID == intRowid
                                    select ad).First();

                context.ADMIN_DEPARTMENTS.DeleteObject(deleteRecord);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Returns true only when dept is exactly "Global" and exactly one row has that department.
        /// Any other name, or zero or several Global rows, gives false. For example, two
        /// administrators who both hold Global give a count of 2 and so false.
        /// </summary>
        public static bool OnlyGlobalRecord(string dept)
        {
            EAMEntities context = new EAMEntities();
            bool onlyGlobal = false;

            if (dept == "Global")
            {
                var queryGlobal = (from ad in context.ADMIN_DEPARTMENTS
                                   where ad.DEPARTMENT == dept
                                   select ad).ToList();
                if (queryGlobal.Count() == 1)
                {
                    onlyGlobal = true;
                }
                else if (queryGlobal.Count() > 1)
                {
                    onlyGlobal = false;
                }
            }

            return onlyGlobal;
        }

        /// <summary>
        /// Returns true when at least one row pairs adminId with the exact department string
        /// "Global", otherwise false.
        /// </summary>
        public static bool AdminWithGlobal(string adminId)
        {
            EAMEntities context = new EAMEntities();
            bool adminWithGlobal = false;
            var queryGlobal = (from ad in context.ADMIN_DEPARTMENTS
                               where ad.ADMIN_ID == adminId && ad.DEPARTMENT == "Global"
                               select ad).ToList();
            if (queryGlobal.Count() == 0)
            {
                adminWithGlobal = false;
            }
            else if (queryGlobal.Count() > 0)
            {
                adminWithGlobal = true;
            }

            return adminWithGlobal;
        }

        /// <summary>
        /// Counts the rows for the administrator, so repeated rows for the same department are each
        /// counted. An ID with no rows gives 0.
        /// </summary>
        public static int AdminManaged_DeptCount(string adminId)
        {
            EAMEntities context = new EAMEntities();
            var query = (from ad in context.ADMIN_DEPARTMENTS
                         where ad.ADMIN_ID == adminId
                         select ad).ToList();

            return query.Count();
        }

        /// <summary>
        /// Returns the department from the first row found for this administrator. If the
        /// administrator has no rows, the name is empty. Mainly useful when
        /// AdminManaged_DeptCount is 1.
        /// </summary>
        public static string AdminManaged_DeptName(string adminId)
        {
            EAMEntities context = new EAMEntities();
            var query = (from ad in context.ADMIN_DEPARTMENTS
                         where ad.ADMIN_ID == adminId
                         select ad).FirstOrDefault();

            return query == null ? string.Empty : query.DEPARTMENT;
        }

        /// <summary>
        /// Collects the department of every row for the administrator, keeping any repeats, in the
        /// order the query yields them, since no orderby is applied. An ID with no rows gives an
        /// empty list.
        /// </summary>
        public static List<string> GetManaged_DeptNames(string strAdminID)
        {
            EAMEntities context = new EAMEntities();
            List<string> managedDepts = new List<string>();
            var query = (from ad in context.ADMIN_DEPARTMENTS
                         where ad.ADMIN_ID == strAdminID
                         select ad.DEPARTMENT).ToList();

            foreach(var q in query)
            {
                managedDepts.Add(q.ToString());
            }

            return managedDepts;
        }
    }
}
