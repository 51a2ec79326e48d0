/*
 * Declares two FrontDeskModel complex types that carry no entity key.
 * BGGetClassTypesForClient_Result holds a class type id and description.
 * BGGetClassesForDisplay_Result holds a class time, description, practitioner, location, duration,
 * client id, notes, address and location contact fields. As ComplexObject subclasses they have no
 * identity or tracked state of their own. Their setters follow the same hook, report, validate,
 * report, hook sequence as the entity properties, but none has an equality guard, because no
 * property is a key. Only the non-nullable strings are validated, through SetValidValue(value,
 * false).
 */
namespace BookingGateway.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    // 
    // Complex Type BGGetClassTypesForClient_Result
    // 
    
    [EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="BGGetClassTypesForClient_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BGGetClassTypesForClient_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BGGetClassTypesForClient_Result object.
        /// </summary>
        /// <param name="classTypeID">Initial value of the ClassTypeID property.</param>
        /// <param name="classDescription">Initial value of the ClassDescription property.</param>
        public static BGGetClassTypesForClient_Result CreateBGGetClassTypesForClient_Result(global::System.Int32 classTypeID, global::System.String classDescription)
        {
            // Fills both members. A null classDescription throws ConstraintException from
            // SetValidValue before the object is returned.
            BGGetClassTypesForClient_Result bGGetClassTypesForClient_Result = new BGGetClassTypesForClient_Result();
            bGGetClassTypesForClient_Result.ClassTypeID = classTypeID;
            bGGetClassTypesForClient_Result.ClassDescription = classDescription;
            return bGGetClassTypesForClient_Result;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Not a key, and not guarded by an equality check. Nothing in this type stops two results
        /// from sharing a ClassTypeID, and every assignment raises change notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ClassTypeID
        {
            get
            {
                return _ClassTypeID;
            }
            set
            {
                // On a ComplexObject, ReportPropertyChanging and ReportPropertyChanged also
                // forward the change to the owning entity when the object is held as one entity's
                // complex property. A standalone instance has no owner to notify.
                OnClassTypeIDChanging(value);
                ReportPropertyChanging("ClassTypeID");
                _ClassTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClassTypeID");
                OnClassTypeIDChanged();
            }
        }
        private global::System.Int32 _ClassTypeID;
        
        /// <summary>
        /// Required string: null throws ConstraintException on assignment. An instance built with
        /// new holds null here until the first assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ClassDescription
        {
            get
            {
                return _ClassDescription;
            }
            set
            {
                OnClassDescriptionChanging(value);
                ReportPropertyChanging("ClassDescription");
                _ClassDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ClassDescription");
                OnClassDescriptionChanged();
            }
        }
        private global::System.String _ClassDescription;

        #endregion
        #region Partial Methods
        
        /// <summary>
        /// Hooks for partial implementations. When none exist, calls to them have no effect.
        /// </summary>
        partial void OnClassTypeIDChanging(global::System.Int32 value);
        partial void OnClassTypeIDChanged();
        partial void OnClassDescriptionChanging(global::System.String value);
        partial void OnClassDescriptionChanged();

        #endregion

    }

    // 
    // Complex Type BGGetClassesForDisplay_Result
    // 
    
    [EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="BGGetClassesForDisplay_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BGGetClassesForDisplay_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BGGetClassesForDisplay_Result object.
        /// </summary>
        /// <param name="classDescription">Initial value of the ClassDescription property.</param>
        /// <param name="groupAppID">Initial value of the GroupAppID property.</param>
        public static BGGetClassesForDisplay_Result CreateBGGetClassesForDisplay_Result(global::System.String classDescription, global::System.Int32 groupAppID)
        {
            // Only ClassDescription and GroupAppID are required. The other eleven properties are
            // nullable and stay null after this call.
            BGGetClassesForDisplay_Result bGGetClassesForDisplay_Result = new BGGetClassesForDisplay_Result();
            bGGetClassesForDisplay_Result.ClassDescription = classDescription;
            bGGetClassesForDisplay_Result.GroupAppID = groupAppID;
            return bGGetClassesForDisplay_Result;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Nullable DateTime, so a row can have no time. Readers must check HasValue first, because
        /// reading Value on null throws InvalidOperationException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ClassTime
        {
            get
            {
                return _ClassTime;
            }
            set
            {
                OnClassTimeChanging(value);
                ReportPropertyChanging("ClassTime");
                _ClassTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClassTime");
                OnClassTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _ClassTime;
        
        /// <summary>
        /// Required here as in BGGetClassTypesForClient_Result: null throws ConstraintException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ClassDescription
        {
            get
            {
                return _ClassDescription;
            }
            set
            {
                OnClassDescriptionChanging(value);
                ReportPropertyChanging("ClassDescription");
                _ClassDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ClassDescription");
                OnClassDescriptionChanged();
            }
        }
        private global::System.String _ClassDescription;
        
        /// <summary>
        /// Optional text; null is stored unchanged, and there is no check on its content.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PractitionerName
        {
            get
            {
                return _PractitionerName;
            }
            set
            {
                OnPractitionerNameChanging(value);
                ReportPropertyChanging("PractitionerName");
                _PractitionerName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PractitionerName");
                OnPractitionerNameChanged();
            }
        }
        private global::System.String _PractitionerName;
        
        /// <summary>
        /// The one required integer in this type, passed through SetValidValue unchanged. It is not
        /// a key, so duplicates across rows are possible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 GroupAppID
        {
            get
            {
                return _GroupAppID;
            }
            set
            {
                OnGroupAppIDChanging(value);
                ReportPropertyChanging("GroupAppID");
                _GroupAppID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GroupAppID");
                OnGroupAppIDChanged();
            }
        }
        private global::System.Int32 _GroupAppID;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                OnLocationChanging(value);
                ReportPropertyChanging("Location");
                _Location = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Location");
                OnLocationChanged();
            }
        }
        private global::System.String _Location;
        
        /// <summary>
        /// Nullable Int32, and this type declares no unit for it. Code that combines Duration with
        /// ClassTime must handle either being null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Duration
        {
            get
            {
                return _Duration;
            }
            set
            {
                OnDurationChanging(value);
                ReportPropertyChanging("Duration");
                _Duration = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Duration");
                OnDurationChanged();
            }
        }
        private Nullable<global::System.Int32> _Duration;
        
        /// <summary>
        /// Nullable, so null means no client id is present on the row. Nothing here links it to a
        /// client entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ClientID
        {
            get
            {
                return _ClientID;
            }
            set
            {
                OnClientIDChanging(value);
                ReportPropertyChanging("ClientID");
                _ClientID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClientID");
                OnClientIDChanged();
            }
        }
        private Nullable<global::System.Int32> _ClientID;
        
        /// <summary>
        /// Free text; null and empty are both accepted, and no length check is made.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                OnNotesChanging(value);
                ReportPropertyChanging("Notes");
                _Notes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Notes");
                OnNotesChanged();
            }
        }
        private global::System.String _Notes;
        
        /// <summary>
        /// Address1, Address2 and Address3 are independent nullable strings. Any of them may be
        /// null while the others are set, so code joining them must skip nulls.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Address1
        {
            get
            {
                return _Address1;
            }
            set
            {
                OnAddress1Changing(value);
                ReportPropertyChanging("Address1");
                _Address1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address1");
                OnAddress1Changed();
            }
        }
        private global::System.String _Address1;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Address2
        {
            get
            {
                return _Address2;
            }
            set
            {
                OnAddress2Changing(value);
                ReportPropertyChanging("Address2");
                _Address2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address2");
                OnAddress2Changed();
            }
        }
        private global::System.String _Address2;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Address3
        {
            get
            {
                return _Address3;
            }
            set
            {
                OnAddress3Changing(value);
                ReportPropertyChanging("Address3");
                _Address3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address3");
                OnAddress3Changed();
            }
        }
        private global::System.String _Address3;
        
        /// <summary>
        /// LocationPhone and LocationEmail are stored exactly as given, with no format check on the
        /// phone number or email text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LocationPhone
        {
            get
            {
                return _LocationPhone;
            }
            set
            {
                OnLocationPhoneChanging(value);
                ReportPropertyChanging("LocationPhone");
                _LocationPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LocationPhone");
                OnLocationPhoneChanged();
            }
        }
        private global::System.String _LocationPhone;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LocationEmail
        {
            get
            {
                return _LocationEmail;
            }
            set
            {
                OnLocationEmailChanging(value);
                ReportPropertyChanging("LocationEmail");
                _LocationEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LocationEmail");
                OnLocationEmailChanged();
            }
        }
        private global::System.String _LocationEmail;

        #endregion
        #region Partial Methods
        
        /// <summary>
        /// Hooks for nullable members take Nullable&lt;T&gt;, matching the property types, so
        /// implementations must use the same signatures.
        /// </summary>
        partial void OnClassTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnClassTimeChanged();
        partial void OnClassDescriptionChanging(global::System.String value);
        partial void OnClassDescriptionChanged();
        partial void OnPractitionerNameChanging(global::System.String value);
        partial void OnPractitionerNameChanged();
        partial void OnGroupAppIDChanging(global::System.Int32 value);
        partial void OnGroupAppIDChanged();
        partial void OnLocationChanging(global::System.String value);
        partial void OnLocationChanged();
        partial void OnDurationChanging(Nullable<global::System.Int32> value);
        partial void OnDurationChanged();
        partial void OnClientIDChanging(Nullable<global::System.Int32> value);
        partial void OnClientIDChanged();
        partial void OnNotesChanging(global::System.String value);
        partial void OnNotesChanged();
        partial void OnAddress1Changing(global::System.String value);
        partial void OnAddress1Changed();
        partial void OnAddress2Changing(global::System.String value);
        partial void OnAddress2Changed();
        partial void OnAddress3Changing(global::System.String value);
        partial void OnAddress3Changed();
        partial void OnLocationPhoneChanging(global::System.String value);
        partial void OnLocationPhoneChanged();
        partial void OnLocationEmailChanging(global::System.String value);
        partial void OnLocationEmailChanged();

        #endregion

    }
}
