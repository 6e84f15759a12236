/*
 * Keeps the STATE_PROVINCE table of names and abbreviations. StateProvince_FieldInputCheck cuts
 * the two input strings to their limits, loads them into a fresh instance and calls
 * AddSaveStateProvince. That method inserts a row for row id 0 and updates an existing row for a
 * positive id. Static helpers translate between a name and its abbreviation and test whether a
 * name is already stored, the list methods return the table in ROW_ID order, and each database
 * method opens a new context.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Data.Objects; 
using System.Data.Objects.DataClasses; 
using System.Linq; 
using System.Windows.Forms; 

namespace Employee_Attendance_Management { 
    class StateProvince { 
        
        // State/Province class
        const int STATE_PROVINCE_NAME_LIMIT = 75;
        /// <summary>
        /// Limits are in characters. Longer input is cut to length rather than rejected, unlike the
        /// company fields.
        /// </summary>
        const int STATE_PROVINCE_ABBR_LIMIT = 25;
        private string stateProvinceName;
        private string stateProvinceAbbr;

        // Establish database connection
        private EAMEntities context;

        public StateProvince() 
        { } 

        public string StateProvinceName 
        {
            get { return stateProvinceName; }
            set
            {
                try { stateProvinceName = value; }
                catch { MessageBox.Show("State/Province error.", "Error Message"); }
            }            
        }

        public string StateProvinceAbbr
        {
            get { return stateProvinceAbbr; }
            set
            {
                try { stateProvinceAbbr = value; } 
                catch { MessageBox.Show("State/Province abbreviation error.", "Error Message"); }
            }
        }

        /// <summary>
        /// Row id 0 adds a row, a positive id updates that row if it exists, and a negative id does
        /// nothing. Errors show a message and are not rethrown.
        /// </summary>
        public void AddSaveStateProvince(int intRowid = 0) 
        { 
            context = new EAMEntities();

            try 
            { 
                // add new state/province 
                if (intRowid == 0) 
                {
                    STATE_PROVINCE state_province = new STATE_PROVINCE();

                    state_province.STATE_PROVINCE_NAME = StateProvinceName;
                    state_province.STATE_PROV_ABBR = StateProvinceAbbr;
                    context.AddToSTATE_PROVINCE(state_province);
                    context.SaveChanges();
                }
                 
                // edit existing state/province 
                else if (intRowid > 0) 
                { 
                    List<STATE_PROVINCE> FetchUpdate_StateProvince = (from sp in context.STATE_PROVINCE 
                                                                      where sp.ROW_ID == intRowid 
                                                                      select sp).ToList(); 
 
                    // if state/province doesn't exist, do nothing 
                    if (FetchUpdate_StateProvince.Count > 0) 
                    { 
                        // First runs only after the count has found a match.
                        STATE_PROVINCE updateStateProvince = (from sp in context.STATE_PROVINCE 
                                                              where sp.ROW_ID == intRowid 
                                                                  select sp).First();

                        updateStateProvince.STATE_PROVINCE_NAME = StateProvinceName;
                        updateStateProvince.STATE_PROV_ABBR = StateProvinceAbbr;
                        context.SaveChanges();
                    }
                } 
            } 
            catch 
            { 
                MessageBox.Show("State/Province was not saved."); 
            }
        }

        /// <summary>
        /// This method has no catch, unlike the save, so a failing query, delete or SaveChanges
        /// reaches the caller as an exception. A missing row is ignored.
        /// </summary>
        public void DeleteStateProvince(int intRowid) 
        { 
            context = new EAMEntities();

            List<STATE_PROVINCE> FetchDelete_StateProvince = (from sp in context.STATE_PROVINCE 
                                                              where sp.ROW_ID == intRowid 
                                                              select sp).ToList(); 
           
            if (FetchDelete_StateProvince.Count > 0) 
            { 
                STATE_PROVINCE deleteStateProvince = (from sp in context.STATE_PROVINCE 
                                                      where sp.ROW_ID == intRowid 
                                                      select sp).First();

                context.STATE_PROVINCE.DeleteObject(deleteStateProvince);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Returns true when at least one stored name equals stateProv, compared as the database
        /// compares strings. The abbreviation is not checked.
        /// </summary>
        public static bool StateProvinceDuplicate(string stateProv)
        {
            EAMEntities context = new EAMEntities();
            bool duplicate = false;

            List<STATE_PROVINCE> checkDuplicate = (from sp in context.STATE_PROVINCE
                                                   where sp.STATE_PROVINCE_NAME == stateProv
                                                   select sp).ToList();

            if (checkDuplicate.Count > 0)
            {
                duplicate = true;
            }
            else if (checkDuplicate.Count == 0)
            {
                duplicate = false;
            }

            return duplicate;
        }

        public static string StateProvinceAbbrv(string stateProvName)
        {
            EAMEntities context = new EAMEntities();
            string result = String.Empty;
            // FirstOrDefault returns null when no name matches, and the result stays empty.
            STATE_PROVINCE stateProvince = context.STATE_PROVINCE.Where(sp => sp.STATE_PROVINCE_NAME == stateProvName).FirstOrDefault();

            if (stateProvince != null) result = stateProvince.STATE_PROV_ABBR;          

            return result;
        }

        public static string StateProvinceFullName(string stateProvAbbrv)
        {
            EAMEntities context = new EAMEntities();
            string result = String.Empty;
            // When no abbreviation matches, the result stays empty; with several matches only the
            // first is used.
            STATE_PROVINCE stateProvince = context.STATE_PROVINCE.Where(sp => sp.STATE_PROV_ABBR == stateProvAbbrv).FirstOrDefault();

            if (stateProvince != null) result = stateProvince.STATE_PROVINCE_NAME;            

            return result;
        }

        /// <summary>
        /// Returns a query of name/abbreviation pairs in ROW_ID order that has not yet run. It runs
        /// only when the caller enumerates it, so errors at that point arise outside this try
        /// block.
        /// </summary>
        public IQueryable GetStateProvince()
        {
            context = new EAMEntities();

            try 
            { 
                var results = context.STATE_PROVINCE.OrderBy(sp => sp.ROW_ID).Select(sp => new { sp.STATE_PROVINCE_NAME, sp.STATE_PROV_ABBR });

                return results;            
            } 
            catch (Exception) 
            { 
                throw; 
            } 
        } 
 
        /// <summary>
        /// ToArray runs the query here. This list and the abbreviation list both use ROW_ID order,
        /// so the same index gives a name and its abbreviation as long as the table does not change
        /// between the calls.
        /// </summary>
        public IEnumerable<string> GetStateProvince_FullName() 
        { 
            context = new EAMEntities();

            try
            {
                string[] results = context.STATE_PROVINCE.OrderBy(sp => sp.ROW_ID).Select(sp => sp.STATE_PROVINCE_NAME).ToArray();
               
                return results;
            } 
            catch (Exception)
            { 
                throw; 
            }
        }

        public IEnumerable<string> GetStateProvince_Abbrv() 
        { 
            context = new EAMEntities();

            try
            {
                string[] results = context.STATE_PROVINCE.OrderBy(sp => sp.ROW_ID).Select(sp => sp.STATE_PROV_ABBR).ToArray();

                return results;
            } 
            catch (Exception) 
            { 
                throw;     
            } 
        }

        /// <summary>
        /// Precondition: fieldStrings has at least two non-null entries, the name and then the
        /// abbreviation. An empty entry matches neither branch, so its property stays null and that
        /// null is passed to the save.
        /// </summary>
        public static void StateProvince_FieldInputCheck(string[] fieldStrings, int RowID = 0)
        {
            StateProvince stateProv = new StateProvince();

            if ((fieldStrings[0].Length > 0) && (fieldStrings[0].Length <= STATE_PROVINCE_NAME_LIMIT))
            {
                stateProv.StateProvinceName = fieldStrings[0];
            }
            else if (fieldStrings[0].Length > STATE_PROVINCE_NAME_LIMIT)
            {
                // Remove keeps the first 75 characters, so an 80-character name becomes its first
                // 75. The cut text is also written back into the caller's array.
                fieldStrings[0] = fieldStrings[0].Remove(STATE_PROVINCE_NAME_LIMIT);
                stateProv.StateProvinceName = fieldStrings[0];
            }
            if ((fieldStrings[1].Length > 0) && (fieldStrings[1].Length <= STATE_PROVINCE_ABBR_LIMIT))
            {
                stateProv.StateProvinceAbbr = fieldStrings[1];
            }
            else if (fieldStrings[1].Length > STATE_PROVINCE_ABBR_LIMIT)
            {
                fieldStrings[1] = fieldStrings[1].Remove(STATE_PROVINCE_ABBR_LIMIT);
                stateProv.StateProvinceAbbr = fieldStrings[1];
            }

            // RowID defaults to 0, so a call without it adds a new row. Nothing here checks for
            // duplicates; StateProvinceDuplicate is a separate check.
            stateProv.AddSaveStateProvince(RowID);
        }

    } 
}
