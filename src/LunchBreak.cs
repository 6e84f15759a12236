/*
 * Keeps one set of lunch-break and attendance timing settings (lunch length, hours worked before
 * lunch applies, hours after which overtime starts, late grace time and whether lunch is paid) and
 * moves it between caller-supplied values and the LUNCH_BREAK table.
 * LunchBreakSettings_FieldInputCheck builds an instance, filters each number to the 0–255 range,
 * then calls AddSave_LunchBreak, which updates the row matching the given id or inserts a new one.
 * The static getters each open their own EAMEntities and read the first row the query returns,
 * whichever id was saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Employee_Attendance_Management
{
    class LunchBreak
    {
        #region Fields

        /// <summary>
        /// Nullable so that a missing or out-of-range input can be kept as null and written to the
        /// table as null.
        /// </summary>
        private decimal? lunchBreak_Time = null;
        private decimal? hoursWorked_LunchApplicable = null;
        private decimal? overtimeBegins_AfterWorked_Hours = null;
        private decimal? late_Grace_Time = null;
        private bool paidLunchBreak = false;

        /// <summary>
        /// Replaced by a new EAMEntities on every AddSave_LunchBreak call; the static getters use
        /// their own local contexts instead.
        /// </summary>
        private EAMEntities context = null;
        #endregion

        #region Properties

        /// <summary>
        /// Stores the value as given; the 0–255 range filtering happens in
        /// LunchBreakSettings_FieldInputCheck before the value is set.
        /// </summary>
        public decimal? LunchBreak_Time
        {
            get { return lunchBreak_Time; }
            set
            {
                try
                {
                    lunchBreak_Time = value == null ? null : value;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Lunch break time error.", "Error Message");
                }
            }
        }

        public decimal? HoursWorked_LunchApplicable
        {
            get { return hoursWorked_LunchApplicable; }
            set
            {
                try
                {
                    hoursWorked_LunchApplicable = value == null ? null : value;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Hours to work for lunch to be applicable error.", "Error Message");
                }
            }
        }

        public decimal? OverTime_Begins_AfterWorked_Hours
        {
            get { return overtimeBegins_AfterWorked_Hours; }
            set
            {
                try
                {
                    overtimeBegins_AfterWorked_Hours = value == null ? null : value;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Over time begins after worked hours error.", "Error Message");
                }
            }
        }

        public decimal? Late_Grace_Time
        {
            get { return late_Grace_Time; }
            set
            {
                try
                {
                    late_Grace_Time = value == null ? null : value;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Late grace time error.", "Error Message");
                }
            }
        }
        public bool PaidLunchBreak
        {
            get { return paidLunchBreak; }
            set
            {
                try
                {
                    paidLunchBreak = value;
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Toggle paid lunch break error.", "Error Message");
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Upserts by ROW_ID. If a row with RowId exists, its five setting columns are overwritten
        /// from the properties; otherwise a new row is built from them and added. Any exception
        /// from the query or SaveChanges is caught and shown in a message box, so the caller gets
        /// no sign of failure.
        /// </summary>
        public void AddSave_LunchBreak(int RowId)
        {
            context = new EAMEntities();

            try
            {
                // Loads the matching rows only to count them. The row to update is fetched again
                // with First, and the count check keeps that call from throwing.
                List<LUNCH_BREAK> checkRow = context.LUNCH_BREAK.Where(lb => lb.ROW_ID == RowId).ToList();

                if (checkRow.Count > 0)
                {
                    LUNCH_BREAK lunchBreak = context.LUNCH_BREAK.Where(lb => lb.ROW_ID == RowId).First();

                    lunchBreak.LUNCH_BREAK_TIME = LunchBreak_Time;
                    lunchBreak.HOURS_WORKED_LUNCH_APPLICABLE = HoursWorked_LunchApplicable;
                    lunchBreak.PAID_LUNCH_BREAK = PaidLunchBreak;
                    lunchBreak.OVERTIME_BEGINS_AFTER_WORKED_HOURS = OverTime_Begins_AfterWorked_Hours;
                    lunchBreak.LATE_GRACE_TIME = Late_Grace_Time;

                    context.SaveChanges();
                }
                else
                {
                    // ROW_ID is left unset here, so RowId does not become the new row's id.
                    LUNCH_BREAK lunchBreak = new LUNCH_BREAK();

                    lunchBreak.LUNCH_BREAK_TIME = LunchBreak_Time;
                    lunchBreak.HOURS_WORKED_LUNCH_APPLICABLE = HoursWorked_LunchApplicable;
                    lunchBreak.PAID_LUNCH_BREAK = PaidLunchBreak;
                    lunchBreak.OVERTIME_BEGINS_AFTER_WORKED_HOURS = OverTime_Begins_AfterWorked_Hours;
                    lunchBreak.LATE_GRACE_TIME = Late_Grace_Time;

                    // Adds the row to the context's LUNCH_BREAK set; nothing reaches the database
                    // until SaveChanges on the next line.
                    context.AddToLUNCH_BREAK(lunchBreak);
                    context.SaveChanges();
                }

            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Lunch break specifications was not saved.");
            }
        }

        /// <summary>
        /// Reads only the first row the query returns; an empty table reads like a null column,
        /// as false or 0.
        /// </summary>
        public static bool GetPaid_LunchBreak_Setting()
        {
            EAMEntities context = new EAMEntities();

            LUNCH_BREAK lunchBreak = context.LUNCH_BREAK.Select(lb => lb).FirstOrDefault();

            return Convert.ToBoolean(lunchBreak?.PAID_LUNCH_BREAK);
        }

        /// <summary>
        /// Uses the same first-row read as the paid setting. A missing row or a null column
        /// converts to 0, so a caller cannot tell an unset value from zero.
        /// </summary>
        public static decimal GetLunchBreak_Time()
        {
            EAMEntities context = new EAMEntities();

            LUNCH_BREAK lunchBreak = context.LUNCH_BREAK.Select(lb => lb).FirstOrDefault();

            return Convert.ToDecimal(lunchBreak?.LUNCH_BREAK_TIME);
        }

        /// <summary>
        /// Returns the hours-worked threshold from the first row, or 0 when the row or column is
        /// absent.
        /// </summary>
        public static decimal GetHoursWorked_LunchApplicable()
        {
            EAMEntities context = new EAMEntities();

            LUNCH_BREAK lunchBreak = context.LUNCH_BREAK.Select(lb => lb).FirstOrDefault();

            return Convert.ToDecimal(lunchBreak?.HOURS_WORKED_LUNCH_APPLICABLE);
        }

        /// <summary>
        /// Returns the grace time from the first row, or 0 when the row or column is absent.
        /// </summary>
        public static decimal GetLate_GraceTime()
        {
            EAMEntities context = new EAMEntities();

            LUNCH_BREAK lunchBreak = context.LUNCH_BREAK.Select(lb => lb).FirstOrDefault();

            return Convert.ToDecimal(lunchBreak?.LATE_GRACE_TIME);
        }

        /// <summary>
        /// Returns the overtime threshold from the first row, or 0 when the row or column is
        /// absent.
        /// </summary>
        public static decimal GetOvertime_HoursBeginAfter_WorkedHours()
        {
            EAMEntities context = new EAMEntities();

            LUNCH_BREAK lunchBreak = context.LUNCH_BREAK.Select(lb => lb).FirstOrDefault();

            return Convert.ToDecimal(lunchBreak?.OVERTIME_BEGINS_AFTER_WORKED_HOURS);
        }

        /// <summary>
        /// Each decimal must lie between 0 and 255 inclusive or it is saved as null. A null input
        /// compares false and also becomes null, so 30 stays 30 while 300 or -1 become null. RowID
        /// defaults to 0, so leaving it out updates the row with id 0 or inserts a new row.
        /// </summary>
        public static void LunchBreakSettings_FieldInputCheck(decimal? lunchBreaktime, decimal? hoursWorkLunchApp, decimal? overTime_Begins_AfterWorked_Hours,
            decimal? lateGraceTime, bool paidLunchBreak, int RowID = 0)
        {
            LunchBreak lb = new LunchBreak();

            lb.LunchBreak_Time = lunchBreaktime >= 0 && lunchBreaktime <= 255 ? lunchBreaktime : null;
            lb.HoursWorked_LunchApplicable = hoursWorkLunchApp >= 0 && hoursWorkLunchApp <= 255 ? hoursWorkLunchApp : null;
            lb.PaidLunchBreak = paidLunchBreak;
            lb.OverTime_Begins_AfterWorked_Hours = overTime_Begins_AfterWorked_Hours >= 0 && overTime_Begins_AfterWorked_Hours <= 255 ?
                overTime_Begins_AfterWorked_Hours : null;
            lb.Late_Grace_Time = lateGraceTime >= 0 && lateGraceTime <= 255 ? lateGraceTime : null;

            // Saves at once. Errors are reported by the message box in AddSave_LunchBreak and are
            // not thrown to the caller.
            lb.AddSave_LunchBreak(RowID);
        }

        #endregion
    }
}
