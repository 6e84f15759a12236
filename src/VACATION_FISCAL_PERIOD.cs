/*
 * An Entity Framework entity mapped to VACATION_FISCAL_PERIOD in EAM_Model: a byte key ROW_ID plus
 * nullable date, flag and text columns. Every setter reports the change before and after it writes
 * the field, so the change tracker sees both the old and the new value. The factory method fills
 * in only the key.
 */
namespace Employee_Attendance_Management
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// With IsReference=true, the DataContractSerializer writes an object that appears more than
    /// once a single time and refers back to it afterwards.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="VACATION_FISCAL_PERIOD")]
    public class VACATION_FISCAL_PERIOD : EntityObject
    {
        /// <summary>
        /// ROW_ID is the only non-nullable property, so it is the only one this sets;
        /// CreateVACATION_FISCAL_PERIOD(3) gives ROW_ID 3 and leaves every other property null.
        /// </summary>
        public static VACATION_FISCAL_PERIOD CreateVACATION_FISCAL_PERIOD(byte rOW_ID)
        {
            VACATION_FISCAL_PERIOD vACATION_FISCAL_PERIOD = new VACATION_FISCAL_PERIOD();
            vACATION_FISCAL_PERIOD.ROW_ID = rOW_ID;
            return vACATION_FISCAL_PERIOD;
        }

        private byte _ROW_ID;

        /// <summary>
        /// As a byte, the key allows 256 distinct values, from 0 to 255.
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public byte ROW_ID
        {
            get
            {
                return _ROW_ID;
            }
            set
            {
                // Unlike the other setters, this one raises no notifications when the value
                // doesn't change, so setting ROW_ID from 3 to 3 is silent.
                if (_ROW_ID != value)
                {
                    // Changing has to come before the write and Changed after it, so the tracker
                    // records the original value before it is overwritten.
                    ReportPropertyChanging("ROW_ID");
                    _ROW_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ROW_ID");
                }
            }
        }
    
        /// <summary>
        /// Null means no start date is stored.
        /// </summary>
        private Nullable<System.DateTime> _VACATION_FISCAL_START;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> VACATION_FISCAL_START
        {
            get
            {
                return _VACATION_FISCAL_START;
            }
            // This reports a change on every assignment, even when the value is the same.
            set
            {
                ReportPropertyChanging("VACATION_FISCAL_START");
                _VACATION_FISCAL_START = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VACATION_FISCAL_START");
            }
        }

        /// <summary>
        /// This class doesn't check the end date against VACATION_FISCAL_START, so an end date
        /// earlier than the start is accepted.
        /// </summary>
        private Nullable<System.DateTime> _VACATION_FISCAL_END;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> VACATION_FISCAL_END
        {
            get
            {
                return _VACATION_FISCAL_END;
            }
            set
            {
                ReportPropertyChanging("VACATION_FISCAL_END");
                _VACATION_FISCAL_END = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VACATION_FISCAL_END");
            }
        }

        /// <summary>
        /// There are three states: true, false, and null for not set.
        /// </summary>
        private Nullable<bool> _ACCRUED;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> ACCRUED
        {
            get
            {
                return _ACCRUED;
            }
            set
            {
                ReportPropertyChanging("ACCRUED");
                _ACCRUED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACCRUED");
            }
        }

        /// <summary>
        /// The month is kept as free text, and no format or range is checked here.
        /// </summary>
        private string _VACATION_FISCAL_START_MONTH;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string VACATION_FISCAL_START_MONTH
        {
            get
            {
                return _VACATION_FISCAL_START_MONTH;
            }
            set
            {
                ReportPropertyChanging("VACATION_FISCAL_START_MONTH");
                // The second argument marks the property as nullable, so null is stored; passing
                // false would make SetValidValue throw ConstraintException on null.
                _VACATION_FISCAL_START_MONTH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VACATION_FISCAL_START_MONTH");
            }
        }

        private string _VACATION_FISCAL_END_MONTH;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string VACATION_FISCAL_END_MONTH
        {
            get
            {
                return _VACATION_FISCAL_END_MONTH;
            }
            set
            {
                ReportPropertyChanging("VACATION_FISCAL_END_MONTH");
                _VACATION_FISCAL_END_MONTH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VACATION_FISCAL_END_MONTH");
            }
        }

        /// <summary>
        /// USER_DEFINE_1 to USER_DEFINE_5 are nullable free-form strings that all follow the same
        /// notify, validate and notify pattern, and this class gives them no meaning.
        /// </summary>
        private string _USER_DEFINE_1;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string USER_DEFINE_1
        {
            get
            {
                return _USER_DEFINE_1;
            }
            set
            {
                ReportPropertyChanging("USER_DEFINE_1");
                _USER_DEFINE_1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_1");
            }
        }

        private string _USER_DEFINE_2;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string USER_DEFINE_2
        {
            get
            {
                return _USER_DEFINE_2;
            }
            set
            {
                ReportPropertyChanging("USER_DEFINE_2");
                _USER_DEFINE_2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_2");
            }
        }

        private string _USER_DEFINE_3;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string USER_DEFINE_3
        {
            get
            {
                return _USER_DEFINE_3;
            }
            set
            {
                ReportPropertyChanging("USER_DEFINE_3");
                _USER_DEFINE_3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_3");
            }
        }

        private string _USER_DEFINE_4;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string USER_DEFINE_4
        {
            get
            {
                return _USER_DEFINE_4;
            }
            set
            {
                ReportPropertyChanging("USER_DEFINE_4");
                _USER_DEFINE_4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_4");
            }
        }

        private string _USER_DEFINE_5;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string USER_DEFINE_5
        {
            get
            {
                return _USER_DEFINE_5;
            }
            set
            {
                ReportPropertyChanging("USER_DEFINE_5");
                _USER_DEFINE_5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_5");
            }
        }
    }
}
