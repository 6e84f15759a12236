/*
 * Holds one company's contact details and writes them to the COMPANY_INFO table through the
 * EAMEntities context. A caller passes the nine input strings to CompanyInfo_FieldInputCheck. It
 * checks each length against its limit, copies the accepted values into a fresh instance's
 * properties and then calls AddSaveCompanyInfo. That method updates the row with the given ROW_ID,
 * or inserts a new row when none matches. FillByPrimaryKey and Get_CompanyName read rows back, and
 * each method that queries the database opens its own new context, so no tracked entities carry
 * over between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    class CompanyInfo
    {
        // CompanyInfo

        //variables
        const int COMPANY_NAME_LIMIT = 50;
        /// <summary>
        /// Both street address lines share this limit; it is checked on entries 1 and 2 of the
        /// input array.
        /// </summary>
        const int STREET_ADDRESS_LIMIT = 50;
        const int CITY_LIMIT = 35;
        const int STATE_PROVINCE_LIMIT = 35;
        const int ZIP_POSTALCODE_LIMIT = 15;
        const int PHONE_LIMIT = 25;
        const int FAX_LIMIT = 25;
        const int EMAIL_LIMIT = 50;

        //private variables
        private string companyName, streetAddress1, streetAddress2, city, stateProvince, zipPostalCode, phone, fax, email;
        //database connection,
        EAMEntities context;
        /// <summary>
        /// Every field starts null, and values arrive through the properties before a save.
        /// </summary>
        public CompanyInfo()
        {}

        /// <summary>
        /// The nine properties only store their values, with no length checks. The limits are
        /// applied in CompanyInfo_FieldInputCheck before the setters run, and AddSaveCompanyInfo
        /// copies each property into its column.
        /// </summary>
        public string CompanyName
        {
            get { return companyName;}
            set
            {
                try{ companyName = value;}
                catch { MessageBox.Show("Company name error.", "Error Message"); }
            }
        }
        public string StreetAddress1
        {
            get { return streetAddress1; }
            set
            {
                try { streetAddress1 = value; }
                catch { MessageBox.Show("Street address 1 error.", "Error Message"); }
            }
        }
        public string StreetAddress2
        {
            get { return streetAddress2; }
            set
            {
                try { streetAddress2 = value; }
                catch { MessageBox.Show("Street address 2 error.", "Error Message"); }
            }
        }
        public string City
        {
            get { return city; }
            set
            {
                try { city = value; }
                catch { MessageBox.Show("City error.", "Error Message"); }
            }
        }
        public string StateProvince
        {
            get { return stateProvince; }
            set
            {
                try { stateProvince = value; }
                catch { MessageBox.Show("State/Province error.", "Error Message"); }
            }
        }
        public string ZipPostalCode
        {
            get { return zipPostalCode; }
            set
            {
                try { zipPostalCode = value; }
                catch { MessageBox.Show("Zip/Postal Code error.", "Error Message"); }
            }
        }
        public string Phone
        {
            get { return phone; }
            set
            {
                try { phone = value; }
                catch { MessageBox.Show("Phone number error.", "Error Message"); }
            }
        }
        public string Fax
        {
            get { return fax; }
            set
            {
                try { fax = value; }
                catch { MessageBox.Show("Fax number error.", "Error Message"); }
            }
        }
        public string Email
        {
            get { return email; }
            set
            {
                try { email = value; }
                catch { MessageBox.Show("Email error.", "Error Message"); }
            }
        }
        
        //FUNCTIONS
        //Save company information
        public void AddSaveCompanyInfo(int RowId)
        {
            // Works as an upsert by ROW_ID. Every property is written on both paths, so a property
            // left null is written as a null column value.
            context = new EAMEntities();

            // Any exception from the queries, the assignments or SaveChanges ends in the catch
            // below. The caller then gets only the message box, with nothing rethrown.
            try
            {
                List<COMPANY_INFO> FetchUpdateCompany = (from c in context.COMPANY_INFO
                                                         where c.ROW_ID == RowId
                                                         select c).ToList();

                // A match means update in place. No match means a new row is added, including
                // RowId 0 when no row has that key.
                if (FetchUpdateCompany.Count > 0)
                {
                    // First is reached only after the count has found at least one row with this
                    // ROW_ID.
                    COMPANY_INFO updateCompanyInfo = (from c in context.COMPANY_INFO
                                                      where c.ROW_ID == RowId
                                                      select c).First();
                    updateCompanyInfo.COMPANY_NAME = CompanyName;
                    updateCompanyInfo.STREET_ADDRESS1 = StreetAddress1;
                    updateCompanyInfo.STREET_ADDRESS2 = StreetAddress2;
                    updateCompanyInfo.CITY = City;
                    updateCompanyInfo.STATE_PROVINCE = this.StateProvince;
                    updateCompanyInfo.ZIP_POSTAL_CODE = ZipPostalCode;
                    updateCompanyInfo.PHONE = Phone;
                    updateCompanyInfo.FAX = Fax;
                    updateCompanyInfo.EMAIL = Email;
                    // This call writes the changes made on the tracked entity; without it the new
                    // values would stay only in memory.
                    context.SaveChanges();                   
                }
                else
                {
                    COMPANY_INFO addNewCompanyInfo = new COMPANY_INFO();
                    addNewCompanyInfo.COMPANY_NAME = CompanyName;
                    addNewCompanyInfo.STREET_ADDRESS1 = StreetAddress1;
                    addNewCompanyInfo.STREET_ADDRESS2 = StreetAddress2;
                    addNewCompanyInfo.CITY = City;
                    addNewCompanyInfo.STATE_PROVINCE = this.StateProvince;
                    addNewCompanyInfo.ZIP_POSTAL_CODE = ZipPostalCode;
                    addNewCompanyInfo.PHONE = Phone;
                    addNewCompanyInfo.FAX = Fax;
                    addNewCompanyInfo.EMAIL = Email;
                    // The new entity must be added to the context before SaveChanges or nothing is
                    // inserted. Its ROW_ID is not set here.
                    context.AddToCOMPANY_INFO(addNewCompanyInfo);
                    context.SaveChanges();
                }

            }
            catch
            {
                MessageBox.Show("Company Information was not saved.");
            }
        }

        //Fill fill by primary key
        public COMPANY_INFO FillByPrimaryKey(int rowId)
        {
            // Returns the entity with this ROW_ID, or null when none matches. The catch rethrows
            // unchanged, so database errors reach the caller as they are.
            context = new EAMEntities();

            try
            {
                COMPANY_INFO fetchCompInfo = (from c in context.COMPANY_INFO where c.ROW_ID == rowId select c).FirstOrDefault();
                return fetchCompInfo;

            }
            catch (Exception)
            {
                throw;
            }
        }

        public static string Get_CompanyName()
        {
            EAMEntities context = new EAMEntities();
            // Takes whichever row the database returns first, with no ordering, so with several
            // company rows the name is not fixed. With no rows the name is empty.
            COMPANY_INFO fetch = context.COMPANY_INFO.Select(c => c).FirstOrDefault();

            // A row whose COMPANY_NAME is null gives null here, not an empty string.
            return fetch == null ? string.Empty : fetch.COMPANY_NAME;
        }
        
        //Field Input check
        public static void CompanyInfo_FieldInputCheck(string[] fieldStrings, int rowID = 0)
        {
            // Precondition: fieldStrings holds at least nine non-null strings, in the order name,
            // street 1, street 2, city, state/province, zip/postal code, phone, fax, email. A
            // shorter array or a null entry throws before anything is saved. A fresh instance
            // collects the accepted values.
            CompanyInfo companyInfo = new CompanyInfo();
            //if string length in certain range
            if (fieldStrings[0].Length <= COMPANY_NAME_LIMIT)
            {
                //save company name
                companyInfo.CompanyName = fieldStrings[0];
            }
            else if (fieldStrings[0].Length > COMPANY_NAME_LIMIT)
            {
                //show alert
                MessageBox.Show("Company name exceeds allowed characters limit.", "Input Error");
                // Returning here skips all later checks and the save, so one over-long field
                // discards the whole form. For example, a 51-character name shows this message and
                // nothing is written, while exactly 50 characters passes.
                return;
            }

            //if string length in certain range
            if (fieldStrings[1].Length <= STREET_ADDRESS_LIMIT)
            {
                companyInfo.StreetAddress1 = fieldStrings[1];
            }
            else if (fieldStrings[1].Length > STREET_ADDRESS_LIMIT)
            {
                //show alert
                MessageBox.Show("Street Address 1 exceeds allowed characters limit.", "Input Error");
                return;
            }

            //if string length in certain range
            if (fieldStrings[2].Length <= STREET_ADDRESS_LIMIT)
            {
                companyInfo.StreetAddress2 = fieldStrings[2];
            }
            else if (fieldStrings[2].Length > STREET_ADDRESS_LIMIT)
            {
                //show alert
                MessageBox.Show("Street Address 2 exceeds allowed characters limit.", "Input Error");
                return;
            }

            //if string length in certain range
            if (fieldStrings[3].Length <= CITY_LIMIT)
            {
                companyInfo.City = fieldStrings[3];
            }
            else if (fieldStrings[3].Length > CITY_LIMIT)
            {
                //show alert
                MessageBox.Show("City exceeds allowed characters limit.", "Input Error");
                return;
            }

            //if string length in certain range
            if (fieldStrings[4].Length <= STATE_PROVINCE_LIMIT)
            {
                companyInfo.StateProvince = fieldStrings[4];
            }
            else if (fieldStrings[4].Length > STATE_PROVINCE_LIMIT)
            {
                //show alert
                MessageBox.Show("State/Province exceeds allowed characters limit.", "Input Error");
                return;
            }

            //if string length in certain range
            if (fieldStrings[5].Length <= ZIP_POSTALCODE_LIMIT)
            {
                // The zip/postal code has the tightest limit, 15 characters, so a 16-character
                // value stops the save here.
                companyInfo.ZipPostalCode = fieldStrings[5];
            }
            else if (fieldStrings[5].Length > ZIP_POSTALCODE_LIMIT)
            {
                //show alert
                MessageBox.Show("Zip/Postal Code exceeds allowed characters limit.", "Input Error");
                return;
            }

            //if string length in certain range
            if (fieldStrings[6].Length <= PHONE_LIMIT)
            {
                companyInfo.Phone = fieldStrings[6];
            }
            else if (fieldStrings[6].Length > PHONE_LIMIT)
            {
                //show alert
                MessageBox.Show("Phone exceeds allowed characters limit.", "Input Error");
                return;
            }

            //if string length in certain range
            if (fieldStrings[7].Length <= FAX_LIMIT)
            {
                companyInfo.Fax = fieldStrings[7];
            }
            else if (fieldStrings[7].Length > FAX_LIMIT)
            {
                //show alert
                MessageBox.Show("Fax exceeds allowed characters limit.", "Input Error");
                return;
            }

            //if string length in certain range
            if (fieldStrings[8].Length <= EMAIL_LIMIT)
            {
                companyInfo.Email = fieldStrings[8];
            }
            else if (fieldStrings[8].Length > EMAIL_LIMIT)
            {
                //show alert
                MessageBox.Show("Email exceeds allowed characters limit.", "Input Error");
                return;
            }

            // Reached only when all nine fields are within their limits. rowID defaults to 0,
            // which inserts a new row unless a row with ROW_ID 0 exists.
            companyInfo.AddSaveCompanyInfo(rowID);
        }

    }
}
