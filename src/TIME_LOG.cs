/*
 * Defines a change-tracked record type for an Entity Framework ObjectContext model. It has a long
 * key, a required string, and optional dates, decimals and strings. Each property setter sends a
 * new value through the same steps: a partial hook, a changing report to the EntityObject base,
 * validation by StructuralObject.SetValidValue, a changed report, then a second hook. The static
 * factory fills only the two members the model marks non-nullable, so callers must set the rest
 * themselves. The attributes also let the object travel through data-contract and binary
 * serialization.
 */
using System;

namespace Employee_Attendance_Management
{
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EAM_Model", Name="TIME_LOG")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class TIME_LOG : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new TIME_LOG object.
        /// </summary>
        /// <param name="lOG_ID">Initial value of the LOG_ID property.</param>
        /// <param name="uSER_ID">Initial value of the USER_ID property.</param>
        public static TIME_LOG CreateTIME_LOG(global::System.Int64 lOG_ID, global::System.String uSER_ID)
        {
            // The parameterless constructor leaves every optional member null and LOG_ID at zero.
            // The factory then sets only the two non-nullable members through their setters, so
            // the same change reporting and validation apply as for any later assignment.
            TIME_LOG tIME_LOG = new TIME_LOG();
            // Because the LOG_ID setter skips equal values, CreateTIME_LOG(0, "A1") leaves the new
            // key at its default 0 without raising any change report. CreateTIME_LOG(5, "A1") goes
            // through the full notification sequence.
            tIME_LOG.LOG_ID = lOG_ID;
            // Passing null here throws from SetValidValue, because USER_ID is validated as
            // non-nullable.
            tIME_LOG.USER_ID = uSER_ID;
            return tIME_LOG;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 LOG_ID
        {
            get
            {
                return _LOG_ID;
            }
            set
            {
                // Only the key setter compares before reporting. Assigning the value it already
                // holds returns at once, so no hooks run and the change tracker sees no key
                // change.
                if (_LOG_ID != value)
                {
                    // The Changing hook runs before anything is reported, so an implementation in
                    // another part of this partial class can inspect the incoming value while the
                    // old one is still stored. With no implementation, the call does nothing.
                    OnLOG_IDChanging(value);
                    // Reporting before the field is overwritten lets the EntityObject base capture
                    // the current value and raise PropertyChanging. Moving this after the
                    // assignment would hand the base the new value instead of the old one.
                    ReportPropertyChanging("LOG_ID");
                    // The Int64 overload of SetValidValue has no null case to reject, so any long
                    // is stored, including 0 and negative values.
                    _LOG_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // This is reported only after the field holds the new value, so
                    // PropertyChanged handlers and the tracker read the updated key.
                    ReportPropertyChanged("LOG_ID");
                    OnLOG_IDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store read by the getter. Writing it directly skips the hooks and change
        /// reporting, so code in this class should assign through LOG_ID.
        /// </summary>
        private global::System.Int64 _LOG_ID;
        /// <summary>
        /// Other parts of this partial class may implement these declarations. Every property here
        /// has a Changing and Changed pair of the same shape.
        /// </summary>
        partial void OnLOG_IDChanging(global::System.Int64 value);
        partial void OnLOG_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String USER_ID
        {
            get
            {
                return _USER_ID;
            }
            set
            {
                // Unlike LOG_ID, this setter and every other non-key setter in this class have no
                // equality check. Reassigning the current value still runs both hooks and both
                // reports.
                OnUSER_IDChanging(value);
                ReportPropertyChanging("USER_ID");
                // The false argument marks the value as non-nullable. Null throws a
                // ConstraintException after the Changing hook and changing report have already
                // run, and the field keeps its previous value.
                _USER_ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("USER_ID");
                OnUSER_IDChanged();
            }
        }
        /// <summary>
        /// Holds null on an object made with the parameterless constructor until the factory or a
        /// caller sets it, even though the model marks it non-nullable.
        /// </summary>
        private global::System.String _USER_ID;
        partial void OnUSER_IDChanging(global::System.String value);
        partial void OnUSER_IDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> WORK_DATE_IN
        {
            get
            {
                return _WORK_DATE_IN;
            }
            set
            {
                // The property is Nullable<DateTime>, so assigning null clears the date and is
                // reported like any other change.
                OnWORK_DATE_INChanging(value);
                ReportPropertyChanging("WORK_DATE_IN");
                // The nullable overload of SetValidValue accepts null as well as any date.
                _WORK_DATE_IN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WORK_DATE_IN");
                OnWORK_DATE_INChanged();
            }
        }
        private Nullable<global::System.DateTime> _WORK_DATE_IN;
        partial void OnWORK_DATE_INChanging(Nullable<global::System.DateTime> value);
        partial void OnWORK_DATE_INChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> WORK_DATE_OUT
        {
            get
            {
                return _WORK_DATE_OUT;
            }
            set
            {
                // Set independently of WORK_DATE_IN. Nothing in this class relates the two dates,
                // checks their order or computes MINUTES_WORKED from them.
                OnWORK_DATE_OUTChanging(value);
                ReportPropertyChanging("WORK_DATE_OUT");
                _WORK_DATE_OUT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("WORK_DATE_OUT");
                OnWORK_DATE_OUTChanged();
            }
        }
        private Nullable<global::System.DateTime> _WORK_DATE_OUT;
        partial void OnWORK_DATE_OUTChanging(Nullable<global::System.DateTime> value);
        partial void OnWORK_DATE_OUTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOTE
        {
            get
            {
                return _NOTE;
            }
            set
            {
                OnNOTEChanging(value);
                ReportPropertyChanging("NOTE");
                // Passing true allows null, so NOTE, TYPE_ABSENCE and the five USER_DEFINE strings
                // can all be cleared. Of the string members here, only USER_ID passes false.
                _NOTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOTE");
                OnNOTEChanged();
            }
        }
        private global::System.String _NOTE;
        partial void OnNOTEChanging(global::System.String value);
        partial void OnNOTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> ABSENT_HRS_APPROVED
        {
            get
            {
                return _ABSENT_HRS_APPROVED;
            }
            set
            {
                OnABSENT_HRS_APPROVEDChanging(value);
                ReportPropertyChanging("ABSENT_HRS_APPROVED");
                // The decimal members ABSENT_HRS_APPROVED, MINUTES_WORKED, EXTRA_HOURS and
                // DEPT_STANDARD_WORKDAY_HOURS get no range check in this class. Zero and negative
                // values are stored as given.
                _ABSENT_HRS_APPROVED = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ABSENT_HRS_APPROVED");
                OnABSENT_HRS_APPROVEDChanged();
            }
        }
        private Nullable<global::System.Decimal> _ABSENT_HRS_APPROVED;
        partial void OnABSENT_HRS_APPROVEDChanging(Nullable<global::System.Decimal> value);
        partial void OnABSENT_HRS_APPROVEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> MINUTES_WORKED
        {
            get
            {
                return _MINUTES_WORKED;
            }
            set
            {
                OnMINUTES_WORKEDChanging(value);
                ReportPropertyChanging("MINUTES_WORKED");
                // MINUTES_WORKED is a decimal, not an integer, so a fractional value such as 90.5
                // is kept as is.
                _MINUTES_WORKED = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MINUTES_WORKED");
                OnMINUTES_WORKEDChanged();
            }
        }
        private Nullable<global::System.Decimal> _MINUTES_WORKED;
        partial void OnMINUTES_WORKEDChanging(Nullable<global::System.Decimal> value);
        partial void OnMINUTES_WORKEDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TYPE_ABSENCE
        {
            get
            {
                return _TYPE_ABSENCE;
            }
            set
            {
                OnTYPE_ABSENCEChanging(value);
                ReportPropertyChanging("TYPE_ABSENCE");
                // This member shares its name with the TYPE_ABSENCE entity class, but it is a
                // plain nullable string. This class holds no reference to a TYPE_ABSENCE object.
                _TYPE_ABSENCE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TYPE_ABSENCE");
                OnTYPE_ABSENCEChanged();
            }
        }
        private global::System.String _TYPE_ABSENCE;
        partial void OnTYPE_ABSENCEChanging(global::System.String value);
        partial void OnTYPE_ABSENCEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ABSENT_DATE
        {
            get
            {
                return _ABSENT_DATE;
            }
            set
            {
                OnABSENT_DATEChanging(value);
                ReportPropertyChanging("ABSENT_DATE");
                // Another nullable date, stored and reported the same way as WORK_DATE_IN and
                // WORK_DATE_OUT.
                _ABSENT_DATE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ABSENT_DATE");
                OnABSENT_DATEChanged();
            }
        }
        private Nullable<global::System.DateTime> _ABSENT_DATE;
        partial void OnABSENT_DATEChanging(Nullable<global::System.DateTime> value);
        partial void OnABSENT_DATEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> EXTRA_HOURS
        {
            get
            {
                return _EXTRA_HOURS;
            }
            set
            {
                OnEXTRA_HOURSChanging(value);
                ReportPropertyChanging("EXTRA_HOURS");
                // No member in this class is computed from another. EXTRA_HOURS changes only when
                // it is assigned directly.
                _EXTRA_HOURS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EXTRA_HOURS");
                OnEXTRA_HOURSChanged();
            }
        }
        private Nullable<global::System.Decimal> _EXTRA_HOURS;
        partial void OnEXTRA_HOURSChanging(Nullable<global::System.Decimal> value);
        partial void OnEXTRA_HOURSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> DEPT_STANDARD_WORKDAY_HOURS
        {
            get
            {
                return _DEPT_STANDARD_WORKDAY_HOURS;
            }
            set
            {
                OnDEPT_STANDARD_WORKDAY_HOURSChanging(value);
                ReportPropertyChanging("DEPT_STANDARD_WORKDAY_HOURS");
                // Stored on each record as its own nullable decimal, and nothing in this class
                // derives a value from it.
                _DEPT_STANDARD_WORKDAY_HOURS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DEPT_STANDARD_WORKDAY_HOURS");
                OnDEPT_STANDARD_WORKDAY_HOURSChanged();
            }
        }
        private Nullable<global::System.Decimal> _DEPT_STANDARD_WORKDAY_HOURS;
        partial void OnDEPT_STANDARD_WORKDAY_HOURSChanging(Nullable<global::System.Decimal> value);
        partial void OnDEPT_STANDARD_WORKDAY_HOURSChanged();
    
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
                // The five USER_DEFINE members are identical nullable strings that differ only in
                // name and hook pair. The reports pass the property name as a string literal, so a
                // rename must also update the strings given to ReportPropertyChanging and
                // ReportPropertyChanged.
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
                // The Changed hook runs last, after the base has reported the new value, so an
                // implementation sees the final state of the object.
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
