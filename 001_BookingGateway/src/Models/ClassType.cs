/*
 * Represents a kind of class as an Entity Framework entity: its description, default member limit,
 * archive and guest-booking flags, rank and an optional long description, plus two one-to-many
 * navigation collections. Scalar setters report the change to the tracker before and after writing
 * the field. ClassTypeID, the entity key, reports only when its value actually differs. The
 * collections are not stored on the object. They are fetched from its RelationshipManager by
 * relationship and role name, so they reflect whatever related objects are attached to this
 * entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace BookingGateway.Models {
    /// <summary>
    /// With IsReference=true, data-contract serialization writes each object once and refers back
    /// to it afterwards. The ClassTypeClients collection and ClassTypeClient.ClassType point at
    /// each other, so without this that cycle would repeat.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="ClassType")]
    public class ClassType : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ClassType object.
        /// </summary>
        /// <param name="classTypeID">Initial value of the ClassTypeID property.</param>
        /// <param name="classDescription">Initial value of the ClassDescription property.</param>
        /// <param name="defaultMaxMembers">Initial value of the DefaultMaxMembers property.</param>
        /// <param name="archive">Initial value of the Archive property.</param>
        /// <param name="allowGuestBooking">Initial value of the AllowGuestBooking property.</param>
        /// <param name="availableForPBG">Initial value of the AvailableForPBG property.</param>
        /// <param name="rank">Initial value of the Rank property.</param>
        public static ClassType CreateClassType(global::System.Int32 classTypeID, global::System.String classDescription, global::System.Int32 defaultMaxMembers, global::System.Boolean archive, global::System.Boolean allowGuestBooking, global::System.Boolean availableForPBG, global::System.Int32 rank) {
            // Sets every non-nullable member, leaving BGLongDescription, the only nullable scalar,
            // as null. A new object's key already holds 0, so passing classTypeID 0 skips the key
            // setter's notifications entirely.
            ClassType classType = new ClassType();
            classType.ClassTypeID = classTypeID;
            classType.ClassDescription = classDescription;
            classType.DefaultMaxMembers = defaultMaxMembers;
            classType.Archive = archive;
            classType.AllowGuestBooking = allowGuestBooking;
            classType.AvailableForPBG = availableForPBG;
            classType.Rank = rank;
            return classType;
        }
        /// <summary>
        /// Primitive property 'ClassTypeID' of type 'Int32'.
        /// Current value of this property.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ClassTypeID {
            get {
                return this._ClassTypeID;
            }
            set {
                // Only a differing value goes through the tracking calls. Assigning 5 over an
                // existing 5 raises no notifications and leaves the field as it is.
                if (this._ClassTypeID != value) {
                    this.ReportPropertyChanging(_ClassTypeID_PropertyName);
                    this._ClassTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(_ClassTypeID_PropertyName);
                }
            }
        }
        private global::System.Int32 _ClassTypeID;
        private const string _ClassTypeID_PropertyName = "ClassTypeID";

        /// <summary>
        /// Primitive property 'ClassDescription' of type 'String'.
        /// Current value of this property.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ClassDescription {
            get {
                return this._ClassDescription;
            }
            set {
                this.ReportPropertyChanging(_ClassDescription_PropertyName);
                // The false flag makes a null description throw rather than be stored.
                this._ClassDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged(_ClassDescription_PropertyName);
            }
        }
        private global::System.String _ClassDescription;
        private const string _ClassDescription_PropertyName = "ClassDescription";

        /// <summary>
        /// Primitive property 'DefaultMaxMembers' of type 'Int32'.
        /// Current value of this property.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 DefaultMaxMembers {
            get {
                return this._DefaultMaxMembers;
            }
            set {
                this.ReportPropertyChanging(_DefaultMaxMembers_PropertyName);
                // There is no range check, so zero or a negative default member limit is stored as
                // given.
                this._DefaultMaxMembers = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(_DefaultMaxMembers_PropertyName);
            }
        }
        private global::System.Int32 _DefaultMaxMembers;
        private const string _DefaultMaxMembers_PropertyName = "DefaultMaxMembers";

        /// <summary>
        /// Primitive property 'Archive' of type 'Boolean'.
        /// Current value of this property.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean Archive {
            get {
                return this._Archive;
            }
            set {
                this.ReportPropertyChanging(_Archive_PropertyName);
                this._Archive = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(_Archive_PropertyName);
            }
        }
        private global::System.Boolean _Archive;
        private const string _Archive_PropertyName = "Archive";

        /// <summary>
        /// Primitive property 'AllowGuestBooking' of type 'Boolean'.
        /// Current value of this property.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean AllowGuestBooking {
            get {
                return this._AllowGuestBooking;
            }
            set {
                this.ReportPropertyChanging(_AllowGuestBooking_PropertyName);
                this._AllowGuestBooking = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(_AllowGuestBooking_PropertyName);
            }
        }
        private global::System.Boolean _AllowGuestBooking;
        private const string _AllowGuestBooking_PropertyName = "AllowGuestBooking";

        /// <summary>
        /// Primitive property 'BGLongDescription' of type 'String'.
        /// Current value of this property.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String BGLongDescription {
            get {
                return this._BGLongDescription;
            }
            set {
                this.ReportPropertyChanging(_BGLongDescription_PropertyName);
                // The true flag lets the long description be null.
                this._BGLongDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(_BGLongDescription_PropertyName);
            }
        }
        private global::System.String _BGLongDescription;
        private const string _BGLongDescription_PropertyName = "BGLongDescription";

        /// <summary>
        /// Primitive property 'AvailableForPBG' of type 'Boolean'.
        /// Current value of this property.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean AvailableForPBG {
            get {
                return this._AvailableForPBG;
            }
            set {
                this.ReportPropertyChanging(_AvailableForPBG_PropertyName);
                this._AvailableForPBG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(_AvailableForPBG_PropertyName);
            }
        }
        private global::System.Boolean _AvailableForPBG;
        private const string _AvailableForPBG_PropertyName = "AvailableForPBG";

        /// <summary>
        /// Primitive property 'Rank' of type 'Int32'.
        /// Current value of this property.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Rank {
            get {
                return this._Rank;
            }
            set {
                this.ReportPropertyChanging(_Rank_PropertyName);
                // Any int is accepted as the rank, and nothing in this class orders by it.
                this._Rank = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(_Rank_PropertyName);
            }
        }
        private global::System.Int32 _Rank;
        private const string _Rank_PropertyName = "Rank";

        #region Navigation Properties
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this collection out of XML and SOAP serialization, while
        /// DataMember keeps it in data-contract serialization.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "BGAppRequestClass", "BGAppRequest")]
        [SoapIgnore()]
        [XmlIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<BGAppRequest> BGAppRequests {
            get {
                // Each read asks the RelationshipManager for the collection bound to the
                // BGAppRequestClass relationship at its BGAppRequest end. Both name strings must
                // match the names declared in the FrontDeskModel model.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<BGAppRequest>("FrontDeskModel.BGAppRequestClass", "BGAppRequest");
            }
            set {
                // A null assignment is ignored and the current collection stays in place. A
                // non-null one is handed to InitializeRelatedCollection to become this end of the
                // relationship.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<BGAppRequest>("FrontDeskModel.BGAppRequestClass", "BGAppRequest", value);
                }
            }
        }

        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_ClassTypeClient_ClassTypeID", "ClassTypeClient")]
        [SoapIgnore()]
        [XmlIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ClassTypeClient> ClassTypeClients {
            get {
                // Same lookup as BGAppRequests, but over FK_ClassTypeClient_ClassTypeID. That
                // relationship's other end is ClassTypeClient.ClassType, so both navigation sides
                // read one relationship.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ClassTypeClient>("FrontDeskModel.FK_ClassTypeClient_ClassTypeID", "ClassTypeClient");
            }
            set {
                // Null is ignored here as well, so assigning null never clears the collection.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ClassTypeClient>("FrontDeskModel.FK_ClassTypeClient_ClassTypeID", "ClassTypeClient", value);
                }
            }
        }
        #endregion
    }
}
