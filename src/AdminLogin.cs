/*
 * Stores, updates, deletes and searches administrator login rows through the EAMEntities data
 * context, and hashes passwords with salted PBKDF2. A caller passes the five form strings to
 * Admin_FieldInputCheck, which trims each one to its limit, copies it into a new AdminLogin
 * instance and then calls AddSaveAdmin. AddSaveAdmin inserts a row when the row id is 0 and
 * updates the matching row when it is positive. The search methods return unexecuted projections,
 * and PasswordMatches checks a typed password against a stored "salt:hash" value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Security.Cryptography;

namespace Employee_Attendance_Management
{
    public class AdminLogin
    {
        //limits for the administrator form text boxes
        private const int FIRST_NAME_LIMIT = 45;
        private const int LAST_NAME_LIMIT = 45;
        private const int USER_ID_LIMIT = 25;
        private const int PASSWORD_LIMIT = 50;
        private const int EMAIL_LIMIT = 125;

        //private variables for administrator input values
        private string firstName;
        private string lastName;
        private string adminID;
        private string adminPassword;
        private string emailAddress;

        //connection to DB
        private EAMEntities context;

        public AdminLogin()
        {

        }

        #region Accessor Methods

        public string FirstName
        {
            get { return this.firstName; }
            set
            {
                try
                {
                    this.firstName = value;
                }
                catch
                {
                    MessageBox.Show("First name error.", "Error Message");
                }
                
            }
        }
        
        public string LastName
        {
            get { return this.lastName; }
            set
            {
                try
                {
                    this.lastName = value;
                }
                catch
                {
                    MessageBox.Show("Last name error.", "Error Message");
                }
                
            }
        }

        public string AdminID
        {
            get { return this.adminID; }
            set
            {
                try
                {
                    this.adminID = value;
                }
                catch
                {
                    MessageBox.Show("Admin ID error.", "Error Message");
                }
  
            }
        }

        public string AdminPassword
        {
            get { return this.adminPassword; }
            set
            {
                try
                {
                    this.adminPassword = value;
                }
                catch
                {
                   MessageBox.Show("Admin password error.", "Error Message");
                }

            }
        }

        public string EmailAddress
        {
            get { return this.emailAddress; }
            set
            {
                try
                {
                    this.emailAddress = value;
                }
                catch
                {
                    MessageBox.Show("Admin email address error.", "Error Message");
                }
                
            }
        }
        #endregion

        #region	Save Administrator to database

        /// <summary>
        /// Any exception from the insert or update is caught and shown as a single message, so the
        /// caller is never told whether the save succeeded.
        /// </summary>
        public void AddSaveAdmin(string valuePassed, int Rowid = 0)
        {

            context = new EAMEntities();

            try
            {

                // A row id of 0 means insert and a positive id means update. A negative id matches
                // neither branch, so nothing is saved.
                if (Rowid == 0)
                {

                    ADMIN_LOGIN newInputAdmin = new ADMIN_LOGIN();

                    newInputAdmin.ADMIN_ID = AdminID;
                    newInputAdmin.FIRST_NAME = FirstName;
                    newInputAdmin.LAST_NAME = LastName;
                    // A null AdminPassword hashes to null, so an admin entered without a password
                    // gets a null ADMIN_PW column.
                    newInputAdmin.ADMIN_PW = HashPassword(AdminPassword);
                    newInputAdmin.EMAIL_ADDRESS = EmailAddress;
                    // TIME_STAMP is only set on insert; the update branch below leaves the
                    // original value untouched.
                    newInputAdmin.TIME_STAMP = System.DateTime.Now;

                    context.AddToADMIN_LOGIN(newInputAdmin);
                    context.SaveChanges();
                }
                else if (Rowid > 0)
                {
                    // When no row has this ROW_ID, the update is skipped without any message.
                    List<ADMIN_LOGIN> matchingAdmins = context.ADMIN_LOGIN.Where(a => a.ROW_ID == Rowid).ToList();
                    if (matchingAdmins.Count > 0)
                    {

                        ADMIN_LOGIN adminToUpdate = context.ADMIN_LOGIN.Where(a => a.ROW_ID == Rowid).First();

                        adminToUpdate.ADMIN_ID = AdminID;
                        adminToUpdate.FIRST_NAME = FirstName;
                        adminToUpdate.LAST_NAME = LastName;
                        // Each update hashes the password again with a fresh random salt, so the
                        // stored value changes even when the password itself is the same.
                        adminToUpdate.ADMIN_PW = HashPassword(AdminPassword);
                        adminToUpdate.EMAIL_ADDRESS = EmailAddress;
                        context.SaveChanges();
                    }
                }
            }
            catch
            {
                MessageBox.Show("Administrator was not saved.");
            }
        }
        #endregion	

        #region Delete Administrator from database
        /// <summary>
        /// Deletes by ADMIN_ID. If several rows share the ID, only the first one returned is
        /// removed. Exceptions are not caught here and reach the caller.
        /// </summary>
        public void DeleteAdmin(string valuePassed)
        {
            context = new EAMEntities();

            List<ADMIN_LOGIN> matchingAdmins = context.ADMIN_LOGIN.Where(a => a.ADMIN_ID == valuePassed).ToList();
            if (matchingAdmins.Count > 0)
            {

                ADMIN_LOGIN adminToDelete = context.ADMIN_LOGIN.Where(a => a.ADMIN_ID == valuePassed).First();

                context.ADMIN_LOGIN.DeleteObject(adminToDelete);

                context.SaveChanges();
            }
        }
        #endregion

        #region Admin queries by FIRST_NAME
        /// <summary>
        /// The query is deferred: it runs when the caller enumerates it, using the context created
        /// in this call. That means the try block only covers building the query, not running it.
        /// </summary>
        public IQueryable FillBy_FName_Search(string strName)
        {
            context = new EAMEntities();

            try
            {
                // In LINQ to Entities, Contains becomes a SQL substring match, so "an" finds both
                // "Anna" and "Dan". Results come back ordered by first name.
                IQueryable query = from a in context.ADMIN_LOGIN.OrderBy(a => a.FIRST_NAME).Where(a => a.FIRST_NAME.Contains(strName))
                                   select new { a.ADMIN_ID, a.FIRST_NAME, a.LAST_NAME, a.EMAIL_ADDRESS };
                return query;

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Admin queries by LAST_NAME

        public IQueryable FillBy_LName_Search(string strName)
        {
            context = new EAMEntities();

            try
            {
                // Same substring search as the first-name version, but matched and ordered on
                // LAST_NAME.
                IQueryable query = from a in context.ADMIN_LOGIN.OrderBy(a => a.LAST_NAME).Where(a => a.LAST_NAME.Contains(strName))
                                   select new { a.ADMIN_ID, a.FIRST_NAME, a.LAST_NAME, a.EMAIL_ADDRESS };
                return query;

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Fill ALL Admining
        /// <summary>
        /// Returns every admin ordered by last name, projected to the same four columns as the
        /// searches so all three can feed the same grid. The password hash is never included.
        /// </summary>
        public IQueryable FillAll()
        {
            context = new EAMEntities();

            try
            {
                IOrderedQueryable<ADMIN_LOGIN> query = context.ADMIN_LOGIN.OrderBy(a => a.LAST_NAME);

                IQueryable admins = query.Select(
                                        a => new
                                        {
                                            a.ADMIN_ID,
                                            a.FIRST_NAME,
                                            a.LAST_NAME,
                                            a.EMAIL_ADDRESS
                                        });
                return admins;

            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion

        #region Check if duplicate administrator was input into database
        /// <summary>
        /// Uses its own local context, so it can be called without an instance and does not touch
        /// the context field.
        /// </summary>
        public static bool AdminIdExist(string adminID)
        {
            bool duplicateId = false; 

            EAMEntities context = new EAMEntities();

            // Every row with the ID is loaded, and any count above zero means the ID is already
            // taken.
            List<ADMIN_LOGIN> dupAdmins = context.ADMIN_LOGIN.Where(a => a.ADMIN_ID == adminID).ToList();

            if (dupAdmins.Count > 0)
            {
                duplicateId = true;
            }

            else if (dupAdmins.Count == 0)
            {
                duplicateId = false;
            }

            return duplicateId;
        }
        #endregion

        #region Password hashing
        //the password is stored as a salted PBKDF2 hash, "salt:hash" in base64; an empty password stays null
        public static string HashPassword(string password, string salt = null)
        {
            if (password == null)
            {
                return null;
            }

            // With no salt, 16 random bytes are generated for a new hash. With a salt, its Base64
            // text is decoded so an existing hash can be reproduced; an invalid Base64 salt throws
            // FormatException.
            byte[] saltBytes = salt == null ? new byte[16] : Convert.FromBase64String(salt);
            if (salt == null)
            {
                new RNGCryptoServiceProvider().GetBytes(saltBytes);
            }

            // PBKDF2 with 10000 iterations of HMAC-SHA256 produces 32 bytes. The result is 24
            // Base64 characters of salt, a colon and 44 characters of hash, 69 characters in all.
            byte[] hash = new Rfc2898DeriveBytes(password, saltBytes, 10000, HashAlgorithmName.SHA256).GetBytes(32);
            return Convert.ToBase64String(saltBytes) + ":" + Convert.ToBase64String(hash);
        }

        //true when the password gives the stored hash with the stored salt
        public static bool PasswordMatches(string password, string storedHash)
        {
            // Base64 never contains a colon, so a well-formed stored value splits into exactly two
            // parts. A null stored value becomes an empty string, which gives one part and returns
            // false.
            string[] parts = (storedHash ?? string.Empty).Split(':');
            // The password is hashed again with the stored salt and the whole "salt:hash" string
            // is compared. A null password hashes to null and so never matches.
            return parts.Length == 2 && HashPassword(password, parts[0]) == storedHash;
        }
        #endregion

        #region Conversion Methods

        #region Employee
        /// <summary>
        /// Only "VacationDays_Allocated" is handled; any other field name returns null without
        /// checking the value.
        /// </summary>
        public static Int16? Int16_Fields(string field, string fieldValue)
        {
            Int16? returnValue = null;

            switch (field)
            {
                case "VacationDays_Allocated":
                    Int16 parsedValue = 0;
                    // For example, "12" yields 12. An empty string yields null. "abc", or an
                    // out-of-range value such as "40000", shows an input error and also returns
                    // null.
                    if (Int16.TryParse(fieldValue, out parsedValue) == true)
                    {
                        returnValue = Convert.ToInt16(fieldValue);
                    }
                    else if (fieldValue == string.Empty)
                    {
                        returnValue = null;
                    }
                    else
                    {
                        MessageBox.Show("Incorrect data type entered in Vacation Days Allocated.", "Input Error");
                    }

                    break;

                default:
                    break;
            }

            return returnValue;

        }
        #endregion
        #endregion
        #region Input checking methods
        //precheck for string length before saving to DB
        public static void Admin_FieldInputCheck(string[] fieldStrings, int rowID = 0)
        {
            string valuePassed = string.Empty;
            AdminLogin Admin_Info = new AdminLogin();

            #region adminID
            // An empty entry matches neither branch, so that property stays null and is saved as
            // null.
            if ((fieldStrings[0].Length > 0) && (fieldStrings[0].Length <= USER_ID_LIMIT))
            {

                Admin_Info.AdminID = fieldStrings[0];
                valuePassed = fieldStrings[0];
            }
            else if (fieldStrings[0].Length > USER_ID_LIMIT)
            {
                // Remove cuts at the limit. For example, a 30-character ID keeps its first 25
                // characters, and that truncated ID is what gets saved.
                fieldStrings[0] = fieldStrings[0].Remove(USER_ID_LIMIT);
                Admin_Info.AdminID = fieldStrings[0];
                valuePassed = fieldStrings[0];
            }
            #endregion
            #region adminPassword
            if ((fieldStrings[1].Length > 0) && (fieldStrings[1].Length <= PASSWORD_LIMIT))
            {
                Admin_Info.AdminPassword = fieldStrings[1];
            }
            else if (fieldStrings[1].Length > PASSWORD_LIMIT)
            {
                // A password longer than 50 characters is cut before hashing, so only its first 50
                // characters ever count toward a match.
                fieldStrings[1] = fieldStrings[1].Remove(PASSWORD_LIMIT);
                Admin_Info.AdminPassword = fieldStrings[1];
            }
            #endregion
            #region First_Name
            if ((fieldStrings[2].Length > 0) && (fieldStrings[2].Length <= FIRST_NAME_LIMIT))
            {
                Admin_Info.FirstName = fieldStrings[2];
            }
            else if (fieldStrings[2].Length > FIRST_NAME_LIMIT)
            {
                fieldStrings[2] = fieldStrings[2].Remove(FIRST_NAME_LIMIT);
                Admin_Info.FirstName = fieldStrings[2];
            }
            #endregion
            #region Last_Name
            if ((fieldStrings[3].Length > 0) && (fieldStrings[3].Length <= LAST_NAME_LIMIT))
            {
                Admin_Info.LastName = fieldStrings[3];
            }
            else if (fieldStrings[3].Length > LAST_NAME_LIMIT)
            {
                fieldStrings[3] = fieldStrings[3].Remove(LAST_NAME_LIMIT);
                Admin_Info.LastName = fieldStrings[3];
            }
            #endregion
            #region email_Address
            if ((fieldStrings[4].Length > 0) && (fieldStrings[4].Length <= EMAIL_LIMIT))
            {
                Admin_Info.EmailAddress = fieldStrings[4];
            }
            else if (fieldStrings[4].Length > EMAIL_LIMIT)
            {
                fieldStrings[4] = fieldStrings[4].Remove(EMAIL_LIMIT);
                Admin_Info.EmailAddress = fieldStrings[4];
            }
            #endregion
            //save all data
            Admin_Info.AddSaveAdmin(valuePassed, rowID);
        }
        #endregion
    }
}
