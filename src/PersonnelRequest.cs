/*
 * Stores and reads personnel requests and the dates attached to them through the EAMEntities
 * context, and works out how much approved vacation an employee has used in the current fiscal
 * window. The instance save methods read values placed in the properties first.
 * PersonnelRequest_FieldInputCheck fills a new instance from a string array and then calls
 * AddSave_PersonnelRequest. PersonnelRequestDetails_Save does the same for
 * Save_PersonnelRequest_Details. Every method builds a new context, so no tracked entity carries
 * from one call to the next. Save failures show a message box and are not thrown, while the static
 * query methods let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Employee_Attendance_Management
{
    /// <summary>
    /// Holds the fields of one request header and the fields of one detail row side by side. The
    /// two groups are saved by separate methods and never read each other.
    /// </summary>
    class PersonnelRequest
    {
        //*****************CONSTANT - FIELD LIMIT CONTROL *******/
        private const int REQUEST_ID_LIMIT = 35;
        /// <summary>
        /// Only the limits for request ID, request type, user ID and status are checked, in
        /// PersonnelRequest_FieldInputCheck. A value of length 1 up to its limit is copied in. A
        /// longer value raises an Invalid Data message and the property stays null. An empty value
        /// stays null with no message.
        /// </summary>
        private const int REQUEST_TYPE_LIMIT = 75;
        private const int USER_ID_LIMIT = 25;
        private const int APPROVE_LIMIT = 1;
        /// <summary>
        /// A limit of 1 means status takes exactly one character, so a value like "AB" is rejected
        /// and Status stays null.
        /// </summary>
        private const int STATUS_LIMIT = 1;
        private const int APPROVED_BY_LIMIT = 75;

        /// <summary>
        /// These fields mirror PERSONNEL_REQUEST columns and are copied into the tracked entity by
        /// AddSave_PersonnelRequest and Save_EmployeeRequest_Approval.
        /// </summary>
        private string requestID;
        private string requestType;
        private string userID;
        /// <summary>
        /// The approval queries compare this against "Y". On update through
        /// AddSave_PersonnelRequest, a null here keeps the stored value.
        /// </summary>
        private string approved;
        private string notes;
        private string status;
        private string approvedby;
        /// <summary>
        /// Nullable, so a request can be stored with no sent date or approval date.
        /// </summary>
        private DateTime? dateRequestSent;
        private DateTime? dateApproved;
        //******** for PersonnelRequest_Details Table *******//
        private string requestID_Details;
        private DateTime? requestedDate_Details;
        /// <summary>
        /// True marks the requested date as half a day, which the vacation totals count as 0.5.
        /// </summary>
        private bool halfDayAllocation;

        /// <summary>
        /// Replaced with a new EAMEntities by every instance method that touches the database.
        /// Entities returned by FillByPrimaryKey or FillAll_PersonalRequest stay tied to whichever
        /// context was stored here when they were loaded.
        /// </summary>
        private EAMEntities context;

        //----------------------/
        //	Constructor    
        //----------------------/
        public PersonnelRequest() { }


        //**************************************************************
        //	Public Methods
        //**************************************************************
        //Properties
        public string RequestID
        {
            // Only the insert path in AddSave_PersonnelRequest uses this value as the key. Updates
            // find the row through the strRequestID argument.
            get { return requestID; }
            set 
            {
                try 
                {
                    requestID = value;
                }
                catch
                {
                    MessageBox.Show("Request ID error.", "Error Message");
                }
            }
        }
        public string RequestType
        {
            get { return requestType; }
            set 
            {
                try
                {
                    requestType = value;
                }
                catch
                {
                    MessageBox.Show("Request type error.", "Error Message");
                }
            }
        }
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
        public string Approved
        {
            get { return approved; }
            set 
            {
                try
                {
                    approved = value;
                }
                catch
                {
                    MessageBox.Show("Approved error.", "Error Message");
                }
            }
        }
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
        public string ApprovedBy
        {
            get { return approvedby; }
            set 
            {
                try
                {
                    approvedby = value;
                }
                catch
                {
                    MessageBox.Show("Approved by error.", "Error Message");
                }
            }
        }
        public DateTime? DateRequestSent
        {
            get { return dateRequestSent; }
            set 
            {
                try
                {
                    if (value == null)
                        dateRequestSent = null;
                    else
                        dateRequestSent = value;
                }
                catch
                {
                    MessageBox.Show("Date request sent error.", "Error Message");
                }
            }
        }
        public DateTime? DateApproved
        {
            get { return dateApproved; }
            set 
            {
                try
                {
                    if (value == null)
                        dateApproved = null;
                    else
                        dateApproved = value;
                }
                catch
                {
                    MessageBox.Show("Date approved error.", "Error Message");
                }
            }
        }

        //------- PersonnelRequest_Details Table ----//
        public string RequestID_Details
        {
            get { return requestID_Details; }
            set
            {
                try
                {
                    requestID_Details = value;
                }
                catch
                {
                    MessageBox.Show("Request ID details error.", "Error Message");
                }
            }
        }
        public DateTime? RequestedDate_Details
        {
            get { return requestedDate_Details; }
            set
            {
                try
                {
                    if (value == null)
                        requestedDate_Details = null;
                    else
                        requestedDate_Details = value;
                }
                catch
                {
                    MessageBox.Show("Requested date error.", "Error Message");
                }
            }
        }
        public bool HalfDayAllocation
        {
            get { return halfDayAllocation; }
            set
            {
                try
                {
                    halfDayAllocation = value;
                }
                catch
                {
                    MessageBox.Show("Half day allocation error.", "Error Message");
                }
            }
        }



        //**************************************************************
        //	Methods
        //**************************************************************

        //----------------------/
        //	Add/Save    
        //----------------------/
        public void AddSave_PersonnelRequest(string strRequestID)
        {
            // Upserts the header row keyed by strRequestID. If any row matches, the first one is
            // edited in place. Otherwise a new row is inserted with the RequestID property as its
            // key, so the argument and the property must agree for an insert to land under the
            // intended ID.
            List<PERSONNEL_REQUEST> perReqList;
            PERSONNEL_REQUEST pr;

            PERSONNEL_REQUEST new_pr;

            // The lookup and SaveChanges go through this same context, so the entity edited below
            // is tracked and its changes are written.
            context = new EAMEntities();

            try
            {
                // The list is only used to decide between update and insert. The row to edit is
                // queried again below.
                perReqList = (from pr1 in context.PERSONNEL_REQUEST
                              where pr1.REQUEST_ID == strRequestID
                              select pr1).ToList();

                // On update, REQUEST_ID, APPROVED_BY and DATE_APPROVED are left as stored, and
                // APPROVED too unless Approved is set. Only the request's own fields are
                // overwritten, so an earlier approval survives an edit.
                if (perReqList.Count > 0) //Update
                {
                    // Reached only after the count was positive, so First has a row to return from
                    // the same context.
                    pr = (from pr1 in context.PERSONNEL_REQUEST
                          where pr1.REQUEST_ID == strRequestID
                          select pr1).First();
                    pr.REQUEST_TYPE = RequestType;
                    pr.USER_ID = UserID;
                    pr.DATE_REQUEST_SENT = DateRequestSent;
                    pr.APPROVED = Approved ?? pr.APPROVED;
                    pr.NOTES = Notes;
                    pr.STATUS = Status;

                    context.SaveChanges();
                }
                else if (perReqList.Count == 0) //Insert
                {
                    // On the insert path APPROVED, APPROVED_BY and DATE_APPROVED are not assigned.
                    // Those columns are written by Save_EmployeeRequest_Approval.
                    new_pr = new PERSONNEL_REQUEST();

                    new_pr.REQUEST_ID = RequestID;
                    new_pr.REQUEST_TYPE = RequestType;
                    new_pr.USER_ID = UserID;
                    new_pr.DATE_REQUEST_SENT = DateRequestSent;
                    new_pr.NOTES = Notes;
                    new_pr.STATUS = Status;

                    // AddToPERSONNEL_REQUEST only queues the row. Nothing reaches the database
                    // until SaveChanges.
                    context.AddToPERSONNEL_REQUEST(new_pr);
                    context.SaveChanges();
                }
            }
            catch
            {
                // Any failure in the lookup or the save ends here with a message and is not
                // rethrown, so the caller gets no signal that the save failed.
                System.Windows.Forms.MessageBox.Show("Personnel request was not saved.");
            }
        }
        public void Save_PersonnelRequest_Details()
        {
            // Always inserts. Nothing here looks for an existing row with the same request and
            // date, so a repeated call attempts a second insert.
            context = new EAMEntities();

            try
            {
                PERSONNEL_REQUEST_DETAILS pr = new PERSONNEL_REQUEST_DETAILS();
               
                pr.REQUEST_ID = RequestID_Details;
                pr.REQUESTED_DATE = RequestedDate_Details;
                pr.HALF_DAY_ALLOCATION = HalfDayAllocation;

                context.AddToPERSONNEL_REQUEST_DETAILS(pr);
                context.SaveChanges();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Personnel request detail was not saved.");
            }
        }
        public void Save_EmployeeRequest_Approval(string strRequestID)
        {
            // Writes only the approval columns of an existing request. If no row has strRequestID,
            // nothing is saved and no message is shown.
            List<PERSONNEL_REQUEST> perReqList;
            PERSONNEL_REQUEST pr;

            context = new EAMEntities();

            try
            {
                perReqList = (from pr1 in context.PERSONNEL_REQUEST
                              where pr1.REQUEST_ID == strRequestID
                              select pr1).ToList();

                if (perReqList.Count > 0) //Update
                {
                    pr = (from pr1 in context.PERSONNEL_REQUEST
                          where pr1.REQUEST_ID == strRequestID
                          select pr1).First();                   
                    // APPROVED is overwritten even when the Approved property is null, unlike the
                    // ?? fallback used in AddSave_PersonnelRequest.
                    pr.APPROVED = Approved;
                    pr.STATUS = Status;
                    pr.APPROVED_BY = ApprovedBy;
                    pr.DATE_APPROVED = DateApproved;

                    context.SaveChanges();
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Employee request approval was not saved.");
            }
        }

        //----------------------------/
        //	Get Total Count Of Staff's Request
        //----------------------------/
        public static long EmployeeRequest_NumberCount(string strUserID)
        {
            // Loads every request row for the user and counts them in memory, returning 0 for a
            // user with none. There is no try/catch, so database errors reach the caller.
            long lCount;
            EAMEntities context;
            List<PERSONNEL_REQUEST> perReqList;

            lCount = 0;
            context = new EAMEntities();

            perReqList = (from pr1 in context.PERSONNEL_REQUEST
                          where pr1.USER_ID == strUserID
                          select pr1).ToList();

            lCount = perReqList.Count;

            return lCount;
        }


        //----------------------------/
        //	DELETE PersonnelRequest by PrimaryKey
        //----------------------------/
        public void Delete_PersonnelRequest_Detail(string requestID)
        {
            // Removes every detail row for requestID in one SaveChanges and leaves the header row
            // in place. With no matching rows, SaveChanges runs with nothing to delete. Failures
            // are not caught here.
            List<PERSONNEL_REQUEST_DETAILS> detailsList;
            context = new EAMEntities();

            detailsList = (from rd in context.
                               PERSONNEL_REQUEST_DETAILS
                           where rd.REQUEST_ID == requestID
                           select rd).ToList();

               // DeleteObject only marks each tracked row for removal. The deletes happen in the
               // SaveChanges that follows.
               foreach (PERSONNEL_REQUEST_DETAILS detail in detailsList)
                   context.PERSONNEL_REQUEST_DETAILS.DeleteObject(detail);
               context.SaveChanges();
        }

        //----------------------------/
        //  GET count from PersonnelRequest_Details
        //  to validate if the approved/rejected request are
        //  already saved to record.
        //----------------------------/
        public static int Get_RequestedDetails_Count(string requestID)
        {
            // Counts detail rows for requestID in memory and returns 0 when there are none.
            int count;
            EAMEntities context;
            List<PERSONNEL_REQUEST_DETAILS> detailsList;

            count = 0;
            context = new EAMEntities();

            detailsList = (from rd in context.PERSONNEL_REQUEST_DETAILS
                           where rd.REQUEST_ID == requestID
                           select rd).ToList();

            count = detailsList.Count;

            return count;
        }


        //----------------------------/
        //	Fill All    
        //----------------------------/
        public IQueryable FillAll_PersonalRequest(string employeeID)
        {
            // Returns a deferred query of anonymous rows for one employee. It runs only when
            // enumerated, for example by data binding, and uses the context stored in the field at
            // that time. REQUEST_ID is ordered descending as a string, so "REQ9" comes before
            // "REQ10".
            IQueryable result;
            context = new EAMEntities();

            try
            {
                result = (from pr in context.PERSONNEL_REQUEST
                          where pr.USER_ID == employeeID
                          orderby pr.REQUEST_ID descending
                          select new
                          {
                              pr.REQUEST_ID,
                              pr.REQUEST_TYPE,
                              pr.DATE_REQUEST_SENT,
                              pr.APPROVED,
                              pr.STATUS
                          }                                      
                          );
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        //----------------------------/
        //	Fill    
        //----------------------------/
        public PERSONNEL_REQUEST FillByPrimaryKey(string strID)
        {
            // Returns the first row whose REQUEST_ID equals strID, or null when none matches. The
            // entity stays attached to the context now held in the field.
            context = new EAMEntities();

            PERSONNEL_REQUEST result;
            try
            {
                result = (
                    from p in context.PERSONNEL_REQUEST
                    where p.REQUEST_ID == strID
                    select p).FirstOrDefault<PERSONNEL_REQUEST>();
            }
            catch (Exception)
            {
                throw;
            }

            return result;

        }

        //---------------------------/
        //  Get employee vacation days used
        //  Include all approved requested dates with "Half Day" allocation
        //---------------------------/
        public static double GetEmployee_VacationDaysUsed(string employeeID)
        {
            // Sums approved vacation inside the window given by Vacation_FiscalPeriod. Each
            // full-day detail row counts 1 and each half-day row counts 0.5. Only requests whose
            // REQUEST_TYPE is exactly "Vacation Day" and whose APPROVED is exactly "Y" are
            // counted, so pending or rejected requests add nothing.
            EAMEntities context;
            double count;
            double count_HalfDay;
            double count_AppliedDays;
            List<PERSONNEL_REQUEST> pr_List;
            List<PERSONNEL_REQUEST> pr_List_HalfDay;
            DateTime vacFiscalStart;
            DateTime vacFiscalEnd;

            context = new EAMEntities();
            count = 0;
            count_HalfDay = 0;
            count_AppliedDays = 0;

            vacFiscalStart = Vacation_FiscalPeriod.GetVacation_FiscalStart();
            vacFiscalEnd = Vacation_FiscalPeriod.GetVacation_FiscalEnd();

            //******* Counts all approved requested dates *******//
            pr_List = (from pr in context.PERSONNEL_REQUEST
                       join rd in context.PERSONNEL_REQUEST_DETAILS 
                           on pr.REQUEST_ID equals rd.REQUEST_ID
                       where
                          pr.USER_ID == employeeID
                          && pr.REQUEST_TYPE == "Vacation Day"
                          && pr.APPROVED == "Y"
                          && rd.HALF_DAY_ALLOCATION == false
                          && rd.REQUESTED_DATE >= vacFiscalStart   //From fiscal start
                          && rd.REQUESTED_DATE <= vacFiscalEnd     //To fiscal end
                       select pr).ToList();

            count = pr_List.Count ;

            //******* Count approved requested dates with Half day allocation *********//
            pr_List_HalfDay = (from pr in context.PERSONNEL_REQUEST
                               join rd in context.PERSONNEL_REQUEST_DETAILS
                                   on pr.REQUEST_ID equals rd.REQUEST_ID
                               where
                                   pr.USER_ID == employeeID
                                   && pr.REQUEST_TYPE == "Vacation Day"
                                   && pr.APPROVED == "Y"
                                   && rd.HALF_DAY_ALLOCATION == true
                                   && rd.REQUESTED_DATE >= vacFiscalStart   //From fiscal start
                                   && rd.REQUESTED_DATE <= vacFiscalEnd     //To fiscal end
                               select pr).ToList();

            count_HalfDay = pr_List_HalfDay.Count * 0.5;


            // Worked example: 4 full-day dates and 3 half-day dates give 4 + 3 × 0.5 = 5.5 days
            // used.
            count_AppliedDays = count + count_HalfDay;

            return count_AppliedDays;
        }

        //--------------------------/
        //  Vacation Request
        //  Check if vacation application exceed the allocation
        //--------------------------/
        public static bool VacationRequest_ExceedsAlloc_Amount(string employeeID, 
                                                               int vacDaysReq)
        {
            // Repeats the usage total of GetEmployee_VacationDaysUsed, adds the vacDaysReq days
            // being applied for, and reports whether that sum goes past the limit in force.
            EAMEntities context;
            bool exceedsAlloc;
            double count;
            double count_HalfDay;
            double count_AppliedDays;
            double inclCount_WIPReq;
            List<PERSONNEL_REQUEST> pr_List;
            List<PERSONNEL_REQUEST> pr_List_HalfDay;
            DateTime vacFiscalStart;
            DateTime vacFiscalEnd;
            int vacAllocation_Inctv;

            context = new EAMEntities();
            exceedsAlloc = false;
            count = 0;
            count_HalfDay = 0;
            count_AppliedDays = 0;
            inclCount_WIPReq = 0;

            vacFiscalStart = Vacation_FiscalPeriod.GetVacation_FiscalStart();
            vacFiscalEnd = Vacation_FiscalPeriod.GetVacation_FiscalEnd();

            //**** Incentive Allocated ****//
            vacAllocation_Inctv = PersonnelBO.GetAllocated_VacationDays(employeeID);


            // This is the same query as in GetEmployee_VacationDaysUsed. Any change to what counts
            // as used vacation has to be made in both places to keep the two results consistent.
            pr_List = (from pr in context.PERSONNEL_REQUEST
                       join rd in context.PERSONNEL_REQUEST_DETAILS
                           on pr.REQUEST_ID equals rd.REQUEST_ID
                       where
                          pr.USER_ID == employeeID
                          && pr.REQUEST_TYPE == "Vacation Day"
                          && pr.APPROVED == "Y"
                          && rd.HALF_DAY_ALLOCATION == false
                          && rd.REQUESTED_DATE >= vacFiscalStart   //From fiscal start
                          && rd.REQUESTED_DATE <= vacFiscalEnd     //To fiscal end
                       select pr).ToList();
            
            count = pr_List.Count ;


            //******* Count half day allocation *********//

            pr_List_HalfDay = (from pr in context.PERSONNEL_REQUEST
                               join rd in context.PERSONNEL_REQUEST_DETAILS
                                   on pr.REQUEST_ID equals rd.REQUEST_ID
                               where
                                   pr.USER_ID == employeeID
                                   && pr.REQUEST_TYPE == "Vacation Day"
                                   && pr.APPROVED == "Y"
                                   && rd.HALF_DAY_ALLOCATION == true
                                   && rd.REQUESTED_DATE >= vacFiscalStart   //From fiscal start
                                   && rd.REQUESTED_DATE <= vacFiscalEnd     //To fiscal end
                               select pr).ToList();

            count_HalfDay = pr_List_HalfDay.Count * 0.5;

            //-------------------------------------/
            // TOTAL VACATION DAYS ALLOCATION TAKEN //
            //-------------------------------------/
            count_AppliedDays = count + count_HalfDay;
            // Worked example: 5.5 days used plus 3 requested gives 8.5. Against a limit of 8 the
            // method returns true, and against 9 it returns false. A total exactly equal to the
            // limit is allowed.
            inclCount_WIPReq = count_AppliedDays + vacDaysReq;


            // When vacation is not accrued, the limit is the incentive allocation from
            // PersonnelBO.GetAllocated_VacationDays. Otherwise it is the employee's accrued days
            // from GetVacationDays_Accrued, converted to double so a half-day total like 8.5
            // compares exactly.
            if (Vacation_FiscalPeriod.IsVacationDays_Accrued() == false)
            {
                //**** Check if allocated days exceed applied days ****//
                if (inclCount_WIPReq <= vacAllocation_Inctv)
                {
                    //// NOT exceed
                    exceedsAlloc = false;
                }
                else if (inclCount_WIPReq > vacAllocation_Inctv)
                {
                    //**** applied days exceed allocated days ****//
                    exceedsAlloc = true;
                }
            }
            else if (Vacation_FiscalPeriod.IsVacationDays_Accrued() == true)
            {
                //**** Check if allocated days exceed accrued days ****//
                if (inclCount_WIPReq <= 
                    Convert.ToDouble(Vacation_FiscalPeriod.
                                         GetVacationDays_Accrued(employeeID)))
                {

                    //// NOT exceed
                    exceedsAlloc = false;
                }
                else if (inclCount_WIPReq > 
                    Convert.ToDouble(Vacation_FiscalPeriod.
                                         GetVacationDays_Accrued(employeeID)))
                {
                    //**** applied days exceed accrued days ****//
                    exceedsAlloc = true;
                }
                
            }

            // Starts false and becomes true only in a branch that found the total above its limit.
            return exceedsAlloc;
        }
       

        //-----------------------------------

        //** Used for Employee Request Approval Module

        //-----------------------------------//
        //  Get RequestType from Employee_Request Table
        //------------------------------------/
        public static string Get_RequestType(string strRequestID)
        {
            // Returns the REQUEST_TYPE of the matching request. A null or empty ID, or an ID with
            // no row, gives an empty string.
            EAMEntities context;
            string strOut;
            PERSONNEL_REQUEST pr;
            context = new EAMEntities();

            strOut = string.Empty;

            // A null or empty ID skips the database query entirely and returns the empty string
            // set above.
            if (strRequestID == null || strRequestID == string.Empty)
                strOut = string.Empty;
            else
                if (strRequestID != null || strRequestID != string.Empty)
                {
                    pr = (from per in context.PERSONNEL_REQUEST
                          where per.REQUEST_ID == strRequestID
                          select per).FirstOrDefault<PERSONNEL_REQUEST>();
                    if (pr != null)
                        strOut = pr.REQUEST_TYPE;
                }
            return strOut;
        }

        //------------------------------------/
        //  Get UserID from Employee_Request Table
        //------------------------------------/
        public static string Get_UserId(string strRequestID)
        {
            // Same lookup as Get_RequestType but returns USER_ID. A null or empty ID, or no
            // matching row, gives an empty string.
            EAMEntities context;
            string strOut;
            PERSONNEL_REQUEST pr;
            context = new EAMEntities();

            strOut = string.Empty;

            if (strRequestID == null || strRequestID == string.Empty)
                strOut = string.Empty;
            else
                if (strRequestID != null || strRequestID != string.Empty)
                {
                    pr = (from per in context.PERSONNEL_REQUEST
                          where per.REQUEST_ID == strRequestID
                          select per).FirstOrDefault<PERSONNEL_REQUEST>();
                    if (pr != null)
                        strOut = pr.USER_ID;
                }
            return strOut;
        }

        //------------------------------------/
        //  Get Request Approved Status
        //------------------------------------/
        public static bool GetRequest_AprrovalStatus(string requestId,
            string employeeID)
        {
            // True only when one row matches both requestId and employeeID and its APPROVED is
            // exactly "Y". A missing row, a request belonging to another user, or an APPROVED of
            // "N" or null all give false.
            EAMEntities context;
            PERSONNEL_REQUEST pr;
            bool isApproved;

            context = new EAMEntities();
            isApproved = false;

            pr = (from per in context.PERSONNEL_REQUEST
                  where per.REQUEST_ID == requestId &&
                        per.USER_ID == employeeID
                  select per).FirstOrDefault<PERSONNEL_REQUEST>();

            if (pr != null && pr.APPROVED == "Y")
                isApproved = true;

            return isApproved;
        }

        //------------------------------
        // FIELD INPUT CHECK
        //------------------------------/
        public static void PersonnelRequest_FieldInputCheck(string[] fieldStrings, DateTime? dateTimeRequestSent)
        {
            // Expects at least five strings in this order: request ID, request type, user ID,
            // notes, status. A shorter array, or a null at index 0, 1, 2 or 4, throws before
            // anything is saved.
            string strRequestID = string.Empty;
            // A fresh instance, so any property the checks below leave unset is null and is
            // written as null by the save, even over a stored value on update.
            PersonnelRequest personnelRequest = new PersonnelRequest();

            if (fieldStrings[0].Length > 0 && fieldStrings[0].Length <= PersonnelRequest.REQUEST_ID_LIMIT)
            {
                personnelRequest.RequestID = fieldStrings[0];
                // strRequestID stays empty when the ID is rejected. The save then looks up an
                // empty key and, finding none, tries to insert a null RequestID, which the key
                // column refuses, so the not-saved message follows and nothing is stored.
                strRequestID = fieldStrings[0];
            }
            else if (fieldStrings[0].Length > PersonnelRequest.REQUEST_ID_LIMIT)
            {
                MessageBox.Show("Request ID length is invalid.", "Invalid Data");
            }

            // Request type, user ID and status follow the same rule as the ID. A rejected value
            // shows a message, but the save still runs with that property null.
            if (fieldStrings[1].Length > 0 && fieldStrings[1].Length <= PersonnelRequest.REQUEST_TYPE_LIMIT)
            {
                personnelRequest.RequestType = fieldStrings[1];
            }
            else if (fieldStrings[1].Length > PersonnelRequest.REQUEST_TYPE_LIMIT)
            {
                MessageBox.Show("Request type length is invalid.", "Invalid Data");
            }

            if (fieldStrings[2].Length > 0 && fieldStrings[2].Length <= PersonnelRequest.USER_ID_LIMIT)
            {
                personnelRequest.UserID = fieldStrings[2];
            }
            else if (fieldStrings[2].Length > PersonnelRequest.USER_ID_LIMIT)
            {
                MessageBox.Show("Userid length is invalid.", "Invalid Data");
            }

            // Notes has no length check and is copied as given, including empty or null.
            personnelRequest.Notes = fieldStrings[3];

            if (fieldStrings[4].Length > 0 && fieldStrings[4].Length <= PersonnelRequest.STATUS_LIMIT)
            {
                personnelRequest.Status = fieldStrings[4];
            }
            else if (fieldStrings[4].Length > PersonnelRequest.STATUS_LIMIT)
            {
                MessageBox.Show("Status length is invalid.", "Invalid Data");
            }if(dateTimeRequestSent >= DateTime.MinValue &&
                dateTimeRequestSent <= DateTime.MaxValue)
            {
                // A null dateTimeRequestSent makes both lifted comparisons false, so the else
                // branch stores null. Any real DateTime lies within MinValue and MaxValue and is
                // kept.
                personnelRequest.DateRequestSent = Convert.ToDateTime(dateTimeRequestSent);
            }
            else
            {
                personnelRequest.DateRequestSent = null;
            }

            // The save runs whatever the checks found, since invalid fields only produce messages.
            // Passing strRequestID rather than the property is what decides between update and
            // insert.
            personnelRequest.AddSave_PersonnelRequest(strRequestID);
        }

        //------------------------------/
        // PersonnelRequest_Details Save
        //------------------------------/
        public static void PersonnelRequestDetails_Save(string requestID, DateTime? requestedDate, bool halfDayAllocation)
        {

            // Loads the three detail values into a new instance and inserts one
            // PERSONNEL_REQUEST_DETAILS row. A null requestedDate is stored as given, and such a
            // row never falls inside the fiscal date range used by the vacation totals.
            PersonnelRequest personnelRequest = new PersonnelRequest();

            personnelRequest.RequestID_Details = requestID;
            personnelRequest.RequestedDate_Details = requestedDate;
            personnelRequest.HalfDayAllocation = halfDayAllocation;

            personnelRequest.Save_PersonnelRequest_Details();
        }


    }
}
