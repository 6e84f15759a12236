namespace Employee_Attendance_Management
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="COMPANY_INFO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class COMPANY_INFO : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new COMPANY_INFO object.
        /// </summary>
        /// <param name="cOMPANY_NAME">Initial value of the COMPANY_NAME property.</param>
        /// <param name="rOW_ID">Initial value of the ROW_ID property.</param>
        public static COMPANY_INFO CreateCOMPANY_INFO(global::System.String cOMPANY_NAME, global::System.Int32 rOW_ID)
        {
            COMPANY_INFO cOMPANY_INFO = new COMPANY_INFO();
            cOMPANY_INFO.COMPANY_NAME = cOMPANY_NAME;
            cOMPANY_INFO.ROW_ID = rOW_ID;
            return cOMPANY_INFO;
        }
        #endregion
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COMPANY_NAME
        {
            get
            {
                return _COMPANY_NAME;
            }
            set
            {
                ReportPropertyChanging("COMPANY_NAME");
                _COMPANY_NAME = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COMPANY_NAME");
            }
        }
        private global::System.String _COMPANY_NAME;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STREET_ADDRESS1
        {
            get
            {
                return _STREET_ADDRESS1;
            }
            set
            {
                ReportPropertyChanging("STREET_ADDRESS1");
                _STREET_ADDRESS1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STREET_ADDRESS1");
            }
        }
        private global::System.String _STREET_ADDRESS1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STREET_ADDRESS2
        {
            get
            {
                return _STREET_ADDRESS2;
            }
            set
            {
                ReportPropertyChanging("STREET_ADDRESS2");
                _STREET_ADDRESS2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STREET_ADDRESS2");
            }
        }
        private global::System.String _STREET_ADDRESS2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CITY
        {
            get
            {
                return _CITY;
            }
            set
            {
                ReportPropertyChanging("CITY");
                _CITY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CITY");
            }
        }
        private global::System.String _CITY;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATE_PROVINCE
        {
            get
            {
                return _STATE_PROVINCE;
            }
            set
            {
                ReportPropertyChanging("STATE_PROVINCE");
                _STATE_PROVINCE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATE_PROVINCE");
            }
        }
        private global::System.String _STATE_PROVINCE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ZIP_POSTAL_CODE
        {
            get
            {
                return _ZIP_POSTAL_CODE;
            }
            set
            {
                ReportPropertyChanging("ZIP_POSTAL_CODE");
                _ZIP_POSTAL_CODE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ZIP_POSTAL_CODE");
            }
        }
        private global::System.String _ZIP_POSTAL_CODE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PHONE
        {
            get
            {
                return _PHONE;
            }
            set
            {
                ReportPropertyChanging("PHONE");
                _PHONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PHONE");
            }
        }
        private global::System.String _PHONE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FAX
        {
            get
            {
                return _FAX;
            }
            set
            {
                ReportPropertyChanging("FAX");
                _FAX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAX");
            }
        }
        private global::System.String _FAX;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
            }
        }
        private global::System.String _EMAIL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ROW_ID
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
        private global::System.Int32 _ROW_ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_1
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
        private global::System.String _USER_DEFINE_1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_2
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
        private global::System.String _USER_DEFINE_2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_3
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
        private global::System.String _USER_DEFINE_3;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_4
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
        private global::System.String _USER_DEFINE_4;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_5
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
        private global::System.String _USER_DEFINE_5;
        #endregion
    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="DEPARTMENT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DEPARTMENT : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new DEPARTMENT object.
        /// </summary>
        /// <param name="dEPARTMENT_NAME">Initial value of the DEPARTMENT_NAME property.</param>
        /// <param name="rOW_ID">Initial value of the ROW_ID property.</param>
        public static DEPARTMENT CreateDEPARTMENT(global::System.String dEPARTMENT_NAME, global::System.Int32 rOW_ID)
        {
            DEPARTMENT dEPARTMENT = new DEPARTMENT();
            dEPARTMENT.DEPARTMENT_NAME = dEPARTMENT_NAME;
            dEPARTMENT.ROW_ID = rOW_ID;
            return dEPARTMENT;
        }
        #endregion
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DEPARTMENT_NAME
        {
            get
            {
                return _DEPARTMENT_NAME;
            }
            set
            {
                ReportPropertyChanging("DEPARTMENT_NAME");
                _DEPARTMENT_NAME = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DEPARTMENT_NAME");
            }
        }
        private global::System.String _DEPARTMENT_NAME;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ROW_ID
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
        private global::System.Int32 _ROW_ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DEPT_START_TIME
        {
            get
            {
                return _DEPT_START_TIME;
            }
            set
            {
                ReportPropertyChanging("DEPT_START_TIME");
                _DEPT_START_TIME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DEPT_START_TIME");
            }
        }
        private Nullable<global::System.DateTime> _DEPT_START_TIME;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DEPT_FINISH_TIME
        {
            get
            {
                return _DEPT_FINISH_TIME;
            }
            set
            {
                ReportPropertyChanging("DEPT_FINISH_TIME");
                _DEPT_FINISH_TIME = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DEPT_FINISH_TIME");
            }
        }
        private Nullable<global::System.DateTime> _DEPT_FINISH_TIME;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DEPT_WORKDAY_HOURS
        {
            get
            {
                return _DEPT_WORKDAY_HOURS;
            }
            set
            {
                ReportPropertyChanging("DEPT_WORKDAY_HOURS");
                _DEPT_WORKDAY_HOURS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DEPT_WORKDAY_HOURS");
            }
        }
        private Nullable<global::System.Decimal> _DEPT_WORKDAY_HOURS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_1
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
        private global::System.String _USER_DEFINE_1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_2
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
        private global::System.String _USER_DEFINE_2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_3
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
        private global::System.String _USER_DEFINE_3;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_4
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
        private global::System.String _USER_DEFINE_4;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_5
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
        private global::System.String _USER_DEFINE_5;
        #endregion
    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="EMPLOYEE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EMPLOYEE : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new EMPLOYEE object.
        /// </summary>
        /// <param name="uSER_ID">Initial value of the USER_ID property.</param>
        /// <param name="fIRST_NAME">Initial value of the FIRST_NAME property.</param>
        /// <param name="lAST_NAME">Initial value of the LAST_NAME property.</param>
        /// <param name="pASSWORD">Initial value of the PASSWORD property.</param>
        /// <param name="dEPARTMENT">Initial value of the DEPARTMENT property.</param>
        /// <param name="sTATUS">Initial value of the STATUS property.</param>
        /// <param name="rOW_ID">Initial value of the ROW_ID property.</param>
        public static EMPLOYEE CreateEMPLOYEE(global::System.String uSER_ID, global::System.String fIRST_NAME, global::System.String lAST_NAME, global::System.String pASSWORD, global::System.String dEPARTMENT, global::System.String sTATUS, global::System.Int32 rOW_ID)
        {
            EMPLOYEE eMPLOYEE = new EMPLOYEE();
            eMPLOYEE.USER_ID = uSER_ID;
            eMPLOYEE.FIRST_NAME = fIRST_NAME;
            eMPLOYEE.LAST_NAME = lAST_NAME;
            eMPLOYEE.PASSWORD = pASSWORD;
            eMPLOYEE.DEPARTMENT = dEPARTMENT;
            eMPLOYEE.STATUS = sTATUS;
            eMPLOYEE.ROW_ID = rOW_ID;
            return eMPLOYEE;
        }
        #endregion
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String USER_ID
        {
            get
            {
                return _USER_ID;
            }
            set
            {
                ReportPropertyChanging("USER_ID");
                _USER_ID = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USER_ID");
            }
        }
        private global::System.String _USER_ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FIRST_NAME
        {
            get
            {
                return _FIRST_NAME;
            }
            set
            {
                ReportPropertyChanging("FIRST_NAME");
                _FIRST_NAME = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FIRST_NAME");
            }
        }
        private global::System.String _FIRST_NAME;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LAST_NAME
        {
            get
            {
                return _LAST_NAME;
            }
            set
            {
                ReportPropertyChanging("LAST_NAME");
                _LAST_NAME = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LAST_NAME");
            }
        }
        private global::System.String _LAST_NAME;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PASSWORD
        {
            get
            {
                return _PASSWORD;
            }
            set
            {
                ReportPropertyChanging("PASSWORD");
                _PASSWORD = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PASSWORD");
            }
        }
        private global::System.String _PASSWORD;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DEPARTMENT
        {
            get
            {
                return _DEPARTMENT;
            }
            set
            {
                ReportPropertyChanging("DEPARTMENT");
                _DEPARTMENT = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DEPARTMENT");
            }
        }
        private global::System.String _DEPARTMENT;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                ReportPropertyChanging("STATUS");
                _STATUS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("STATUS");
            }
        }
        private global::System.String _STATUS;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String POSITION_TITLE
        {
            get
            {
                return _POSITION_TITLE;
            }
            set
            {
                ReportPropertyChanging("POSITION_TITLE");
                _POSITION_TITLE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("POSITION_TITLE");
            }
        }
        private global::System.String _POSITION_TITLE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String GROUP_POSITION
        {
            get
            {
                return _GROUP_POSITION;
            }
            set
            {
                ReportPropertyChanging("GROUP_POSITION");
                _GROUP_POSITION = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GROUP_POSITION");
            }
        }
        private global::System.String _GROUP_POSITION;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STREET_ADDRESS1
        {
            get
            {
                return _STREET_ADDRESS1;
            }
            set
            {
                ReportPropertyChanging("STREET_ADDRESS1");
                _STREET_ADDRESS1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STREET_ADDRESS1");
            }
        }
        private global::System.String _STREET_ADDRESS1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STREET_ADDRESS2
        {
            get
            {
                return _STREET_ADDRESS2;
            }
            set
            {
                ReportPropertyChanging("STREET_ADDRESS2");
                _STREET_ADDRESS2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STREET_ADDRESS2");
            }
        }
        private global::System.String _STREET_ADDRESS2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CITY
        {
            get
            {
                return _CITY;
            }
            set
            {
                ReportPropertyChanging("CITY");
                _CITY = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CITY");
            }
        }
        private global::System.String _CITY;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATE_PROVINCE
        {
            get
            {
                return _STATE_PROVINCE;
            }
            set
            {
                ReportPropertyChanging("STATE_PROVINCE");
                _STATE_PROVINCE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATE_PROVINCE");
            }
        }
        private global::System.String _STATE_PROVINCE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ZIP_POSTAL_CODE
        {
            get
            {
                return _ZIP_POSTAL_CODE;
            }
            set
            {
                ReportPropertyChanging("ZIP_POSTAL_CODE");
                _ZIP_POSTAL_CODE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ZIP_POSTAL_CODE");
            }
        }
        private global::System.String _ZIP_POSTAL_CODE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PHONE1
        {
            get
            {
                return _PHONE1;
            }
            set
            {
                ReportPropertyChanging("PHONE1");
                _PHONE1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PHONE1");
            }
        }
        private global::System.String _PHONE1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PHONE2
        {
            get
            {
                return _PHONE2;
            }
            set
            {
                ReportPropertyChanging("PHONE2");
                _PHONE2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PHONE2");
            }
        }
        private global::System.String _PHONE2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
            }
        }
        private global::System.String _EMAIL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> VACATION_DAYS_ALLOCATED
        {
            get
            {
                return _VACATION_DAYS_ALLOCATED;
            }
            set
            {
                ReportPropertyChanging("VACATION_DAYS_ALLOCATED");
                _VACATION_DAYS_ALLOCATED = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VACATION_DAYS_ALLOCATED");
            }
        }
        private Nullable<global::System.Int16> _VACATION_DAYS_ALLOCATED;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOTES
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
        private global::System.String _NOTES;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> TIME_STAMP
        {
            get
            {
                return _TIME_STAMP;
            }
            set
            {
                ReportPropertyChanging("TIME_STAMP");
                _TIME_STAMP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIME_STAMP");
            }
        }
        private Nullable<global::System.DateTime> _TIME_STAMP;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PRESENCE
        {
            get
            {
                return _PRESENCE;
            }
            set
            {
                ReportPropertyChanging("PRESENCE");
                _PRESENCE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PRESENCE");
            }
        }
        private global::System.String _PRESENCE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INPUT_TYPE
        {
            get
            {
                return _INPUT_TYPE;
            }
            set
            {
                ReportPropertyChanging("INPUT_TYPE");
                _INPUT_TYPE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INPUT_TYPE");
            }
        }
        private global::System.String _INPUT_TYPE;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ROW_ID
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
        private global::System.Int32 _ROW_ID;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_1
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
        private global::System.String _USER_DEFINE_1;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_2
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
        private global::System.String _USER_DEFINE_2;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_3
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
        private global::System.String _USER_DEFINE_3;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_4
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
        private global::System.String _USER_DEFINE_4;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String USER_DEFINE_5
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
        private global::System.String _USER_DEFINE_5;
        #endregion
    
    }
}
