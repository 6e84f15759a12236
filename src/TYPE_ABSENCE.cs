/*
 * Defines a second Entity Framework EntityObject type in the same model. It is keyed by an Int32
 * and has a required string plus optional text, decimal, Boolean and USER_DEFINE string members.
 * Its setters follow the same order as TIME_LOG: Changing hook, changing report, SetValidValue,
 * changed report, Changed hook. The factory sets the key and the required string, and all other
 * members stay null until assigned. No member of this class refers to a TIME_LOG object.
 */
using System;

namespace Employee_Attendance_Management
{
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="TYPE_ABSENCE")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TYPE_ABSENCE : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TYPE_ABSENCE object.
        /// </summary>
        /// <param name="rOW_ID">Initial value of the ROW_ID property.</param>
        /// <param name="aBSENCE_ID">Initial value of the ABSENCE_ID property.</param>
        public static TYPE_ABSENCE CreateTYPE_ABSENCE(global::System.Int32 rOW_ID, global::System.String aBSENCE_ID)
        {
            // A new object starts with ROW_ID 0 and every nullable member null. The factory then
            // routes its two arguments through the setters, so validation and reporting apply.
            TYPE_ABSENCE tYPE_ABSENCE = new TYPE_ABSENCE();
            // ROW_ID is an Int32, unlike the Int64 key of TIME_LOG. CreateTYPE_ABSENCE(0, "X")
            // leaves the key untouched, because the setter skips a value equal to the current 0.
            tYPE_ABSENCE.ROW_ID = rOW_ID;
            // A null aBSENCE_ID throws from SetValidValue, because ABSENCE_ID is validated as
            // non-nullable, so the factory cannot return an object with it missing.
            tYPE_ABSENCE.ABSENCE_ID = aBSENCE_ID;
            return tYPE_ABSENCE;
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
                // Only the key setter has this guard. Writing the same ROW_ID again raises no
                // hooks or reports, whereas every other setter in this class reports on each
                // assignment.
                if (_ROW_ID != value)
                {
                    OnROW_IDChanging(value);
                    ReportPropertyChanging("ROW_ID");
                    // The field is overwritten only after ReportPropertyChanging, so the base can
                    // capture the old key first.
                    _ROW_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ROW_ID");
                    OnROW_IDChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until assigned. Code in this class that writes the field directly bypasses
        /// change tracking.
        /// </summary>
        private global::System.Int32 _ROW_ID;
        partial void OnROW_IDChanging(global::System.Int32 value);
        partial void OnROW_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ABSENCE_ID
        {
            get
            {
                return _ABSENCE_ID;
            }
            set
            {
                // ABSENCE_ID is marked EntityKeyProperty=false, so the tracker identifies objects
                // by ROW_ID. Nothing in this class keeps ABSENCE_ID values unique.
                OnABSENCE_IDChanging(value);
                ReportPropertyChanging("ABSENCE_ID");
                // False makes null a ConstraintException. Because the hook and changing report
                // have already run, handlers may see a change begin that never completes.
                _ABSENCE_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ABSENCE_ID");
                OnABSENCE_IDChanged();
            }
        }
        private global::System.String _ABSENCE_ID;
        partial void OnABSENCE_IDChanging(global::System.String value);
        partial void OnABSENCE_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ABSENCE_DESCRIPTION
        {
            get
            {
                return _ABSENCE_DESCRIPTION;
            }
            set
            {
                OnABSENCE_DESCRIPTIONChanging(value);
                ReportPropertyChanging("ABSENCE_DESCRIPTION");
                // True lets the description be cleared to null.
                _ABSENCE_DESCRIPTION = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ABSENCE_DESCRIPTION");
                OnABSENCE_DESCRIPTIONChanged();
            }
        }
        private global::System.String _ABSENCE_DESCRIPTION;
        partial void OnABSENCE_DESCRIPTIONChanging(global::System.String value);
        partial void OnABSENCE_DESCRIPTIONChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> HOURS_APPROVED
        {
            get
            {
                return _HOURS_APPROVED;
            }
            set
            {
                OnHOURS_APPROVEDChanging(value);
                ReportPropertyChanging("HOURS_APPROVED");
                // A nullable decimal with no range check here, so zero, negatives and fractions
                // such as 7.5 are stored as given.
                _HOURS_APPROVED = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HOURS_APPROVED");
                OnHOURS_APPROVEDChanged();
            }
        }
        private Nullable<global::System.Decimal> _HOURS_APPROVED;
        partial void OnHOURS_APPROVEDChanging(Nullable<global::System.Decimal> value);
        partial void OnHOURS_APPROVEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> OBSOLETE
        {
            get
            {
                return _OBSOLETE;
            }
            set
            {
                OnOBSOLETEChanging(value);
                ReportPropertyChanging("OBSOLETE");
                // OBSOLETE has three states: true, false and null. This class sets no default, so
                // reading code must decide how to treat null.
                _OBSOLETE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OBSOLETE");
                OnOBSOLETEChanged();
            }
        }
        /// <summary>
        /// Starts null on every new object, including those built by CreateTYPE_ABSENCE.
        /// </summary>
        private Nullable<global::System.Boolean> _OBSOLETE;
        partial void OnOBSOLETEChanging(Nullable<global::System.Boolean> value);
        partial void OnOBSOLETEChanged();
    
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
                // These USER_DEFINE members match TIME_LOG's in name and nullability but belong to
                // this entity. Setting one here has no effect on any TIME_LOG.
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
                // Property names reach the reports as string literals, so renaming a property
                // means editing these strings too. Otherwise the reports will name a member that
                // no longer exists.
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
                // The Changed hook runs after ReportPropertyChanged, so an implementation sees the
                // stored value and PropertyChanged handlers have already run.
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
