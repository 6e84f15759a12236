/*
 * Keeps one employee's editable values in memory and moves them to and from the EMPLOYEE table
 * through the EAMEntities context, with smaller helpers that read EMPLOYEE, EMPLOYEE_STATUS and
 * TIME_LOG rows. Employee_FieldInputCheck is the write entry point: it fills a fresh instance from
 * a positional string array, truncating or rejecting over-long input, and then calls
 * AddSaveEmployee, which updates the row with the given ROW_ID or inserts a new one. Instance
 * query methods put a new context in the shared context field and return deferred IQueryable
 * projections. Every static helper opens its own context and answers one lookup by user ID or row
 * ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    /// <summary>
    /// One instance is one employee being edited; static members need no instance and never touch
    /// the instance fields.
    /// </summary>
    public class PersonnelBO
    {
        #region constants
        /// <summary>
        /// Character limits checked only by Employee_FieldInputCheck; the six required fields are
        /// cut down to their limit, while the optional ones make the whole save stop with a
        /// message.
        /// </summary>
        private const int FIRST_NAME_LIMIT = 45;
        private const int LAST_NAME_LIMIT = 45;
        private const int USER_ID_LIMIT = 11;
        private const int PASSWORD_LIMIT = 50;
        private const int DEPARTMENT_LIMIT = 50;
        private const int GROUP_POSITION_LIMIT = 35;
        private const int POSITION_TITLE_LIMIT = 35;
        private const int STREET_ADDRESS1_LIMIT = 50;
        private const int STREET_ADDRESS2_LIMIT = 50;
        private const int CITY_LIMIT = 35;
        private const int STATE_PROVINCE_LIMIT = 35;
        private const int ZIP_POSTALCODE_LIMIT = 15;
        private const int PHONE1_LIMIT = 25;
        private const int PHONE2_LIMIT = 25;
        private const int EMAIL_LIMIT = 50;
        private const int STATUS_LIMIT = 20;
        #endregion

        #region DOMAIN PROPERTIES
        /// <summary>
        /// Backing fields for the properties; any field left unassigned stays null, and
        /// AddSaveEmployee writes that null into the matching column.
        /// </summary>
        private string firstName = null;
        private string lastName = null;
        private string userID;
        private string password;
        private string department;
        private string groupPosition;
        private string positionTitle;
        private string streetAddress1;
        private string streetAddress2;
        private string city;
        private string stateProvince;
        private string zipPostalCode;
        private string phone1;
        private string phone2;
        private string email;
        private string status;
        private string notes;
        /// <summary>
        /// Null means no allocation recorded; it is written as a null VACATION_DAYS_ALLOCATED.
        /// </summary>
        private short? vacationDaysAllocated = null;
        /// <summary>
        /// Read only by UpdatePresence; AddSaveEmployee never copies it, so presence changes go
        /// through that method alone.
        /// </summary>
        private string presence;
        private string testField;
        #endregion

        #region DOMAIN FIELDS
        /// <summary>
        /// Replaced with a new EAMEntities at the start of every instance method, so each query or
        /// save works on its own context; an IQueryable returned earlier stays bound to the context
        /// that built it.
        /// </summary>
        private EAMEntities context;
        #endregion

        #region FIRST_NAME PROPERTY
        /// <summary>
        /// Setters here and below store the value as given with no length check; the limits are
        /// applied only by Employee_FieldInputCheck before the values reach these properties.
        /// </summary>
        public string FirstName
        {
            get { return firstName; }
            set 
            {
                try
                {
                    firstName = value;
                }
                catch
                {
                    MessageBox.Show("First name error.", "Error Message");
                }
            }
        }
        #endregion

        #region LAST_NAME PROPERTY
        public string LastName
        {
            get { return lastName; }
            set
            {
                try
                {
                    lastName = value;
                }
                catch
                {
                    MessageBox.Show("Last name error.", "Error Message");
                }
            }
        }
        #endregion

        #region USER_ID PROPERTY
        public string UserID
        {
            get { return userID; }
            set
            {
                try
                {
                    userID = value;
                }
                catch
                {
                    MessageBox.Show("User ID error.", "Error Message");
                }
            }
        }
        #endregion

        #region PASSWORD PROPERTY
        public string Password
        {
            get { return password; }
            set
            {
                try
                {
                    password = value;
                }
                catch
                {
                    MessageBox.Show("Password error.", "Error Message");
                }
            }
        }
        #endregion

        #region DEPARTMENT PROPERTY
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
        #endregion

        #region GROUP_POSITION PROPERTY
        public string GroupPosition
        {
            get { return groupPosition; }
            set
            {
                 try
                 {
                     groupPosition = value;
                 }
                catch
                {
                    MessageBox.Show("Group position error.", "Error Message");
                }
            }
        }
        #endregion

        #region POSITION_TITLE PROPERTY
        public string PositionTitle
        {
            get { return positionTitle; }
            set
            {
                 try
                 {
                     positionTitle = value;
                 }
                catch
                {
                    MessageBox.Show("Position title error.", "Error Message");
                }
            }
        }
        #endregion

        #region STREET_ADDRESS1 PROPERTY
        public string StreetAddress1
        {
            get { return streetAddress1; }
            set
            {
                 try
                 {
                     streetAddress1 = value;
                 }
                catch
                {
                    MessageBox.Show("Street address 1 error.", "Error Message");
                }
            }
        }
        #endregion

        #region STREET_ADDRESS2 PROPERTY
        public string StreetAddress2
        {
            get { return streetAddress2; }
            set 
            {
                 try
                 {
                     streetAddress2 = value;
                 }
                catch
                {
                    MessageBox.Show("Street address 2 error.", "Error Message");
                }
            }
        }
        #endregion

        #region CITY PROPERTY
        public string City
        {
            get { return city; }
            set
            {
                 try
                 {
                     city = value;
                 }
                catch
                {
                    MessageBox.Show("City error.", "Error Message");
                }
            }
        }
        #endregion

        #region STATE_PROVINCE PROPERTY
        public string StateProvince
        {
            get { return stateProvince; }
            set 
            {
                 try
                 {
                     stateProvince = value;
                 }
                catch
                {
                    MessageBox.Show("State/Province error.", "Error Message");
                }
            }
        }
        #endregion

        #region ZIP_POSTALCODE PROPERTY
        public string ZipPostalCode
        {
            get { return zipPostalCode; }
            set 
            {
                 try
                 {
                     zipPostalCode = value;
                 }
                catch
                {
                    MessageBox.Show("Zip/Postal Code error.", "Error Message");
                }
            }
        }
        #endregion

        #region PHONE1 PROPERTY
        public string Phone1
        {
            get { return phone1; }
            set
            {
                 try
                 {
                     phone1 = value;
                 }
                catch
                {
                    MessageBox.Show("Phone 1 error.", "Error Message");
                }
            }
        }
        #endregion

        #region PHONE2 PROPERTY
        public string Phone2
        {
            get { return phone2; }
            set
            {
                 try
                 {
                     phone2 = value;
                 }
                catch
                {
                    MessageBox.Show("Phone 2 error.", "Error Message");
                }
            }
        }
        #endregion

        #region EMAIL PROPERTY
        public string Email
        {
            get { return email; }
            set 
            {
                 try
                 {
                     email = value;
                 }
                catch
                {
                    MessageBox.Show("Email error.", "Error Message");
                }
            }
        }
        #endregion

        #region STATUS PROPERTY
        public string Status
        {
            get { return status; }
            set 
            {
                try
                {
                    status = value;
                }
                catch
                {
                    MessageBox.Show("Status error.", "Error Message");
                }
            }
        }
        #endregion

        #region NOTES PROPERTY
        public string Notes
        {
            get { return notes; }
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
        #endregion

        #region VACATION_DAYS_ALLOCATED PROPERTY
        /// <summary>
        /// A null value clears the stored allocation; any other value is kept unchanged with no
        /// range check.
        /// </summary>
        public short? VacationDaysAllocated
        {
            get { return vacationDaysAllocated; }
            set
            {
                try
                {
                    if (value != null)
                    {
                        vacationDaysAllocated = value;
                    }
                    else
                    {
                        vacationDaysAllocated = null;
                    }
                }
                catch
                {
                    MessageBox.Show("Vacation days allocated error.", "Error Message");
                }
            }
        }
        #endregion

        #region PRESENCE_STATUS PROPERTY
        /// <summary>
        /// Set this before calling UpdatePresence, which copies it into the PRESENCE column.
        /// </summary>
        public string Presence
        {
            get { return presence; }
            set
            {
                try
                {
                    presence = value;
                }
                catch
                {
                    MessageBox.Show("Presence type error.", "Error Message");
                }
            }
        }

        public string Test_Field
        {
            get { return testField; }
            set
            {
                try
                {
                    testField = value;
                }
                catch
                {
                    MessageBox.Show("TestField type error.", "Error Message");
                }
            }
        }
        #endregion
        #region CONSTRUCTORS
        /// <summary>
        /// Creates no context; each method makes its own when it runs.
        /// </summary>
        public PersonnelBO()
        {
        }

        #endregion

        #region METHODS
        /// <summary>
        /// Add/Save employee.
        /// </summary>
        public void AddSaveEmployee(int RowId)
        {
            // A new context for each save keeps the tracked entities limited to this one update or
            // insert.
            context = new EAMEntities();
            try
            {
                // The count of rows with this ROW_ID picks the path: one or more updates the
                // existing row, none inserts. Employee_FieldInputCheck passes 0 by default, which
                // reaches the insert path unless a row has ROW_ID 0.
                List<EMPLOYEE> collection = context.EMPLOYEEs.Where(e => e.ROW_ID == RowId).ToList();
                // update
                if (collection.Count > 0)
                {
                    // A second query returns the tracked entity to change; First cannot come up
                    // empty here because the count above was positive.
                    EMPLOYEE original_employee = context.EMPLOYEEs.Where(e => e.ROW_ID == RowId).First();
                    // Every property is copied, nulls included, so a value left unset on this
                    // instance overwrites the stored column with null; PRESENCE and TIME_STAMP are
                    // not touched on update.
                    original_employee.USER_ID = this.UserID;
                    original_employee.FIRST_NAME = this.FirstName;
                    original_employee.LAST_NAME = this.LastName;
                    original_employee.PASSWORD = this.Password;
                    original_employee.DEPARTMENT = this.Department;
                    original_employee.GROUP_POSITION = this.GroupPosition;
                    original_employee.POSITION_TITLE = this.PositionTitle;
                    original_employee.STREET_ADDRESS1 = this.StreetAddress1;
                    original_employee.STREET_ADDRESS2 = this.StreetAddress2;
                    original_employee.CITY = this.City;
                    original_employee.STATE_PROVINCE = this.StateProvince;
                    original_employee.ZIP_POSTAL_CODE = this.ZipPostalCode;
                    original_employee.PHONE1 = this.Phone1;
                    original_employee.PHONE2 = this.Phone2;
                    original_employee.EMAIL = this.Email;
                    original_employee.STATUS = this.Status;
                    original_employee.NOTES = this.Notes;
                    original_employee.VACATION_DAYS_ALLOCATED = this.VacationDaysAllocated;

                    // Sends the changed columns of the tracked entity to the database in one call.
                    context.SaveChanges();
                }
                // add new employee
                else if (collection.Count == 0)
                {
                    // ROW_ID is not assigned here, so the row is looked up later by USER_ID, for
                    // example through GetEmployee_RowID.
                    EMPLOYEE new_employee = new EMPLOYEE();
                    new_employee.USER_ID = this.UserID;
                    new_employee.FIRST_NAME = this.FirstName;
                    new_employee.LAST_NAME = this.LastName;
                    new_employee.PASSWORD = this.Password;
                    new_employee.DEPARTMENT = this.Department;
                    new_employee.GROUP_POSITION = this.GroupPosition;
                    new_employee.POSITION_TITLE = this.PositionTitle;
                    new_employee.STREET_ADDRESS1 = this.StreetAddress1;
                    new_employee.STREET_ADDRESS2 = this.StreetAddress2;
                    new_employee.CITY = this.City;
                    new_employee.STATE_PROVINCE = this.StateProvince;
                    new_employee.ZIP_POSTAL_CODE = this.ZipPostalCode;
                    new_employee.PHONE1 = this.Phone1;
                    new_employee.PHONE2 = this.Phone2;
                    new_employee.EMAIL = this.Email;
                    new_employee.STATUS = this.Status;
                    new_employee.NOTES = this.Notes;
                    new_employee.VACATION_DAYS_ALLOCATED = this.VacationDaysAllocated;
                    new_employee.PRESENCE = "O"; // O is for Off; it is set to O when record is added, because it is not active yet.
                    // Local machine time, set only when the row is created; updates keep the first
                    // value.
                    new_employee.TIME_STAMP = DateTime.Now;
                    // Queues the insert on the context; nothing reaches the database until the
                    // SaveChanges call below.
                    context.AddToEMPLOYEEs(new_employee);
                    context.SaveChanges();
                }
            }
            catch
            {
                // Any exception from the query or the save ends here with a message box, and the
                // method returns normally, so the caller cannot tell that the save failed.
                MessageBox.Show("Employee was not saved.");
            }
        }

        /// <summary>
        /// Delete existing employee.
        /// </summary>
        public void Delete_Employee(string UserId)
        {
            // No try/catch here, so database errors go up to the caller. An unknown user ID does
            // nothing.
            context = new EAMEntities();
            List<EMPLOYEE> collection = context.EMPLOYEEs.Where(e => e.USER_ID == UserId).ToList();
            
            if (collection.Count > 0)
            {
                // Only the first row with this user ID is removed when several share it.
                EMPLOYEE original_employee = context.EMPLOYEEs.Where(e => e.USER_ID == UserId).First();
                // DeleteObject only marks the entity; the DELETE is sent by SaveChanges on the
                // next line.
                context.EMPLOYEEs.DeleteObject(original_employee);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Update employee presence status.
        /// </summary>
        public void UpdatePresence(string UserId)
        {
            // Changes only the PRESENCE column, taking the value from the Presence property, which
            // must be set first. An unknown user ID leaves the table untouched and shows no
            // message.
            context = new EAMEntities();
            try
            {
                List<EMPLOYEE> collection = context.EMPLOYEEs.Where(e => e.USER_ID == UserId).ToList();
                // update
                if (collection.Count > 0)
                {
                    // Updates only the first row carrying the user ID when more than one matches.
                    EMPLOYEE original_employee = context.EMPLOYEEs.Where(e => e.USER_ID == UserId).First();
                    original_employee.PRESENCE = this.Presence;
                    context.SaveChanges();
                }
            }
            catch
            {
                MessageBox.Show("Employee presence type was not saved.");
            }
        }

        /// <summary>
        /// Returns the records in the EMPLOYEE table with the given status.
        /// </summary>
        /// <returns>System.Linq.IQueryable</returns>
        public System.Linq.IQueryable FillAll(string statusType)
        {
            // Non-generic IQueryable because the projected anonymous type cannot be named in a
            // return type; callers bind or enumerate it as it is.
            System.Linq.IQueryable result;

            context = new EAMEntities();
            try
            {
                // Exact STATUS match, sorted by last name, five columns. The query is deferred and
                // runs only when the caller enumerates it, so the try block covers building the
                // expression, not database errors; throw; rethrows with the original stack.
                result = context.EMPLOYEEs.Where(e => e.STATUS == statusType).OrderBy(e => e.LAST_NAME).Select(e => new
                {
                    UserID = e.USER_ID,
                    FirstName = e.FIRST_NAME,
                    LastName = e.LAST_NAME,
                    Department = e.DEPARTMENT,
                    Status = e.STATUS
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Returns all records with presence status in the EMPLOYEE table - active only.
        /// </summary>
        /// <returns>System.Linq.IQueryable</returns>
        public System.Linq.IQueryable GetAll_Employees_PresenceStatus()
        {
            context = new EAMEntities();

            System.Linq.IQueryable result;
            try
            {
                // Same filter as FillAll with the fixed status "Active", which must equal the
                // stored text exactly; Check_EmployeeActive uses the same literal. It returns
                // PRESENCE in place of STATUS and puts the last name first.
                result = context.EMPLOYEEs.Where(e => e.STATUS == "Active").OrderBy(e => e.LAST_NAME).Select(e => new
                {
                    LastName = e.LAST_NAME,
                    FirstName = e.FIRST_NAME,
                    UserID = e.USER_ID,
                    Department = e.DEPARTMENT,
                    PresenceStatus = e.PRESENCE
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Returns record per employee user ID.
        /// </summary>
        /// <param name="strID">Employee ID</param>
        /// <returns>EMPLOYEE</returns>
        public EMPLOYEE FillByPrimaryKey(string strID)
        {
            EMPLOYEE result;

            context = new EAMEntities();
            try
            {
                // Returns null when no row has this user ID, so callers must check before reading
                // fields. The entity stays tracked by this instance's context.
                result = context.EMPLOYEEs.Where(e => e.USER_ID == strID).FirstOrDefault();
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Return statuses list
        /// </summary>
        public System.Linq.IQueryable GetStatus()
        {
            context = new EAMEntities();
            System.Linq.IQueryable result;

            try
            {
                // Reads the EMPLOYEE_STATUS lookup table, one Status value per row, sorted
                // alphabetically, for example to fill a status list. The same status text is what
                // FillAll filters EMPLOYEE on.
                result = context.EMPLOYEE_STATUS.OrderBy(es => es.STATUS).Select(es => new
                {
                    Status = es.STATUS
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }
        /// <summary>
        /// Find if an employee by User ID exists already.
        /// </summary>
        /// <param name="UserID">User ID of employee.</param>
        /// <returns>Returns TRUE or FALSE.</returns>
        public static bool GetEmployee_Exist(string UserID)
        {
            // Loads every matching row into memory only to count them; one or more gives true,
            // none gives false.
            bool result;
            EAMEntities context;
            result = false;
            context = new EAMEntities();
            
            var employee_collection = context.EMPLOYEEs.Where(e => e.USER_ID == UserID).ToList();
            
            if (employee_collection.Count > 0)
            {
                result = true;
            }
            else if (employee_collection.Count == 0)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Find if employee is active by querying the STATUS field.
        /// </summary>
        /// <param name="UserID">User ID of Employee.</param>
        public static bool Check_EmployeeActive(string UserID)
        {
            // The starting true is always overwritten because the two branches cover every count,
            // so an unknown user ID and an inactive employee both give false.
            bool result;
            EAMEntities context;
            result = true;
            context = new EAMEntities();

            // Both conditions must hold: the user ID matches and STATUS is exactly "Active".
            var employee_collection = context.EMPLOYEEs.Where(e => e.USER_ID == UserID && e.STATUS == "Active").ToList();

            if (employee_collection.Count > 0)
            {
                result = true;
            }
            else if (employee_collection.Count == 0)
            {
                result = false;
            }
            return result;
        }

        public static int GetEmployee_RowID(string UserID)
        {
            // Returns the ROW_ID of the first row with this user ID, or 0 when none exists. That 0
            // is the same value AddSaveEmployee treats as "insert", so passing it on makes a new
            // row instead of an update.
            int result;
            EAMEntities context;
            EMPLOYEE employee;
            result = 0;
            context = new EAMEntities();

            var employee_collection = context.EMPLOYEEs.Where(e => e.USER_ID == UserID).ToList();

            if (employee_collection.Count > 0)
            {
                employee = context.EMPLOYEEs.Where(e => e.USER_ID == UserID).First();
                result = employee.ROW_ID;
            }
            else if (employee_collection.Count == 0)
            {
                result = 0;
            }
            return result;
        }

        /// <summary>
        /// Find if records exists in time log using the employee user id field as an index.
        /// </summary>
        public static bool GetEmployee_TimeLogRecords_Exist(string UserID)
        {
            // Counts TIME_LOG rows for the user ID, not EMPLOYEE rows: true once at least one time
            // log entry exists.
            bool result;
            EAMEntities context;
            result = false;
            context = new EAMEntities();

            var timeLog_collection = context.TIME_LOG.Where(tl => tl.USER_ID == UserID).ToList();

            if (timeLog_collection.Count > 0)
            {
                result = true;
            }
            else if (timeLog_collection.Count == 0)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// When updating employee record comparing row id and the user id to see of the record is the same.
        /// </summary>
        public static bool GetUserId_TheSame(int RowId, string UserID)
        {
            // True only when the row with RowId still carries this user ID. Example: if row 5
            // stores user ID "A1", then (5, "A1") gives true and (5, "B2") gives false, which
            // shows that the user ID was changed on an existing record.
            bool result;
            
            EAMEntities context;
            result = false;
            context = new EAMEntities();

            var employee_collection = context.EMPLOYEEs.Where(e => e.ROW_ID == RowId && e.USER_ID == UserID).ToList();

            if (employee_collection.Count > 0)
            {
                result = true;
            }
            else if (employee_collection.Count == 0)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Query database by first name
        /// </summary>
        /// <param name="strName">First Name</param>
        /// <returns>System.Linq.IQueryable</returns>
        public System.Linq.IQueryable FillBy_FName_Search(string strName)
        {
            context = new EAMEntities();
            System.Linq.IQueryable result;
            
            try
            {
                // Contains matches the text anywhere in FIRST_NAME. The sort comes before the
                // filter, and the filtered rows keep that order. The query runs only when the
                // result is enumerated.
                result = context.EMPLOYEEs.OrderBy(d => d.FIRST_NAME).Where(d => d.FIRST_NAME.Contains(strName)).Select(d => new
                {
                    UserID = d.USER_ID,
                    FirstName = d.FIRST_NAME,
                    LastName = d.LAST_NAME,
                    Department = d.DEPARTMENT,
                    Status = d.STATUS
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Query database by last name
        /// </summary>
        /// <param name="strName">Last name</param>
        /// <returns>System.Linq.IQueryable</returns>
        public System.Linq.IQueryable FillBy_LName_Search(string strName)
        {
            context = new EAMEntities();
            System.Linq.IQueryable result;
            
            try
            {
                // Same substring search and projection as the first-name search, matched on
                // LAST_NAME and ordered by it.
                result = context.EMPLOYEEs.OrderBy(d => d.LAST_NAME).Where(d => d.LAST_NAME.Contains(strName)).Select(d => new
                {
                    UserID = d.USER_ID,
                    FirstName = d.FIRST_NAME,
                    LastName = d.LAST_NAME,
                    Department = d.DEPARTMENT,
                    Status = d.STATUS
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Query database by User ID
        /// </summary>
        /// <param name="strUserID">User ID</param>
        /// <returns>System.Linq.IQueryable</returns>
        public System.Linq.IQueryable FillBy_UserId_Search(string strUserID)
        {
            context = new EAMEntities();
            System.Linq.IQueryable result;

            try
            {
                // Substring match on USER_ID, so a partial ID returns every user ID that contains
                // it, ordered by user ID.
                result = context.EMPLOYEEs.OrderBy(d => d.USER_ID).Where(d => d.USER_ID.Contains(strUserID)).Select(d => new
                {
                    UserID = d.USER_ID,
                    FirstName = d.FIRST_NAME,
                    LastName = d.LAST_NAME,
                    Department = d.DEPARTMENT,
                    Status = d.STATUS
                });
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Return the employee name and user id
        /// </summary>
        /// <param name="userid">Employee user id.</param>
        /// <returns>String</returns>
        public static string EmployeeNameID(string userid)
        {
            // Builds "FIRST LAST - USERID" with single spaces and a spaced hyphen. The user ID
            // must exist: FirstOrDefault gives null for an unknown ID, and reading its fields then
            // throws NullReferenceException.
            EAMEntities context = new EAMEntities();
            var pers = context.EMPLOYEEs.Where(p => p.USER_ID == userid).FirstOrDefault();

            return pers.FIRST_NAME + " " + pers.LAST_NAME + " - " + pers.USER_ID;
        }

        /// <summary>
        /// Return the employee name.
        /// </summary>
        /// <param name="userid">Employee user id.</param>
        /// <returns>String</returns>
        public static string Get_EmployeeName(string userid)
        {
            // Same lookup as EmployeeNameID, without the user ID suffix; an unknown ID throws in
            // the same way.
            EAMEntities context = new EAMEntities();
            var pers = context.EMPLOYEEs.Where(p => p.USER_ID == userid).FirstOrDefault();

            return pers.FIRST_NAME + " " + pers.LAST_NAME;
        }

        /// <summary>
        /// Return the employee's department name.
        /// </summary>
        /// <param name="userid">Employee user id.</param>
        /// <returns>String</returns>
        public static string Get_EmployeeDept(string userid)
        {
            // Returns the stored DEPARTMENT text, which can be null; an unknown user ID throws on
            // the null row.
            EAMEntities context = new EAMEntities();
            var pers = context.EMPLOYEEs.Where(p => p.USER_ID == userid).FirstOrDefault();

            return pers.DEPARTMENT;
        }

        /// <summary>
        /// Return the employee's user id.
        /// </summary>
        /// <param name="Rowid">Employee id.</param>
        /// <returns>String</returns>
        public static string EmployeeUserID(int Rowid)
        {
            // Reverse of GetEmployee_RowID: maps a ROW_ID to its USER_ID. Unlike
            // GetEmployee_RowID, it has no fallback value, so a row ID with no row throws.
            EAMEntities context = new EAMEntities();
            var pers = context.EMPLOYEEs.Where(p => p.ROW_ID == Rowid).FirstOrDefault();

            return pers.USER_ID;
        }

        /// <summary>
        /// Return the employee presence status
        /// </summary>
        /// <param name="userid">Employee user id.</param>
        /// <returns>String</returns>
        public static string PresenceStatus(string userid)
        {
            // Returns the raw PRESENCE code, for example "O", which AddSaveEmployee gives every
            // new row.
            EAMEntities context = new EAMEntities();
            var pers = context.EMPLOYEEs.Where(p => p.USER_ID == userid).FirstOrDefault();

            return pers.PRESENCE;
        }

        /// <summary>
        /// Get the allocated vacation days per employee.
        /// </summary>
        /// <param name="employeeID">Employee user id.</param>
        public static int GetAllocated_VacationDays(string employeeID)
        {
            EAMEntities context = new EAMEntities();
            var pers = context.EMPLOYEEs.Where(e=>e.USER_ID == employeeID).FirstOrDefault();
            // A null VACATION_DAYS_ALLOCATED converts to 0, so "not set" and zero days give the
            // same result; the short is widened to int on return.
            return Convert.ToInt16(pers.VACATION_DAYS_ALLOCATED);
        }

        /// <summary>
        /// Employee string fields checker to determine if the value is null or empty; and to see if the field input length is allowed.
        /// </summary>
        /// <param name="fieldStrings">Field names value</param>
        public static void Employee_FieldInputCheck(string[] fieldStrings, short?[] fieldIntegers, int RowId = 0)
        {
            // The array slots are positional: 0 user ID, 1 password, 2 first name, 3 last name, 4
            // department, 5 status, 6 position title, 7 group position, 8 and 9 street addresses,
            // 10 city, 11 state/province, 12 zip/postal code, 13 email, 14 and 15 phones, 16
            // notes. A null in slots 0–15 throws NullReferenceException at its Length check, which
            // nothing here catches.
            PersonnelBO employee = new PersonnelBO();
            // For slots 0–5 a value within the limit is copied, a longer one is cut to the limit,
            // and an empty one leaves the property null so that null is saved.
            if (fieldStrings[0].Length > 0 && fieldStrings[0].Length <= USER_ID_LIMIT)
            {
                employee.UserID = fieldStrings[0];        
            }
            else if (fieldStrings[0].Length > USER_ID_LIMIT) // Fixes issue when there is no null/empty value or not...when there is a pre-existing userid with extra characters.
            {
                // Remove(limit) keeps the first limit characters, so a 14-character user ID
                // becomes its first 11. The shortened text is also written back into the caller's
                // array, which therefore shows what was saved.
                fieldStrings[0] = fieldStrings[0].Remove(USER_ID_LIMIT);
                employee.UserID = fieldStrings[0];
            }

            if (fieldStrings[1].Length > 0 && fieldStrings[1].Length <= PASSWORD_LIMIT)
            {
                employee.Password = fieldStrings[1];

            }
            else if (fieldStrings[1].Length > PASSWORD_LIMIT)// Fixes issue when there is no null/empty value or not...when there is a pre-existing password with extra characters.
            {
                // Cut to its first 50 characters, the same way as the user ID.
                fieldStrings[1] = fieldStrings[1].Remove(PASSWORD_LIMIT);// Removes extra characters.
                employee.Password = fieldStrings[1];
            }

            if (fieldStrings[2].Length > 0 && fieldStrings[2].Length <= FIRST_NAME_LIMIT)
            {
                employee.FirstName = fieldStrings[2];
            }
            else if (fieldStrings[2].Length > FIRST_NAME_LIMIT)
            {
                fieldStrings[2] = fieldStrings[2].Remove(FIRST_NAME_LIMIT);
                employee.FirstName = fieldStrings[2];
            }

            if (fieldStrings[3].Length > 0 && fieldStrings[3].Length <= LAST_NAME_LIMIT)
            {
                employee.LastName = fieldStrings[3];
            }
            else if (fieldStrings[3].Length > LAST_NAME_LIMIT)
            {
                fieldStrings[3] = fieldStrings[3].Remove(LAST_NAME_LIMIT);
                employee.LastName = fieldStrings[3];
            }

            if (fieldStrings[4].Length > 0 && fieldStrings[4].Length <= DEPARTMENT_LIMIT)
            {
                employee.Department = fieldStrings[4];
            }
            else if (fieldStrings[4].Length > DEPARTMENT_LIMIT)
            {
                fieldStrings[4] = fieldStrings[4].Remove(DEPARTMENT_LIMIT);
                employee.Department = fieldStrings[4];
            }

            if (fieldStrings[5].Length > 0 && fieldStrings[5].Length <= STATUS_LIMIT)
            {
                employee.Status = fieldStrings[5];
            }
            else if (fieldStrings[5].Length > STATUS_LIMIT)
            {
                fieldStrings[5] = fieldStrings[5].Remove(STATUS_LIMIT);
                employee.Status = fieldStrings[5];
            }

            // Position title
            if (fieldStrings[6].Length <= POSITION_TITLE_LIMIT)
            {
                employee.PositionTitle = fieldStrings[6];
            }
            else if (fieldStrings[6].Length > POSITION_TITLE_LIMIT)
            {
                // Over-long optional input stops the method before AddSaveEmployee, so nothing is
                // saved. Any truncation already made to slots 0–5 stays in the caller's array.
                MessageBox.Show("Position Title exceeds allowed characters limit.", "Input Error");
                return;
            }


            // Group position
            if (fieldStrings[7].Length <= GROUP_POSITION_LIMIT)
            {
                employee.GroupPosition = fieldStrings[7];
            }
            else if (fieldStrings[7].Length > GROUP_POSITION_LIMIT)
            {
                MessageBox.Show("Group Position exceeds allowed characters limit.", "Input Error");
                return;
            }

            // Street address 1 follows the same rule as slot 6, with a 50-character limit; slot 9
            // below repeats it for street address 2.
            if (fieldStrings[8].Length <= STREET_ADDRESS1_LIMIT)
            {
                employee.StreetAddress1 = fieldStrings[8];
            }
            else if (fieldStrings[8].Length > STREET_ADDRESS1_LIMIT)
            {
                MessageBox.Show("Street Address 1 exceeds allowed characters limit.", "Input Error");
                return;
            }

            if (fieldStrings[9].Length <= STREET_ADDRESS2_LIMIT)
            {
                employee.StreetAddress2 = fieldStrings[9];
            }
            else if (fieldStrings[9].Length > STREET_ADDRESS2_LIMIT)
            {
                MessageBox.Show("Street Address 2 exceeds allowed characters limit.", "Input Error");
                return;
            }

            // City and state/province below are both limited to 35 characters; exceeding either
            // aborts the save with its own message.
            if (fieldStrings[10].Length <= CITY_LIMIT)
            {
                employee.City = fieldStrings[10];
            }
            else if (fieldStrings[10].Length > CITY_LIMIT)
            {
                MessageBox.Show("City exceeds allowed characters limit.", "Input Error");
                return;
            }

            if (fieldStrings[11].Length <= STATE_PROVINCE_LIMIT)
            {
                employee.StateProvince = fieldStrings[11];
            }
            else if (fieldStrings[11].Length > STATE_PROVINCE_LIMIT)
            {
                MessageBox.Show("State/Province exceeds allowed characters limit.", "Input Error");
                return;
            }

            // Zip/postal code is capped at 15 characters; longer text stops the save, with no
            // truncation.
            if (fieldStrings[12].Length <= ZIP_POSTALCODE_LIMIT)
            {
                employee.ZipPostalCode = fieldStrings[12];
            }
            else if (fieldStrings[12].Length > ZIP_POSTALCODE_LIMIT)
            {
                MessageBox.Show("Zip/Postal Code exceeds allowed characters limit.", "Input Error");
                return;
            }

            // Email allows up to 50 characters and each phone up to 25; the checks run in the
            // order email, phone 1, phone 2, so the first over-long one sets the message.
            if (fieldStrings[13].Length <= EMAIL_LIMIT)
            {
                employee.Email = fieldStrings[13];
            }
            else if (fieldStrings[13].Length > EMAIL_LIMIT)
            {
                MessageBox.Show("Email exceeds allowed characters limit.", "Input Error");
                return;
            }
            if (fieldStrings[14].Length <= PHONE1_LIMIT)
            {
                employee.Phone1 = fieldStrings[14];
            }
            else if (fieldStrings[14].Length > PHONE1_LIMIT)
            {
                MessageBox.Show("Phone 1 exceeds allowed characters limit.", "Input Error");
                return;
            }
            if (fieldStrings[15].Length <= PHONE2_LIMIT)
            {
                employee.Phone2 = fieldStrings[15];
            }
            else if (fieldStrings[15].Length > PHONE2_LIMIT)
            {
                MessageBox.Show("Phone 2 exceeds allowed characters limit.", "Input Error");
                return;
            }
            
            // Notes have no length limit here and are copied as given, null included.
            employee.Notes = fieldStrings[16];

            // A short? always converts to a value inside short's range, with null becoming 0, so
            // this branch runs for every input and stores fieldIntegers[0] unchanged, null
            // included.
            if (Convert.ToInt16(fieldIntegers[0]) >= short.MinValue && Convert.ToInt16(fieldIntegers[0]) <= short.MaxValue) 
            {
                employee.VacationDaysAllocated = fieldIntegers[0];
            }
            else
            {
                employee.VacationDaysAllocated = null;
            }

            // Saves only after every check has passed. RowId defaults to 0, which goes to the
            // insert path; pass an existing ROW_ID to update that row.
            employee.AddSaveEmployee(RowId);
        }
        #endregion

    }
}
