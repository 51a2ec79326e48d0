/*
 * A complex type (it has no entity key) for one row of FrontDeskModel's BGAddToGroup_Result: the
 * class's group appointment id, time, maximum and current size, location, practitioner, duration,
 * membership and success flags, plus practitioner id, client id and description. AvailableClass's
 * booking constructor copies it into a view model and turns each null into 0, false or
 * DateTime.MinValue. Every setter stores its value between ReportPropertyChanging and
 * ReportPropertyChanged with no equality check, so assigning the same value again still raises
 * both notifications.
 */
namespace BookingGateway.Models
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="BGAddToGroup_Result")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class BGAddToGroup_Result : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BGAddToGroup_Result object.
        /// </summary>
        public static BGAddToGroup_Result CreateBGAddToGroup_Result(Int32 pracID, Int32 clientID, String classDescription)
        {
            // Sets only the three members declared non-nullable; the others stay null until
            // assigned. A null classDescription makes the ClassDescription setter throw, because
            // it passes isNullable false.
            BGAddToGroup_Result bGAddToGroup_Result = new BGAddToGroup_Result();
            bGAddToGroup_Result.PracID = pracID;
            bGAddToGroup_Result.ClientID = clientID;
            bGAddToGroup_Result.ClassDescription = classDescription;
            return bGAddToGroup_Result;
        }

        #endregion

        #region Simple Properties
        
        /// <summary>
        /// Becomes AvailableClass.GroupAppID, with null mapped to 0, so a zero there may stand for
        /// a missing id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> GroupAppID
        {
            get
            {
                return _GroupAppID;
            }
            set
            {
                ReportPropertyChanging("GroupAppID");
                _GroupAppID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GroupAppID");
            }
        }
        private Nullable<global::System.Int32> _GroupAppID;
        
        /// <summary>
        /// A null time becomes DateTime.MinValue in AvailableClass.ClassTime.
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
        
        /// <summary>
        /// Null becomes 0 in AvailableClass.MaxClassSize.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MaxClassSize
        {
            get
            {
                return _MaxClassSize;
            }
            set
            {
                ReportPropertyChanging("MaxClassSize");
                _MaxClassSize = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxClassSize");
            }
        }
        private Nullable<global::System.Int32> _MaxClassSize;

        /// <summary>
        /// Copied to AvailableClass.NoOfBookings, with null mapped to 0. For example, 7 here with
        /// MaxClassSize 10 reads as 7 of 10 places taken.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CurrentClassSize
        {
            get
            {
                return _CurrentClassSize;
            }
            set
            {
                ReportPropertyChanging("CurrentClassSize");
                _CurrentClassSize = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CurrentClassSize");
            }
        }
        private Nullable<global::System.Int32> _CurrentClassSize;
        
        /// <summary>
        /// Location and PractitionerName accept null and are copied without a default, so the
        /// matching AvailableClass strings can also be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Location
        {
            get
            {
                return _Location;
            }
            set
            {
                ReportPropertyChanging("Location");
                _Location = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Location");
            }
        }
        private string _Location;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PractitionerName
        {
            get
            {
                return _PractitionerName;
            }
            set
            {
                ReportPropertyChanging("PractitionerName");
                _PractitionerName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PractitionerName");
            }
        }
        private string _PractitionerName;
        
        /// <summary>
        /// A length in whatever unit the procedure returns; null becomes 0 in
        /// AvailableClass.Duration.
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
                ReportPropertyChanging("Duration");
                _Duration = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Duration");
            }
        }
        private Nullable<global::System.Int32> _Duration;
        
        /// <summary>
        /// Copied to AvailableClass.IsGroupMember, with null read as false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> GroupMember
        {
            get
            {
                return _GroupMember;
            }
            set
            {
                ReportPropertyChanging("GroupMember");
                _GroupMember = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GroupMember");
            }
        }
        private Nullable<global::System.Boolean> _GroupMember;
        
        /// <summary>
        /// The booking outcome. AvailableClass sets Booked from it, treating null as not booked,
        /// and Booked in turn decides DisplayDetails.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Success
        {
            get
            {
                return _Success;
            }
            set
            {
                ReportPropertyChanging("Success");
                _Success = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Success");
            }
        }
        private Nullable<global::System.Boolean> _Success;
        
        /// <summary>
        /// Non-nullable; it is 0 until set, and it is copied unchanged to
        /// AvailableClass.PractitionerID.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PracID
        {
            get
            {
                return _PracID;
            }
            set
            {
                ReportPropertyChanging("PracID");
                _PracID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PracID");
            }
        }
        private int _PracID;
        
        /// <summary>
        /// Copied unchanged to AvailableClass.ClientID. Of the two AvailableClass constructors,
        /// only the booking one reads a client id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ClientID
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
        private int _ClientID;
        
        /// <summary>
        /// Required: the setter below passes isNullable false, so assigning null throws. A fresh
        /// instance still holds null until this is set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ClassDescription
        {
            get
            {
                return _ClassDescription;
            }
            set
            {
                ReportPropertyChanging("ClassDescription");
                _ClassDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ClassDescription");
            }
        }
        private string _ClassDescription;

        #endregion

    }
}
