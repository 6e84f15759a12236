namespace Employee_Attendance_Management
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="EMPLOYEE_STATUS")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class EMPLOYEE_STATUS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new EMPLOYEE_STATUS object.
        /// </summary>
        /// <param name="sTATUS">Initial value of the STATUS property.</param>
        public static EMPLOYEE_STATUS CreateEMPLOYEE_STATUS(global::System.String sTATUS)
        {
            EMPLOYEE_STATUS eMPLOYEE_STATUS = new EMPLOYEE_STATUS();
            eMPLOYEE_STATUS.STATUS = sTATUS;
            return eMPLOYEE_STATUS;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATUS
        {
            get
            {
                return _STATUS;
            }
            set
            {
                if (_STATUS != value)
                {
                    this.ReportPropertyChanging("STATUS");
                    _STATUS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("STATUS");
                }
            }
        }
        private global::System.String _STATUS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USER_DEFINE_1
        {
            get
            {
                return _USER_DEFINE_1;
            }
            set
            {
                this.ReportPropertyChanging("USER_DEFINE_1");
                _USER_DEFINE_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_DEFINE_1");
            }
        }
        private global::System.String _USER_DEFINE_1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USER_DEFINE_2
        {
            get
            {
                return _USER_DEFINE_2;
            }
            set
            {
                this.ReportPropertyChanging("USER_DEFINE_2");
                _USER_DEFINE_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_DEFINE_2");
            }
        }
        private global::System.String _USER_DEFINE_2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USER_DEFINE_3
        {
            get
            {
                return _USER_DEFINE_3;
            }
            set
            {
                this.ReportPropertyChanging("USER_DEFINE_3");
                _USER_DEFINE_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_DEFINE_3");
            }
        }
        private global::System.String _USER_DEFINE_3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USER_DEFINE_4
        {
            get
            {
                return _USER_DEFINE_4;
            }
            set
            {
                this.ReportPropertyChanging("USER_DEFINE_4");
                _USER_DEFINE_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_DEFINE_4");
            }
        }
        private global::System.String _USER_DEFINE_4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USER_DEFINE_5
        {
            get
            {
                return _USER_DEFINE_5;
            }
            set
            {
                this.ReportPropertyChanging("USER_DEFINE_5");
                _USER_DEFINE_5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_DEFINE_5");
            }
        }
        private global::System.String _USER_DEFINE_5;

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="FORM_SETTINGS")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class FORM_SETTINGS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FORM_SETTINGS object.
        /// </summary>
        /// <param name="fORM_MODULE">Initial value of the FORM_MODULE property.</param>
        /// <param name="fIELD_NAME">Initial value of the FIELD_NAME property.</param>
        public static FORM_SETTINGS CreateFORM_SETTINGS(global::System.String fORM_MODULE, global::System.String fIELD_NAME)
        {
            FORM_SETTINGS fORM_SETTINGS = new FORM_SETTINGS();
            fORM_SETTINGS.FORM_MODULE = fORM_MODULE;
            fORM_SETTINGS.FIELD_NAME = fIELD_NAME;
            return fORM_SETTINGS;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FORM_MODULE
        {
            get
            {
                return _FORM_MODULE;
            }
            set
            {
                if (_FORM_MODULE != value)
                {
                    this.ReportPropertyChanging("FORM_MODULE");
                    _FORM_MODULE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FORM_MODULE");
                }
            }
        }
        private global::System.String _FORM_MODULE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FIELD_NAME
        {
            get
            {
                return _FIELD_NAME;
            }
            set
            {
                if (_FIELD_NAME != value)
                {
                    this.ReportPropertyChanging("FIELD_NAME");
                    _FIELD_NAME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FIELD_NAME");
                }
            }
        }
        private global::System.String _FIELD_NAME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PURPOSE_DESCRIPTION
        {
            get
            {
                return _PURPOSE_DESCRIPTION;
            }
            set
            {
                this.ReportPropertyChanging("PURPOSE_DESCRIPTION");
                _PURPOSE_DESCRIPTION = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PURPOSE_DESCRIPTION");
            }
        }
        private global::System.String _PURPOSE_DESCRIPTION;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ON_OFF
        {
            get
            {
                return _ON_OFF;
            }
            set
            {
                this.ReportPropertyChanging("ON_OFF");
                _ON_OFF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ON_OFF");
            }
        }
        private global::System.Nullable<global::System.Boolean> _ON_OFF;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USER_DEFINE_1
        {
            get
            {
                return _USER_DEFINE_1;
            }
            set
            {
                this.ReportPropertyChanging("USER_DEFINE_1");
                _USER_DEFINE_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_DEFINE_1");
            }
        }
        private global::System.String _USER_DEFINE_1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USER_DEFINE_2
        {
            get
            {
                return _USER_DEFINE_2;
            }
            set
            {
                this.ReportPropertyChanging("USER_DEFINE_2");
                _USER_DEFINE_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_DEFINE_2");
            }
        }
        private global::System.String _USER_DEFINE_2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USER_DEFINE_3
        {
            get
            {
                return _USER_DEFINE_3;
            }
            set
            {
                this.ReportPropertyChanging("USER_DEFINE_3");
                _USER_DEFINE_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_DEFINE_3");
            }
        }
        private global::System.String _USER_DEFINE_3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USER_DEFINE_4
        {
            get
            {
                return _USER_DEFINE_4;
            }
            set
            {
                this.ReportPropertyChanging("USER_DEFINE_4");
                _USER_DEFINE_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_DEFINE_4");
            }
        }
        private global::System.String _USER_DEFINE_4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USER_DEFINE_5
        {
            get
            {
                return _USER_DEFINE_5;
            }
            set
            {
                this.ReportPropertyChanging("USER_DEFINE_5");
                _USER_DEFINE_5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("USER_DEFINE_5");
            }
        }
        private global::System.String _USER_DEFINE_5;

        #endregion

    
    }

    #endregion

    
}
