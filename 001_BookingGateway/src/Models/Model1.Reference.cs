/*
 * Declares five Entity Framework entity classes of the FrontDeskModel conceptual model: client
 * search results, contact days, reserved appointments, email templates and exception logs. Every
 * scalar setter runs the same sequence. It calls a partial Changing hook, reports the coming
 * change to the change tracker and stores the value through StructuralObject.SetValidValue, which
 * enforces the column's nullability. It then reports the completed change and calls a partial
 * Changed hook. Key setters run that sequence only when the new value differs. Relationships have
 * no backing fields; navigation properties reach them through the RelationshipManager by
 * association and role name, so those strings must match the model.
 */
namespace BookingGateway.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    // 
    // EntityType BGClientSearchResult
    // 
    
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGClientSearchResult")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BGClientSearchResult : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BGClientSearchResult object.
        /// </summary>
        /// <param name="bGClientSearchResultID">Initial value of the BGClientSearchResultID property.</param>
        /// <param name="clientID">Initial value of the ClientID property.</param>
        /// <param name="searchDateTime">Initial value of the SearchDateTime property.</param>
        /// <param name="noOfAppsSeen">Initial value of the NoOfAppsSeen property.</param>
        /// <param name="nextAvailableAppointment">Initial value of the NextAvailableAppointment property.</param>
        public static BGClientSearchResult CreateBGClientSearchResult(global::System.Int32 bGClientSearchResultID, global::System.Int32 clientID, global::System.DateTime searchDateTime, global::System.Int32 noOfAppsSeen, global::System.Boolean nextAvailableAppointment)
        {
            // Every property of this class is non-nullable, and the method assigns each one
            // through its public setter, so the same hooks and notifications run as for later
            // edits. The new object is not attached to any context, so nothing is tracked yet.
            // With bGClientSearchResultID 0, the key setter sees 0 equal to the default 0 and
            // skips its notifications, leaving the key at 0.
            BGClientSearchResult bGClientSearchResult = new BGClientSearchResult();
            bGClientSearchResult.BGClientSearchResultID = bGClientSearchResultID;
            bGClientSearchResult.ClientID = clientID;
            bGClientSearchResult.SearchDateTime = searchDateTime;
            bGClientSearchResult.NoOfAppsSeen = noOfAppsSeen;
            bGClientSearchResult.NextAvailableAppointment = nextAvailableAppointment;
            return bGClientSearchResult;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Entity key. Only a value that differs from the current one reaches
        /// ReportPropertyChanging, so assigning 7 over 7 does nothing. The change tracker does not
        /// accept key changes on an entity it tracks as unchanged or modified.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BGClientSearchResultID
        {
            get
            {
                return _BGClientSearchResultID;
            }
            set
            {
                if (_BGClientSearchResultID != value)
                {
                    OnBGClientSearchResultIDChanging(value);
                    ReportPropertyChanging("BGClientSearchResultID");
                    // For Int32, SetValidValue returns the value as is, so this assignment cannot
                    // fail.
                    _BGClientSearchResultID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BGClientSearchResultID");
                    OnBGClientSearchResultIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field, read directly by the getter. Writing it directly bypasses the hooks and
        /// change reporting, so assign through the property.
        /// </summary>
        private global::System.Int32 _BGClientSearchResultID;
        
        /// <summary>
        /// No equality guard here, unlike the key, so assigning the current value still reports a
        /// change to the tracker. The setter itself does not update CLIENT or CLIENTReference.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ClientID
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
        private global::System.Int32 _ClientID;
        
        /// <summary>
        /// Stays at default(DateTime), midnight on 1 January of year 1, until assigned, because no
        /// initializer sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime SearchDateTime
        {
            get
            {
                return _SearchDateTime;
            }
            set
            {
                OnSearchDateTimeChanging(value);
                ReportPropertyChanging("SearchDateTime");
                _SearchDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SearchDateTime");
                OnSearchDateTimeChanged();
            }
        }
        private global::System.DateTime _SearchDateTime;
        
        /// <summary>
        /// No range check: SetValidValue accepts any Int32, negatives included. Any bound must be
        /// enforced in OnNoOfAppsSeenChanging or by callers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NoOfAppsSeen
        {
            get
            {
                return _NoOfAppsSeen;
            }
            set
            {
                OnNoOfAppsSeenChanging(value);
                ReportPropertyChanging("NoOfAppsSeen");
                _NoOfAppsSeen = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NoOfAppsSeen");
                OnNoOfAppsSeenChanged();
            }
        }
        private global::System.Int32 _NoOfAppsSeen;
        
        /// <summary>
        /// A non-nullable Boolean, so it has no unset state distinct from false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean NextAvailableAppointment
        {
            get
            {
                return _NextAvailableAppointment;
            }
            set
            {
                OnNextAvailableAppointmentChanging(value);
                ReportPropertyChanging("NextAvailableAppointment");
                _NextAvailableAppointment = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NextAvailableAppointment");
                OnNextAvailableAppointmentChanged();
            }
        }
        private global::System.Boolean _NextAvailableAppointment;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Reads and writes the related CLIENT through the RelationshipManager rather than a field.
        /// The association name and role strings must match this attribute and the model, or the
        /// lookup fails at runtime. XmlIgnore and SoapIgnore keep XML and SOAP serializers from
        /// following the link, while DataMember keeps it for data contract serialization.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGClientSearchResult_CLIENT", "CLIENT")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public CLIENT CLIENT
        {
            get
            {
                // Returns the reference's Value, which is null while no related client has been
                // loaded or assigned.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENT>("FrontDeskModel.FK_BGClientSearchResult_CLIENT", "CLIENT").Value;
            }
            // Assigning a client links it through the reference. Assigning null removes the link;
            // it does not delete the client.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENT>("FrontDeskModel.FK_BGClientSearchResult_CLIENT", "CLIENT").Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the EntityReference itself, giving access to Load, IsLoaded and EntityKey for
        /// the related client. Browsable(false) hides it from design-time property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CLIENT> CLIENTReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENT>("FrontDeskModel.FK_BGClientSearchResult_CLIENT", "CLIENT");
            }
            set
            {
                // A null assignment is ignored and the existing reference stays in place. Only a
                // non-null reference is handed to InitializeRelatedReference, which gives a
                // serializer a settable member for restoring it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CLIENT>("FrontDeskModel.FK_BGClientSearchResult_CLIENT", "CLIENT", value);
                }
            }
        }

        #endregion
        #region Partial Methods
        
        /// <summary>
        /// Extension hooks. Each Changing hook receives the incoming value before anything is
        /// stored, and each Changed hook runs after the field and notifications are updated. When
        /// no other part of the partial class implements them, calls to them have no effect.
        /// </summary>
        partial void OnBGClientSearchResultIDChanging(global::System.Int32 value);
        partial void OnBGClientSearchResultIDChanged();
        partial void OnClientIDChanging(global::System.Int32 value);
        partial void OnClientIDChanged();
        partial void OnSearchDateTimeChanging(global::System.DateTime value);
        partial void OnSearchDateTimeChanged();
        partial void OnNoOfAppsSeenChanging(global::System.Int32 value);
        partial void OnNoOfAppsSeenChanged();
        partial void OnNextAvailableAppointmentChanging(global::System.Boolean value);
        partial void OnNextAvailableAppointmentChanged();

        #endregion
    }
    
    // 
    // EntityType BGContactDay
    // 
    
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGContactDay")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BGContactDay : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BGContactDay object.
        /// </summary>
        /// <param name="contactDayID">Initial value of the ContactDayID property.</param>
        /// <param name="contactDay">Initial value of the ContactDay property.</param>
        /// <param name="aM">Initial value of the AM property.</param>
        /// <param name="available">Initial value of the Available property.</param>
        public static BGContactDay CreateBGContactDay(global::System.Int32 contactDayID, global::System.Byte contactDay, global::System.Boolean aM, global::System.Boolean available)
        {
            // All four properties are non-nullable, and the method fills every one. The
            // BGPendingClients collection starts empty on a new object.
            BGContactDay bGContactDay = new BGContactDay();
            bGContactDay.ContactDayID = contactDayID;
            bGContactDay.ContactDay = contactDay;
            bGContactDay.AM = aM;
            bGContactDay.Available = available;
            return bGContactDay;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Same guarded key setter as BGClientSearchResultID: notifications run only when the value
        /// differs.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ContactDayID
        {
            get
            {
                return _ContactDayID;
            }
            set
            {
                if (_ContactDayID != value)
                {
                    OnContactDayIDChanging(value);
                    ReportPropertyChanging("ContactDayID");
                    _ContactDayID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ContactDayID");
                    OnContactDayIDChanged();
                }
            }
        }
        private global::System.Int32 _ContactDayID;
        
        /// <summary>
        /// Held as a Byte, so values are limited to 0 through 255. A caller casting a wider integer
        /// gets wraparound in an unchecked context; for example, 256 becomes 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ContactDay
        {
            get
            {
                return _ContactDay;
            }
            set
            {
                OnContactDayChanging(value);
                ReportPropertyChanging("ContactDay");
                _ContactDay = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ContactDay");
                OnContactDayChanged();
            }
        }
        private global::System.Byte _ContactDay;
        
        /// <summary>
        /// AM and Available are independent flags with no combined check, so any of the four
        /// combinations can be stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AM
        {
            get
            {
                return _AM;
            }
            set
            {
                OnAMChanging(value);
                ReportPropertyChanging("AM");
                _AM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AM");
                OnAMChanged();
            }
        }
        private global::System.Boolean _AM;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Available
        {
            get
            {
                return _Available;
            }
            set
            {
                OnAvailableChanging(value);
                ReportPropertyChanging("Available");
                _Available = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Available");
                OnAvailableChanged();
            }
        }
        private global::System.Boolean _Available;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Collection end of the BGPendingClientContactDay association; no foreign-key scalar on
        /// this class backs it. Add and Remove on the returned EntityCollection change the
        /// relationships directly. DataContract IsReference=true lets the serializer handle the
        /// back references that linked objects create.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "BGPendingClientContactDay", "BGPendingClient")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<BGPendingClient> BGPendingClients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BGPendingClient>("FrontDeskModel.BGPendingClientContactDay", "BGPendingClient");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is passed whole to
                // InitializeRelatedCollection rather than merged item by item.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BGPendingClient>("FrontDeskModel.BGPendingClientContactDay", "BGPendingClient", value);
                }
            }
        }

        #endregion
        #region Partial Methods
        
        partial void OnContactDayIDChanging(global::System.Int32 value);
        partial void OnContactDayIDChanged();
        partial void OnContactDayChanging(global::System.Byte value);
        partial void OnContactDayChanged();
        partial void OnAMChanging(global::System.Boolean value);
        partial void OnAMChanged();
        partial void OnAvailableChanging(global::System.Boolean value);
        partial void OnAvailableChanged();

        #endregion
    }
    
    // 
    // EntityType BGCurrentReservedApp
    // 
    
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGCurrentReservedApp")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BGCurrentReservedApp : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BGCurrentReservedApp object.
        /// </summary>
        /// <param name="bGCurrentReservedAppID">Initial value of the BGCurrentReservedAppID property.</param>
        /// <param name="reservedAppID">Initial value of the ReservedAppID property.</param>
        /// <param name="expiry">Initial value of the Expiry property.</param>
        /// <param name="clientID">Initial value of the ClientID property.</param>
        public static BGCurrentReservedApp CreateBGCurrentReservedApp(global::System.Int32 bGCurrentReservedAppID, global::System.Int32 reservedAppID, global::System.DateTime expiry, global::System.Int32 clientID)
        {
            // Sets the four non-nullable properties. IPAddress is nullable and stays null until
            // assigned.
            BGCurrentReservedApp bGCurrentReservedApp = new BGCurrentReservedApp();
            bGCurrentReservedApp.BGCurrentReservedAppID = bGCurrentReservedAppID;
            bGCurrentReservedApp.ReservedAppID = reservedAppID;
            bGCurrentReservedApp.Expiry = expiry;
            bGCurrentReservedApp.ClientID = clientID;
            return bGCurrentReservedApp;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Guarded key setter, as in the other entity classes: the same value never reaches the
        /// change tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BGCurrentReservedAppID
        {
            get
            {
                return _BGCurrentReservedAppID;
            }
            set
            {
                if (_BGCurrentReservedAppID != value)
                {
                    OnBGCurrentReservedAppIDChanging(value);
                    ReportPropertyChanging("BGCurrentReservedAppID");
                    _BGCurrentReservedAppID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BGCurrentReservedAppID");
                    OnBGCurrentReservedAppIDChanged();
                }
            }
        }
        private global::System.Int32 _BGCurrentReservedAppID;
        
        /// <summary>
        /// A plain integer. This class declares no navigation property or association for it, so
        /// nothing here links it to another entity or checks that the target exists.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ReservedAppID
        {
            get
            {
                return _ReservedAppID;
            }
            set
            {
                OnReservedAppIDChanging(value);
                ReportPropertyChanging("ReservedAppID");
                _ReservedAppID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReservedAppID");
                OnReservedAppIDChanged();
            }
        }
        private global::System.Int32 _ReservedAppID;
        
        /// <summary>
        /// No check ties Expiry to the current time. A past value is accepted, and this class never
        /// compares it with the clock.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Expiry
        {
            get
            {
                return _Expiry;
            }
            set
            {
                OnExpiryChanging(value);
                ReportPropertyChanging("Expiry");
                _Expiry = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Expiry");
                OnExpiryChanged();
            }
        }
        private global::System.DateTime _Expiry;
        
        /// <summary>
        /// Unlike BGClientSearchResult, this class has only the scalar ClientID and no CLIENT
        /// navigation property, so the client must be looked up by id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ClientID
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
        private global::System.Int32 _ClientID;
        
        /// <summary>
        /// IsNullable=true matches SetValidValue(value, true), so null is stored as is. No format
        /// check is done on the text.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IPAddress
        {
            get
            {
                return _IPAddress;
            }
            set
            {
                OnIPAddressChanging(value);
                ReportPropertyChanging("IPAddress");
                _IPAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IPAddress");
                OnIPAddressChanged();
            }
        }
        private global::System.String _IPAddress;

        #endregion
        #region Partial Methods
        
        partial void OnBGCurrentReservedAppIDChanging(global::System.Int32 value);
        partial void OnBGCurrentReservedAppIDChanged();
        partial void OnReservedAppIDChanging(global::System.Int32 value);
        partial void OnReservedAppIDChanged();
        partial void OnExpiryChanging(global::System.DateTime value);
        partial void OnExpiryChanged();
        partial void OnClientIDChanging(global::System.Int32 value);
        partial void OnClientIDChanged();
        partial void OnIPAddressChanging(global::System.String value);
        partial void OnIPAddressChanged();

        #endregion
    }
    
    // 
    // EntityType BGEmailTemplate
    // 
    
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGEmailTemplate")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BGEmailTemplate : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BGEmailTemplate object.
        /// </summary>
        /// <param name="emailTemplateID">Initial value of the EmailTemplateID property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="body">Initial value of the Body property.</param>
        public static BGEmailTemplate CreateBGEmailTemplate(global::System.Int32 emailTemplateID, global::System.String name, global::System.String body)
        {
            // Name and Body are required. Passing null for either makes SetValidValue throw a
            // ConstraintException inside this method, before anything is returned. Subject is
            // optional and is not set.
            BGEmailTemplate bGEmailTemplate = new BGEmailTemplate();
            bGEmailTemplate.EmailTemplateID = emailTemplateID;
            bGEmailTemplate.Name = name;
            bGEmailTemplate.Body = body;
            return bGEmailTemplate;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EmailTemplateID
        {
            get
            {
                return _EmailTemplateID;
            }
            set
            {
                if (_EmailTemplateID != value)
                {
                    OnEmailTemplateIDChanging(value);
                    ReportPropertyChanging("EmailTemplateID");
                    _EmailTemplateID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EmailTemplateID");
                    OnEmailTemplateIDChanged();
                }
            }
        }
        private global::System.Int32 _EmailTemplateID;
        
        /// <summary>
        /// SetValidValue(value, false) rejects null with a ConstraintException, with no length or
        /// content check. An object built with new still has a null Name until the first
        /// assignment, so the rule applies only on assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// Optional; null passes through SetValidValue(value, true).
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                OnSubjectChanging(value);
                ReportPropertyChanging("Subject");
                _Subject = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Subject");
                OnSubjectChanged();
            }
        }
        private global::System.String _Subject;
        
        /// <summary>
        /// Same required-string rule as Name: null throws ConstraintException on assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Body
        {
            get
            {
                return _Body;
            }
            set
            {
                OnBodyChanging(value);
                ReportPropertyChanging("Body");
                _Body = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Body");
                OnBodyChanged();
            }
        }
        private global::System.String _Body;

        #endregion
        #region Partial Methods
        
        partial void OnEmailTemplateIDChanging(global::System.Int32 value);
        partial void OnEmailTemplateIDChanged();
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();
        partial void OnSubjectChanging(global::System.String value);
        partial void OnSubjectChanged();
        partial void OnBodyChanging(global::System.String value);
        partial void OnBodyChanged();

        #endregion
    }
    
    // 
    // EntityType BGExceptionLog
    // 
    
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGExceptionLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BGExceptionLog : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BGExceptionLog object.
        /// </summary>
        /// <param name="bGExceptionLogID">Initial value of the BGExceptionLogID property.</param>
        /// <param name="timestamp">Initial value of the Timestamp property.</param>
        /// <param name="exceptionMessage">Initial value of the ExceptionMessage property.</param>
        public static BGExceptionLog CreateBGExceptionLog(global::System.Int32 bGExceptionLogID, global::System.DateTime timestamp, global::System.String exceptionMessage)
        {
            // Fills the key, timestamp and message. IPAddress and ClientID are nullable and stay
            // null, so a log entry created here records neither.
            BGExceptionLog bGExceptionLog = new BGExceptionLog();
            bGExceptionLog.BGExceptionLogID = bGExceptionLogID;
            bGExceptionLog.Timestamp = timestamp;
            bGExceptionLog.ExceptionMessage = exceptionMessage;
            return bGExceptionLog;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Guarded key setter: notifications run only when the id changes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BGExceptionLogID
        {
            get
            {
                return _BGExceptionLogID;
            }
            set
            {
                if (_BGExceptionLogID != value)
                {
                    OnBGExceptionLogIDChanging(value);
                    ReportPropertyChanging("BGExceptionLogID");
                    _BGExceptionLogID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BGExceptionLogID");
                    OnBGExceptionLogIDChanged();
                }
            }
        }
        private global::System.Int32 _BGExceptionLogID;
        
        /// <summary>
        /// Stored as given, with no conversion between local time and UTC, so callers decide which
        /// clock the timestamp uses.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Timestamp
        {
            get
            {
                return _Timestamp;
            }
            set
            {
                OnTimestampChanging(value);
                ReportPropertyChanging("Timestamp");
                _Timestamp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Timestamp");
                OnTimestampChanged();
            }
        }
        private global::System.DateTime _Timestamp;
        
        /// <summary>
        /// Required string. Assigning null throws ConstraintException, so a log entry cannot be
        /// given a missing message through this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ExceptionMessage
        {
            get
            {
                return _ExceptionMessage;
            }
            set
            {
                OnExceptionMessageChanging(value);
                ReportPropertyChanging("ExceptionMessage");
                _ExceptionMessage = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ExceptionMessage");
                OnExceptionMessageChanged();
            }
        }
        private global::System.String _ExceptionMessage;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IPAddress
        {
            get
            {
                return _IPAddress;
            }
            set
            {
                OnIPAddressChanging(value);
                ReportPropertyChanging("IPAddress");
                _IPAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IPAddress");
                OnIPAddressChanged();
            }
        }
        private global::System.String _IPAddress;
        
        /// <summary>
        /// Unlike the Int32 ClientID on the other classes, this one is Nullable, so an entry can
        /// hold no client id. SetValidValue passes null through unchanged.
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

        #endregion
        #region Partial Methods
        
        /// <summary>
        /// OnClientIDChanging here takes Nullable&lt;Int32&gt;, so an implementation must match
        /// that signature, not the Int32 one used by the other classes.
        /// </summary>
        partial void OnBGExceptionLogIDChanging(global::System.Int32 value);
        partial void OnBGExceptionLogIDChanged();
        partial void OnTimestampChanging(global::System.DateTime value);
        partial void OnTimestampChanged();
        partial void OnExceptionMessageChanging(global::System.String value);
        partial void OnExceptionMessageChanged();
        partial void OnIPAddressChanging(global::System.String value);
        partial void OnIPAddressChanged();
        partial void OnClientIDChanging(Nullable<global::System.Int32> value);
        partial void OnClientIDChanged();

        #endregion
    }
}
