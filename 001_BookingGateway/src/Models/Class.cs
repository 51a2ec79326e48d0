/*
 * Describes one scheduled class occurrence as an Entity Framework complex type: its time,
 * description, practitioner, location, duration and GroupAppID. Every setter follows the same
 * sequence: ReportPropertyChanging, then StructuralObject.SetValidValue, then
 * ReportPropertyChanged, so the owning object sees each change. CreateClass sets only the two
 * members declared IsNullable=false, and the others stay null until assigned.
 */
using System;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.ComponentModel.DataAnnotations;
using BookingGateway.Utilities;
using System.Web;

namespace BookingGateway.Models {
    [Serializable()]
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="Class")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Class : global::System.Data.Objects.DataClasses.ComplexObject {
        /// <summary>
        /// Fills the two non-nullable members. A null classDescription makes the ClassDescription
        /// setter throw, because SetValidValue rejects null when its nullable flag is false.
        /// </summary>
        public static Class CreateClass(string classDescription, global::System.Int32 groupAppID) {
            Class @class = new Class();
            @class.ClassDescription = classDescription;
            @class.GroupAppID = groupAppID;
            return @class;
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.DateTime> ClassTime {
            get {
                return this._ClassTime;
            }
            set {
                // The changing notice has to come before the field write and the changed notice
                // after it, so that change tracking sees the old value and then the new one around
                // the assignment.
                this.ReportPropertyChanging(_ClassTime_PropertyName);
                // For value types SetValidValue hands the value back unchanged, so a null time is
                // stored as null, which matches IsNullable=true.
                this._ClassTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(_ClassTime_PropertyName);
            }
        }
        private Nullable<global::System.DateTime> _ClassTime;
        /// <summary>
        /// This constant is the name passed to both notifications, so it has to match the property
        /// name exactly.
        /// </summary>
        private const string _ClassTime_PropertyName = "ClassTime";
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.String ClassDescription {
            get {
                return this._ClassDescription;
            }
            set {
                this.ReportPropertyChanging(_ClassDescription_PropertyName);
                // Passing false as the nullable flag makes a null description throw instead of
                // being stored, in line with IsNullable=false.
                this._ClassDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged(_ClassDescription_PropertyName);
            }
        }
        private global::System.String _ClassDescription;
        private const string _ClassDescription_PropertyName = "ClassDescription";
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String PractitionerName {
            get {
                return this._PractitionerName;
            }
            set {
                this.ReportPropertyChanging(_PractitionerName_PropertyName);
                // PractitionerName and Location pass true, so null is accepted and stored.
                this._PractitionerName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(_PractitionerName_PropertyName);
            }
        }
        private global::System.String _PractitionerName;
        private const string _PractitionerName_PropertyName = "PractitionerName";
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        public global::System.Int32 GroupAppID {
            get {
                return this._GroupAppID;
            }
            set {
                this.ReportPropertyChanging(_GroupAppID_PropertyName);
                this._GroupAppID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(_GroupAppID_PropertyName);
            }
        }
        private global::System.Int32 _GroupAppID;
        private const string _GroupAppID_PropertyName = "GroupAppID";
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public global::System.String Location {
            get {
                return this._Location;
            }
            set {
                this.ReportPropertyChanging(_Location_PropertyName);
                this._Location = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(_Location_PropertyName);
            }
        }
        private global::System.String _Location;
        private const string _Location_PropertyName = "Location";
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<global::System.Int32> Duration {
            get {
                return this._Duration;
            }
            set {
                this.ReportPropertyChanging(_Duration_PropertyName);
                // There is no range check, so any duration, zero or negative included, is stored
                // as given.
                this._Duration = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(_Duration_PropertyName);
            }
        }
        private Nullable<global::System.Int32> _Duration;
        private const string _Duration_PropertyName = "Duration";
    }
}
