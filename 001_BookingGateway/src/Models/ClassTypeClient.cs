/*
 * Links one class type to one client as an Entity Framework entity: it has its own key, two
 * foreign-key ints and a reference navigation property for each side. The scalar ClassTypeID and
 * ClientID are fields of their own, while ClassType and CLIENT read and write through the
 * RelationshipManager using the FK_ClassTypeClient_ClassTypeID and FK_ClassTypeClient_ClientID
 * relationships. The first relationship is the same one that ClassType.ClassTypeClients reads, so
 * both classes see one shared link.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace BookingGateway.Models {
    [DataContract(IsReference=true)]
    [Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="ClassTypeClient")]
    public class ClassTypeClient : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ClassTypeClient object.
        /// </summary>
        /// <param name="classTypeClientID">Initial value of the ClassTypeClientID property.</param>
        /// <param name="classTypeID">Initial value of the ClassTypeID property.</param>
        /// <param name="clientID">Initial value of the ClientID property.</param>
        public static ClassTypeClient CreateClassTypeClient(global::System.Int32 classTypeClientID, global::System.Int32 classTypeID, global::System.Int32 clientID) {
            // All three arguments are non-nullable ints. A classTypeClientID of 0 leaves the key
            // untouched, because the key setter ignores a value equal to the current 0.
            ClassTypeClient classTypeClient = new ClassTypeClient();
            classTypeClient.ClassTypeClientID = classTypeClientID;
            classTypeClient.ClassTypeID = classTypeID;
            classTypeClient.ClientID = clientID;
            return classTypeClient;
        }
        /// <summary>
        /// Primitive property 'ClassTypeClientID' of type 'Int32'.
        /// Current value of this property.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 ClassTypeClientID {
            get {
                return this._ClassTypeClientID;
            }
            set {
                // The tracking calls are skipped when the new key equals the current one.
                if (this._ClassTypeClientID != value) {
                    this.ReportPropertyChanging(_ClassTypeClientID_PropertyName);
                    this._ClassTypeClientID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(_ClassTypeClientID_PropertyName);
                }
            }
        }
        private global::System.Int32 _ClassTypeClientID;
        private const string _ClassTypeClientID_PropertyName = "ClassTypeClientID";

        /// <summary>
        /// Primitive property 'ClassTypeID' of type 'Int32'.
        /// Current value of this property.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ClassTypeID {
            get {
                return this._ClassTypeID;
            }
            set {
                // Unlike the key, ClassTypeID has no equality guard, so every assignment raises
                // both notifications, even when the value is the same.
                this.ReportPropertyChanging(_ClassTypeID_PropertyName);
                this._ClassTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(_ClassTypeID_PropertyName);
            }
        }
        private global::System.Int32 _ClassTypeID;
        private const string _ClassTypeID_PropertyName = "ClassTypeID";

        /// <summary>
        /// Primitive property 'ClientID' of type 'Int32'.
        /// Current value of this property.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ClientID {
            get {
                return this._ClientID;
            }
            set {
                this.ReportPropertyChanging(_ClientID_PropertyName);
                this._ClientID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(_ClientID_PropertyName);
            }
        }
        private global::System.Int32 _ClientID;
        private const string _ClientID_PropertyName = "ClientID";

        #region Navigation Properties
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_ClassTypeClient_ClassTypeID", "ClassType")]
        [SoapIgnore()]
        [XmlIgnore()]
        public ClassType ClassType {
            get {
                // Returns the Value of the related EntityReference, which is null when the
                // reference holds no ClassType.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ClassType>("FrontDeskModel.FK_ClassTypeClient_ClassTypeID", "ClassType").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ClassType>("FrontDeskModel.FK_ClassTypeClient_ClassTypeID", "ClassType").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides the reference object from design-time property grids, while
        /// DataMember still includes it in data-contract serialization.
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<ClassType> ClassTypeReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ClassType>("FrontDeskModel.FK_ClassTypeClient_ClassTypeID", "ClassType");
            }
            set {
                // Null is ignored. A non-null EntityReference is installed as this end of the
                // relationship through InitializeRelatedReference.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ClassType>("FrontDeskModel.FK_ClassTypeClient_ClassTypeID", "ClassType", value);
                }
            }
        }

        /// <summary>
        /// Works like ClassType but over FK_ClassTypeClient_ClientID. CLIENT serves as the type,
        /// the property name and the role name passed to the RelationshipManager.
        /// </summary>
        [DataMember()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_ClassTypeClient_ClientID", "CLIENT")]
        [SoapIgnore()]
        [XmlIgnore()]
        public CLIENT CLIENT {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CLIENT>("FrontDeskModel.FK_ClassTypeClient_ClientID", "CLIENT").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CLIENT>("FrontDeskModel.FK_ClassTypeClient_ClientID", "CLIENT").Value = value;
            }
        }
        [DataMember()]
        [Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CLIENT> CLIENTReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CLIENT>("FrontDeskModel.FK_ClassTypeClient_ClientID", "CLIENT");
            }
            set {
                // Null is ignored, as it is for ClassTypeReference.
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CLIENT>("FrontDeskModel.FK_ClassTypeClient_ClientID", "CLIENT", value);
                }
            }
        }
        #endregion
    }
}
