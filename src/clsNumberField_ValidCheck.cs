/*
 * Parses text entered for numeric fields, chosen by field name, into nullable 16-bit integers.
 * Only the VacationDays_Allocated case is handled; any other name returns null.
 */
using System;

namespace Employee_Attendance_Management
{
    class clsNumberField_ValidCheck
    {
        #region Methods

        public static Int16? Int16_Fields(String field, String fieldValue)
        {
            Int16? returnValue = null;

            switch (field)
            {
                case "VacationDays_Allocated":
                    Int16 parsedValue;
                    // The valid range is -32768 to 32767, so "40000" or "abc" fail and show the
                    // input error. An empty string returns null with no message. In every failing
                    // case the result is null.
                    if (Int16.TryParse(fieldValue, out parsedValue))
                    {
                        returnValue = parsedValue;
                    }
                    else
                    {
                        if(fieldValue == string.Empty)
                        {
                            returnValue = null;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Incorrect data type entered in Vacation Days Allocated.", "Input Error");
                        }
                    }

                    break;

                default:

                    break;
            }

            return returnValue;
        }

        #endregion
    }
}
