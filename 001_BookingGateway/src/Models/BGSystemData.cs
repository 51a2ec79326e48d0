/*
 * Carries one BGSystemData row as an Entity Framework ObjectContext entity. Each public property
 * maps to a scalar column of the FrontDeskModel entity type, and ID is the key. Every setter takes
 * the same path: it calls ReportPropertyChanging, stores the value through
 * StructuralObject.SetValidValue, then calls ReportPropertyChanged, so the change tracking
 * inherited from EntityObject sees each assignment. The static factory sets the key and every
 * column marked IsNullable = false, and leaves the nullable strings, Nullable<T> values and Logo
 * bytes null. The backing fields are the only state, and DataMember exposes each property to data
 * contract serialization.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BookingGateway.Models
{
    /// <summary>
    /// Serializable allows formatter-based serialization of the instance. DataContract with
    /// IsReference = true makes DataContractSerializer write an instance once and refer back to it,
    /// so the same object reached twice in a graph is not written twice. EdmEntityType names the
    /// conceptual type this class maps to, and its NamespaceName and Name strings must match the
    /// model for a context to materialize rows into this class.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "FrontDeskModel", Name = "BGSystemData")]
    public class BGSystemData : EntityObject
    {
        /// <summary>
        /// Builds a detached instance with the key and all 29 columns marked IsNullable = false
        /// assigned, so none of the required columns is left at a CLR default by omission.
        /// Parameters map in order to the properties of the same name; for example, passing
        /// bookingOrder: 2 gives BookingOrder == 2. Every nullable column stays null until the
        /// caller sets it. A caller holding an int for bookingOrder must cast it to byte first.
        /// </summary>
        public static BGSystemData CreateBGSystemData(int id, bool sMTPAdvanced, bool displayNoOfBookings, bool enableClassesSection, bool enableAppointmentsSection, bool defaultToMyClasses, int maxGroupAppsPerRequest, bool showAppDuration, int passwordResetDays, int emailActivationDays, bool allowFirstBooking, bool allowBookingsForNewRegistrations, int guestClassAccess, bool allowGuestCancellations, bool allowGuestNewBookings, bool allowGuestReschedules, int classAccess, bool enableEmbedding, int timeBeforeAppointment, bool randomiseAnyAvailablePrac, bool disableAutoDetectMobileSiteForEmbedding, bool allowPatientNotes, int sMTPEncryption, bool privacyPolicy, bool requireDoB, bool requireAddress, bool requireGender, int appStartTimesOption, byte bookingOrder)
        {
            // The implicit parameterless constructor leaves every field at its CLR default (0,
            // false or null) before the assignments below overwrite the required ones.
            BGSystemData bGSystemData = new BGSystemData();
            // This passes through the ID setter's equality guard. With id == 0 the field already
            // holds 0, so no change events fire and the key stays 0. Any other id is reported and
            // stored.
            bGSystemData.ID = id;
            bGSystemData.SMTPAdvanced = sMTPAdvanced;
            bGSystemData.DisplayNoOfBookings = displayNoOfBookings;
            bGSystemData.EnableClassesSection = enableClassesSection;
            bGSystemData.EnableAppointmentsSection = enableAppointmentsSection;
            bGSystemData.DefaultToMyClasses = defaultToMyClasses;
            bGSystemData.MaxGroupAppsPerRequest = maxGroupAppsPerRequest;
            bGSystemData.ShowAppDuration = showAppDuration;
            bGSystemData.PasswordResetDays = passwordResetDays;
            bGSystemData.EmailActivationDays = emailActivationDays;
            bGSystemData.AllowFirstBooking = allowFirstBooking;
            bGSystemData.AllowBookingsForNewRegistrations = allowBookingsForNewRegistrations;
            bGSystemData.GuestClassAccess = guestClassAccess;
            bGSystemData.AllowGuestCancellations = allowGuestCancellations;
            bGSystemData.AllowGuestNewBookings = allowGuestNewBookings;
            bGSystemData.AllowGuestReschedules = allowGuestReschedules;
            bGSystemData.ClassAccess = classAccess;
            bGSystemData.EnableEmbedding = enableEmbedding;
            bGSystemData.TimeBeforeAppointment = timeBeforeAppointment;
            bGSystemData.RandomiseAnyAvailablePrac = randomiseAnyAvailablePrac;
            bGSystemData.DisableAutoDetectMobileSiteForEmbedding = disableAutoDetectMobileSiteForEmbedding;
            bGSystemData.AllowPatientNotes = allowPatientNotes;
            bGSystemData.SMTPEncryption = sMTPEncryption;
            bGSystemData.PrivacyPolicy = privacyPolicy;
            bGSystemData.RequireDoB = requireDoB;
            bGSystemData.RequireAddress = requireAddress;
            bGSystemData.RequireGender = requireGender;
            bGSystemData.AppStartTimesOption = appStartTimesOption;
            // Assigning through the properties instead of the fields means each line raises the
            // PropertyChanging/PropertyChanged pair. No context tracks this new instance yet, so
            // those events record nothing as modified.
            bGSystemData.BookingOrder = bookingOrder;
            // The returned object is not attached to any context. It is persisted only once the
            // caller adds it to one and saves.
            return bGSystemData;
        }

        /// <summary>
        /// ID is the entity key (EntityKeyProperty = true), so a context identifies the row by this
        /// value. Two instances with the same ID cannot both be attached to one context.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember()]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is the only setter that compares before reporting, so assigning its current
                // value skips the change events entirely. On a tracked entity the change tracker
                // rejects a reported change to a key property. The guard lets code reassign an
                // unchanged key without hitting that error.
                if (_ID != value)
                {
                    // The order matters in every setter. Changing is reported before the field is
                    // written so the tracker can capture the original value. Changed is reported
                    // after, so the property is marked modified and listeners read the new value.
                    ReportPropertyChanging("ID");
                    // For a non-nullable int, SetValidValue returns the value as given. The call
                    // keeps this setter in the same shape as the string setters, where the
                    // nullability argument is actually checked.
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Backing store for the key. Its initial 0 is what the guard compares against on a new
        /// instance.
        /// </summary>
        private int _ID;

        /// <summary>
        /// Nullable&lt;byte&gt; columns hold null or 0..255. Assigning from an int needs an
        /// explicit cast, and an unchecked cast wraps, so (byte)300 stores 44.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<byte> LoginAttempts
        {
            get
            {
                return _LoginAttempts;
            }
            set
            {
                // Non-key setters report without comparing. Writing the same value again still
                // raises both events and, on a tracked entity, marks the property modified, so the
                // column is included in the next save's update.
                ReportPropertyChanging("LoginAttempts");
                _LoginAttempts = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LoginAttempts");
            }
        }
        private Nullable<byte> _LoginAttempts;
        /// <summary>
        /// This has the same range as LoginAttempts. Null means no count is stored, and 255 is the
        /// largest count the column can hold.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<byte> BookingAttempts
        {
            get
            {
                return _BookingAttempts;
            }
            set
            {
                ReportPropertyChanging("BookingAttempts");
                _BookingAttempts = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BookingAttempts");
            }
        }
        private Nullable<byte> _BookingAttempts;

        /// <summary>
        /// String columns flagged IsNullable = true pair with SetValidValue(value, true), which
        /// accepts null. With false as the second argument, a null assignment would throw
        /// ConstraintException instead of being stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string SMTPServerName
        {
            get
            {
                return _SMTPServerName;
            }
            set
            {
                ReportPropertyChanging("SMTPServerName");
                // The reference is stored exactly as assigned, with no trimming or format check.
                // Any validation of the server name has to happen before assignment.
                _SMTPServerName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SMTPServerName");
            }
        }
        private string _SMTPServerName;

        /// <summary>
        /// No range check is made here, so any int, including negative values or values above
        /// 65535, is stored as given. Null means no port is stored, so readers must supply their
        /// own fallback, for example GetValueOrDefault(25).
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> SMTPServerPort
        {
            get
            {
                return _SMTPServerPort;
            }
            set
            {
                ReportPropertyChanging("SMTPServerPort");
                _SMTPServerPort = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SMTPServerPort");
            }
        }
        private Nullable<int> _SMTPServerPort;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string SMTPSenderEmail
        {
            get
            {
                return _SMTPSenderEmail;
            }
            set
            {
                ReportPropertyChanging("SMTPSenderEmail");
                _SMTPSenderEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SMTPSenderEmail");
            }
        }
        private string _SMTPSenderEmail;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string SMTPUsername
        {
            get
            {
                return _SMTPUsername;
            }
            set
            {
                ReportPropertyChanging("SMTPUsername");
                _SMTPUsername = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SMTPUsername");
            }
        }
        private string _SMTPUsername;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string SMTPPassword
        {
            get
            {
                return _SMTPPassword;
            }
            set
            {
                ReportPropertyChanging("SMTPPassword");
                _SMTPPassword = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SMTPPassword");
            }
        }
        private string _SMTPPassword;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string SMTPSenderName
        {
            get
            {
                return _SMTPSenderName;
            }
            set
            {
                ReportPropertyChanging("SMTPSenderName");
                _SMTPSenderName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SMTPSenderName");
            }
        }
        private string _SMTPSenderName;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string SMTPBCCEmail
        {
            get
            {
                return _SMTPBCCEmail;
            }
            set
            {
                ReportPropertyChanging("SMTPBCCEmail");
                _SMTPBCCEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SMTPBCCEmail");
            }
        }
        private string _SMTPBCCEmail;

        /// <summary>
        /// This flag is tri-state: true, false or null. Code reading it decides what null means;
        /// GetValueOrDefault() turns null into false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> SMTPUseSSL
        {
            get
            {
                return _SMTPUseSSL;
            }
            set
            {
                ReportPropertyChanging("SMTPUseSSL");
                _SMTPUseSSL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SMTPUseSSL");
            }
        }
        private Nullable<bool> _SMTPUseSSL;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> UsePhysicalLocation
        {
            get
            {
                return _UsePhysicalLocation;
            }
            set
            {
                ReportPropertyChanging("UsePhysicalLocation");
                _UsePhysicalLocation = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UsePhysicalLocation");
            }
        }
        private Nullable<bool> _UsePhysicalLocation;
        /// <summary>
        /// Nullable&lt;byte&gt; like the attempt counters, so it holds null or 0..255, with the
        /// same cast-and-wrap rule on assignment from int.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<byte> DefaultApp
        {
            get
            {
                return _DefaultApp;
            }
            set
            {
                ReportPropertyChanging("DefaultApp");
                _DefaultApp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultApp");
            }
        }
        private Nullable<byte> _DefaultApp;
        /// <summary>
        /// Nullable int with no range check. Null and 0 are different stored states, and only an
        /// explicit null check tells them apart.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> DefaultAppEndTime
        {
            get
            {
                return _DefaultAppEndTime;
            }
            set
            {
                ReportPropertyChanging("DefaultAppEndTime");
                _DefaultAppEndTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultAppEndTime");
            }
        }
        private Nullable<int> _DefaultAppEndTime;

        /// <summary>
        /// Null and 0 are distinct here. Readers that treat a missing threshold as 0 must do so
        /// explicitly, for example CancellationThreshold ?? 0, because the setter stores null as
        /// null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> CancellationThreshold
        {
            get
            {
                return _CancellationThreshold;
            }
            set
            {
                ReportPropertyChanging("CancellationThreshold");
                _CancellationThreshold = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CancellationThreshold");
            }
        }
        private Nullable<int> _CancellationThreshold;

        /// <summary>
        /// The column type is Nullable&lt;bool&gt;, so it holds true, false or null and carries no
        /// text.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> CancellationReason
        {
            get
            {
                return _CancellationReason;
            }
            set
            {
                ReportPropertyChanging("CancellationReason");
                _CancellationReason = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CancellationReason");
            }
        }
        private Nullable<bool> _CancellationReason;

        /// <summary>
        /// Nullable string stored as assigned. No address format check is made at this layer.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string EmailRecipient
        {
            get
            {
                return _EmailRecipient;
            }
            set
            {
                ReportPropertyChanging("EmailRecipient");
                _EmailRecipient = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EmailRecipient");
            }
        }
        private string _EmailRecipient;
        /// <summary>
        /// This and ReceiveMessagesViaFD are independent tri-state flags. Both, either or neither
        /// may be true, and the setters do not keep them consistent with each other or with
        /// EmailRecipient.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> ReceiveMessagesViaEmail
        {
            get
            {
                return _ReceiveMessagesViaEmail;
            }
            set
            {
                ReportPropertyChanging("ReceiveMessagesViaEmail");
                _ReceiveMessagesViaEmail = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReceiveMessagesViaEmail");
            }
        }
        private Nullable<bool> _ReceiveMessagesViaEmail;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<bool> ReceiveMessagesViaFD
        {
            get
            {
                return _ReceiveMessagesViaFD;
            }
            set
            {
                ReportPropertyChanging("ReceiveMessagesViaFD");
                _ReceiveMessagesViaFD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ReceiveMessagesViaFD");
            }
        }
        private Nullable<bool> _ReceiveMessagesViaFD;
        /// <summary>
        /// MaxAppsBeforeLockout and LockoutHours are separate nullable ints. The setters enforce no
        /// relation between them, so one can be null while the other is set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> MaxAppsBeforeLockout
        {
            get
            {
                return _MaxAppsBeforeLockout;
            }
            set
            {
                ReportPropertyChanging("MaxAppsBeforeLockout");
                _MaxAppsBeforeLockout = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxAppsBeforeLockout");
            }
        }
        private Nullable<int> _MaxAppsBeforeLockout;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> LockoutHours
        {
            get
            {
                return _LockoutHours;
            }
            set
            {
                ReportPropertyChanging("LockoutHours");
                _LockoutHours = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LockoutHours");
            }
        }
        private Nullable<int> _LockoutHours;
        /// <summary>
        /// A plain nullable int. The setter applies no range or format rule to it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> ThemeColour
        {
            get
            {
                return _ThemeColour;
            }
            set
            {
                ReportPropertyChanging("ThemeColour");
                _ThemeColour = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ThemeColour");
            }
        }
        private Nullable<int> _ThemeColour;
        /// <summary>
        /// The Display* strings all follow the nullable-string pattern: null is accepted and other
        /// values are stored unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string DisplayClinicName
        {
            get
            {
                return _DisplayClinicName;
            }
            set
            {
                ReportPropertyChanging("DisplayClinicName");
                _DisplayClinicName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayClinicName");
            }
        }
        private string _DisplayClinicName;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string DisplayBusinessDesc
        {
            get
            {
                return _DisplayBusinessDesc;
            }
            set
            {
                ReportPropertyChanging("DisplayBusinessDesc");
                _DisplayBusinessDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayBusinessDesc");
            }
        }
        private string _DisplayBusinessDesc;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string DisplayClientDesc
        {
            get
            {
                return _DisplayClientDesc;
            }
            set
            {
                ReportPropertyChanging("DisplayClientDesc");
                _DisplayClientDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayClientDesc");
            }
        }
        private string _DisplayClientDesc;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string DisplayPracDesc
        {
            get
            {
                return _DisplayPracDesc;
            }
            set
            {
                ReportPropertyChanging("DisplayPracDesc");
                _DisplayPracDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayPracDesc");
            }
        }
        private string _DisplayPracDesc;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string DisplayClinicPhone
        {
            get
            {
                return _DisplayClinicPhone;
            }
            set
            {
                ReportPropertyChanging("DisplayClinicPhone");
                _DisplayClinicPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayClinicPhone");
            }
        }
        private string _DisplayClinicPhone;
        /// <summary>
        /// Nullable int ordering value with no bounds enforced by the setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> PracFilterOrder
        {
            get
            {
                return _PracFilterOrder;
            }
            set
            {
                ReportPropertyChanging("PracFilterOrder");
                _PracFilterOrder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PracFilterOrder");
            }
        }
        private Nullable<int> _PracFilterOrder;

        /// <summary>
        /// Logo is the only property whose getter goes through StructuralObject.GetValidValue
        /// instead of returning the field directly. Otherwise it follows the nullable pattern, and
        /// null means no image bytes are stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Byte[] Logo
        {
            get
            {
                return StructuralObject.GetValidValue(_Logo);
            }
            set
            {
                ReportPropertyChanging("Logo");
                // A change is reported only when an array is assigned through this setter. Editing
                // bytes inside an array without assigning it back raises no events, so a tracked
                // entity would not mark Logo modified.
                _Logo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Logo");
            }
        }
        /// <summary>
        /// The field is declared byte[] and the property Byte[]; these are the same type.
        /// </summary>
        private byte[] _Logo;

        /// <summary>
        /// Nullable int with no lower or upper bound checked here. A negative or null value reaches
        /// readers unchanged.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> AppMonthsInAdvance
        {
            get
            {
                return _AppMonthsInAdvance;
            }
            set
            {
                ReportPropertyChanging("AppMonthsInAdvance");
                _AppMonthsInAdvance = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppMonthsInAdvance");
            }
        }
        private Nullable<int> _AppMonthsInAdvance;
        /// <summary>
        /// Nullable string stored verbatim. No URL parsing or validation happens in the setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string URL
        {
            get
            {
                return _URL;
            }
            set
            {
                ReportPropertyChanging("URL");
                _URL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("URL");
            }
        }
        private string _URL;

        /// <summary>
        /// This is the first of the non-nullable columns after the key. All of them are factory
        /// parameters, since a bare new instance would leave them at false or 0.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool SMTPAdvanced
        {
            get
            {
                return _SMTPAdvanced;
            }
            set
            {
                ReportPropertyChanging("SMTPAdvanced");
                _SMTPAdvanced = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SMTPAdvanced");
            }
        }
        private bool _SMTPAdvanced;
        /// <summary>
        /// Nullable string stored as given. Nothing in this class reads or compares it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string BGVersion
        {
            get
            {
                return _BGVersion;
            }
            set
            {
                ReportPropertyChanging("BGVersion");
                _BGVersion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BGVersion");
            }
        }
        private string _BGVersion;
        /// <summary>
        /// This is kept separately from DefaultAppEndTime. Each can be null or set independently.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> DefaultClassEndTime
        {
            get
            {
                return _DefaultClassEndTime;
            }
            set
            {
                ReportPropertyChanging("DefaultClassEndTime");
                _DefaultClassEndTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultClassEndTime");
            }
        }
        private Nullable<int> _DefaultClassEndTime;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool DisplayNoOfBookings
        {
            get
            {
                return _DisplayNoOfBookings;
            }
            set
            {
                ReportPropertyChanging("DisplayNoOfBookings");
                _DisplayNoOfBookings = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DisplayNoOfBookings");
            }
        }
        private bool _DisplayNoOfBookings;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool EnableClassesSection
        {
            get
            {
                return _EnableClassesSection;
            }
            set
            {
                ReportPropertyChanging("EnableClassesSection");
                _EnableClassesSection = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnableClassesSection");
            }
        }
        private bool _EnableClassesSection;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool EnableAppointmentsSection
        {
            get
            {
                return _EnableAppointmentsSection;
            }
            set
            {
                ReportPropertyChanging("EnableAppointmentsSection");
                _EnableAppointmentsSection = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnableAppointmentsSection");
            }
        }
        private bool _EnableAppointmentsSection;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool DefaultToMyClasses
        {
            get
            {
                return _DefaultToMyClasses;
            }
            set
            {
                ReportPropertyChanging("DefaultToMyClasses");
                _DefaultToMyClasses = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultToMyClasses");
            }
        }
        private bool _DefaultToMyClasses;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string DisplayClassName
        {
            get
            {
                return _DisplayClassName;
            }
            set
            {
                ReportPropertyChanging("DisplayClassName");
                _DisplayClassName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayClassName");
            }
        }
        private string _DisplayClassName;

        /// <summary>
        /// A non-nullable int with no bound enforced here. 0 or negative values are stored as
        /// given, so code using it as a per-request limit must handle them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int MaxGroupAppsPerRequest
        {
            get
            {
                return _MaxGroupAppsPerRequest;
            }
            set
            {
                ReportPropertyChanging("MaxGroupAppsPerRequest");
                _MaxGroupAppsPerRequest = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxGroupAppsPerRequest");
            }
        }
        private int _MaxGroupAppsPerRequest;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool ShowAppDuration
        {
            get
            {
                return _ShowAppDuration;
            }
            set
            {
                ReportPropertyChanging("ShowAppDuration");
                _ShowAppDuration = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowAppDuration");
            }
        }
        private bool _ShowAppDuration;

        /// <summary>
        /// PasswordResetDays and EmailActivationDays are required ints. Neither setter rejects 0 or
        /// negative day counts.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int PasswordResetDays
        {
            get
            {
                return _PasswordResetDays;
            }
            set
            {
                ReportPropertyChanging("PasswordResetDays");
                _PasswordResetDays = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PasswordResetDays");
            }
        }
        private int _PasswordResetDays;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int EmailActivationDays
        {
            get
            {
                return _EmailActivationDays;
            }
            set
            {
                ReportPropertyChanging("EmailActivationDays");
                _EmailActivationDays = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmailActivationDays");
            }
        }
        private int _EmailActivationDays;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool AllowFirstBooking
        {
            get
            {
                return _AllowFirstBooking;
            }
            set
            {
                ReportPropertyChanging("AllowFirstBooking");
                _AllowFirstBooking = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllowFirstBooking");
            }
        }
        private bool _AllowFirstBooking;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool AllowBookingsForNewRegistrations
        {
            get
            {
                return _AllowBookingsForNewRegistrations;
            }
            set
            {
                ReportPropertyChanging("AllowBookingsForNewRegistrations");
                _AllowBookingsForNewRegistrations = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllowBookingsForNewRegistrations");
            }
        }
        private bool _AllowBookingsForNewRegistrations;

        /// <summary>
        /// GuestClassAccess and ClassAccess are separate required ints. The setters accept any int
        /// value for either.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int GuestClassAccess
        {
            get
            {
                return _GuestClassAccess;
            }
            set
            {
                ReportPropertyChanging("GuestClassAccess");
                _GuestClassAccess = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GuestClassAccess");
            }
        }
        private int _GuestClassAccess;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool AllowGuestCancellations
        {
            get
            {
                return _AllowGuestCancellations;
            }
            set
            {
                ReportPropertyChanging("AllowGuestCancellations");
                _AllowGuestCancellations = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllowGuestCancellations");
            }
        }
        private bool _AllowGuestCancellations;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool AllowGuestNewBookings
        {
            get
            {
                return _AllowGuestNewBookings;
            }
            set
            {
                ReportPropertyChanging("AllowGuestNewBookings");
                _AllowGuestNewBookings = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllowGuestNewBookings");
            }
        }
        private bool _AllowGuestNewBookings;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool AllowGuestReschedules
        {
            get
            {
                return _AllowGuestReschedules;
            }
            set
            {
                ReportPropertyChanging("AllowGuestReschedules");
                _AllowGuestReschedules = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllowGuestReschedules");
            }
        }
        private bool _AllowGuestReschedules;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int ClassAccess
        {
            get
            {
                return _ClassAccess;
            }
            set
            {
                ReportPropertyChanging("ClassAccess");
                _ClassAccess = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClassAccess");
            }
        }
        private int _ClassAccess;

        /// <summary>
        /// The nullable counterpart to the required int columns. Null means no category is stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> GuestFeeCategory
        {
            get
            {
                return _GuestFeeCategory;
            }
            set
            {
                ReportPropertyChanging("GuestFeeCategory");
                _GuestFeeCategory = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GuestFeeCategory");
            }
        }
        private Nullable<int> _GuestFeeCategory;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool EnableEmbedding
        {
            get
            {
                return _EnableEmbedding;
            }
            set
            {
                ReportPropertyChanging("EnableEmbedding");
                _EnableEmbedding = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EnableEmbedding");
            }
        }
        private bool _EnableEmbedding;
        /// <summary>
        /// Stored verbatim as a nullable string. This class does no encoding or escaping of the
        /// content.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string GoogleAnalyticsScript
        {
            get
            {
                return _GoogleAnalyticsScript;
            }
            set
            {
                ReportPropertyChanging("GoogleAnalyticsScript");
                _GoogleAnalyticsScript = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GoogleAnalyticsScript");
            }
        }
        private string _GoogleAnalyticsScript;

        /// <summary>
        /// A required int with no unit or range enforced in the setter. The factory must be given a
        /// value, and a bare new instance starts at 0.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int TimeBeforeAppointment
        {
            get
            {
                return _TimeBeforeAppointment;
            }
            set
            {
                ReportPropertyChanging("TimeBeforeAppointment");
                _TimeBeforeAppointment = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TimeBeforeAppointment");
            }
        }
        private int _TimeBeforeAppointment;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool RandomiseAnyAvailablePrac
        {
            get
            {
                return _RandomiseAnyAvailablePrac;
            }
            set
            {
                ReportPropertyChanging("RandomiseAnyAvailablePrac");
                _RandomiseAnyAvailablePrac = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RandomiseAnyAvailablePrac");
            }
        }
        private bool _RandomiseAnyAvailablePrac;
        /// <summary>
        /// Nullable like CancellationThreshold. Null and 0 are distinct, and the two thresholds are
        /// not checked against each other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public Nullable<int> RescheduleThreshold
        {
            get
            {
                return _RescheduleThreshold;
            }
            set
            {
                ReportPropertyChanging("RescheduleThreshold");
                _RescheduleThreshold = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RescheduleThreshold");
            }
        }
        private Nullable<int> _RescheduleThreshold;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool DisableAutoDetectMobileSiteForEmbedding
        {
            get
            {
                return _DisableAutoDetectMobileSiteForEmbedding;
            }
            set
            {
                ReportPropertyChanging("DisableAutoDetectMobileSiteForEmbedding");
                _DisableAutoDetectMobileSiteForEmbedding = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DisableAutoDetectMobileSiteForEmbedding");
            }
        }
        private bool _DisableAutoDetectMobileSiteForEmbedding;
        /// <summary>
        /// GoogleTagManagerHead and GoogleTagManagerBody are independent nullable strings. Setting
        /// one does not require or change the other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string GoogleTagManagerHead
        {
            get
            {
                return _GoogleTagManagerHead;
            }
            set
            {
                ReportPropertyChanging("GoogleTagManagerHead");
                _GoogleTagManagerHead = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GoogleTagManagerHead");
            }
        }
        private string _GoogleTagManagerHead;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string GoogleTagManagerBody
        {
            get
            {
                return _GoogleTagManagerBody;
            }
            set
            {
                ReportPropertyChanging("GoogleTagManagerBody");
                _GoogleTagManagerBody = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("GoogleTagManagerBody");
            }
        }
        private string _GoogleTagManagerBody;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool AllowPatientNotes
        {
            get
            {
                return _AllowPatientNotes;
            }
            set
            {
                ReportPropertyChanging("AllowPatientNotes");
                _AllowPatientNotes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AllowPatientNotes");
            }
        }
        private bool _AllowPatientNotes;

        /// <summary>
        /// SMTPEncryption is a required int stored alongside the nullable SMTPUseSSL flag. No
        /// setter keeps the two consistent.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int SMTPEncryption
        {
            get
            {
                return _SMTPEncryption;
            }
            set
            {
                ReportPropertyChanging("SMTPEncryption");
                _SMTPEncryption = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SMTPEncryption");
            }
        }
        private int _SMTPEncryption;

        /// <summary>
        /// The required PrivacyPolicy flag and the nullable PrivacyPolicyURL are set independently.
        /// The flag can be true while the URL is null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool PrivacyPolicy
        {
            get
            {
                return _PrivacyPolicy;
            }
            set
            {
                ReportPropertyChanging("PrivacyPolicy");
                _PrivacyPolicy = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrivacyPolicy");
            }
        }
        private bool _PrivacyPolicy;
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember()]
        public string PrivacyPolicyURL
        {
            get
            {
                return _PrivacyPolicyURL;
            }
            set
            {
                ReportPropertyChanging("PrivacyPolicyURL");
                _PrivacyPolicyURL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PrivacyPolicyURL");
            }
        }
        private string _PrivacyPolicyURL;

        /// <summary>
        /// RequireDoB, RequireAddress and RequireGender are required bools. Each starts false on a
        /// bare instance and is set through the factory.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool RequireDoB
        {
            get
            {
                return _RequireDoB;
            }
            set
            {
                ReportPropertyChanging("RequireDoB");
                _RequireDoB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequireDoB");
            }
        }
        private bool _RequireDoB;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool RequireAddress
        {
            get
            {
                return _RequireAddress;
            }
            set
            {
                ReportPropertyChanging("RequireAddress");
                _RequireAddress = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequireAddress");
            }
        }
        private bool _RequireAddress;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public bool RequireGender
        {
            get
            {
                return _RequireGender;
            }
            set
            {
                ReportPropertyChanging("RequireGender");
                _RequireGender = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequireGender");
            }
        }
        private bool _RequireGender;

        /// <summary>
        /// A required int taken as the factory's second-to-last parameter. Any int value is
        /// accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public int AppStartTimesOption
        {
            get
            {
                return _AppStartTimesOption;
            }
            set
            {
                ReportPropertyChanging("AppStartTimesOption");
                _AppStartTimesOption = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppStartTimesOption");
            }
        }
        private int _AppStartTimesOption;

        /// <summary>
        /// A required byte and the factory's last parameter, so it holds 0..255. For example,
        /// (byte)256 stores 0.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember()]
        public byte BookingOrder
        {
            get
            {
                return _BookingOrder;
            }
            set
            {
                ReportPropertyChanging("BookingOrder");
                _BookingOrder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BookingOrder");
            }
        }
        /// <summary>
        /// Defaults to 0 until the factory or a caller assigns it.
        /// </summary>
        private byte _BookingOrder;
    }
}
