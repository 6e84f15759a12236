namespace Employee_Attendance_Management
{
    using System;

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="ADMIN_LOGIN")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ADMIN_LOGIN : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ADMIN_LOGIN object.
        /// </summary>
        /// <param name="rOW_ID">Initial value of the ROW_ID property.</param>
        /// <param name="aDMIN_ID">Initial value of the ADMIN_ID property.</param>
        public static ADMIN_LOGIN CreateADMIN_LOGIN(global::System.Int32 rOW_ID, global::System.String aDMIN_ID)
        {
            ADMIN_LOGIN admin_login = new ADMIN_LOGIN();
            admin_login.ROW_ID = rOW_ID;
            admin_login.ADMIN_ID = aDMIN_ID;
            return admin_login;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnROW_IDChanging(value);
                    ReportPropertyChanging("ROW_ID");
                    _ROW_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ROW_ID");
                    OnROW_IDChanged();
                }
            }
        }
        private global::System.Int32 _ROW_ID;
        partial void OnROW_IDChanging(global::System.Int32 value);
        partial void OnROW_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ADMIN_ID
        {
            get
            {
                return _ADMIN_ID;
            }
            set
            {
                OnADMIN_IDChanging(value);
                ReportPropertyChanging("ADMIN_ID");
                _ADMIN_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ADMIN_ID");
                OnADMIN_IDChanged();
            }
        }
        private global::System.String _ADMIN_ID;
        partial void OnADMIN_IDChanging(global::System.String value);
        partial void OnADMIN_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FIRST_NAME
        {
            get
            {
                return _FIRST_NAME;
            }
            set
            {
                OnFIRST_NAMEChanging(value);
                ReportPropertyChanging("FIRST_NAME");
                _FIRST_NAME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FIRST_NAME");
                OnFIRST_NAMEChanged();
            }
        }
        private global::System.String _FIRST_NAME;
        partial void OnFIRST_NAMEChanging(global::System.String value);
        partial void OnFIRST_NAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LAST_NAME
        {
            get
            {
                return _LAST_NAME;
            }
            set
            {
                OnLAST_NAMEChanging(value);
                ReportPropertyChanging("LAST_NAME");
                _LAST_NAME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LAST_NAME");
                OnLAST_NAMEChanged();
            }
        }
        private global::System.String _LAST_NAME;
        partial void OnLAST_NAMEChanging(global::System.String value);
        partial void OnLAST_NAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ADMIN_PW
        {
            get
            {
                return _ADMIN_PW;
            }
            set
            {
                OnADMIN_PWChanging(value);
                ReportPropertyChanging("ADMIN_PW");
                _ADMIN_PW = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADMIN_PW");
                OnADMIN_PWChanged();
            }
        }
        private global::System.String _ADMIN_PW;
        partial void OnADMIN_PWChanging(global::System.String value);
        partial void OnADMIN_PWChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EMAIL_ADDRESS
        {
            get
            {
                return _EMAIL_ADDRESS;
            }
            set
            {
                OnEMAIL_ADDRESSChanging(value);
                ReportPropertyChanging("EMAIL_ADDRESS");
                _EMAIL_ADDRESS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL_ADDRESS");
                OnEMAIL_ADDRESSChanged();
            }
        }
        private global::System.String _EMAIL_ADDRESS;
        partial void OnEMAIL_ADDRESSChanging(global::System.String value);
        partial void OnEMAIL_ADDRESSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> TIME_STAMP
        {
            get
            {
                return _TIME_STAMP;
            }
            set
            {
                OnTIME_STAMPChanging(value);
                ReportPropertyChanging("TIME_STAMP");
                _TIME_STAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIME_STAMP");
                OnTIME_STAMPChanged();
            }
        }
        private Nullable<global::System.DateTime> _TIME_STAMP;
        partial void OnTIME_STAMPChanging(Nullable<global::System.DateTime> value);
        partial void OnTIME_STAMPChanged();

        #endregion

    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="ADMIN_DEPARTMENTS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class ADMIN_DEPARTMENTS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ADMIN_DEPARTMENTS object.
        /// </summary>
        /// <param name="rOW_ID">Initial value of the ROW_ID property.</param>
        public static ADMIN_DEPARTMENTS CreateADMIN_DEPARTMENTS(global::System.Int32 rOW_ID)
        {
            ADMIN_DEPARTMENTS admin_departments = new ADMIN_DEPARTMENTS();
            admin_departments.ROW_ID = rOW_ID;
            return admin_departments;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    OnROW_IDChanging(value);
                    ReportPropertyChanging("ROW_ID");
                    _ROW_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ROW_ID");
                    OnROW_IDChanged();
                }
            }
        }
        private global::System.Int32 _ROW_ID;
        partial void OnROW_IDChanging(global::System.Int32 value);
        partial void OnROW_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ADMIN_ID
        {
            get
            {
                return _ADMIN_ID;
            }
            set
            {
                OnADMIN_IDChanging(value);
                ReportPropertyChanging("ADMIN_ID");
                _ADMIN_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ADMIN_ID");
                OnADMIN_IDChanged();
            }
        }
        private global::System.String _ADMIN_ID;
        partial void OnADMIN_IDChanging(global::System.String value);
        partial void OnADMIN_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DEPARTMENT
        {
            get
            {
                return _DEPARTMENT;
            }
            set
            {
                OnDEPARTMENTChanging(value);
                ReportPropertyChanging("DEPARTMENT");
                _DEPARTMENT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DEPARTMENT");
                OnDEPARTMENTChanged();
            }
        }
        private global::System.String _DEPARTMENT;
        partial void OnDEPARTMENTChanging(global::System.String value);
        partial void OnDEPARTMENTChanged();

        #endregion

    
    }

    #endregion

    
}
