/*
 * Maps one appointment type record of the FrontDeskModel conceptual model to an Entity Framework
 * entity that an ObjectContext can track and that DataContract, binary, XML and SOAP serializers
 * can carry. Every scalar setter brackets its field write with ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker and PropertyChanged listeners see the edit in that
 * order. The navigation properties keep no fields of their own. They ask the entity's
 * RelationshipManager for the ends of two associations: the self-association AppTypeFollow, and
 * FK_Appoint_AppType, which links to Appoint records.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BookingGateway.Models
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each object once and refer back to it by
    /// id. That lets the AppFollow/AppTypeFollow and Appoints/AppType cycles serialize instead of
    /// recursing without end.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="FrontDeskModel", Name="AppType")]
    public class AppType : EntityObject
    {
        /// <summary>
        /// Writing a backing field directly skips the change reports, so the context would not see
        /// that edit; assignments go through the properties.
        /// </summary>
        private int _AppTypeID;
        private string _Description;
        private string _ShortDesc;
        private int _FontColor;
        private int _BackColor;
        private int _Rank;
        private bool _Archive;
        private string _BGDisplayName;
        private string _BGLongDescription;


        public AppType()
        {
        }

        /// <summary>
        /// Fills every non-nullable scalar and leaves BGDisplayName and BGLongDescription null, as
        /// the model allows. Description and ShortDesc pass the non-nullable string check, so a
        /// null for either throws a ConstraintException before the object is returned. Example:
        /// CreateAppType(4, "Review", "RV", 0, 0, 2, false) yields AppTypeID 4, Rank 2 and Archive
        /// false.
        /// </summary>
        public static AppType CreateAppType(int appTypeID, string description, string shortDesc, int fontColor, int backColor, int rank, bool archive)
        {
            AppType appType = new AppType();
            appType.AppTypeID = appTypeID;
            appType.Description = description;
            appType.ShortDesc = shortDesc;
            appType.FontColor = fontColor;
            appType.BackColor = backColor;
            appType.Rank = rank;
            appType.Archive = archive;
            return appType;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int AppTypeID
        {
            get
            {
                return _AppTypeID;
            }
            set
            {
                // The key is reported only when it really changes, so reassigning the current ID
                // raises no notice. Every other setter here reports each assignment, even of the
                // same value.
                if (_AppTypeID != value)
                {
                    this.ReportPropertyChanging("AppTypeID");
                    this._AppTypeID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AppTypeID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                // Passing false to SetValidValue rejects null with a ConstraintException, matching
                // IsNullable=false on the attribute.
                this._Description = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Description");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string ShortDesc
        {
            get
            {
                return _ShortDesc;
            }
            set
            {
                this.ReportPropertyChanging("ShortDesc");
                this._ShortDesc = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ShortDesc");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int FontColor
        {
            get
            {
                return _FontColor;
            }
            set
            {
                this.ReportPropertyChanging("FontColor");
                this._FontColor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FontColor");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int BackColor
        {
            get
            {
                return _BackColor;
            }
            set
            {
                this.ReportPropertyChanging("BackColor");
                this._BackColor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BackColor");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Rank
        {
            get
            {
                return _Rank;
            }
            set
            {
                this.ReportPropertyChanging("Rank");
                this._Rank = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Rank");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool Archive
        {
            get
            {
                return _Archive;
            }
            set
            {
                this.ReportPropertyChanging("Archive");
                this._Archive = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Archive");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BGDisplayName
        {
            get
            {
                return _BGDisplayName;
            }
            set
            {
                this.ReportPropertyChanging("BGDisplayName");
                // Passing true lets null through, so this text may be absent, unlike Description,
                // which rejects null on assignment.
                this._BGDisplayName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BGDisplayName");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BGLongDescription
        {
            get
            {
                return _BGLongDescription;
            }
            set
            {
                this.ReportPropertyChanging("BGLongDescription");
                this._BGLongDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BGLongDescription");
            }
        }

        /// <summary>
        /// This is the collection end (role AppType1) of the AppTypeFollow self-association, and
        /// AppFollow below is its single-valued end. If x.AppFollow is y, x appears in
        /// y.AppTypeFollow. XmlIgnore and SoapIgnore keep XML and SOAP output from following this
        /// cycle, while DataMember keeps it for DataContractSerializer.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "AppTypeFollow", "AppType1")]
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        public EntityCollection<AppType> AppTypeFollow
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AppType>("FrontDeskModel.AppTypeFollow", "AppType1");
            }
            set
            {
                // A null assignment is ignored and the collection the RelationshipManager already
                // holds stays. A non-null collection is installed as this end of the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AppType>("FrontDeskModel.AppTypeFollow", "AppType1", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "AppTypeFollow", "AppType")]
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        public AppType AppFollow
        {
            get
            {
                // Reads the EntityReference's Value, which is null when no related AppType has
                // been set or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppType>("FrontDeskModel.AppTypeFollow", "AppType").Value;
            }
            // Assigning null clears this end of the AppTypeFollow link. Assigning an AppType
            // places this instance in that AppType's AppTypeFollow collection.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppType>("FrontDeskModel.AppTypeFollow", "AppType").Value = value;
            }
        }
        /// <summary>
        /// Exposes the reference object itself, so callers can Load it or read its EntityKey
        /// without going through Value. Browsable(false) hides it from property grids.
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<AppType> AppFollowReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppType>("FrontDeskModel.AppTypeFollow", "AppType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AppType>("FrontDeskModel.AppTypeFollow", "AppType", value);
                }
            }
        }

        /// <summary>
        /// Holds the Appoint records linked to this type through FK_Appoint_AppType.
        /// Appoint.AppType navigates the same association from the other side.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_Appoint_AppType", "Appoint")]
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        public EntityCollection<Appoint> Appoints
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Appoint>("FrontDeskModel.FK_Appoint_AppType", "Appoint");
            }
            set
            {
                // Same null rule as AppTypeFollow: null leaves the existing collection untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Appoint>("FrontDeskModel.FK_Appoint_AppType", "Appoint", value);
                }
            }
        }
    }
}
