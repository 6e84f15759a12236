#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Employee_Attendance_Management
{
    internal class TypeAbsence
    {
        #region Variables and Constants

        /// <summary>
        /// Maximum stored lengths for the ID and description. Longer input is truncated to these
        /// lengths in TypeAbsence_FieldInputCheck.
        /// </summary>
        private const int ABSENCE_ID_LIMIT = 5;
        private const int ABSENCE_DESCRIPTION_LIMIT = 75;

        private string absenceID;
        private string absenceDescription;
        private Decimal? hoursApproved;
        private bool obsolete;

        /// <summary>
        /// Each instance method assigns a fresh context here, replacing the previous one.
        /// </summary>
        private EAMEntities context;

        #endregion

        public TypeAbsence()
        {
        }

        #region Properties

        /// <summary>
        /// Gets/Sets TypeAbsence AbsenceID.
        /// </summary>
        public string AbsenceID
        {
            get
            {
                return absenceID;
            }
            set
            {
                try
                {
                    absenceID = value;
                }
                catch
                {
                    MessageBox.Show("Absence ID error.", "Error Message");
                }
            }
        }

        /// <summary>
        /// Gets/sets TypeAbsence AbsenceDescription.
        /// </summary>
        public string AbsenceDescription
        {
            get
            {
                return absenceDescription;
            }
            set
            {
                try
                {
                    absenceDescription = value;
                }
                catch
                {
                    MessageBox.Show("Absence description error.", "Error Message");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the hours approved.
        /// </summary>
        public Decimal? HoursApproved
        {
            get
            {
                return hoursApproved;
            }
            set
            {
                try
                {
                    if (value == null)
                    {
                        hoursApproved = null;
                    }
                    else
                    {
                        hoursApproved = value;
                    }
                }
                catch
                {
                    MessageBox.Show("Hours approved error.", "Error Message");
                }
            }
        }

        /// <summary>
        /// Gets/Sets the obsolete flag.
        /// </summary>
        public bool Obsolete
        {
            get
            {
                return obsolete;
            }
            set
            {
                try
                {
                    obsolete = value;
                }
                catch
                {
                    MessageBox.Show("Set obsolete error.", "Error Message");
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Add and save a new record into Type Absence.
        /// </summary>
        public void AddSaveAbsenceType(int intRowid = 0)
        {
            context = new EAMEntities();

            try
            {
                //new Absence Type record is added to the database
                if (intRowid == 0)
                {
                    TYPE_ABSENCE add_type_absence = new TYPE_ABSENCE();
                    add_type_absence.ABSENCE_ID = AbsenceID;
                    add_type_absence.ABSENCE_DESCRIPTION = AbsenceDescription;
                    add_type_absence.HOURS_APPROVED = HoursApproved;
                    add_type_absence.OBSOLETE = Obsolete;

                    // Adds new type absence record(s) to the TYPE_ABSENCE Enitityset.
                    context.AddToTYPE_ABSENCE(add_type_absence);

                    // Calls Save changes from the context object.
                    context.SaveChanges();
                }
                else if (intRowid > 0)
                {
                    // The row is queried twice, first to test for existence and then to fetch the
                    // entity being changed.
                    List<TYPE_ABSENCE> matchingRows = context.TYPE_ABSENCE.Where(ta => ta.ROW_ID == intRowid).ToList();

                    // If no row has this ROW_ID, nothing is written and no message is shown.
                    if (matchingRows.Count > 0)
                    {
                        TYPE_ABSENCE update_type_absence = context.TYPE_ABSENCE.Where(ta => ta.ROW_ID == intRowid).First();
                        update_type_absence.ABSENCE_ID = AbsenceID;
                        update_type_absence.ABSENCE_DESCRIPTION = AbsenceDescription;
                        update_type_absence.HOURS_APPROVED = HoursApproved;
                        update_type_absence.OBSOLETE = Obsolete;

                        // Calls Save changes from the context object.
                        context.SaveChanges();
                    }
                }
            }
            catch
            {
                // Any failure while building or saving is only shown to the user. The caller gets
                // no exception and no return value to act on.
                MessageBox.Show("Type absence was not saved.");
            }
        }

        /// <summary>
        /// Deletes a the selected Absence Type record from the TYPE_ABSENCE entity set.
        /// </summary>
        /// <param name="intRowid">
        /// The row Id representing the record tobe deleted.
        /// </param>
        public void DeleteAbsenceType(short intRowid)
        {
            // This method has no try block, so query and save exceptions reach the caller.
            context = new EAMEntities();

            List<TYPE_ABSENCE> matchingRows = context.TYPE_ABSENCE.Where(ta => ta.ROW_ID == intRowid).ToList();

            if (matchingRows.Count > 0)
            {
                TYPE_ABSENCE delete_type_absence = context.TYPE_ABSENCE.Where(ta => ta.ROW_ID == intRowid).First();

                // Calls delete object on the selected object, removing it from the TYPE_ABSENCE entity set.
                context.TYPE_ABSENCE.DeleteObject(delete_type_absence);

                // Calls Save changes from the context object.
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Duplicate checking for absence type ID.
        /// </summary>
        /// <param name="strValue"> 
        /// The string value entered by the user tobe tested for duplication in the Absence ID field.
        /// </param>
        /// <returns></returns>
        public static bool TypeAbsenceDuplicate(string strValue)
        {
            EAMEntities context = new EAMEntities();

            bool isDuplicate = false;

            // The comparison runs in the database, so case and trailing-space handling follow the
            // database collation.
            List<TYPE_ABSENCE> sameIdAbsences = context.TYPE_ABSENCE.Where(ta => ta.ABSENCE_ID == strValue).ToList();

            if (sameIdAbsences.Count > 0)
            {
                isDuplicate = true; // Duplicate detected!
            }
            else if (sameIdAbsences.Count == 0)
            {
                isDuplicate = false; // No Duplicates detected.
            }

            return isDuplicate;
        }

        /// <summary>
        /// Checks for an existing time log record using a specified TypeAbsence.
        /// </summary>
        /// <param name="strValue">
        /// The type absence value to check for in the TimeLog.
        /// </param>
        /// <returns></returns>
        public static bool Get_TypeAbsence_UsedIn_TimeLogHistory(string strValue)
        {
            EAMEntities context = new EAMEntities();

            bool hasRecords = false;

            // The time log is matched on the string stored in its TYPE_ABSENCE column. The value
            // passed must be in the same form as that column.
            List<TIME_LOG> timeLogs = context.TIME_LOG.Where(tl => tl.TYPE_ABSENCE == strValue).ToList();

            if (timeLogs.Count > 0)
            {
                hasRecords = true;
            }
            else if (timeLogs.Count == 0)
            {
                hasRecords = false;
            }

            return hasRecords;
        }

        /// <summary>
        /// Gets the Type Absence ID based on the TimeLog type absence field.
        /// </summary>
        /// <param name="strValue">
        /// The type absence value to search for.
        /// </param>
        /// <returns></returns>
        public static string Get_TypeAbsenceID(string strValue)
        {
            EAMEntities context = new EAMEntities();

            string strAbsenceID = string.Empty;

            // Only a single space short-circuits to an empty ID. An empty string or null is still
            // looked up by description.
            if (strValue == " ")
            {
                return strAbsenceID;
            }
            else
            {
                TYPE_ABSENCE absence = context.TYPE_ABSENCE.Where(ta => ta.ABSENCE_DESCRIPTION == strValue).FirstOrDefault();
                return strAbsenceID = absence == null ? strAbsenceID : absence.ABSENCE_ID;
            }
        }

        /// <summary>
        /// Gets the description of a type absence from its ID or description.
        /// </summary>
        /// <param name="strValue">
        /// The string value.
        /// </param>
        /// <returns></returns>
        public static string Get_TypeAbsenceDescription(string strValue)
        {
            EAMEntities context = new EAMEntities();

            string strDescription = string.Empty;

            // Null or empty input returns an empty string without touching the database.
            if (strValue == null || strValue == string.Empty)
            {
                strDescription = string.Empty;
            }
            else if (strValue != null || strValue != string.Empty)
            {
                // The value may be either an ID or a description. The first row matching either
                // one supplies the description.
                TYPE_ABSENCE absence = context.TYPE_ABSENCE.Where(ta => (ta.ABSENCE_ID == strValue) || (ta.ABSENCE_DESCRIPTION == strValue)).FirstOrDefault();
                if (absence != null)
                    strDescription = absence.ABSENCE_DESCRIPTION;
            }

            return strDescription;
        }

        /// <summary>
        /// Gets the Type Absence hours approved for a specified type absence description.
        /// </summary>
        /// <param name="strValue">
        /// The type absence description from the TimeLog.
        /// </param>
        /// <returns></returns>
        public static decimal? Get_TypeAbsence_HoursApproved(string strValue)
        {
            EAMEntities context = new EAMEntities();

            // Only a single space counts as "no absence type" here. An empty string still goes to
            // the database query.
            if (strValue == " ")
            {
                return null;
            }
            else
            {
                TYPE_ABSENCE absence = context.TYPE_ABSENCE.Where(ta => ta.ABSENCE_DESCRIPTION == strValue).FirstOrDefault();
                // A description matching no type returns null, as a single space does.
                if (absence == null)
                    return null;
                // Convert.ToDecimal turns a null HOURS_APPROVED into 0. This lookup therefore
                // returns 0 rather than null for a type with no approved hours.
                return Convert.ToDecimal(absence.HOURS_APPROVED);
            }
        }

        /// <summary>
        /// Returns a IQueryable LINQ type absence data set.
        /// </summary>
        /// <returns></returns>
        public IQueryable GetTypeAbsences()
        {
            context = new EAMEntities();

            IQueryable absence;

            try
            {
                // The query is deferred and runs when the caller enumerates it, using the context
                // kept in the field. Unlike GetTypeAbsencesDescription, it includes obsolete types
                // and omits the OBSOLETE column.
                absence = from ta in context.TYPE_ABSENCE.OrderBy(ta => ta.ABSENCE_DESCRIPTION)
                               select new
                               { ABSENCE_DESCRIPTION = ta.ABSENCE_DESCRIPTION, ABSENCE_ID = ta.ABSENCE_ID, HOURS_APPROVED = ta.HOURS_APPROVED };
                return absence;
            }
            catch (Exception) 
            {
                throw;
            }
        }

        /// <summary>
        /// Returns an enumerable string list of type absence descriptions.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<string> GetTypeAbsencesDescription()
        {
            context = new EAMEntities();

            try
            {
                // A null OBSOLETE is treated as active, so only rows explicitly flagged true are
                // left out of this list.
                string[] absenceDes = context.TYPE_ABSENCE.Where(ta => (ta.OBSOLETE == false) || (ta.OBSOLETE == null)).OrderBy(ta => ta.ABSENCE_DESCRIPTION).Select(ta => ta.ABSENCE_DESCRIPTION).ToArray();
                return absenceDes;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Common Class method used by the Absence Type Panel for input checks.
        /// </summary>
        /// <param name="absenceId">The absence Id string value.</param>
        /// <param name="absenceDescription">The absence description string value.</param>
        /// <param name="hoursApproved">The absence approved hours decimal value.</param>
        /// <param name="obsolete">The obsolete bool flag.</param>
        /// <param name="RowID">The row Id integer value used to update the selected item.</param>
        public static void TypeAbsence_FieldInputCheck(string absenceId, string absenceDescription, decimal? hoursApproved, bool obsolete, int RowID = 0)
        {
            // Values are applied through the properties and then saved in one call.
            TypeAbsence absence = new TypeAbsence();

            //Absence Id
            if (absenceId.Length > 0 && absenceId.Length <= ABSENCE_ID_LIMIT)
            {
                absence.AbsenceID = absenceId;
            }
            else if (absenceId.Length > ABSENCE_ID_LIMIT)
            {
                // Longer IDs are cut to the first five characters, e.g. "ABCDEFG" becomes "ABCDE".
                // Two long IDs can therefore end up with the same stored value.
                absenceId = absenceId.Remove(ABSENCE_ID_LIMIT);
                absence.AbsenceID = absenceId;
            }

            //Absence Description
            if (absenceDescription.Length > 0 && absenceDescription.Length <= ABSENCE_DESCRIPTION_LIMIT)
            {
                absence.AbsenceDescription = absenceDescription;
            }
            else if (absenceDescription.Length > ABSENCE_DESCRIPTION_LIMIT)
            {
                absenceDescription = absenceDescription.Remove(ABSENCE_DESCRIPTION_LIMIT);
                absence.AbsenceDescription = absenceDescription;
            }

            //Hours Approved
            if (hoursApproved >= Decimal.MinValue && hoursApproved <= Decimal.MaxValue)
            {
                absence.HoursApproved = hoursApproved;
            }
            else
            {
                absence.HoursApproved = 0.0M;
            }

            //Obsolete Flag
            absence.Obsolete = obsolete;

            //Saves values to the database.
            absence.AddSaveAbsenceType(RowID);
        }

        #endregion
    }
}
