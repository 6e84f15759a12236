namespace Employee_Attendance_Management
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <KeyProperties>
    /// ROW_ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="LUNCH_BREAK")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LUNCH_BREAK : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LUNCH_BREAK object.
        /// </summary>
        /// <param name="rOW_ID">Initial value of the ROW_ID property.</param>
        public static LUNCH_BREAK CreateLUNCH_BREAK(int rOW_ID)
        {
            LUNCH_BREAK lUNCH_BREAK = new LUNCH_BREAK();
            lUNCH_BREAK.ROW_ID = rOW_ID;
            return lUNCH_BREAK;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ROW_ID
        {
            get
            {
                return _ROW_ID;
            }
            set
            {
                if (_ROW_ID != value)
                {
                    ReportPropertyChanging("ROW_ID");
                    _ROW_ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ROW_ID");
                }
            }
        }
        private int _ROW_ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LUNCH_BREAK_TIME
        {
            get
            {
                return _LUNCH_BREAK_TIME;
            }
            set
            {
                ReportPropertyChanging("LUNCH_BREAK_TIME");
                _LUNCH_BREAK_TIME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LUNCH_BREAK_TIME");
            }
        }
        private Nullable<decimal> _LUNCH_BREAK_TIME;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> PAID_LUNCH_BREAK
        {
            get
            {
                return _PAID_LUNCH_BREAK;
            }
            set
            {
                ReportPropertyChanging("PAID_LUNCH_BREAK");
                _PAID_LUNCH_BREAK = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PAID_LUNCH_BREAK");
            }
        }
        private Nullable<bool> _PAID_LUNCH_BREAK;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> HOURS_WORKED_LUNCH_APPLICABLE
        {
            get
            {
                return _HOURS_WORKED_LUNCH_APPLICABLE;
            }
            set
            {
                ReportPropertyChanging("HOURS_WORKED_LUNCH_APPLICABLE");
                _HOURS_WORKED_LUNCH_APPLICABLE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HOURS_WORKED_LUNCH_APPLICABLE");
            }
        }
        private Nullable<decimal> _HOURS_WORKED_LUNCH_APPLICABLE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> LATE_GRACE_TIME
        {
            get
            {
                return _LATE_GRACE_TIME;
            }
            set
            {
                ReportPropertyChanging("LATE_GRACE_TIME");
                _LATE_GRACE_TIME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LATE_GRACE_TIME");
            }
        }
        private Nullable<decimal> _LATE_GRACE_TIME;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> OVERTIME_BEGINS_AFTER_WORKED_HOURS
        {
            get
            {
                return _OVERTIME_BEGINS_AFTER_WORKED_HOURS;
            }
            set
            {
                ReportPropertyChanging("OVERTIME_BEGINS_AFTER_WORKED_HOURS");
                _OVERTIME_BEGINS_AFTER_WORKED_HOURS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OVERTIME_BEGINS_AFTER_WORKED_HOURS");
            }
        }
        private Nullable<decimal> _OVERTIME_BEGINS_AFTER_WORKED_HOURS;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private string _USER_DEFINE_1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private string _USER_DEFINE_2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private string _USER_DEFINE_3;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private string _USER_DEFINE_4;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private string _USER_DEFINE_5;

        #endregion
    
    }
    
    /// <KeyProperties>
    /// REQUEST_ID
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="PERSONNEL_REQUEST")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PERSONNEL_REQUEST : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PERSONNEL_REQUEST object.
        /// </summary>
        /// <param name="rOW_ID">Initial value of the ROW_ID property.</param>
        /// <param name="rEQUEST_ID">Initial value of the REQUEST_ID property.</param>
        public static PERSONNEL_REQUEST CreatePERSONNEL_REQUEST(global::System.Int64 rOW_ID, global::System.String rEQUEST_ID)
        {
            PERSONNEL_REQUEST pERSONNEL_REQUEST = new PERSONNEL_REQUEST();
            pERSONNEL_REQUEST.ROW_ID = rOW_ID;
            pERSONNEL_REQUEST.REQUEST_ID = rEQUEST_ID;
            return pERSONNEL_REQUEST;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ROW_ID
        {
            get
            {
                return _ROW_ID;
            }
            set
            {
                ReportPropertyChanging("ROW_ID");
                _ROW_ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ROW_ID");
            }
        }
        private long _ROW_ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string REQUEST_ID
        {
            get
            {
                return _REQUEST_ID;
            }
            set
            {
                if (_REQUEST_ID != value)
                {
                    ReportPropertyChanging("REQUEST_ID");
                    _REQUEST_ID = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("REQUEST_ID");
                }
            }
        }
        private string _REQUEST_ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string REQUEST_TYPE
        {
            get
            {
                return _REQUEST_TYPE;
            }
            set
            {
                ReportPropertyChanging("REQUEST_TYPE");
                _REQUEST_TYPE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REQUEST_TYPE");
            }
        }
        private string _REQUEST_TYPE;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string USER_ID
        {
            get
            {
                return _USER_ID;
            }
            set
            {
                ReportPropertyChanging("USER_ID");
                _USER_ID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_ID");
            }
        }
        private string _USER_ID;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATE_REQUEST_SENT
        {
            get
            {
                return _DATE_REQUEST_SENT;
            }
            set
            {
                ReportPropertyChanging("DATE_REQUEST_SENT");
                _DATE_REQUEST_SENT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE_REQUEST_SENT");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATE_REQUEST_SENT;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string APPROVED
        {
            get
            {
                return _APPROVED;
            }
            set
            {
                ReportPropertyChanging("APPROVED");
                _APPROVED = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("APPROVED");
            }
        }
        private string _APPROVED;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NOTES
        {
            get
            {
                return _NOTES;
            }
            set
            {
                ReportPropertyChanging("NOTES");
                _NOTES = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOTES");
            }
        }
        private string _NOTES;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                ReportPropertyChanging("STATUS");
                _STATUS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS");
            }
        }
        private string _STATUS;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string APPROVED_BY
        {
            get
            {
                return _APPROVED_BY;
            }
            set
            {
                ReportPropertyChanging("APPROVED_BY");
                _APPROVED_BY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("APPROVED_BY");
            }
        }
        private string _APPROVED_BY;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATE_APPROVED
        {
            get
            {
                return _DATE_APPROVED;
            }
            set
            {
                ReportPropertyChanging("DATE_APPROVED");
                _DATE_APPROVED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATE_APPROVED");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATE_APPROVED;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private string _USER_DEFINE_1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private string _USER_DEFINE_2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private string _USER_DEFINE_3;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private string _USER_DEFINE_4;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
        private string _USER_DEFINE_5;

        #endregion
    
    }
}
