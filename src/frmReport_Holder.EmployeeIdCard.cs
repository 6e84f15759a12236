/*
 * Fills one Crystal Reports subreport of the ID card holder report with a single employee's card
 * data and shows the holder report in the form's viewer. The position held in
 * strSelected_IdCard_Position picks which of eight subreports receives the data. Each case runs
 * the same query for strEmployeeUserId against the company and employee tables and loads the rows
 * into memory. It then projects them, sorted by department, into
 * Employee_IdCard_TextRepresentations, with the stored password decrypted through newEncrypt. The
 * form fields for the user id, the position, the holder report and the viewer must be set before
 * this method runs.
 */
#region Using Directives

using System;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


#endregion

namespace Employee_Attendance_Management
{
    public partial class frmReport_Holder : Form
    {
        #region Employee ID Card Report


        /// <summary>
        /// Sets the data for exactly one slot per call; the other subreports keep whatever data
        /// source they already had. An unrecognised position string matches no case, so nothing is
        /// bound and the viewer is left unchanged.
        /// </summary>
        private void Employee_IdCard_Load()
        {

            #region Employee Id Card

            // A new entity context is created on every call, so each load reads current database
            // values rather than entities cached by an earlier load.
            EAMEntities context = new EAMEntities();

            // Each position maps to a subreport by name. TopLeft uses "Employee_IdCard.rpt", and
            // TopRight through BottomRight2 use the same name with the suffixes " - 01" to " -
            // 07", in case order. Matching is exact and case-sensitive.
            switch (strSelected_IdCard_Position)
            {
                // Every case repeats the same query, projection and binding; only the subreport
                // name differs, so a change to one case has to be copied to all eight.
                case "TopLeft":

                    // The two from clauses form a cross join with no join condition. Each
                    // COMPANY_INFO row is paired with each employee whose USER_ID matches. With
                    // one company row and one matching employee this gives one card row; with two
                    // company rows it gives two; with no company rows or no match it gives an
                    // empty list.
                    var EMPLOYEE_INFO_IdCardR1 = (from ci in context.COMPANY_INFO
                                                  from e in context.EMPLOYEEs
                                                  where e.USER_ID == strEmployeeUserId

                                                  select new
                                                  {
                                                      // The name is joined with a single space, so a first
                                                      // name "Ann" and a last name "Lee" become "Ann Lee".
                                                      // The encrypted PASSWORD is carried through
                                                      // unchanged here, because decryption happens in the
                                                      // next projection.
                                                      COMPANY_NAME = ci.COMPANY_NAME,
                                                      EMPLOYEE_NAME = e.FIRST_NAME + " " + e.LAST_NAME,
                                                      USER_ID = e.USER_ID,
                                                      PASSWORD = e.PASSWORD,
                                                      DEPARTMENT = e.DEPARTMENT

                                                  })
                .ToList();

                    // ToList above runs outside this try, so a failing database query is not
                    // caught here. Only errors from the subreport lookup, decryption or data
                    // binding reach the message box.
                    try
                    {
                        // The subreport is taken from mainHolder_Employee_IdCard1, and that same
                        // holder document is what the viewer displays afterwards.
                        ReportDocument subReport = mainHolder_Employee_IdCard1.Subreports["Employee_IdCard.rpt"];
                        // This projection runs over the in-memory list, so the DecryptString call
                        // and the string building happen in .NET rather than being translated into
                        // SQL. Ordering by DEPARTMENT matters only when the cross join returns
                        // more than one row.
                        subReport.SetDataSource((from item in EMPLOYEE_INFO_IdCardR1
                                                 orderby item.DEPARTMENT
                                                 select new Employee_IdCard_TextRepresentations
                                                 {
                                                     // USERID_PASSWORD wraps the user id and the
                                                     // decrypted password in the fixed literal markers
                                                     // exactly as written. For example, user id "E01"
                                                     // with a decrypted password "abc" gives
                                                     // "*E01$Iabc$IB$M*". Changing these literals changes
                                                     // what the card template receives in that field.
                                                     COMPANY_NAME = item.COMPANY_NAME,
                                                     EMPLOYEE_NAME = item.EMPLOYEE_NAME,
                                                     USERID_PASSWORD = "*" + item.USER_ID + "$I" + newEncrypt.DecryptString(item.PASSWORD) + "$IB$M*",
                                                     DEPARTMENT = item.DEPARTMENT
                                                 }));

                        // The viewer is assigned only after SetDataSource succeeds. If an
                        // exception is thrown earlier in the try, the viewer keeps its previous
                        // report source.
                        crystalReportViewer1.ReportSource = mainHolder_Employee_IdCard1;
                    }
                    catch (Exception ex)
                    {
                        // Only the exception message is shown, and the method then carries on to
                        // break, so the form stays open with no bound card.
                        MessageBox.Show(ex.Message);
                    }


                    // Each case ends in break because C# does not allow one case section to fall
                    // through into the next.
                    break;
                //-----------------------------------------------------------------------------------------------

                case "TopRight":

                    // Same cross join and filter as TopLeft; only the target subreport below
                    // differs.
                    var EMPLOYEE_INFO_IdCardR2 = (from ci in context.COMPANY_INFO
                                                  from e in context.EMPLOYEEs
                                                  where e.USER_ID == strEmployeeUserId


                                                  select new
                                                  {
                                                      COMPANY_NAME = ci.COMPANY_NAME,
                                                      EMPLOYEE_NAME = e.FIRST_NAME + " " + e.LAST_NAME,
                                                      USER_ID = e.USER_ID,
                                                      PASSWORD = e.PASSWORD,
                                                      DEPARTMENT = e.DEPARTMENT

                                                  })
                .ToList();

                    try
                    {
                        // TopRight binds to the subreport named with the " - 01" suffix.
                        ReportDocument subReport = mainHolder_Employee_IdCard1.Subreports["Employee_IdCard.rpt - 01"];
                        subReport.SetDataSource((from item in EMPLOYEE_INFO_IdCardR2
                                                 orderby item.DEPARTMENT
                                                 select new Employee_IdCard_TextRepresentations
                                                 {
                                                     COMPANY_NAME = item.COMPANY_NAME,
                                                     EMPLOYEE_NAME = item.EMPLOYEE_NAME,
                                                     USERID_PASSWORD = "*" + item.USER_ID + "$I" + newEncrypt.DecryptString(item.PASSWORD) + "$IB$M*",
                                                     DEPARTMENT = item.DEPARTMENT
                                                 }));

                        // As in every case, the holder report is shown, not the subreport alone,
                        // so the filled slot appears inside the full card sheet.
                        crystalReportViewer1.ReportSource = mainHolder_Employee_IdCard1;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }


                    break;

                //-----------------------------------------------------------------------------------------------


                case "MiddleLeft":

                    // Same query as the other positions, used for the MiddleLeft slot.
                    var EMPLOYEE_INFO_IdCardR3 = (from ci in context.COMPANY_INFO
                                                  from e in context.EMPLOYEEs
                                                  where e.USER_ID == strEmployeeUserId


                                                  select new
                                                  {
                                                      COMPANY_NAME = ci.COMPANY_NAME,
                                                      EMPLOYEE_NAME = e.FIRST_NAME + " " + e.LAST_NAME,
                                                      USER_ID = e.USER_ID,
                                                      PASSWORD = e.PASSWORD,
                                                      DEPARTMENT = e.DEPARTMENT

                                                  })
                .ToList();

                    try
                    {
                        // MiddleLeft binds to the " - 02" subreport.
                        ReportDocument subReport = mainHolder_Employee_IdCard1.Subreports["Employee_IdCard.rpt - 02"];
                        subReport.SetDataSource((from item in EMPLOYEE_INFO_IdCardR3
                                                 orderby item.DEPARTMENT
                                                 select new Employee_IdCard_TextRepresentations
                                                 {
                                                     COMPANY_NAME = item.COMPANY_NAME,
                                                     EMPLOYEE_NAME = item.EMPLOYEE_NAME,
                                                     USERID_PASSWORD = "*" + item.USER_ID + "$I" + newEncrypt.DecryptString(item.PASSWORD) + "$IB$M*",
                                                     DEPARTMENT = item.DEPARTMENT
                                                 }));

                        crystalReportViewer1.ReportSource = mainHolder_Employee_IdCard1;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }


                    break;


                case "MiddleRight":

                    // Same query again, for the MiddleRight slot.
                    var EMPLOYEE_INFO_IdCardR4 = (from ci in context.COMPANY_INFO
                                                  from e in context.EMPLOYEEs
                                                  where e.USER_ID == strEmployeeUserId


                                                  select new
                                                  {
                                                      COMPANY_NAME = ci.COMPANY_NAME,
                                                      EMPLOYEE_NAME = e.FIRST_NAME + " " + e.LAST_NAME,
                                                      USER_ID = e.USER_ID,
                                                      PASSWORD = e.PASSWORD,
                                                      DEPARTMENT = e.DEPARTMENT

                                                  })
                .ToList();

                    try
                    {
                        // MiddleRight binds to the " - 03" subreport.
                        ReportDocument subReport = mainHolder_Employee_IdCard1.Subreports["Employee_IdCard.rpt - 03"];
                        subReport.SetDataSource((from item in EMPLOYEE_INFO_IdCardR4
                                                 orderby item.DEPARTMENT
                                                 select new Employee_IdCard_TextRepresentations
                                                 {
                                                     COMPANY_NAME = item.COMPANY_NAME,
                                                     EMPLOYEE_NAME = item.EMPLOYEE_NAME,
                                                     USERID_PASSWORD = "*" + item.USER_ID + "$I" + newEncrypt.DecryptString(item.PASSWORD) + "$IB$M*",
                                                     DEPARTMENT = item.DEPARTMENT
                                                 }));

                        crystalReportViewer1.ReportSource = mainHolder_Employee_IdCard1;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }


                    break;

                //-----------------------------------------------------------------------------------------------

                case "BottomLeft":

                    // Same query, for the BottomLeft slot.
                    var EMPLOYEE_INFO_IdCardR5 = (from ci in context.COMPANY_INFO
                                                  from e in context.EMPLOYEEs
                                                  where e.USER_ID == strEmployeeUserId


                                                  select new
                                                  {
                                                      COMPANY_NAME = ci.COMPANY_NAME,
                                                      EMPLOYEE_NAME = e.FIRST_NAME + " " + e.LAST_NAME,
                                                      USER_ID = e.USER_ID,
                                                      PASSWORD = e.PASSWORD,
                                                      DEPARTMENT = e.DEPARTMENT

                                                  })
                .ToList();

                    try
                    {
                        // BottomLeft binds to the " - 04" subreport.
                        ReportDocument subReport = mainHolder_Employee_IdCard1.Subreports["Employee_IdCard.rpt - 04"];
                        subReport.SetDataSource((from item in EMPLOYEE_INFO_IdCardR5
                                                 orderby item.DEPARTMENT
                                                 select new Employee_IdCard_TextRepresentations
                                                 {
                                                     COMPANY_NAME = item.COMPANY_NAME,
                                                     EMPLOYEE_NAME = item.EMPLOYEE_NAME,
                                                     USERID_PASSWORD = "*" + item.USER_ID + "$I" + newEncrypt.DecryptString(item.PASSWORD) + "$IB$M*",
                                                     DEPARTMENT = item.DEPARTMENT
                                                 }));

                        crystalReportViewer1.ReportSource = mainHolder_Employee_IdCard1;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }


                    break;

                //-----------------------------------------------------------------------------------------------

                case "BottomRight":

                    // Same query, for the BottomRight slot.
                    var EMPLOYEE_INFO_IdCardR6 = (from ci in context.COMPANY_INFO
                                                  from e in context.EMPLOYEEs
                                                  where e.USER_ID == strEmployeeUserId


                                                  select new
                                                  {
                                                      COMPANY_NAME = ci.COMPANY_NAME,
                                                      EMPLOYEE_NAME = e.FIRST_NAME + " " + e.LAST_NAME,
                                                      USER_ID = e.USER_ID,
                                                      PASSWORD = e.PASSWORD,
                                                      DEPARTMENT = e.DEPARTMENT

                                                  })
                .ToList();

                    try
                    {
                        // BottomRight binds to the " - 05" subreport.
                        ReportDocument subReport = mainHolder_Employee_IdCard1.Subreports["Employee_IdCard.rpt - 05"];
                        subReport.SetDataSource((from item in EMPLOYEE_INFO_IdCardR6
                                                 orderby item.DEPARTMENT
                                                 select new Employee_IdCard_TextRepresentations
                                                 {
                                                     COMPANY_NAME = item.COMPANY_NAME,
                                                     EMPLOYEE_NAME = item.EMPLOYEE_NAME,
                                                     USERID_PASSWORD = "*" + item.USER_ID + "$I" + newEncrypt.DecryptString(item.PASSWORD) + "$IB$M*",
                                                     DEPARTMENT = item.DEPARTMENT
                                                 }));

                        crystalReportViewer1.ReportSource = mainHolder_Employee_IdCard1;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }


                    break;

                //-----------------------------------------------------------------------------------------------

                case "BottomLeft2":

                    // Same query, for the BottomLeft2 slot.
                    var EMPLOYEE_INFO_IdCardR7 = (from ci in context.COMPANY_INFO
                                                  from e in context.EMPLOYEEs
                                                  where e.USER_ID == strEmployeeUserId


                                                  select new
                                                  {
                                                      COMPANY_NAME = ci.COMPANY_NAME,
                                                      EMPLOYEE_NAME = e.FIRST_NAME + " " + e.LAST_NAME,
                                                      USER_ID = e.USER_ID,
                                                      PASSWORD = e.PASSWORD,
                                                      DEPARTMENT = e.DEPARTMENT

                                                  })
                .ToList();

                    try
                    {
                        // BottomLeft2 binds to the " - 06" subreport.
                        ReportDocument subReport = mainHolder_Employee_IdCard1.Subreports["Employee_IdCard.rpt - 06"];
                        subReport.SetDataSource((from item in EMPLOYEE_INFO_IdCardR7
                                                 orderby item.DEPARTMENT
                                                 select new Employee_IdCard_TextRepresentations
                                                 {
                                                     COMPANY_NAME = item.COMPANY_NAME,
                                                     EMPLOYEE_NAME = item.EMPLOYEE_NAME,
                                                     USERID_PASSWORD = "*" + item.USER_ID + "$I" + newEncrypt.DecryptString(item.PASSWORD) + "$IB$M*",
                                                     DEPARTMENT = item.DEPARTMENT
                                                 }));

                        crystalReportViewer1.ReportSource = mainHolder_Employee_IdCard1;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }


                    break;

                //-----------------------------------------------------------------------------------------------


                case "BottomRight2":

                    // Same query, for the BottomRight2 slot, the last of the eight positions.
                    var EMPLOYEE_INFO_IdCardR8 = (from ci in context.COMPANY_INFO
                                                  from e in context.EMPLOYEEs
                                                  where e.USER_ID == strEmployeeUserId


                                                  select new
                                                  {
                                                      COMPANY_NAME = ci.COMPANY_NAME,
                                                      EMPLOYEE_NAME = e.FIRST_NAME + " " + e.LAST_NAME,
                                                      USER_ID = e.USER_ID,
                                                      PASSWORD = e.PASSWORD,
                                                      DEPARTMENT = e.DEPARTMENT

                                                  })
                .ToList();

                    try
                    {
                        // BottomRight2 binds to the " - 07" subreport, the highest suffix used
                        // here.
                        ReportDocument subReport = mainHolder_Employee_IdCard1.Subreports["Employee_IdCard.rpt - 07"];
                        subReport.SetDataSource((from item in EMPLOYEE_INFO_IdCardR8
                                                 orderby item.DEPARTMENT
                                                 select new Employee_IdCard_TextRepresentations
                                                 {
                                                     COMPANY_NAME = item.COMPANY_NAME,
                                                     EMPLOYEE_NAME = item.EMPLOYEE_NAME,
                                                     USERID_PASSWORD = "*" + item.USER_ID + "$I" + newEncrypt.DecryptString(item.PASSWORD) + "$IB$M*",
                                                     DEPARTMENT = item.DEPARTMENT
                                                 }));

                        // Assigning the same holder document again after binding shows the report
                        // with this newly filled slot.
                        crystalReportViewer1.ReportSource = mainHolder_Employee_IdCard1;
                    }
                    catch (Exception ex)
                    {
                        // Like the other cases, a binding or decryption error is reported only
                        // through a message box, and the error is not passed on to the caller.
                        MessageBox.Show(ex.Message);
                    }


                    // After the last case the method returns; a position string that matched no
                    // case reaches this point without any query having been run.
                    break;

            }
            #endregion
        }




        #endregion
    }
}
