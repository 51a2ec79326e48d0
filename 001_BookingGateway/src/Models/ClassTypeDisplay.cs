/*
 * Carries a class type's id, description and optional long description as an Entity Framework
 * complex type used for display. Each setter follows the tracked pattern: notify changing, pass
 * the value through SetValidValue, write the field, then notify changed. ClassTypeID here is an
 * ordinary member rather than a key, so every assignment raises notifications.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BookingGateway.Models {
    /// <summary>
    /// IsReference=true makes data-contract serialization keep object identity, and as a complex
    /// type this class has no entity key of its own.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="ClassTypeDisplay")]
    public class ClassTypeDisplay : global::System.Data.Objects.DataClasses.ComplexObject {
        /// <summary>
        /// Create a new ClassTypeDisplay object.
        /// </summary>
        /// <param name="classTypeID">Initial value of the ClassTypeID property.</param>
        /// <param name="classDescription">Initial value of the ClassDescription property.</param>
        public static ClassTypeDisplay CreateClassTypeDisplay(global::System.Int32 classTypeID, global::System.String classDescription) {
            // Fills the two non-nullable members and leaves ClassLongDescription null. A null
            // classDescription throws inside the ClassDescription setter.
            ClassTypeDisplay classTypeDisplay = new ClassTypeDisplay();
            classTypeDisplay.ClassTypeID = classTypeID;
            classTypeDisplay.ClassDescription = classDescription;
            return classTypeDisplay;
        }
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
                this.ReportPropertyChanging(_ClassTypeID_PropertyName);
                this._ClassTypeID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(_ClassTypeID_PropertyName);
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
                // The false flag rejects a null description by throwing.
                this._ClassDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged(_ClassDescription_PropertyName);
            }
        }
        private global::System.String _ClassDescription;
        private const string _ClassDescription_PropertyName = "ClassDescription";

        /// <summary>
        /// Primitive property 'ClassLongDescription' of type 'String'.
        /// Current value of this property.
        /// </summary>
        [DataMember()]
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ClassLongDescription {
            get {
                return this._ClassLongDescription;
            }
            set {
                this.ReportPropertyChanging(_ClassLongDescription_PropertyName);
                // The true flag lets the long description be null.
                this._ClassLongDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(_ClassLongDescription_PropertyName);
            }
        }
        private global::System.String _ClassLongDescription;
        private const string _ClassLongDescription_PropertyName = "ClassLongDescription";
    }
}
