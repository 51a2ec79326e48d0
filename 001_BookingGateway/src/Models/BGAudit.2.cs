using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BookingGateway.Models
{
    /// <summary>
    /// Columns of the audit table that the admin statistics read from appointment activity
    /// entries. AuditUtility leaves them null; the entries that carry them come from outside this
    /// site.
    /// </summary>
    public partial class BGAudit : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Status of the appointment, one of the GlobalConstants.ApptStatus values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Ref5
        {
            get
            {
                return _Ref5;
            }
            set
            {
                OnRef5Changing(value);
                ReportPropertyChanging("Ref5");
                _Ref5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Ref5");
                OnRef5Changed();
            }
        }
        private global::System.String _Ref5;
        partial void OnRef5Changing(global::System.String value);
        partial void OnRef5Changed();
    
        /// <summary>
        /// Kind of appointment; reschedules count only when it is "Scheduled".
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApptType
        {
            get
            {
                return _ApptType;
            }
            set
            {
                OnApptTypeChanging(value);
                ReportPropertyChanging("ApptType");
                _ApptType = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApptType");
                OnApptTypeChanged();
            }
        }
        private global::System.String _ApptType;
        partial void OnApptTypeChanging(global::System.String value);
        partial void OnApptTypeChanged();
    
        /// <summary>
        /// Whether a guest booking was for an existing patient; null counts as not existing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ExistingNHSPatient
        {
            get
            {
                return _ExistingNHSPatient;
            }
            set
            {
                OnExistingNHSPatientChanging(value);
                ReportPropertyChanging("ExistingNHSPatient");
                _ExistingNHSPatient = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExistingNHSPatient");
                OnExistingNHSPatientChanged();
            }
        }
        private Nullable<global::System.Boolean> _ExistingNHSPatient;
        partial void OnExistingNHSPatientChanging(Nullable<global::System.Boolean> value);
        partial void OnExistingNHSPatientChanged();
    
        /// <summary>
        /// Date of the appointment that was requested.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RequestDate
        {
            get
            {
                return _RequestDate;
            }
            set
            {
                OnRequestDateChanging(value);
                ReportPropertyChanging("RequestDate");
                _RequestDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequestDate");
                OnRequestDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _RequestDate;
        partial void OnRequestDateChanging(Nullable<global::System.DateTime> value);
        partial void OnRequestDateChanged();

        #endregion

    }
}
