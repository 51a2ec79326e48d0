/*
 * Six Entity Framework entity classes of the FrontDeskModel conceptual model, each an EntityObject
 * that an ObjectContext can track, query and save, and that WCF data contracts can carry with
 * object references kept intact. Every scalar setter runs the same sequence: a partial Changing
 * hook, ReportPropertyChanging, the write through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook, so the change tracker and PropertyChanged
 * listeners see each edit. Key setters skip all of this when the value is unchanged, and other
 * setters never compare. Navigation properties keep no fields of their own and resolve related
 * entities through the RelationshipManager by relationship name and role. Static Create methods
 * fill the non-nullable columns and leave the nullable ones null.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace BookingGateway.Models
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGAppRequestDay")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BGAppRequestDay : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BGAppRequestDay object.
        /// </summary>
        /// <param name="bGAppRequestID">Initial value of the BGAppRequestID property.</param>
        /// <param name="day">Initial value of the Day property.</param>
        /// <param name="startTime">Initial value of the StartTime property.</param>
        /// <param name="endTime">Initial value of the EndTime property.</param>
        public static BGAppRequestDay CreateBGAppRequestDay(global::System.Int32 bGAppRequestID, global::System.Int32 day, global::System.DateTime startTime, global::System.DateTime endTime)
        {
            // The object is built with new and filled through the public setters rather than the
            // fields, so each assignment runs the hooks and notifications; StartTime2 and EndTime2
            // are not parameters and keep their default of null.
            BGAppRequestDay bGAppRequestDay = new BGAppRequestDay();
            // A fresh object's int fields start at 0, and key setters compare first, so a
            // bGAppRequestID of 0 skips the setter body entirely: no hook runs, nothing is
            // reported, and the field just keeps 0.
            bGAppRequestDay.BGAppRequestID = bGAppRequestID;
            bGAppRequestDay.Day = day;
            bGAppRequestDay.StartTime = startTime;
            bGAppRequestDay.EndTime = endTime;
            return bGAppRequestDay;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BGAppRequestID
        {
            get
            {
                return _BGAppRequestID;
            }
            // BGAppRequestID and Day together form the entity key, so a row is identified by the
            // pair: request 7 with Day 1 and request 7 with Day 2 are different entities, while
            // two objects both holding (7, 1) map to the same entity key.
            set
            {
                // The guard makes assigning the current key value a no-op, so no changing or
                // changed notification is raised for it; only a different value reaches the change
                // tracker.
                if (_BGAppRequestID != value)
                {
                    // Order matters: OnBGAppRequestIDChanging sees the old field and the incoming
                    // value, ReportPropertyChanging runs before the write so the tracker can
                    // record the original value, and the Changed calls run only once the field
                    // holds the new value.
                    OnBGAppRequestIDChanging(value);
                    // For a key column, the change tracker throws InvalidOperationException when
                    // an entity attached in a state other than Added reports a change, so in
                    // practice a key can only be changed on new or detached objects.
                    ReportPropertyChanging("BGAppRequestID");
                    // For Int32, SetValidValue hands the value back as is; it keeps the write in
                    // the same shape as the string properties, where the nullability argument is
                    // actually checked.
                    _BGAppRequestID = StructuralObject.SetValidValue(value);
                    // Raised after the write, so PropertyChanged listeners reading the getter
                    // already see the new key value.
                    ReportPropertyChanged("BGAppRequestID");
                    OnBGAppRequestIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing store for the key; it stays 0 until a setter with a different value runs.
        /// </summary>
        private global::System.Int32 _BGAppRequestID;
        /// <summary>
        /// Partial hooks: another part of this partial class may implement them to observe or react
        /// to the change; if none does, the compiler drops both the declarations and their calls.
        /// </summary>
        partial void OnBGAppRequestIDChanging(global::System.Int32 value);
        partial void OnBGAppRequestIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Day
        {
            get
            {
                return _Day;
            }
            set
            {
                // Day is the second key column, so it carries the same equality guard and the same
                // no-op on an unchanged value as BGAppRequestID.
                if (_Day != value)
                {
                    OnDayChanging(value);
                    ReportPropertyChanging("Day");
                    _Day = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Day");
                    OnDayChanged();
                }
            }
        }
        private global::System.Int32 _Day;
        partial void OnDayChanging(global::System.Int32 value);
        partial void OnDayChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                // StartTime is not a key, so there is no equality check: assigning the value it
                // already holds still raises both notifications and calls both hooks.
                OnStartTimeChanging(value);
                ReportPropertyChanging("StartTime");
                _StartTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartTime");
                OnStartTimeChanged();
            }
        }
        /// <summary>
        /// Holds DateTime.MinValue until assigned; CreateBGAppRequestDay sets it from its startTime
        /// argument.
        /// </summary>
        private global::System.DateTime _StartTime;
        partial void OnStartTimeChanging(global::System.DateTime value);
        partial void OnStartTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EndTime
        {
            get
            {
                return _EndTime;
            }
            set
            {
                // Nothing here compares EndTime with StartTime, so a value earlier than StartTime
                // is stored exactly as given.
                OnEndTimeChanging(value);
                ReportPropertyChanging("EndTime");
                _EndTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndTime");
                OnEndTimeChanged();
            }
        }
        private global::System.DateTime _EndTime;
        partial void OnEndTimeChanging(global::System.DateTime value);
        partial void OnEndTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartTime2
        {
            get
            {
                return _StartTime2;
            }
            set
            {
                // StartTime2 is nullable in both the CLR type and the model, so assigning null
                // clears it and is reported like any other change.
                OnStartTime2Changing(value);
                ReportPropertyChanging("StartTime2");
                _StartTime2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartTime2");
                OnStartTime2Changed();
            }
        }
        /// <summary>
        /// Null until assigned, since the factory method does not take it.
        /// </summary>
        private Nullable<global::System.DateTime> _StartTime2;
        partial void OnStartTime2Changing(Nullable<global::System.DateTime> value);
        partial void OnStartTime2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EndTime2
        {
            get
            {
                return _EndTime2;
            }
            set
            {
                // The setter is independent of StartTime2; neither of the two checks or adjusts
                // the other.
                OnEndTime2Changing(value);
                ReportPropertyChanging("EndTime2");
                _EndTime2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndTime2");
                OnEndTime2Changed();
            }
        }
        private Nullable<global::System.DateTime> _EndTime2;
        partial void OnEndTime2Changing(Nullable<global::System.DateTime> value);
        partial void OnEndTime2Changed();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGAppRequestDay_BGAppRequest", "BGAppRequest")]
        public BGAppRequest BGAppRequest
        {
            // The EntityReference is looked up on every read by relationship name and target role,
            // then its Value is returned: the related BGAppRequest, or null when none is attached
            // to this entity; whether a read triggers a load depends on the context's lazy-loading
            // setting.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BGAppRequest>("FrontDeskModel.FK_BGAppRequestDay_BGAppRequest", "BGAppRequest").Value;
            }
            // Writing Value changes the association through the RelationshipManager, which keeps
            // both ends of it consistent; assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BGAppRequest>("FrontDeskModel.FK_BGAppRequestDay_BGAppRequest", "BGAppRequest").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BGAppRequest> BGAppRequestReference
        {
            // Returns the EntityReference itself rather than the entity, giving access to Load,
            // IsLoaded and EntityKey; BrowsableAttribute(false) hides it from designer property
            // grids.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BGAppRequest>("FrontDeskModel.FK_BGAppRequestDay_BGAppRequest", "BGAppRequest");
            }
            set
            {
                // A null assignment is ignored rather than treated as clearing; a non-null
                // reference is handed to InitializeRelatedReference, which binds that reference to
                // this entity, as happens when a deserialized reference is restored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BGAppRequest>("FrontDeskModel.FK_BGAppRequestDay_BGAppRequest", "BGAppRequest", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGAppRequestGroupApp")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BGAppRequestGroupApp : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BGAppRequestGroupApp object.
        /// </summary>
        /// <param name="bGAppRequestGroupAppID">Initial value of the BGAppRequestGroupAppID property.</param>
        /// <param name="bGAppRequestID">Initial value of the BGAppRequestID property.</param>
        /// <param name="groupAppID">Initial value of the GroupAppID property.</param>
        public static BGAppRequestGroupApp CreateBGAppRequestGroupApp(global::System.Int32 bGAppRequestGroupAppID, global::System.Int32 bGAppRequestID, global::System.Int32 groupAppID)
        {
            // Unlike BGAppRequestDay, this entity has a single int key, BGAppRequestGroupAppID;
            // BGAppRequestID and GroupAppID are ordinary required columns, so as far as this class
            // goes the same request and group app pair can appear in more than one row.
            BGAppRequestGroupApp bGAppRequestGroupApp = new BGAppRequestGroupApp();
            bGAppRequestGroupApp.BGAppRequestGroupAppID = bGAppRequestGroupAppID;
            bGAppRequestGroupApp.BGAppRequestID = bGAppRequestID;
            bGAppRequestGroupApp.GroupAppID = groupAppID;
            return bGAppRequestGroupApp;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BGAppRequestGroupAppID
        {
            get
            {
                return _BGAppRequestGroupAppID;
            }
            set
            {
                // Only the key property compares before writing; the other two setters in this
                // class always notify.
                if (_BGAppRequestGroupAppID != value)
                {
                    OnBGAppRequestGroupAppIDChanging(value);
                    ReportPropertyChanging("BGAppRequestGroupAppID");
                    _BGAppRequestGroupAppID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BGAppRequestGroupAppID");
                    OnBGAppRequestGroupAppIDChanged();
                }
            }
        }
        private global::System.Int32 _BGAppRequestGroupAppID;
        partial void OnBGAppRequestGroupAppIDChanging(global::System.Int32 value);
        partial void OnBGAppRequestGroupAppIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BGAppRequestID
        {
            get
            {
                return _BGAppRequestID;
            }
            set
            {
                // Here BGAppRequestID is a plain column, so it has no guard, unlike the key of the
                // same name in BGAppRequestDay and BGAppRequestPrac.
                OnBGAppRequestIDChanging(value);
                ReportPropertyChanging("BGAppRequestID");
                _BGAppRequestID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BGAppRequestID");
                OnBGAppRequestIDChanged();
            }
        }
        private global::System.Int32 _BGAppRequestID;
        partial void OnBGAppRequestIDChanging(global::System.Int32 value);
        partial void OnBGAppRequestIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // GroupAppID is stored as a bare int; this class declares a navigation property
                // only for BGAppRequest, not for this column.
                OnGroupAppIDChanging(value);
                ReportPropertyChanging("GroupAppID");
                _GroupAppID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GroupAppID");
                OnGroupAppIDChanged();
            }
        }
        private global::System.Int32 _GroupAppID;
        partial void OnGroupAppIDChanging(global::System.Int32 value);
        partial void OnGroupAppIDChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGAppRequestGroupApp_BGAppRequest", "BGAppRequest")]
        public BGAppRequest BGAppRequest
        {
            get
            {
                // Same lookup as in BGAppRequestDay but through
                // FK_BGAppRequestGroupApp_BGAppRequest; the relationship string must match this
                // entity's own association exactly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BGAppRequest>("FrontDeskModel.FK_BGAppRequestGroupApp_BGAppRequest", "BGAppRequest").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BGAppRequest>("FrontDeskModel.FK_BGAppRequestGroupApp_BGAppRequest", "BGAppRequest").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BGAppRequest> BGAppRequestReference
        {
            get
            {
                // Returns the reference object for explicit loading or key inspection instead of
                // the related entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BGAppRequest>("FrontDeskModel.FK_BGAppRequestGroupApp_BGAppRequest", "BGAppRequest");
            }
            set
            {
                // As in the other Reference setters, null is ignored and a non-null reference is
                // bound to this end of the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BGAppRequest>("FrontDeskModel.FK_BGAppRequestGroupApp_BGAppRequest", "BGAppRequest", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGAppRequestPrac")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BGAppRequestPrac : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BGAppRequestPrac object.
        /// </summary>
        /// <param name="bGAppRequestID">Initial value of the BGAppRequestID property.</param>
        /// <param name="pracID">Initial value of the PracID property.</param>
        public static BGAppRequestPrac CreateBGAppRequestPrac(global::System.Int32 bGAppRequestID, global::System.Int32 pracID)
        {
            // Both parameters are key columns, so the factory alone determines the entity key: one
            // entity per request and practice pair.
            BGAppRequestPrac bGAppRequestPrac = new BGAppRequestPrac();
            bGAppRequestPrac.BGAppRequestID = bGAppRequestID;
            bGAppRequestPrac.PracID = pracID;
            return bGAppRequestPrac;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BGAppRequestID
        {
            get
            {
                return _BGAppRequestID;
            }
            set
            {
                // Same guard as the other key setters: an unchanged BGAppRequestID raises nothing.
                if (_BGAppRequestID != value)
                {
                    OnBGAppRequestIDChanging(value);
                    ReportPropertyChanging("BGAppRequestID");
                    _BGAppRequestID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BGAppRequestID");
                    OnBGAppRequestIDChanged();
                }
            }
        }
        private global::System.Int32 _BGAppRequestID;
        partial void OnBGAppRequestIDChanging(global::System.Int32 value);
        partial void OnBGAppRequestIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PracID
        {
            get
            {
                return _PracID;
            }
            set
            {
                // PracID is the second half of the key and follows the same guard; a different
                // value gives the entity a different identity.
                if (_PracID != value)
                {
                    OnPracIDChanging(value);
                    ReportPropertyChanging("PracID");
                    _PracID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PracID");
                    OnPracIDChanged();
                }
            }
        }
        private global::System.Int32 _PracID;
        partial void OnPracIDChanging(global::System.Int32 value);
        partial void OnPracIDChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGAppRequestPrac_BGAppRequest", "BGAppRequest")]
        public BGAppRequest BGAppRequest
        {
            get
            {
                // Resolves the owning BGAppRequest through FK_BGAppRequestPrac_BGAppRequest; null
                // when no related request is attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BGAppRequest>("FrontDeskModel.FK_BGAppRequestPrac_BGAppRequest", "BGAppRequest").Value;
            }
            // Changes only the request association; the Practice association is set through its
            // own property.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BGAppRequest>("FrontDeskModel.FK_BGAppRequestPrac_BGAppRequest", "BGAppRequest").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BGAppRequest> BGAppRequestReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BGAppRequest>("FrontDeskModel.FK_BGAppRequestPrac_BGAppRequest", "BGAppRequest");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BGAppRequest>("FrontDeskModel.FK_BGAppRequestPrac_BGAppRequest", "BGAppRequest", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGAppRequestPrac_Practice", "Practice")]
        public Practice Practice
        {
            get
            {
                // A second, separate association on the same entity, FK_BGAppRequestPrac_Practice,
                // so this class links one request to one Practice; the key column PracID and the
                // Practice reference are distinct members.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Practice>("FrontDeskModel.FK_BGAppRequestPrac_Practice", "Practice").Value;
            }
            // Assigning here changes only the Practice association, leaving the BGAppRequest one
            // as it was.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Practice>("FrontDeskModel.FK_BGAppRequestPrac_Practice", "Practice").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Practice> PracticeReference
        {
            get
            {
                // Reference object for the Practice end, used to load it explicitly or read its
                // EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Practice>("FrontDeskModel.FK_BGAppRequestPrac_Practice", "Practice");
            }
            set
            {
                // Null is ignored; a non-null EntityReference is bound to this entity's Practice
                // end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Practice>("FrontDeskModel.FK_BGAppRequestPrac_Practice", "Practice", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGAudit")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BGAudit : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BGAudit object.
        /// </summary>
        /// <param name="auditID">Initial value of the AuditID property.</param>
        /// <param name="timeStamp">Initial value of the TimeStamp property.</param>
        /// <param name="type">Initial value of the Type property.</param>
        public static BGAudit CreateBGAudit(global::System.Int32 auditID, global::System.DateTime timeStamp, global::System.Int32 type)
        {
            // IPAddress and Description are not parameters and stay null, which is allowed because
            // both are declared nullable and written with SetValidValue(value, true); BGAudit
            // declares no navigation properties, so it reaches nothing through the
            // RelationshipManager.
            BGAudit bGAudit = new BGAudit();
            bGAudit.AuditID = auditID;
            bGAudit.TimeStamp = timeStamp;
            bGAudit.Type = type;
            return bGAudit;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 AuditID
        {
            get
            {
                return _AuditID;
            }
            set
            {
                // AuditID is the only key column of BGAudit and the only setter in it with an
                // equality guard.
                if (_AuditID != value)
                {
                    OnAuditIDChanging(value);
                    ReportPropertyChanging("AuditID");
                    _AuditID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AuditID");
                    OnAuditIDChanged();
                }
            }
        }
        private global::System.Int32 _AuditID;
        partial void OnAuditIDChanging(global::System.Int32 value);
        partial void OnAuditIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime TimeStamp
        {
            get
            {
                return _TimeStamp;
            }
            set
            {
                // TimeStamp takes whatever DateTime is passed and stores it as given, with no
                // range or kind adjustment here.
                OnTimeStampChanging(value);
                ReportPropertyChanging("TimeStamp");
                _TimeStamp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TimeStamp");
                OnTimeStampChanged();
            }
        }
        private global::System.DateTime _TimeStamp;
        partial void OnTimeStampChanging(global::System.DateTime value);
        partial void OnTimeStampChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Type
        {
            get
            {
                return _Type;
            }
            set
            {
                // Type is a plain int with no range check in this setter; the meaning of its
                // values is not defined in this class.
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private global::System.Int32 _Type;
        partial void OnTypeChanging(global::System.Int32 value);
        partial void OnTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // The true argument lets null through, matching IsNullable=true; the setter
                // applies no format or length check, so the text is stored as passed.
                OnIPAddressChanging(value);
                ReportPropertyChanging("IPAddress");
                _IPAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IPAddress");
                OnIPAddressChanged();
            }
        }
        private global::System.String _IPAddress;
        partial void OnIPAddressChanging(global::System.String value);
        partial void OnIPAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                // Same nullable string handling as IPAddress: null is accepted and stored.
                _Description = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGClientForgotPassword")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BGClientForgotPassword : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BGClientForgotPassword object.
        /// </summary>
        /// <param name="clientID">Initial value of the ClientID property.</param>
        /// <param name="activationCode">Initial value of the ActivationCode property.</param>
        /// <param name="activated">Initial value of the Activated property.</param>
        public static BGClientForgotPassword CreateBGClientForgotPassword(global::System.Int32 clientID, global::System.String activationCode, global::System.Boolean activated)
        {
            // ClientID and ActivationCode form the composite key, so one client can hold several
            // rows that differ by code; Activated is required, and ExpiryDate, left out here,
            // stays null.
            BGClientForgotPassword bGClientForgotPassword = new BGClientForgotPassword();
            bGClientForgotPassword.ClientID = clientID;
            bGClientForgotPassword.ActivationCode = activationCode;
            bGClientForgotPassword.Activated = activated;
            return bGClientForgotPassword;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ClientID
        {
            get
            {
                return _ClientID;
            }
            set
            {
                // Key guard as elsewhere: ClientID 0 on a fresh object leaves the setter body
                // unrun.
                if (_ClientID != value)
                {
                    OnClientIDChanging(value);
                    ReportPropertyChanging("ClientID");
                    _ClientID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ClientID");
                    OnClientIDChanged();
                }
            }
        }
        private global::System.Int32 _ClientID;
        partial void OnClientIDChanging(global::System.Int32 value);
        partial void OnClientIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ActivationCode
        {
            get
            {
                return _ActivationCode;
            }
            set
            {
                // != on strings compares contents, so the same code in a different string instance
                // is a no-op. On a fresh object the field is null, so passing null is skipped too
                // and SetValidValue never sees it; once a code is stored, assigning null passes
                // the guard and SetValidValue(null, false) throws a ConstraintException.
                if (_ActivationCode != value)
                {
                    OnActivationCodeChanging(value);
                    ReportPropertyChanging("ActivationCode");
                    // The false argument marks the column as non-nullable, which is what makes
                    // SetValidValue reject null.
                    _ActivationCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ActivationCode");
                    OnActivationCodeChanged();
                }
            }
        }
        private global::System.String _ActivationCode;
        partial void OnActivationCodeChanging(global::System.String value);
        partial void OnActivationCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Activated
        {
            get
            {
                return _Activated;
            }
            set
            {
                // Activated has no guard, so setting it to the value it already has is still
                // reported as a change.
                OnActivatedChanging(value);
                ReportPropertyChanging("Activated");
                _Activated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Activated");
                OnActivatedChanged();
            }
        }
        private global::System.Boolean _Activated;
        partial void OnActivatedChanging(global::System.Boolean value);
        partial void OnActivatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpiryDate
        {
            get
            {
                return _ExpiryDate;
            }
            set
            {
                // ExpiryDate is nullable; nothing in this class compares it with the current time
                // or with Activated.
                OnExpiryDateChanging(value);
                ReportPropertyChanging("ExpiryDate");
                _ExpiryDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpiryDate");
                OnExpiryDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _ExpiryDate;
        partial void OnExpiryDateChanging(Nullable<global::System.DateTime> value);
        partial void OnExpiryDateChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGClientForgotPassword_CLIENT", "CLIENT")]
        public CLIENT CLIENT
        {
            get
            {
                // Resolves the CLIENT this record belongs to through
                // FK_BGClientForgotPassword_CLIENT, returning null when none is attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Models.CLIENT>("FrontDeskModel.FK_BGClientForgotPassword_CLIENT", "CLIENT").Value;
            }
            // Assigning null removes the record from its client in this association; a non-null
            // client replaces the current one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Models.CLIENT>("FrontDeskModel.FK_BGClientForgotPassword_CLIENT", "CLIENT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CLIENT> CLIENTReference
        {
            get
            {
                // Reference object for the CLIENT end, letting callers load the client explicitly
                // or read its key without materializing it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Models.CLIENT>("FrontDeskModel.FK_BGClientForgotPassword_CLIENT", "CLIENT");
            }
            set
            {
                // Null is ignored; a non-null reference is bound to this record's CLIENT end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Models.CLIENT>("FrontDeskModel.FK_BGClientForgotPassword_CLIENT", "CLIENT", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGClientLink")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BGClientLink : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BGClientLink object.
        /// </summary>
        /// <param name="bGClientLinkID">Initial value of the BGClientLinkID property.</param>
        /// <param name="groupID">Initial value of the GroupID property.</param>
        /// <param name="clientID">Initial value of the ClientID property.</param>
        public static BGClientLink CreateBGClientLink(global::System.Int32 bGClientLinkID, global::System.Int32 groupID, global::System.Int32 clientID)
        {
            // GroupID and ClientID are both plain required ints; each has its own association to a
            // CLIENT entity, exposed as CLIENT1 and CLIENT respectively.
            BGClientLink bGClientLink = new BGClientLink();
            bGClientLink.BGClientLinkID = bGClientLinkID;
            bGClientLink.GroupID = groupID;
            bGClientLink.ClientID = clientID;
            return bGClientLink;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BGClientLinkID
        {
            get
            {
                return _BGClientLinkID;
            }
            set
            {
                // BGClientLinkID is the only key here and the only guarded setter.
                if (_BGClientLinkID != value)
                {
                    OnBGClientLinkIDChanging(value);
                    ReportPropertyChanging("BGClientLinkID");
                    _BGClientLinkID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BGClientLinkID");
                    OnBGClientLinkIDChanged();
                }
            }
        }
        private global::System.Int32 _BGClientLinkID;
        partial void OnBGClientLinkIDChanging(global::System.Int32 value);
        partial void OnBGClientLinkIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 GroupID
        {
            get
            {
                return _GroupID;
            }
            set
            {
                // Plain required column with no guard; the navigation through
                // FK_BGClinkLink_GroupID is CLIENT1, not a property named after GroupID.
                OnGroupIDChanging(value);
                ReportPropertyChanging("GroupID");
                _GroupID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GroupID");
                OnGroupIDChanged();
            }
        }
        private global::System.Int32 _GroupID;
        partial void OnGroupIDChanging(global::System.Int32 value);
        partial void OnGroupIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Plain required column with no guard; its association, FK_BGClinkLink_ClientID,
                // is navigated by the CLIENT property.
                OnClientIDChanging(value);
                ReportPropertyChanging("ClientID");
                _ClientID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClientID");
                OnClientIDChanged();
            }
        }
        private global::System.Int32 _ClientID;
        partial void OnClientIDChanging(global::System.Int32 value);
        partial void OnClientIDChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGClinkLink_ClientID", "CLIENT")]
        public CLIENT CLIENT
        {
            // Both CLIENT and CLIENT1 target the role name CLIENT, so the relationship name alone
            // decides which association is read; this one uses FK_BGClinkLink_ClientID, and
            // swapping the strings between the two properties would silently swap which client
            // each returns.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Models.CLIENT>("FrontDeskModel.FK_BGClinkLink_ClientID", "CLIENT").Value;
            }
            // Assigning a client here changes only the FK_BGClinkLink_ClientID association;
            // CLIENT1 is untouched.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Models.CLIENT>("FrontDeskModel.FK_BGClinkLink_ClientID", "CLIENT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CLIENT> CLIENTReference
        {
            get
            {
                // Reference object for the ClientID association, distinct from CLIENT1Reference
                // even though both carry CLIENT entities.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Models.CLIENT>("FrontDeskModel.FK_BGClinkLink_ClientID", "CLIENT");
            }
            set
            {
                // Null is ignored; a non-null reference is bound to the FK_BGClinkLink_ClientID
                // end only.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Models.CLIENT>("FrontDeskModel.FK_BGClinkLink_ClientID", "CLIENT", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGClinkLink_GroupID", "CLIENT")]
        public CLIENT CLIENT1
        {
            // CLIENT1 reads the FK_BGClinkLink_GroupID association; it returns the same entity
            // type as CLIENT but through a different link, so the two may hold different clients
            // or the same one.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Models.CLIENT>("FrontDeskModel.FK_BGClinkLink_GroupID", "CLIENT").Value;
            }
            // Assigning a client here changes only the FK_BGClinkLink_GroupID association; CLIENT
            // is untouched.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Models.CLIENT>("FrontDeskModel.FK_BGClinkLink_GroupID", "CLIENT").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CLIENT> CLIENT1Reference
        {
            get
            {
                // Reference object for the GroupID association, separate from CLIENTReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Models.CLIENT>("FrontDeskModel.FK_BGClinkLink_GroupID", "CLIENT");
            }
            set
            {
                // Null is ignored; a non-null reference is bound to the FK_BGClinkLink_GroupID end
                // only.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Models.CLIENT>("FrontDeskModel.FK_BGClinkLink_GroupID", "CLIENT", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
