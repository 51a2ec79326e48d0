using System;
using System.Data.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]

#pragma warning disable 1591

namespace BookingGateway.Models {

    #region Complex Types
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="GetClassTypesForClient_Result")]
    public partial class GetClassTypesForClient_Result : ComplexObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new GetClassTypesForClient_Result object.
        /// </summary>
        /// <param name="classTypeID">Initial value of the ClassTypeID property.</param>
        /// <param name="classDescription">Initial value of the ClassDescription property.</param>
        /// <param name="defaultMaxMembers">Initial value of the DefaultMaxMembers property.</param>
        /// <param name="archive">Initial value of the Archive property.</param>
        /// <param name="allowGuestBooking">Initial value of the AllowGuestBooking property.</param>
        /// <param name="availableForPBG">Initial value of the AvailableForPBG property.</param>
        public static GetClassTypesForClient_Result CreateGetClassTypesForClient_Result(int classTypeID, string classDescription, int defaultMaxMembers, bool archive, bool allowGuestBooking, bool availableForPBG) {
            GetClassTypesForClient_Result getClassTypesForClient_Result = new GetClassTypesForClient_Result();
            getClassTypesForClient_Result.ClassTypeID = classTypeID;
            getClassTypesForClient_Result.ClassDescription = classDescription;
            getClassTypesForClient_Result.DefaultMaxMembers = defaultMaxMembers;
            getClassTypesForClient_Result.Archive = archive;
            getClassTypesForClient_Result.AllowGuestBooking = allowGuestBooking;
            getClassTypesForClient_Result.AvailableForPBG = availableForPBG;
            return getClassTypesForClient_Result;
        }
        #endregion

        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ClassTypeID {
            get {
                return _ClassTypeID;
            }
            set {
                OnClassTypeIDChanging(value);
                ReportPropertyChanging("ClassTypeID");
                _ClassTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClassTypeID");
                OnClassTypeIDChanged();
            }
        }
        private int _ClassTypeID;
        partial void OnClassTypeIDChanging(int value);
        partial void OnClassTypeIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassDescription {
            get {
                return _ClassDescription;
            }
            set {
                OnClassDescriptionChanging(value);
                ReportPropertyChanging("ClassDescription");
                _ClassDescription = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ClassDescription");
                OnClassDescriptionChanged();
            }
        }
        private string _ClassDescription;
        partial void OnClassDescriptionChanging(string value);
        partial void OnClassDescriptionChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DefaultMaxMembers {
            get {
                return _DefaultMaxMembers;
            }
            set {
                OnDefaultMaxMembersChanging(value);
                ReportPropertyChanging("DefaultMaxMembers");
                _DefaultMaxMembers = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultMaxMembers");
                OnDefaultMaxMembersChanged();
            }
        }
        private int _DefaultMaxMembers;
        partial void OnDefaultMaxMembersChanging(int value);
        partial void OnDefaultMaxMembersChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Archive {
            get {
                return _Archive;
            }
            set {
                OnArchiveChanging(value);
                ReportPropertyChanging("Archive");
                _Archive = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Archive");
                OnArchiveChanged();
            }
        }
        private bool _Archive;
        partial void OnArchiveChanging(bool value);
        partial void OnArchiveChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowGuestBooking {
            get {
                return _AllowGuestBooking;
            }
            set {
                OnAllowGuestBookingChanging(value);
                ReportPropertyChanging("AllowGuestBooking");
                _AllowGuestBooking = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllowGuestBooking");
                OnAllowGuestBookingChanged();
            }
        }
        private bool _AllowGuestBooking;
        partial void OnAllowGuestBookingChanging(bool value);
        partial void OnAllowGuestBookingChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BGLongDescription {
            get {
                return _BGLongDescription;
            }
            set {
                OnBGLongDescriptionChanging(value);
                ReportPropertyChanging("BGLongDescription");
                _BGLongDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BGLongDescription");
                OnBGLongDescriptionChanged();
            }
        }
        private string _BGLongDescription;
        partial void OnBGLongDescriptionChanging(string value);
        partial void OnBGLongDescriptionChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AvailableForPBG {
            get {
                return _AvailableForPBG;
            }
            set {
                OnAvailableForPBGChanging(value);
                ReportPropertyChanging("AvailableForPBG");
                _AvailableForPBG = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AvailableForPBG");
                OnAvailableForPBGChanged();
            }
        }
        private bool _AvailableForPBG;
        partial void OnAvailableForPBGChanging(bool value);
        partial void OnAvailableForPBGChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> MinFee {
            get {
                return _MinFee;
            }
            set {
                OnMinFeeChanging(value);
                ReportPropertyChanging("MinFee");
                _MinFee = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MinFee");
                OnMinFeeChanged();
            }
        }
        private Nullable<decimal> _MinFee;
        partial void OnMinFeeChanging(Nullable<decimal> value);
        partial void OnMinFeeChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> MaxFee {
            get {
                return _MaxFee;
            }
            set {
                OnMaxFeeChanging(value);
                ReportPropertyChanging("MaxFee");
                _MaxFee = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxFee");
                OnMaxFeeChanged();
            }
        }
        private Nullable<decimal> _MaxFee;
        partial void OnMaxFeeChanging(Nullable<decimal> value);
        partial void OnMaxFeeChanged();
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="GetFutureAppointmentsForClient_Result")]
    public partial class GetFutureAppointmentsForClient_Result : ComplexObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new GetFutureAppointmentsForClient_Result object.
        /// </summary>
        /// <param name="appTypeID">Initial value of the AppTypeID property.</param>
        /// <param name="appointmentID">Initial value of the AppointmentID property.</param>
        /// <param name="practitionerID">Initial value of the PractitionerID property.</param>
        /// <param name="canReschedule">Initial value of the CanReschedule property.</param>
        public static GetFutureAppointmentsForClient_Result CreateGetFutureAppointmentsForClient_Result(int appTypeID, int appointmentID, int practitionerID, int canReschedule) {
            GetFutureAppointmentsForClient_Result getFutureAppointmentsForClient_Result = new GetFutureAppointmentsForClient_Result();
            getFutureAppointmentsForClient_Result.AppTypeID = appTypeID;
            getFutureAppointmentsForClient_Result.AppointmentID = appointmentID;
            getFutureAppointmentsForClient_Result.PractitionerID = practitionerID;
            getFutureAppointmentsForClient_Result.CanReschedule = canReschedule;
            return getFutureAppointmentsForClient_Result;
        }
        #endregion

        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AppTypeID {
            get {
                return _AppTypeID;
            }
            set {
                OnAppTypeIDChanging(value);
                ReportPropertyChanging("AppTypeID");
                _AppTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppTypeID");
                OnAppTypeIDChanged();
            }
        }
        private int _AppTypeID;
        partial void OnAppTypeIDChanging(int value);
        partial void OnAppTypeIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AppointmentID {
            get {
                return _AppointmentID;
            }
            set {
                OnAppointmentIDChanging(value);
                ReportPropertyChanging("AppointmentID");
                _AppointmentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppointmentID");
                OnAppointmentIDChanged();
            }
        }
        private int _AppointmentID;
        partial void OnAppointmentIDChanging(int value);
        partial void OnAppointmentIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> AppTime {
            get {
                return _AppTime;
            }
            set {
                OnAppTimeChanging(value);
                ReportPropertyChanging("AppTime");
                _AppTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppTime");
                OnAppTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _AppTime;
        partial void OnAppTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnAppTimeChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PractitionerID {
            get {
                return _PractitionerID;
            }
            set {
                OnPractitionerIDChanging(value);
                ReportPropertyChanging("PractitionerID");
                _PractitionerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PractitionerID");
                OnPractitionerIDChanged();
            }
        }
        private int _PractitionerID;
        partial void OnPractitionerIDChanging(int value);
        partial void OnPractitionerIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PractitionerName {
            get {
                return _PractitionerName;
            }
            set {
                OnPractitionerNameChanging(value);
                ReportPropertyChanging("PractitionerName");
                _PractitionerName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PractitionerName");
                OnPractitionerNameChanged();
            }
        }
        private string _PractitionerName;
        partial void OnPractitionerNameChanging(string value);
        partial void OnPractitionerNameChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LocationName {
            get {
                return _LocationName;
            }
            set {
                OnLocationNameChanging(value);
                ReportPropertyChanging("LocationName");
                _LocationName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LocationName");
                OnLocationNameChanged();
            }
        }
        private string _LocationName;
        partial void OnLocationNameChanging(string value);
        partial void OnLocationNameChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ClientID {
            get {
                return _ClientID;
            }
            set {
                OnClientIDChanging(value);
                ReportPropertyChanging("ClientID");
                _ClientID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClientID");
                OnClientIDChanged();
            }
        }
        private Nullable<int> _ClientID;
        partial void OnClientIDChanging(Nullable<int> value);
        partial void OnClientIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientName {
            get {
                return _ClientName;
            }
            set {
                OnClientNameChanging(value);
                ReportPropertyChanging("ClientName");
                _ClientName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ClientName");
                OnClientNameChanged();
            }
        }
        private string _ClientName;
        partial void OnClientNameChanging(string value);
        partial void OnClientNameChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return _Notes;
            }
            set {
                OnNotesChanging(value);
                ReportPropertyChanging("Notes");
                _Notes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Notes");
                OnNotesChanged();
            }
        }
        private string _Notes;
        partial void OnNotesChanging(string value);
        partial void OnNotesChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CanReschedule {
            get {
                return _CanReschedule;
            }
            set {
                OnCanRescheduleChanging(value);
                ReportPropertyChanging("CanReschedule");
                _CanReschedule = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CanReschedule");
                OnCanRescheduleChanged();
            }
        }
        private int _CanReschedule;
        partial void OnCanRescheduleChanging(int value);
        partial void OnCanRescheduleChanged();
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="GetProfessionsForLocation_Result")]
    public partial class GetProfessionsForLocation_Result : ComplexObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new GetProfessionsForLocation_Result object.
        /// </summary>
        /// <param name="professionID">Initial value of the ProfessionID property.</param>
        /// <param name="practiceID">Initial value of the PracticeID property.</param>
        public static GetProfessionsForLocation_Result CreateGetProfessionsForLocation_Result(int professionID, int practiceID) {
            GetProfessionsForLocation_Result getProfessionsForLocation_Result = new GetProfessionsForLocation_Result();
            getProfessionsForLocation_Result.ProfessionID = professionID;
            getProfessionsForLocation_Result.PracticeID = practiceID;
            return getProfessionsForLocation_Result;
        }
        #endregion

        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProfessionID {
            get {
                return _ProfessionID;
            }
            set {
                OnProfessionIDChanging(value);
                ReportPropertyChanging("ProfessionID");
                _ProfessionID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ProfessionID");
                OnProfessionIDChanged();
            }
        }
        private int _ProfessionID;
        partial void OnProfessionIDChanging(int value);
        partial void OnProfessionIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Profession {
            get {
                return _Profession;
            }
            set {
                OnProfessionChanging(value);
                ReportPropertyChanging("Profession");
                _Profession = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Profession");
                OnProfessionChanged();
            }
        }
        private string _Profession;
        partial void OnProfessionChanging(string value);
        partial void OnProfessionChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PracticeID {
            get {
                return _PracticeID;
            }
            set {
                OnPracticeIDChanging(value);
                ReportPropertyChanging("PracticeID");
                _PracticeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PracticeID");
                OnPracticeIDChanged();
            }
        }
        private int _PracticeID;
        partial void OnPracticeIDChanging(int value);
        partial void OnPracticeIDChanged();
        #endregion

    }

    #endregion

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="GroupAppDetail")]
    public partial class GroupAppDetail : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new GroupAppDetail object.
        /// </summary>
        /// <param name="groupAppID">Initial value of the GroupAppID property.</param>
        /// <param name="reminder">Initial value of the Reminder property.</param>
        /// <param name="sMSReminder">Initial value of the SMSReminder property.</param>
        /// <param name="emailReminder">Initial value of the EmailReminder property.</param>
        /// <param name="groupAppDetailID">Initial value of the GroupAppDetailID property.</param>
        public static GroupAppDetail CreateGroupAppDetail(int groupAppID, bool reminder, bool sMSReminder, bool emailReminder, int groupAppDetailID) {
            GroupAppDetail groupAppDetail = new GroupAppDetail();
            groupAppDetail.GroupAppID = groupAppID;
            groupAppDetail.Reminder = reminder;
            groupAppDetail.SMSReminder = sMSReminder;
            groupAppDetail.EmailReminder = emailReminder;
            groupAppDetail.GroupAppDetailID = groupAppDetailID;
            return groupAppDetail;
        }
        #endregion

        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupAppID {
            get {
                return _GroupAppID;
            }
            set {
                OnGroupAppIDChanging(value);
                ReportPropertyChanging("GroupAppID");
                _GroupAppID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GroupAppID");
                OnGroupAppIDChanged();
            }
        }
        private int _GroupAppID;
        partial void OnGroupAppIDChanging(int value);
        partial void OnGroupAppIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> AppointmentMade {
            get {
                return _AppointmentMade;
            }
            set {
                OnAppointmentMadeChanging(value);
                ReportPropertyChanging("AppointmentMade");
                _AppointmentMade = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppointmentMade");
                OnAppointmentMadeChanged();
            }
        }
        private Nullable<global::System.DateTime> _AppointmentMade;
        partial void OnAppointmentMadeChanging(Nullable<global::System.DateTime> value);
        partial void OnAppointmentMadeChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AppointmentMadeBy {
            get {
                return _AppointmentMadeBy;
            }
            set {
                OnAppointmentMadeByChanging(value);
                ReportPropertyChanging("AppointmentMadeBy");
                _AppointmentMadeBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AppointmentMadeBy");
                OnAppointmentMadeByChanged();
            }
        }
        private string _AppointmentMadeBy;
        partial void OnAppointmentMadeByChanging(string value);
        partial void OnAppointmentMadeByChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ClientID {
            get {
                return _ClientID;
            }
            set {
                OnClientIDChanging(value);
                ReportPropertyChanging("ClientID");
                _ClientID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClientID");
                OnClientIDChanged();
            }
        }
        private Nullable<int> _ClientID;
        partial void OnClientIDChanging(Nullable<int> value);
        partial void OnClientIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemCode {
            get {
                return _ItemCode;
            }
            set {
                OnItemCodeChanging(value);
                ReportPropertyChanging("ItemCode");
                _ItemCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ItemCode");
                OnItemCodeChanged();
            }
        }
        private string _ItemCode;
        partial void OnItemCodeChanging(string value);
        partial void OnItemCodeChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Reminder {
            get {
                return _Reminder;
            }
            set {
                OnReminderChanging(value);
                ReportPropertyChanging("Reminder");
                _Reminder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Reminder");
                OnReminderChanged();
            }
        }
        private bool _Reminder;
        partial void OnReminderChanging(bool value);
        partial void OnReminderChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SMSReminder {
            get {
                return _SMSReminder;
            }
            set {
                OnSMSReminderChanging(value);
                ReportPropertyChanging("SMSReminder");
                _SMSReminder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SMSReminder");
                OnSMSReminderChanged();
            }
        }
        private bool _SMSReminder;
        partial void OnSMSReminderChanging(bool value);
        partial void OnSMSReminderChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailReminder {
            get {
                return _EmailReminder;
            }
            set {
                OnEmailReminderChanging(value);
                ReportPropertyChanging("EmailReminder");
                _EmailReminder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmailReminder");
                OnEmailReminderChanged();
            }
        }
        private bool _EmailReminder;
        partial void OnEmailReminderChanging(bool value);
        partial void OnEmailReminderChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> SMSSent {
            get {
                return _SMSSent;
            }
            set {
                OnSMSSentChanging(value);
                ReportPropertyChanging("SMSSent");
                _SMSSent = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SMSSent");
                OnSMSSentChanged();
            }
        }
        private Nullable<global::System.DateTime> _SMSSent;
        partial void OnSMSSentChanging(Nullable<global::System.DateTime> value);
        partial void OnSMSSentChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> EmailSent {
            get {
                return _EmailSent;
            }
            set {
                OnEmailSentChanging(value);
                ReportPropertyChanging("EmailSent");
                _EmailSent = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmailSent");
                OnEmailSentChanged();
            }
        }
        private Nullable<global::System.DateTime> _EmailSent;
        partial void OnEmailSentChanging(Nullable<global::System.DateTime> value);
        partial void OnEmailSentChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ReferralID {
            get {
                return _ReferralID;
            }
            set {
                OnReferralIDChanging(value);
                ReportPropertyChanging("ReferralID");
                _ReferralID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReferralID");
                OnReferralIDChanged();
            }
        }
        private Nullable<int> _ReferralID;
        partial void OnReferralIDChanging(Nullable<int> value);
        partial void OnReferralIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> PatientInSince {
            get {
                return _PatientInSince;
            }
            set {
                OnPatientInSinceChanging(value);
                ReportPropertyChanging("PatientInSince");
                _PatientInSince = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PatientInSince");
                OnPatientInSinceChanged();
            }
        }
        private Nullable<global::System.DateTime> _PatientInSince;
        partial void OnPatientInSinceChanging(Nullable<global::System.DateTime> value);
        partial void OnPatientInSinceChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> AppStatusTypeID {
            get {
                return _AppStatusTypeID;
            }
            set {
                OnAppStatusTypeIDChanging(value);
                ReportPropertyChanging("AppStatusTypeID");
                _AppStatusTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppStatusTypeID");
                OnAppStatusTypeIDChanged();
            }
        }
        private Nullable<int> _AppStatusTypeID;
        partial void OnAppStatusTypeIDChanging(Nullable<int> value);
        partial void OnAppStatusTypeIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> OverrideCharge {
            get {
                return _OverrideCharge;
            }
            set {
                OnOverrideChargeChanging(value);
                ReportPropertyChanging("OverrideCharge");
                _OverrideCharge = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OverrideCharge");
                OnOverrideChargeChanged();
            }
        }
        private Nullable<decimal> _OverrideCharge;
        partial void OnOverrideChargeChanging(Nullable<decimal> value);
        partial void OnOverrideChargeChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> OverrideReduction {
            get {
                return _OverrideReduction;
            }
            set {
                OnOverrideReductionChanging(value);
                ReportPropertyChanging("OverrideReduction");
                _OverrideReduction = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OverrideReduction");
                OnOverrideReductionChanged();
            }
        }
        private Nullable<decimal> _OverrideReduction;
        partial void OnOverrideReductionChanging(Nullable<decimal> value);
        partial void OnOverrideReductionChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return _Notes;
            }
            set {
                OnNotesChanging(value);
                ReportPropertyChanging("Notes");
                _Notes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Notes");
                OnNotesChanged();
            }
        }
        private string _Notes;
        partial void OnNotesChanging(string value);
        partial void OnNotesChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupAppDetailID {
            get {
                return _GroupAppDetailID;
            }
            set {
                if (_GroupAppDetailID != value) {
                    OnGroupAppDetailIDChanging(value);
                    ReportPropertyChanging("GroupAppDetailID");
                    _GroupAppDetailID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GroupAppDetailID");
                    OnGroupAppDetailIDChanged();
                }
            }
        }
        private int _GroupAppDetailID;
        partial void OnGroupAppDetailIDChanging(int value);
        partial void OnGroupAppDetailIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PBGNotes {
            get {
                return _PBGNotes;
            }
            set {
                OnPBGNotesChanging(value);
                ReportPropertyChanging("PBGNotes");
                _PBGNotes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PBGNotes");
                OnPBGNotesChanged();
            }
        }
        private string _PBGNotes;
        partial void OnPBGNotesChanging(string value);
        partial void OnPBGNotesChanged();
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="GroupAppoint")]
    public partial class GroupAppoint : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new GroupAppoint object.
        /// </summary>
        /// <param name="groupAppID">Initial value of the GroupAppID property.</param>
        /// <param name="appTypeID">Initial value of the AppTypeID property.</param>
        /// <param name="appTime">Initial value of the AppTime property.</param>
        /// <param name="maxClassSize">Initial value of the MaxClassSize property.</param>
        public static GroupAppoint CreateGroupAppoint(int groupAppID, int appTypeID, global::System.DateTime appTime, int maxClassSize) {
            GroupAppoint groupAppoint = new GroupAppoint();
            groupAppoint.GroupAppID = groupAppID;
            groupAppoint.AppTypeID = appTypeID;
            groupAppoint.AppTime = appTime;
            groupAppoint.MaxClassSize = maxClassSize;
            return groupAppoint;
        }
        #endregion

        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GroupAppID {
            get {
                return _GroupAppID;
            }
            set {
                if (_GroupAppID != value) {
                    OnGroupAppIDChanging(value);
                    ReportPropertyChanging("GroupAppID");
                    _GroupAppID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("GroupAppID");
                    OnGroupAppIDChanged();
                }
            }
        }
        private int _GroupAppID;
        partial void OnGroupAppIDChanging(int value);
        partial void OnGroupAppIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AppDescription {
            get {
                return _AppDescription;
            }
            set {
                OnAppDescriptionChanging(value);
                ReportPropertyChanging("AppDescription");
                _AppDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AppDescription");
                OnAppDescriptionChanged();
            }
        }
        private string _AppDescription;
        partial void OnAppDescriptionChanging(string value);
        partial void OnAppDescriptionChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AppTypeID {
            get {
                return _AppTypeID;
            }
            set {
                OnAppTypeIDChanging(value);
                ReportPropertyChanging("AppTypeID");
                _AppTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppTypeID");
                OnAppTypeIDChanged();
            }
        }
        private int _AppTypeID;
        partial void OnAppTypeIDChanging(int value);
        partial void OnAppTypeIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime AppTime {
            get {
                return _AppTime;
            }
            set {
                OnAppTimeChanging(value);
                ReportPropertyChanging("AppTime");
                _AppTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppTime");
                OnAppTimeChanged();
            }
        }
        private global::System.DateTime _AppTime;
        partial void OnAppTimeChanging(global::System.DateTime value);
        partial void OnAppTimeChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return _Notes;
            }
            set {
                OnNotesChanging(value);
                ReportPropertyChanging("Notes");
                _Notes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Notes");
                OnNotesChanged();
            }
        }
        private string _Notes;
        partial void OnNotesChanging(string value);
        partial void OnNotesChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ResourceID {
            get {
                return _ResourceID;
            }
            set {
                OnResourceIDChanging(value);
                ReportPropertyChanging("ResourceID");
                _ResourceID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ResourceID");
                OnResourceIDChanged();
            }
        }
        private Nullable<int> _ResourceID;
        partial void OnResourceIDChanging(Nullable<int> value);
        partial void OnResourceIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ClassTypeID {
            get {
                return _ClassTypeID;
            }
            set {
                OnClassTypeIDChanging(value);
                ReportPropertyChanging("ClassTypeID");
                _ClassTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClassTypeID");
                OnClassTypeIDChanged();
            }
        }
        private Nullable<int> _ClassTypeID;
        partial void OnClassTypeIDChanging(Nullable<int> value);
        partial void OnClassTypeIDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxClassSize {
            get {
                return _MaxClassSize;
            }
            set {
                OnMaxClassSizeChanging(value);
                ReportPropertyChanging("MaxClassSize");
                _MaxClassSize = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxClassSize");
                OnMaxClassSizeChanged();
            }
        }
        private int _MaxClassSize;
        partial void OnMaxClassSizeChanging(int value);
        partial void OnMaxClassSizeChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> AppRecurrenceID {
            get {
                return _AppRecurrenceID;
            }
            set {
                OnAppRecurrenceIDChanging(value);
                ReportPropertyChanging("AppRecurrenceID");
                _AppRecurrenceID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppRecurrenceID");
                OnAppRecurrenceIDChanged();
            }
        }
        private Nullable<int> _AppRecurrenceID;
        partial void OnAppRecurrenceIDChanging(Nullable<int> value);
        partial void OnAppRecurrenceIDChanged();
        #endregion
    }

    #endregion
}

#pragma warning restore 1591
