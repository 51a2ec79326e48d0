using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace BookingGateway.Models
{
    [EdmEntityType(NamespaceName="FrontDeskModel", Name="PhysicalLocation")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class PhysicalLocation : EntityObject
    {
        public static PhysicalLocation CreatePhysicalLocation(int physicalLocationID, int rank)
        {
            PhysicalLocation physicalLocation = new PhysicalLocation();
            physicalLocation.PhysicalLocationID = physicalLocationID;
            physicalLocation.Rank = rank;
            return physicalLocation;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int PhysicalLocationID
        {
            get
            {
                return this._PhysicalLocationID;
            }
            set
            {
                if (this._PhysicalLocationID != value)
                {
                    this.OnPhysicalLocationIDChanging(value);
                    this.ReportPropertyChanging("PhysicalLocationID");
                    this._PhysicalLocationID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PhysicalLocationID");
                    this.OnPhysicalLocationIDChanged();
                }
            }
        }
        private int _PhysicalLocationID;
        partial void OnPhysicalLocationIDChanging(int value);
        partial void OnPhysicalLocationIDChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string DisplayName
        {
            get
            {
                return this._DisplayName;
            }
            set
            {
                this.OnDisplayNameChanging(value);
                this.ReportPropertyChanging("DisplayName");
                this._DisplayName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DisplayName");
                this.OnDisplayNameChanged();
            }
        }
        private string _DisplayName;
        partial void OnDisplayNameChanging(string value);
        partial void OnDisplayNameChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<byte> AddressOption
        {
            get
            {
                return this._AddressOption;
            }
            set
            {
                this.OnAddressOptionChanging(value);
                this.ReportPropertyChanging("AddressOption");
                this._AddressOption = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AddressOption");
                this.OnAddressOptionChanged();
            }
        }
        private Nullable<byte> _AddressOption;
        partial void OnAddressOptionChanging(Nullable<byte> value);
        partial void OnAddressOptionChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> PracticeGroupID
        {
            get
            {
                return this._PracticeGroupID;
            }
            set
            {
                this.OnPracticeGroupIDChanging(value);
                this.ReportPropertyChanging("PracticeGroupID");
                this._PracticeGroupID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PracticeGroupID");
                this.OnPracticeGroupIDChanged();
            }
        }
        private Nullable<int> _PracticeGroupID;
        partial void OnPracticeGroupIDChanging(Nullable<int> value);
        partial void OnPracticeGroupIDChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Address1
        {
            get
            {
                return this._Address1;
            }
            set
            {
                this.OnAddress1Changing(value);
                this.ReportPropertyChanging("Address1");
                this._Address1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Address1");
                this.OnAddress1Changed();
            }
        }
        private string _Address1;
        partial void OnAddress1Changing(string value);
        partial void OnAddress1Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Address2
        {
            get
            {
                return this._Address2;
            }
            set
            {
                this.OnAddress2Changing(value);
                this.ReportPropertyChanging("Address2");
                this._Address2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Address2");
                this.OnAddress2Changed();
            }
        }
        private string _Address2;
        partial void OnAddress2Changing(string value);
        partial void OnAddress2Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Address3
        {
            get
            {
                return this._Address3;
            }
            set
            {
                this.OnAddress3Changing(value);
                this.ReportPropertyChanging("Address3");
                this._Address3 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Address3");
                this.OnAddress3Changed();
            }
        }
        private string _Address3;
        partial void OnAddress3Changing(string value);
        partial void OnAddress3Changed();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> Longitude
        {
            get
            {
                return this._Longitude;
            }
            set
            {
                this.OnLongitudeChanging(value);
                this.ReportPropertyChanging("Longitude");
                this._Longitude = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Longitude");
                this.OnLongitudeChanged();
            }
        }
        private Nullable<decimal> _Longitude;
        partial void OnLongitudeChanging(Nullable<decimal> value);
        partial void OnLongitudeChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> Latitude
        {
            get
            {
                return this._Latitude;
            }
            set
            {
                this.OnLatitudeChanging(value);
                this.ReportPropertyChanging("Latitude");
                this._Latitude = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Latitude");
                this.OnLatitudeChanged();
            }
        }
        private Nullable<decimal> _Latitude;
        partial void OnLatitudeChanging(Nullable<decimal> value);
        partial void OnLatitudeChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> IncludeGoogleMapImage
        {
            get
            {
                return this._IncludeGoogleMapImage;
            }
            set
            {
                this.OnIncludeGoogleMapImageChanging(value);
                this.ReportPropertyChanging("IncludeGoogleMapImage");
                this._IncludeGoogleMapImage = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IncludeGoogleMapImage");
                this.OnIncludeGoogleMapImageChanged();
            }
        }
        private Nullable<bool> _IncludeGoogleMapImage;
        partial void OnIncludeGoogleMapImageChanging(Nullable<bool> value);
        partial void OnIncludeGoogleMapImageChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string OpeningHours
        {
            get
            {
                return this._OpeningHours;
            }
            set
            {
                this.OnOpeningHoursChanging(value);
                this.ReportPropertyChanging("OpeningHours");
                this._OpeningHours = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OpeningHours");
                this.OnOpeningHoursChanged();
            }
        }
        private string _OpeningHours;
        partial void OnOpeningHoursChanging(string value);
        partial void OnOpeningHoursChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ContactPhone
        {
            get
            {
                return this._ContactPhone;
            }
            set
            {
                this.OnContactPhoneChanging(value);
                this.ReportPropertyChanging("ContactPhone");
                this._ContactPhone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactPhone");
                this.OnContactPhoneChanged();
            }
        }
        private string _ContactPhone;
        partial void OnContactPhoneChanging(string value);
        partial void OnContactPhoneChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ContactEmail
        {
            get
            {
                return this._ContactEmail;
            }
            set
            {
                this.OnContactEmailChanging(value);
                this.ReportPropertyChanging("ContactEmail");
                this._ContactEmail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ContactEmail");
                this.OnContactEmailChanged();
            }
        }
        private string _ContactEmail;
        partial void OnContactEmailChanging(string value);
        partial void OnContactEmailChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Rank
        {
            get
            {
                return this._Rank;
            }
            set
            {
                this.OnRankChanging(value);
                this.ReportPropertyChanging("Rank");
                this._Rank = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Rank");
                this.OnRankChanged();
            }
        }
        private int _Rank;
        partial void OnRankChanging(int value);
        partial void OnRankChanged();

        [EdmRelationshipNavigationProperty("FrontDeskModel", "BGAppRequestLocation", "BGAppRequest")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        public EntityCollection<BGAppRequest> BGAppRequests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BGAppRequest>("FrontDeskModel.BGAppRequestLocation", "BGAppRequest");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BGAppRequest>("FrontDeskModel.BGAppRequestLocation", "BGAppRequest", value);
                }
            }
        }
    }

    [EdmEntityType(NamespaceName="FrontDeskModel", Name="PracAppBookTime")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class PracAppBookTime : EntityObject
    {
        public static PracAppBookTime CreatePracAppBookTime(int pracID, int pGroupID, bool showTitles)
        {
            PracAppBookTime pracAppBookTime = new PracAppBookTime();
            pracAppBookTime.PracID = pracID;
            pracAppBookTime.PGroupID = pGroupID;
            pracAppBookTime.ShowTitles = showTitles;
            return pracAppBookTime;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int PracID
        {
            get
            {
                return this._PracID;
            }
            set
            {
                if (this._PracID != value)
                {
                    this.OnPracIDChanging(value);
                    this.ReportPropertyChanging("PracID");
                    this._PracID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PracID");
                    this.OnPracIDChanged();
                }
            }
        }
        private int _PracID;
        partial void OnPracIDChanging(int value);
        partial void OnPracIDChanged();

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int PGroupID
        {
            get
            {
                return this._PGroupID;
            }
            set
            {
                if (this._PGroupID != value)
                {
                    this.OnPGroupIDChanging(value);
                    this.ReportPropertyChanging("PGroupID");
                    this._PGroupID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PGroupID");
                    this.OnPGroupIDChanged();
                }
            }
        }
        private int _PGroupID;
        partial void OnPGroupIDChanging(int value);
        partial void OnPGroupIDChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<short> AppointmentTimeSlots
        {
            get
            {
                return this._AppointmentTimeSlots;
            }
            set
            {
                this.OnAppointmentTimeSlotsChanging(value);
                this.ReportPropertyChanging("AppointmentTimeSlots");
                this._AppointmentTimeSlots = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AppointmentTimeSlots");
                this.OnAppointmentTimeSlotsChanged();
            }
        }
        private Nullable<short> _AppointmentTimeSlots;
        partial void OnAppointmentTimeSlotsChanging(Nullable<short> value);
        partial void OnAppointmentTimeSlotsChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<short> AppointmentStartTime
        {
            get
            {
                return this._AppointmentStartTime;
            }
            set
            {
                this.OnAppointmentStartTimeChanging(value);
                this.ReportPropertyChanging("AppointmentStartTime");
                this._AppointmentStartTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AppointmentStartTime");
                this.OnAppointmentStartTimeChanged();
            }
        }
        private Nullable<short> _AppointmentStartTime;
        partial void OnAppointmentStartTimeChanging(Nullable<short> value);
        partial void OnAppointmentStartTimeChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<short> AppointmentEndTime
        {
            get
            {
                return this._AppointmentEndTime;
            }
            set
            {
                this.OnAppointmentEndTimeChanging(value);
                this.ReportPropertyChanging("AppointmentEndTime");
                this._AppointmentEndTime = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AppointmentEndTime");
                this.OnAppointmentEndTimeChanged();
            }
        }
        private Nullable<short> _AppointmentEndTime;
        partial void OnAppointmentEndTimeChanging(Nullable<short> value);
        partial void OnAppointmentEndTimeChanged();

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool ShowTitles
        {
            get
            {
                return this._ShowTitles;
            }
            set
            {
                if (this._ShowTitles != value)
                {
                    this.OnShowTitlesChanging(value);
                    this.ReportPropertyChanging("ShowTitles");
                    this._ShowTitles = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ShowTitles");
                    this.OnShowTitlesChanged();
                }
            }
        }
        private bool _ShowTitles;
        partial void OnShowTitlesChanging(bool value);
        partial void OnShowTitlesChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> NAA
        {
            get
            {
                return this._NAA;
            }
            set
            {
                this.OnNAAChanging(value);
                this.ReportPropertyChanging("NAA");
                this._NAA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAA");
                this.OnNAAChanged();
            }
        }
        private Nullable<System.DateTime> _NAA;
        partial void OnNAAChanging(Nullable<System.DateTime> value);
        partial void OnNAAChanged();
    }

    [EdmEntityType(NamespaceName="FrontDeskModel", Name="PracAppType")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class PracAppType : EntityObject
    {
        public static PracAppType CreatePracAppType(int appTypeID, int pracID, int interval, int width)
        {
            PracAppType pracAppType = new PracAppType();
            pracAppType.AppTypeID = appTypeID;
            pracAppType.PracID = pracID;
            pracAppType.Interval = interval;
            pracAppType.Width = width;
            return pracAppType;
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int AppTypeID
        {
            get
            {
                return this._AppTypeID;
            }
            set
            {
                if (this._AppTypeID != value)
                {
                    this.OnAppTypeIDChanging(value);
                    this.ReportPropertyChanging("AppTypeID");
                    this._AppTypeID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AppTypeID");
                    this.OnAppTypeIDChanged();
                }
            }
        }
        private int _AppTypeID;
        partial void OnAppTypeIDChanging(int value);
        partial void OnAppTypeIDChanged();

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int PracID
        {
            get
            {
                return this._PracID;
            }
            set
            {
                if (this._PracID != value)
                {
                    this.OnPracIDChanging(value);
                    this.ReportPropertyChanging("PracID");
                    this._PracID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("PracID");
                    this.OnPracIDChanged();
                }
            }
        }
        private int _PracID;
        partial void OnPracIDChanging(int value);
        partial void OnPracIDChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Interval
        {
            get
            {
                return this._Interval;
            }
            set
            {
                this.OnIntervalChanging(value);
                this.ReportPropertyChanging("Interval");
                this._Interval = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Interval");
                this.OnIntervalChanged();
            }
        }
        private int _Interval;
        partial void OnIntervalChanging(int value);
        partial void OnIntervalChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int Width
        {
            get
            {
                return this._Width;
            }
            set
            {
                this.OnWidthChanging(value);
                this.ReportPropertyChanging("Width");
                this._Width = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Width");
                this.OnWidthChanged();
            }
        }
        private int _Width;
        partial void OnWidthChanging(int value);
        partial void OnWidthChanged();

        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ItemCode
        {
            get
            {
                return this._ItemCode;
            }
            set
            {
                this.OnItemCodeChanging(value);
                this.ReportPropertyChanging("ItemCode");
                this._ItemCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ItemCode");
                this.OnItemCodeChanged();
            }
        }
        private string _ItemCode;
        partial void OnItemCodeChanging(string value);
        partial void OnItemCodeChanged();
    }
}
