/*
 * Holds the vacation fiscal period (start and end) and whether vacation days accrue, and reads and
 * writes them on the first VACATION_FISCAL_PERIOD row. Vacation_FiscalPeriod_FieldInputCheck fills
 * an instance from a date array and calls Save_VacationFiscal_Period, which updates that existing
 * row and never inserts one. The static getters each open a fresh EAMEntities.
 * GetVacationDays_Accrued combines an employee's allocation with GetVacation_FiscalStart to
 * prorate days by the months that have passed.
 */
using System;
using System.Linq;

namespace Employee_Attendance_Management
{
    class Vacation_FiscalPeriod
    {
        #region Fields

        DateTime? fiscalStart = null;
        DateTime? fiscalEnd = null;
        bool accrued = false;

        /// <summary>
        /// Assigned a new EAMEntities on each Save_VacationFiscal_Period call.
        /// </summary>
        private EAMEntities context = null;

        #endregion

        #region Properties

        public DateTime? FiscalStart
        {
            get { return fiscalStart; }
            set
            {
                try
                {
                    fiscalStart = value == null ? null : value;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Fiscal start date error.", "Error Message");
                }
            }
        }

        public DateTime? FiscalEnd
        {
            get { return fiscalEnd; }
            set
            {
                try
                {
                    fiscalEnd = value == null ? null : value;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Fiscal end date error.", "Error Message");
                }
            }
        }

        public bool Accrued
        {
            get { return accrued; }
            set
            {
                try
                {
                    accrued = value;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Accrued settings error.", "Error Message");
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only updates. With an empty table FirstOrDefault returns null, the first assignment
        /// throws, and the catch shows the not-saved message. The failure is not passed back to the
        /// caller.
        /// </summary>
        public void Save_VacationFiscal_Period()
        {
            context = new EAMEntities();

            try
            {
                VACATION_FISCAL_PERIOD vacationFiscalPeriod = context.VACATION_FISCAL_PERIOD.Select(vf => vf).FirstOrDefault();

                vacationFiscalPeriod.VACATION_FISCAL_START = FiscalStart;
                vacationFiscalPeriod.VACATION_FISCAL_END = FiscalEnd;
                vacationFiscalPeriod.ACCRUED = Accrued;

                context.SaveChanges();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Vacation fiscal period was not saved.");
            }
        }

        /// <summary>
        /// Expects at least one row, since getval is used without a null check. A null start column
        /// converts to DateTime.MinValue.
        /// </summary>
        public static DateTime GetVacation_FiscalStart()
        {
            EAMEntities context = new EAMEntities();
            DateTime returnValue;

            var getval = context.VACATION_FISCAL_PERIOD.Select(fs => new { fs.VACATION_FISCAL_START }).FirstOrDefault();

            returnValue = Convert.ToDateTime(getval.VACATION_FISCAL_START);
            
            return returnValue;
        }

        /// <summary>
        /// Same single-row read as GetVacation_FiscalStart; a null end column gives
        /// DateTime.MinValue.
        /// </summary>
        public static DateTime GetVacation_FiscalEnd()
        {
            EAMEntities context = new EAMEntities();
            DateTime returnValue;

            var getval = context.VACATION_FISCAL_PERIOD.Select(fs => new { fs.VACATION_FISCAL_END }).FirstOrDefault();

            returnValue = Convert.ToDateTime(getval.VACATION_FISCAL_END);

            return returnValue;
        }

        /// <summary>
        /// A null ACCRUED column converts to false. An empty table throws when getval is read.
        /// </summary>
        public static bool IsVacationDays_Accrued()
        {
            EAMEntities context = new EAMEntities();
            bool returnValue = false;

            var getval = context.VACATION_FISCAL_PERIOD.Select(va => new { va.ACCRUED }).FirstOrDefault();

            returnValue = Convert.ToBoolean(getval.ACCRUED);

            return returnValue;
        }

        /// <summary>
        /// Accrued days are allocation divided by 12 times months since the fiscal start month,
        /// counted across years. For 15 days allocated, a March start and now in July: 15 / 12 × 4 = 5.
        /// </summary>
        public static decimal GetVacationDays_Accrued(string employeeID)
        {
            EAMEntities context = new EAMEntities();
            decimal returnValue = 0;

            // Looks the employee up by USER_ID. An unknown id leaves this null and the next
            // statement throws. A null allocation converts to 0, which makes the result 0.
            var get_VacationDaysAlloc = context.EMPLOYEEs.Where(e => e.USER_ID == employeeID)
                .Select(e => new { e.VACATION_DAYS_ALLOCATED }).FirstOrDefault();

            // Get Vacation Days Account per month
            decimal get_VacDays_perMonth = Convert.ToDecimal(get_VacationDaysAlloc.VACATION_DAYS_ALLOCATED) / 12;

            // Get Total Months Accrued (Current Month - FiscalStart Month, across years)
            DateTime fiscalStart = GetVacation_FiscalStart();
            // The current month is not counted, so a fiscal start in this month gives 0 months. A
            // fiscal start after the current month gives a negative count, and then the result is
            // negative too.
            decimal get_MonthsAccrued = Convert.ToDecimal(
                                 12 * (DateTime.Now.Year - fiscalStart.Year) + DateTime.Now.Month - fiscalStart.Month);

            // Compute Vacation Days Accrued per month of Vacation Days Allocated
            returnValue = get_VacDays_perMonth * get_MonthsAccrued;

            return returnValue;
        }

        /// <summary>
        /// fieldDateTime needs at least two entries: index 0 is the start and index 1 is the end.
        /// Any non-null date passes the Min/Max check, so the test only turns a null entry into
        /// null.
        /// </summary>
        public static void Vacation_FiscalPeriod_FieldInputCheck(DateTime?[] fieldDateTime, bool accrued)
        {
            Vacation_FiscalPeriod vfp = new Vacation_FiscalPeriod();

            vfp.FiscalStart = (fieldDateTime[0] >= DateTime.MinValue && fieldDateTime[0] <= DateTime.MaxValue) ? 
                                    Convert.ToDateTime(fieldDateTime[0]) : (DateTime?)null;
            vfp.FiscalEnd = (fieldDateTime[1] >= DateTime.MinValue && fieldDateTime[1] <= DateTime.MaxValue) ? 
                                    Convert.ToDateTime(fieldDateTime[1]) : (DateTime?)null;
            vfp.Accrued = accrued;

            // Writes at once to the first stored row.
            vfp.Save_VacationFiscal_Period();
        }

        #endregion
    }
}
