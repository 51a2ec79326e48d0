/*
 * An Entity Framework entity for the FrontDeskModel BGAppRequest type: a saved search request with
 * an optional date range, client and appointment time, and links to its days, practitioners, class
 * types, locations and group appointments. Scalar setters store through
 * StructuralObject.SetValidValue between ReportPropertyChanging and ReportPropertyChanged so the
 * object context tracks edits. Each navigation property reads and writes its related collection
 * through the entity's RelationshipManager, using the relationship and role names given in its
 * attribute. Those strings must match the model exactly for the lookup to find the relationship.
 * DataContract serialization keeps object references, so a request and its related objects can
 * point at each other without being duplicated.
 */
namespace BookingGateway.Models
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGAppRequest")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class BGAppRequest : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BGAppRequest object.
        /// </summary>
        public static BGAppRequest CreateBGAppRequest(int bGAppRequestID)
        {
            // Sets only the key; the dates, client and time stay null, and the related collections
            // start empty.
            BGAppRequest bGAppRequest = new BGAppRequest();
            bGAppRequest.BGAppRequestID = bGAppRequestID;
            return bGAppRequest;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// The entity key. Its setter below skips the notifications when the value is unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int BGAppRequestID
        {
            get
            {
                return _BGAppRequestID;
            }
            set
            {
                // Assigning the same id again raises no change notifications, unlike the other
                // setters, which always report a change.
                if (_BGAppRequestID != value)
                {
                    ReportPropertyChanging("BGAppRequestID");
                    _BGAppRequestID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BGAppRequestID");
                }
            }
        }
        private int _BGAppRequestID;
        
        /// <summary>
        /// StartDate and EndDate are both nullable, so either end of the range may be open.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                ReportPropertyChanging("StartDate");
                _StartDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("StartDate");
            }
        }
        private Nullable<global::System.DateTime> _StartDate;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                ReportPropertyChanging("EndDate");
                _EndDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EndDate");
            }
        }
        private Nullable<global::System.DateTime> _EndDate;


        /// <summary>
        /// Nullable, so a request can be stored with no client attached.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ClientID
        {
            get
            {
                return _ClientID;
            }
            set
            {
                ReportPropertyChanging("ClientID");
                _ClientID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClientID");
            }
        }
        private Nullable<global::System.Int32> _ClientID;
        
        /// <summary>
        /// Nullable like the dates; null means no appointment time was recorded.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AppTime
        {
            get
            {
                return _AppTime;
            }
            set
            {
                ReportPropertyChanging("AppTime");
                _AppTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppTime");
            }
        }
        private Nullable<global::System.DateTime> _AppTime;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// The navigation collections are left out of XML and SOAP serialization but kept for
        /// DataContract serialization through DataMember.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGAppRequestDay_BGAppRequest", "BGAppRequestDay")]
        public EntityCollection<BGAppRequestDay> BGAppRequestDays
        {
            get
            {
                // The RelationshipManager returns the related collection for this relationship, so
                // edits to it change this request's links.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BGAppRequestDay>("FrontDeskModel.FK_BGAppRequestDay_BGAppRequest", "BGAppRequestDay");
            }
            set
            {
                // A null assignment is ignored, so the getter keeps returning the existing
                // collection. A non-null one is handed to InitializeRelatedCollection to become
                // this relationship's collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BGAppRequestDay>("FrontDeskModel.FK_BGAppRequestDay_BGAppRequest", "BGAppRequestDay", value);
                }
            }
        }
        
        /// <summary>
        /// Works like BGAppRequestDays, using the FK_BGAppRequestPrac_BGAppRequest relationship and
        /// BGAppRequestPrac as the target role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGAppRequestPrac_BGAppRequest", "BGAppRequestPrac")]
        public EntityCollection<BGAppRequestPrac> BGAppRequestPracs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BGAppRequestPrac>("FrontDeskModel.FK_BGAppRequestPrac_BGAppRequest", "BGAppRequestPrac");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BGAppRequestPrac>("FrontDeskModel.FK_BGAppRequestPrac_BGAppRequest", "BGAppRequestPrac", value);
                }
            }
        }
        
        /// <summary>
        /// The relationship name here is BGAppRequestClass and the role is ClassType; both strings
        /// are used again in the getter and the setter and must stay the same in all three places.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "BGAppRequestClass", "ClassType")]
        public EntityCollection<ClassType> ClassTypes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClassType>("FrontDeskModel.BGAppRequestClass", "ClassType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClassType>("FrontDeskModel.BGAppRequestClass", "ClassType", value);
                }
            }
        }
        
        /// <summary>
        /// Links to PhysicalLocation through the BGAppRequestLocation relationship; null assignment
        /// is ignored, as in the other setters.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "BGAppRequestLocation", "PhysicalLocation")]
        public EntityCollection<PhysicalLocation> PhysicalLocations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PhysicalLocation>("FrontDeskModel.BGAppRequestLocation", "PhysicalLocation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PhysicalLocation>("FrontDeskModel.BGAppRequestLocation", "PhysicalLocation", value);
                }
            }
        }
        
        /// <summary>
        /// Holds the BGAppRequestGroupApp rows tied to this request through
        /// FK_BGAppRequestGroupApp_BGAppRequest.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGAppRequestGroupApp_BGAppRequest", "BGAppRequestGroupApp")]
        public EntityCollection<BGAppRequestGroupApp> BGAppRequestGroupApps
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BGAppRequestGroupApp>("FrontDeskModel.FK_BGAppRequestGroupApp_BGAppRequest", "BGAppRequestGroupApp");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BGAppRequestGroupApp>("FrontDeskModel.FK_BGAppRequestGroupApp_BGAppRequest", "BGAppRequestGroupApp", value);
                }
            }
        }
        #endregion
    }
}
