using System;
namespace Employee_Attendance_Management
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="PERSONNEL_REQUEST_DETAILS")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class PERSONNEL_REQUEST_DETAILS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PERSONNEL_REQUEST_DETAILS object.
        /// </summary>
        /// <param name="rOW_ID">Initial value of the ROW_ID property.</param>
        public static PERSONNEL_REQUEST_DETAILS CreatePERSONNEL_REQUEST_DETAILS(global::System.Int64 rOW_ID)
        {
            PERSONNEL_REQUEST_DETAILS personnel_request_details = new PERSONNEL_REQUEST_DETAILS();
            personnel_request_details.ROW_ID = rOW_ID;
            return personnel_request_details;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ROW_ID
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
        private global::System.Int64 _ROW_ID;
        partial void OnROW_IDChanging(global::System.Int64 value);
        partial void OnROW_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REQUEST_ID
        {
            get
            {
                return _REQUEST_ID;
            }
            set
            {
                OnREQUEST_IDChanging(value);
                ReportPropertyChanging("REQUEST_ID");
                _REQUEST_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REQUEST_ID");
                OnREQUEST_IDChanged();
            }
        }
        private global::System.String _REQUEST_ID;
        partial void OnREQUEST_IDChanging(global::System.String value);
        partial void OnREQUEST_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> REQUESTED_DATE
        {
            get
            {
                return _REQUESTED_DATE;
            }
            set
            {
                OnREQUESTED_DATEChanging(value);
                ReportPropertyChanging("REQUESTED_DATE");
                _REQUESTED_DATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REQUESTED_DATE");
                OnREQUESTED_DATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _REQUESTED_DATE;
        partial void OnREQUESTED_DATEChanging(Nullable<global::System.DateTime> value);
        partial void OnREQUESTED_DATEChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> HALF_DAY_ALLOCATION
        {
            get
            {
                return _HALF_DAY_ALLOCATION;
            }
            set
            {
                OnHALF_DAY_ALLOCATIONChanging(value);
                ReportPropertyChanging("HALF_DAY_ALLOCATION");
                _HALF_DAY_ALLOCATION = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HALF_DAY_ALLOCATION");
                OnHALF_DAY_ALLOCATIONChanged();
            }
        }
        private Nullable<global::System.Boolean> _HALF_DAY_ALLOCATION;
        partial void OnHALF_DAY_ALLOCATIONChanging(Nullable<global::System.Boolean> value);
        partial void OnHALF_DAY_ALLOCATIONChanged();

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
                OnUSER_DEFINE_1Changing(value);
                ReportPropertyChanging("USER_DEFINE_1");
                _USER_DEFINE_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_1");
                OnUSER_DEFINE_1Changed();
            }
        }
        private global::System.String _USER_DEFINE_1;
        partial void OnUSER_DEFINE_1Changing(global::System.String value);
        partial void OnUSER_DEFINE_1Changed();
    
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
                OnUSER_DEFINE_2Changing(value);
                ReportPropertyChanging("USER_DEFINE_2");
                _USER_DEFINE_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_2");
                OnUSER_DEFINE_2Changed();
            }
        }
        private global::System.String _USER_DEFINE_2;
        partial void OnUSER_DEFINE_2Changing(global::System.String value);
        partial void OnUSER_DEFINE_2Changed();
    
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
                OnUSER_DEFINE_3Changing(value);
                ReportPropertyChanging("USER_DEFINE_3");
                _USER_DEFINE_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_3");
                OnUSER_DEFINE_3Changed();
            }
        }
        private global::System.String _USER_DEFINE_3;
        partial void OnUSER_DEFINE_3Changing(global::System.String value);
        partial void OnUSER_DEFINE_3Changed();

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
                OnUSER_DEFINE_4Changing(value);
                ReportPropertyChanging("USER_DEFINE_4");
                _USER_DEFINE_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_4");
                OnUSER_DEFINE_4Changed();
            }
        }
        private global::System.String _USER_DEFINE_4;
        partial void OnUSER_DEFINE_4Changing(global::System.String value);
        partial void OnUSER_DEFINE_4Changed();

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
                OnUSER_DEFINE_5Changing(value);
                ReportPropertyChanging("USER_DEFINE_5");
                _USER_DEFINE_5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_5");
                OnUSER_DEFINE_5Changed();
            }
        }
        private global::System.String _USER_DEFINE_5;
        partial void OnUSER_DEFINE_5Changing(global::System.String value);
        partial void OnUSER_DEFINE_5Changed();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="STATE_PROVINCE")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class STATE_PROVINCE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new STATE_PROVINCE object.
        /// </summary>
        /// <param name="rOW_ID">Initial value of the ROW_ID property.</param>
        /// <param name="sTATE_PROVINCE_NAME">Initial value of the STATE_PROVINCE_NAME property.</param>
        public static STATE_PROVINCE CreateSTATE_PROVINCE(global::System.Int16 rOW_ID, global::System.String sTATE_PROVINCE_NAME)
        {
            STATE_PROVINCE state_province = new STATE_PROVINCE();
            state_province.ROW_ID = rOW_ID;
            state_province.STATE_PROVINCE_NAME = sTATE_PROVINCE_NAME;
            return state_province;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ROW_ID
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
        private global::System.Int16 _ROW_ID;
        partial void OnROW_IDChanging(global::System.Int16 value);
        partial void OnROW_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATE_PROVINCE_NAME
        {
            get
            {
                return _STATE_PROVINCE_NAME;
            }
            set
            {
                OnSTATE_PROVINCE_NAMEChanging(value);
                ReportPropertyChanging("STATE_PROVINCE_NAME");
                _STATE_PROVINCE_NAME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("STATE_PROVINCE_NAME");
                OnSTATE_PROVINCE_NAMEChanged();
            }
        }
        private global::System.String _STATE_PROVINCE_NAME;
        partial void OnSTATE_PROVINCE_NAMEChanging(global::System.String value);
        partial void OnSTATE_PROVINCE_NAMEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATE_PROV_ABBR
        {
            get
            {
                return _STATE_PROV_ABBR;
            }
            set
            {
                OnSTATE_PROV_ABBRChanging(value);
                ReportPropertyChanging("STATE_PROV_ABBR");
                _STATE_PROV_ABBR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATE_PROV_ABBR");
                OnSTATE_PROV_ABBRChanged();
            }
        }
        private global::System.String _STATE_PROV_ABBR;
        partial void OnSTATE_PROV_ABBRChanging(global::System.String value);
        partial void OnSTATE_PROV_ABBRChanged();
    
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
                OnUSER_DEFINE_1Changing(value);
                ReportPropertyChanging("USER_DEFINE_1");
                _USER_DEFINE_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_1");
                OnUSER_DEFINE_1Changed();
            }
        }
        private global::System.String _USER_DEFINE_1;
        partial void OnUSER_DEFINE_1Changing(global::System.String value);
        partial void OnUSER_DEFINE_1Changed();
    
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
                OnUSER_DEFINE_2Changing(value);
                ReportPropertyChanging("USER_DEFINE_2");
                _USER_DEFINE_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_2");
                OnUSER_DEFINE_2Changed();
            }
        }
        private global::System.String _USER_DEFINE_2;
        partial void OnUSER_DEFINE_2Changing(global::System.String value);
        partial void OnUSER_DEFINE_2Changed();
    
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
                OnUSER_DEFINE_3Changing(value);
                ReportPropertyChanging("USER_DEFINE_3");
                _USER_DEFINE_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_3");
                OnUSER_DEFINE_3Changed();
            }
        }
        private global::System.String _USER_DEFINE_3;
        partial void OnUSER_DEFINE_3Changing(global::System.String value);
        partial void OnUSER_DEFINE_3Changed();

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
                OnUSER_DEFINE_4Changing(value);
                ReportPropertyChanging("USER_DEFINE_4");
                _USER_DEFINE_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_4");
                OnUSER_DEFINE_4Changed();
            }
        }
        private global::System.String _USER_DEFINE_4;
        partial void OnUSER_DEFINE_4Changing(global::System.String value);
        partial void OnUSER_DEFINE_4Changed();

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
                OnUSER_DEFINE_5Changing(value);
                ReportPropertyChanging("USER_DEFINE_5");
                _USER_DEFINE_5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("USER_DEFINE_5");
                OnUSER_DEFINE_5Changed();
            }
        }
        private global::System.String _USER_DEFINE_5;
        partial void OnUSER_DEFINE_5Changing(global::System.String value);
        partial void OnUSER_DEFINE_5Changed();

        #endregion

    
    }

    #endregion

    
}
