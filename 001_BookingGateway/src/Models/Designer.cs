namespace BookingGateway.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Linq;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="BGGetGroupAppointments_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class BGGetGroupAppointments_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BGGetGroupAppointments_Result object.
        /// </summary>
        /// <param name="groupAppID">Initial value of the GroupAppID property.</param>
        /// <param name="appTime">Initial value of the AppTime property.</param>
        /// <param name="maxClassSize">Initial value of the MaxClassSize property.</param>
        /// <param name="pracID">Initial value of the PracID property.</param>
        /// <param name="classDescription">Initial value of the ClassDescription property.</param>
        public static BGGetGroupAppointments_Result CreateBGGetGroupAppointments_Result(global::System.Int32 groupAppID, global::System.DateTime appTime, global::System.Int32 maxClassSize, global::System.Int32 pracID, global::System.String classDescription)
        {
            BGGetGroupAppointments_Result businessGetGroupAppointmentsResult = new BGGetGroupAppointments_Result();
            businessGetGroupAppointmentsResult.GroupAppID = groupAppID;
            businessGetGroupAppointmentsResult.AppTime = appTime;
            businessGetGroupAppointmentsResult.MaxClassSize = maxClassSize;
            businessGetGroupAppointmentsResult.PracID = pracID;
            businessGetGroupAppointmentsResult.ClassDescription = classDescription;
            return businessGetGroupAppointmentsResult;
        }

        #endregion


        private global::System.Int32 _GroupAppID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 GroupAppID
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
        private global::System.DateTime _AppTime;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime AppTime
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
        private global::System.Int32 _MaxClassSize;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MaxClassSize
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
        private Nullable<global::System.Int32> _CurrentClassSize;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private global::System.String _Location;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Location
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
        private global::System.String _PractitionerName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PractitionerName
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
        private Nullable<global::System.Int32> _Duration;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private Nullable<global::System.Boolean> _GroupMember;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        private global::System.Int32 _PracID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PracID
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
        private global::System.String _ClassDescription;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ClassDescription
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
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="BGGetLocationsForClassesGuest_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class BGGetLocationsForClassesGuest_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BGGetLocationsForClassesGuest_Result object.
        /// </summary>
        /// <param name="physicalLocationID">Initial value of the PhysicalLocationID property.</param>
        public static BGGetLocationsForClassesGuest_Result CreateBGGetLocationsForClassesGuest_Result(global::System.Int32 physicalLocationID)
        {
            BGGetLocationsForClassesGuest_Result businessGetLocationsForClassesGuestResult = new BGGetLocationsForClassesGuest_Result();
            businessGetLocationsForClassesGuestResult.PhysicalLocationID = physicalLocationID;
            return businessGetLocationsForClassesGuestResult;
        }

        #endregion


        private global::System.Int32 _PhysicalLocationID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PhysicalLocationID
        {
            get
            {
                return _PhysicalLocationID;
            }
            set
            {
                ReportPropertyChanging("PhysicalLocationID");
                _PhysicalLocationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PhysicalLocationID");
            }
        }
        private global::System.String _DisplayName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                ReportPropertyChanging("DisplayName");
                _DisplayName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayName");
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="LocationDisplay")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LocationDisplay : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LocationDisplay object.
        /// </summary>
        /// <param name="physicalLocationID">Initial value of the PhysicalLocationID property.</param>
        public static LocationDisplay CreateLocationDisplay(global::System.Int32 physicalLocationID)
        {
            LocationDisplay businessGetLocationsForClassesResult = new LocationDisplay();
            businessGetLocationsForClassesResult.PhysicalLocationID = physicalLocationID;
            return businessGetLocationsForClassesResult;
        }

        #endregion


        private global::System.Int32 _PhysicalLocationID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PhysicalLocationID
        {
            get
            {
                return _PhysicalLocationID;
            }
            set
            {
                ReportPropertyChanging("PhysicalLocationID");
                _PhysicalLocationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PhysicalLocationID");
            }
        }
        private global::System.String _DisplayName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                ReportPropertyChanging("DisplayName");
                _DisplayName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayName");
            }
        }

        /// <summary>
        /// Not mapped: the same value as PhysicalLocationID (the views post PhysicalLocationID as the
        /// location id that the models compare with LocationID).
        /// </summary>
        public int LocationID
        {
            get { return PhysicalLocationID; }
        }

        /// <summary>
        /// Not mapped: the same value as DisplayName.
        /// </summary>
        public string Name
        {
            get { return DisplayName; }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="BGGetPracs_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class BGGetPracs_Result : ComplexObject
    {
        private Nullable<global::System.Int32> _PracID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> PracID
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
        private Nullable<global::System.Boolean> _IsDefault;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> IsDefault
        {
            get
            {
                return _IsDefault;
            }
            set
            {
                ReportPropertyChanging("IsDefault");
                _IsDefault = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDefault");
            }
        }
        private global::System.Int32 _ProfessionID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ProfessionID
        {
            get
            {
                return _ProfessionID;
            }
            set
            {
                ReportPropertyChanging("ProfessionID");
                _ProfessionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProfessionID");
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="BGGetProfessions_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class BGGetProfessions_Result : ComplexObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BGGetProfessions_Result object.
        /// </summary>
        /// <param name="professionID">Initial value of the ProfessionID property.</param>
        /// <param name="professionName">Initial value of the ProfessionName property.</param>
        /// <param name="isDefault">Initial value of the IsDefault property.</param>
        public static BGGetProfessions_Result CreateBGGetProfessions_Result(global::System.Int32 professionID, global::System.String professionName, global::System.Boolean isDefault)
        {
            BGGetProfessions_Result businessGetProfessionsResult = new BGGetProfessions_Result();
            businessGetProfessionsResult.ProfessionID = professionID;
            businessGetProfessionsResult.ProfessionName = professionName;
            businessGetProfessionsResult.IsDefault = isDefault;
            return businessGetProfessionsResult;
        }

        #endregion


        private global::System.Int32 _ProfessionID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ProfessionID
        {
            get
            {
                return _ProfessionID;
            }
            set
            {
                ReportPropertyChanging("ProfessionID");
                _ProfessionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProfessionID");
            }
        }
        private global::System.String _ProfessionName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProfessionName
        {
            get
            {
                return _ProfessionName;
            }
            set
            {
                ReportPropertyChanging("ProfessionName");
                _ProfessionName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProfessionName");
            }
        }
        private global::System.Boolean _IsDefault;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsDefault
        {
            get
            {
                return _IsDefault;
            }
            set
            {
                ReportPropertyChanging("IsDefault");
                _IsDefault = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsDefault");
            }
        }
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGGuestSearchResult")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class BGGuestSearchResult : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BGGuestSearchResult object.
        /// </summary>
        /// <param name="bGGuestSearchResultID">Initial value of the BGGuestSearchResultID property.</param>
        /// <param name="searchDateTime">Initial value of the SearchDateTime property.</param>
        /// <param name="noOfAppsSeen">Initial value of the NoOfAppsSeen property.</param>
        /// <param name="nextAvailableAppointment">Initial value of the NextAvailableAppointment property.</param>
        public static BGGuestSearchResult CreateBGGuestSearchResult(global::System.Int32 bGGuestSearchResultID, global::System.DateTime searchDateTime, global::System.Int32 noOfAppsSeen, global::System.Boolean nextAvailableAppointment)
        {
            BGGuestSearchResult bgGuestSearchResult = new BGGuestSearchResult();
            bgGuestSearchResult.BGGuestSearchResultID = bGGuestSearchResultID;
            bgGuestSearchResult.SearchDateTime = searchDateTime;
            bgGuestSearchResult.NoOfAppsSeen = noOfAppsSeen;
            bgGuestSearchResult.NextAvailableAppointment = nextAvailableAppointment;
            return bgGuestSearchResult;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 BGGuestSearchResultID
        {
            get
            {
                return _BGGuestSearchResultID;
            }
            set
            {
                if (_BGGuestSearchResultID != value)
                {
                    ReportPropertyChanging("BGGuestSearchResultID");
                    _BGGuestSearchResultID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BGGuestSearchResultID");
                }
            }
        }
        private global::System.Int32 _BGGuestSearchResultID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String IPAddress
        {
            get
            {
                return _IPAddress;
            }
            set
            {
                ReportPropertyChanging("IPAddress");
                _IPAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IPAddress");
            }
        }
        private global::System.String _IPAddress;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime SearchDateTime
        {
            get
            {
                return _SearchDateTime;
            }
            set
            {
                ReportPropertyChanging("SearchDateTime");
                _SearchDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SearchDateTime");
            }
        }
        private global::System.DateTime _SearchDateTime;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 NoOfAppsSeen
        {
            get
            {
                return _NoOfAppsSeen;
            }
            set
            {
                ReportPropertyChanging("NoOfAppsSeen");
                _NoOfAppsSeen = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NoOfAppsSeen");
            }
        }
        private global::System.Int32 _NoOfAppsSeen;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NextAvailableAppointment
        {
            get
            {
                return _NextAvailableAppointment;
            }
            set
            {
                ReportPropertyChanging("NextAvailableAppointment");
                _NextAvailableAppointment = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NextAvailableAppointment");
            }
        }
        private global::System.Boolean _NextAvailableAppointment;

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="BGIsRegistered_Result")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class BGIsRegistered_Result : ComplexObject
    {
        private Nullable<global::System.Int32> _RegisteredPracs;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> RegisteredPracs
        {
            get
            {
                return _RegisteredPracs;
            }
            set
            {
                ReportPropertyChanging("RegisteredPracs");
                _RegisteredPracs = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RegisteredPracs");
            }
        }
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BGNewsItem")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class BGNewsItem : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new BGNewsItem object.
        /// </summary>
        /// <param name="newsID">Initial value of the NewsID property.</param>
        /// <param name="important">Initial value of the Important property.</param>
        /// <param name="dateAdded">Initial value of the DateAdded property.</param>
        public static BGNewsItem CreateBGNewsItem(global::System.Int32 newsID, global::System.Boolean important, global::System.DateTime dateAdded)
        {
            BGNewsItem bgNewsItem = new BGNewsItem();
            bgNewsItem.NewsID = newsID;
            bgNewsItem.Important = important;
            bgNewsItem.DateAdded = dateAdded;
            return bgNewsItem;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 NewsID
        {
            get
            {
                return _NewsID;
            }
            set
            {
                if (_NewsID != value)
                {
                    ReportPropertyChanging("NewsID");
                    _NewsID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NewsID");
                }
            }
        }
        private global::System.Int32 _NewsID;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NewsHeading
        {
            get
            {
                return _NewsHeading;
            }
            set
            {
                ReportPropertyChanging("NewsHeading");
                _NewsHeading = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NewsHeading");
            }
        }
        private global::System.String _NewsHeading;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NewsContent
        {
            get
            {
                return _NewsContent;
            }
            set
            {
                ReportPropertyChanging("NewsContent");
                _NewsContent = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NewsContent");
            }
        }
        private global::System.String _NewsContent;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpiryDate
        {
            get
            {
                return _ExpiryDate;
            }
            set
            {
                ReportPropertyChanging("ExpiryDate");
                _ExpiryDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExpiryDate");
            }
        }
        private Nullable<global::System.DateTime> _ExpiryDate;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Important
        {
            get
            {
                return _Important;
            }
            set
            {
                ReportPropertyChanging("Important");
                _Important = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Important");
            }
        }
        private global::System.Boolean _Important;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DateAdded
        {
            get
            {
                return _DateAdded;
            }
            set
            {
                ReportPropertyChanging("DateAdded");
                _DateAdded = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateAdded");
            }
        }
        private global::System.DateTime _DateAdded;

        #endregion

        /// <summary>
        /// The items that have not expired (no expiry date, or one still to come), newest first.
        /// </summary>
        public static IQueryable<BGNewsItem> GetBGNewsItems(ObjectSet<BGNewsItem> newsItems)
        {
            DateTime now = DateTime.Now;
            return newsItems.Where(n => n.ExpiryDate == null || n.ExpiryDate > now).OrderByDescending(n => n.DateAdded);
        }
    }
}
