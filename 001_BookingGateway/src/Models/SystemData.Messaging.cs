/*
 * Exposes one group of stored columns of the SystemData entity as Entity Framework scalar
 * properties on an EntityObject, covering flags, numeric settings, nullable timestamps and
 * free-text strings. Every setter follows the same pattern: it calls ReportPropertyChanging,
 * stores the value through StructuralObject.SetValidValue, and then calls ReportPropertyChanged,
 * so the object's change tracker records the old and new values. Most non-nullable value-type
 * setters, plus MailChimpAPIVersion, skip all three steps when the new value equals the current
 * one. The nullable setters, and every string setter except MailChimpAPIVersion, report a change
 * on every assignment, even when the value is the same.
 */
namespace BookingGateway.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    public partial class SystemData : EntityObject
    {
        /// <summary>
        /// The attribute marks Postcode as an entity key property that must not be null. Entity
        /// Framework refuses changes to a key through ReportPropertyChanging once an attached
        /// entity is past the Added state, so change this value only on new or detached objects.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public short Postcode
        {
            get
            {
                // Reading the value touches only the backing field and raises no tracking calls,
                // so getters are cheap and have no side effects.
                return _Postcode;
            }
            set
            {
                // Because of this guard, assigning the value the property already holds, such as
                // 2000 over 2000, raises no events and leaves the entity's modified state alone.
                if (_Postcode != value)
                {
                    // This call has to come before the field is written, so the tracker can
                    // capture the value being replaced. The same lookup argument is passed to both
                    // notification calls, and the two must name the same property.
                    ReportPropertyChanging(StringLookup.op(-659775872));
                    // For a short, SetValidValue has no constraint to check, so the value passes
                    // through unchanged; any value from -32768 to 32767 is accepted.
                    _Postcode = StructuralObject.SetValidValue(value);
                    // This closes the pair opened by ReportPropertyChanging; if the Changed call
                    // is left out after a Changing call, the tracker is left mid-change for this
                    // property.
                    ReportPropertyChanged(StringLookup.op(-659775872));
                }
            }
        }
        /// <summary>
        /// A newly constructed object holds 0 here until a value is assigned or loaded.
        /// </summary>
        private short _Postcode;
        
        /// <summary>
        /// A key-marked, non-nullable bool; its setter uses the equality guard, so only a real flip
        /// from false to true, or back, is reported.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool ShowWarningsInWAB
        {
            get
            {
                return _ShowWarningsInWAB;
            }
            set
            {
                // For example, if the field is false and true is assigned, the guard passes and
                // both notifications fire; assigning true again does nothing.
                if (_ShowWarningsInWAB != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775823));
                    _ShowWarningsInWAB = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775823));
                }
            }
        }
        /// <summary>
        /// Defaults to false on a fresh instance.
        /// </summary>
        private bool _ShowWarningsInWAB;
        
        /// <summary>
        /// The setter pattern is the same as for the other guarded bools; a data contract
        /// serializer assigning the value during deserialization also runs this setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool WantLastBilledApp
        {
            get
            {
                return _WantLastBilledApp;
            }
            set
            {
                // The guard keeps the change tracker from marking the entity modified when a form
                // writes back an unchanged checkbox value.
                if (_WantLastBilledApp != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775831));
                    _WantLastBilledApp = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775831));
                }
            }
        }
        private bool _WantLastBilledApp;
        
        /// <summary>
        /// The attribute declares this bool part of the key and non-nullable, so a database null
        /// cannot be represented here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool BPAYAcceptCredit
        {
            get
            {
                return _BPAYAcceptCredit;
            }
            set
            {
                // An unchanged assignment returns here without any tracking calls.
                if (_BPAYAcceptCredit != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659783384));
                    _BPAYAcceptCredit = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659783384));
                }
            }
        }
        private bool _BPAYAcceptCredit;
        
        /// <summary>
        /// A nullable string column; unlike the value-type properties, its setter has no equality
        /// guard.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string WebAppBookURL
        {
            get
            {
                return _WebAppBookURL;
            }
            set
            {
                // This runs on every assignment, so writing back the same text still reports a
                // change to the tracker.
                ReportPropertyChanging(StringLookup.op(-659775935));
                // The second argument tells SetValidValue that null is allowed, so clearing the
                // value stores null instead of throwing.
                _WebAppBookURL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659775935));
            }
        }
        /// <summary>
        /// Null until a value is assigned or loaded.
        /// </summary>
        private string _WebAppBookURL;
        
        /// <summary>
        /// A guarded, non-nullable bool like the others; it defaults to false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool WABShowTooltip
        {
            get
            {
                return _WABShowTooltip;
            }
            set
            {
                if (_WABShowTooltip != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775883));
                    _WABShowTooltip = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775883));
                }
            }
        }
        private bool _WABShowTooltip;
        
        /// <summary>
        /// A guarded key-marked bool; turning it on does not by itself check that the related
        /// string settings below are filled in.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool MailChimpEnabled
        {
            get
            {
                return _MailChimpEnabled;
            }
            set
            {
                if (_MailChimpEnabled != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775896));
                    _MailChimpEnabled = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775896));
                }
            }
        }
        private bool _MailChimpEnabled;
        
        /// <summary>
        /// A nullable string stored and reported as given; this code does no trimming or format
        /// check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MailChimpAPIKey
        {
            get
            {
                return _MailChimpAPIKey;
            }
            set
            {
                // Without a guard, assigning the same text still calls ReportPropertyChanging and
                // ReportPropertyChanged.
                ReportPropertyChanging(StringLookup.op(-659775999));
                _MailChimpAPIKey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659775999));
            }
        }
        private string _MailChimpAPIKey;
        
        /// <summary>
        /// An empty string and null are distinct values here: both pass SetValidValue with
        /// nullability allowed and are stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MailChimpListID
        {
            get
            {
                return _MailChimpListID;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659775945));
                _MailChimpListID = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659775945));
            }
        }
        private string _MailChimpListID;
        
        /// <summary>
        /// Same unguarded nullable-string pattern; each assignment is reported.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MailChimpAccountName
        {
            get
            {
                return _MailChimpAccountName;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659775955));
                _MailChimpAccountName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659775955));
            }
        }
        private string _MailChimpAccountName;
        
        /// <summary>
        /// Accepts null; assignments of an identical value are still reported to the tracker.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MailChimpUserName
        {
            get
            {
                return _MailChimpUserName;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659775034));
                _MailChimpUserName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659775034));
            }
        }
        private string _MailChimpUserName;
        
        /// <summary>
        /// Stored exactly as assigned; this property does not check that the text is a well-formed
        /// address.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MailChimpEmail
        {
            get
            {
                return _MailChimpEmail;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659774978));
                _MailChimpEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659774978));
            }
        }
        private string _MailChimpEmail;
        
        /// <summary>
        /// A non-nullable bool marked as key; its setter compares before reporting.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool MailChimpExcludeArchived
        {
            get
            {
                return _MailChimpExcludeArchived;
            }
            set
            {
                if (_MailChimpExcludeArchived != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775083));
                    _MailChimpExcludeArchived = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775083));
                }
            }
        }
        private bool _MailChimpExcludeArchived;
        
        /// <summary>
        /// A nullable DateTime with no guard; null means no value is stored, and assigning null
        /// over null still reports a change.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> MailChimpLastUpload
        {
            get
            {
                return _MailChimpLastUpload;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659753720));
                // For a nullable DateTime, SetValidValue passes the value through, so any DateTime
                // or null is accepted without range checks.
                _MailChimpLastUpload = StructuralObject.SetValidValue(value);
                ReportPropertyChanged(StringLookup.op(-659753720));
            }
        }
        private Nullable<global::System.DateTime> _MailChimpLastUpload;
        
        /// <summary>
        /// Holds a nullable DateTime, not a bool, despite its name; null and any DateTime are both
        /// accepted.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> MailChimpSetArchiveFlag
        {
            get
            {
                return _MailChimpSetArchiveFlag;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659775054));
                _MailChimpSetArchiveFlag = StructuralObject.SetValidValue(value);
                ReportPropertyChanged(StringLookup.op(-659775054));
            }
        }
        private Nullable<global::System.DateTime> _MailChimpSetArchiveFlag;
        
        /// <summary>
        /// The same nullable DateTime pattern, unguarded, with null allowed.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> MailChimpLastUnsubscribe
        {
            get
            {
                return _MailChimpLastUnsubscribe;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659775152));
                _MailChimpLastUnsubscribe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged(StringLookup.op(-659775152));
            }
        }
        private Nullable<global::System.DateTime> _MailChimpLastUnsubscribe;
        
        /// <summary>
        /// A nullable string; every assignment is reported, whether or not the text changes.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string WCQAPIKey
        {
            get
            {
                return _WCQAPIKey;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659775119));
                _WCQAPIKey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659775119));
            }
        }
        private string _WCQAPIKey;
        
        /// <summary>
        /// Accepts null and stores the text unaltered.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string WCQUsername
        {
            get
            {
                return _WCQUsername;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659775135));
                _WCQUsername = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659775135));
            }
        }
        private string _WCQUsername;
        
        /// <summary>
        /// Held and serialized as plain string text in this class, like the other string settings;
        /// the setter only checks nullability, which is allowed.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string WCQPassword
        {
            get
            {
                return _WCQPassword;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659775213));
                _WCQPassword = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659775213));
            }
        }
        private string _WCQPassword;
        
        /// <summary>
        /// A non-nullable int marked as key; a fresh object holds 0 until a value is assigned, and
        /// the setter does not check that a matching template exists.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int ReceiptEmailTemplateID
        {
            get
            {
                return _ReceiptEmailTemplateID;
            }
            set
            {
                // Only an actual change, such as 3 to 5, triggers the notification pair.
                if (_ReceiptEmailTemplateID != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659780119));
                    _ReceiptEmailTemplateID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659780119));
                }
            }
        }
        private int _ReceiptEmailTemplateID;
        
        /// <summary>
        /// A single nullable string; any structure in its contents is not parsed or checked here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string DefaultColours
        {
            get
            {
                return _DefaultColours;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659775227));
                _DefaultColours = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659775227));
            }
        }
        private string _DefaultColours;
        
        /// <summary>
        /// Nullable string, unguarded, stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string WCQURL
        {
            get
            {
                return _WCQURL;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659775176));
                _WCQURL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659775176));
            }
        }
        private string _WCQURL;
        
        /// <summary>
        /// A three-state flag: null, true or false. Because it is nullable, its setter has no
        /// guard, so assigning null when the field is already null still reports a change.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> WCQEnabled
        {
            get
            {
                return _WCQEnabled;
            }
            set
            {
                // Callers reading this must handle null separately from false; HasValue
                // distinguishes an unset value.
                ReportPropertyChanging(StringLookup.op(-659775193));
                _WCQEnabled = StructuralObject.SetValidValue(value);
                ReportPropertyChanged(StringLookup.op(-659775193));
            }
        }
        private Nullable<bool> _WCQEnabled;
        
        /// <summary>
        /// Nullable string with the usual unguarded setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string WCQAccountName
        {
            get
            {
                return _WCQAccountName;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659783487));
                _WCQAccountName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659783487));
            }
        }
        private string _WCQAccountName;
        
        /// <summary>
        /// Kept as a string, not a number, so leading zeros or other characters are preserved as
        /// assigned.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string WCQAccountNumber
        {
            get
            {
                return _WCQAccountNumber;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659783436));
                _WCQAccountNumber = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659783436));
            }
        }
        private string _WCQAccountNumber;
        
        /// <summary>
        /// A non-nullable int; this class places no range on it, so any int, including negative
        /// values, is stored.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int BPAYCheckDigitRoutine
        {
            get
            {
                return _BPAYCheckDigitRoutine;
            }
            set
            {
                // The guard skips tracking when the same number is assigned again.
                if (_BPAYCheckDigitRoutine != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775274));
                    _BPAYCheckDigitRoutine = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775274));
                }
            }
        }
        private int _BPAYCheckDigitRoutine;
        
        /// <summary>
        /// Nullable string; each assignment is reported to the tracker.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PNChannel
        {
            get
            {
                return _PNChannel;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659775246));
                _PNChannel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659775246));
            }
        }
        private string _PNChannel;
        
        /// <summary>
        /// Guarded key-marked bool, false on a fresh object.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool MessengerIsGlobal
        {
            get
            {
                return _MessengerIsGlobal;
            }
            set
            {
                if (_MessengerIsGlobal != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775262));
                    _MessengerIsGlobal = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775262));
                }
            }
        }
        private bool _MessengerIsGlobal;
        
        /// <summary>
        /// Guarded non-nullable bool; only a real change of value is reported.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool AddiCalendarToSMSReminders
        {
            get
            {
                return _AddiCalendarToSMSReminders;
            }
            set
            {
                if (_AddiCalendarToSMSReminders != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775334));
                    _AddiCalendarToSMSReminders = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775334));
                }
            }
        }
        private bool _AddiCalendarToSMSReminders;
        
        /// <summary>
        /// Guarded bool; its value is not checked against the reminder settings that follow.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool UseSMSReminderRule
        {
            get
            {
                return _UseSMSReminderRule;
            }
            set
            {
                if (_UseSMSReminderRule != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775299));
                    _UseSMSReminderRule = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775299));
                }
            }
        }
        private bool _UseSMSReminderRule;
        
        /// <summary>
        /// A non-nullable int with no range check; 0 or a negative value is stored as given.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int SMSReminderBeforeApp
        {
            get
            {
                return _SMSReminderBeforeApp;
            }
            set
            {
                if (_SMSReminderBeforeApp != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775404));
                    _SMSReminderBeforeApp = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775404));
                }
            }
        }
        private int _SMSReminderBeforeApp;
        
        /// <summary>
        /// Guarded bool; this class does not tie it to the two exclusion DateTime values below.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool SMSReminderExclusions
        {
            get
            {
                return _SMSReminderExclusions;
            }
            set
            {
                if (_SMSReminderExclusions != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775375));
                    _SMSReminderExclusions = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775375));
                }
            }
        }
        private bool _SMSReminderExclusions;
        
        /// <summary>
        /// A non-nullable DateTime, so it can never be null; a fresh object holds
        /// default(DateTime).
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime SMSReminderExcludeStart
        {
            get
            {
                return _SMSReminderExcludeStart;
            }
            set
            {
                // DateTime inequality compares ticks, so a value that differs only in Kind but has
                // the same ticks counts as unchanged and is not reported.
                if (_SMSReminderExcludeStart != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775379));
                    _SMSReminderExcludeStart = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775379));
                }
            }
        }
        private global::System.DateTime _SMSReminderExcludeStart;
        
        /// <summary>
        /// Nothing here enforces that this value falls after SMSReminderExcludeStart; the two
        /// setters are independent.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime SMSReminderExcludeEnd
        {
            get
            {
                return _SMSReminderExcludeEnd;
            }
            set
            {
                if (_SMSReminderExcludeEnd != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775477));
                    _SMSReminderExcludeEnd = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775477));
                }
            }
        }
        private global::System.DateTime _SMSReminderExcludeEnd;
        
        /// <summary>
        /// Guarded non-nullable bool.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool SMSReminderSetTime
        {
            get
            {
                return _SMSReminderSetTime;
            }
            set
            {
                if (_SMSReminderSetTime != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659775449));
                    _SMSReminderSetTime = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659775449));
                }
            }
        }
        private bool _SMSReminderSetTime;
        
        /// <summary>
        /// A plain int; the setter does not check it against any list or bound, so callers must
        /// keep it in whatever range they index with.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int SMSReminderSetTimeIndex
        {
            get
            {
                return _SMSReminderSetTimeIndex;
            }
            set
            {
                if (_SMSReminderSetTimeIndex != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659774498));
                    _SMSReminderSetTimeIndex = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659774498));
                }
            }
        }
        private int _SMSReminderSetTimeIndex;
        
        /// <summary>
        /// A non-nullable DateTime with the same tick-based equality guard as the exclusion range.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime SMSReminderTime
        {
            get
            {
                return _SMSReminderTime;
            }
            set
            {
                if (_SMSReminderTime != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659774468));
                    _SMSReminderTime = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659774468));
                }
            }
        }
        private global::System.DateTime _SMSReminderTime;
        
        /// <summary>
        /// Guarded non-nullable bool.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool AutoSMS
        {
            get
            {
                return _AutoSMS;
            }
            set
            {
                if (_AutoSMS != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659780597));
                    _AutoSMS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659780597));
                }
            }
        }
        private bool _AutoSMS;
        
        /// <summary>
        /// A nullable int, so "no template" is stored as null, not 0; the setter is unguarded and
        /// reports every assignment.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> AutoSMSTemplateID
        {
            get
            {
                return _AutoSMSTemplateID;
            }
            set
            {
                // Assigning null over null still calls both tracking methods, because nullable
                // properties skip the equality check.
                ReportPropertyChanging(StringLookup.op(-659780310));
                _AutoSMSTemplateID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged(StringLookup.op(-659780310));
            }
        }
        private Nullable<int> _AutoSMSTemplateID;
        
        /// <summary>
        /// Guarded key-marked bool, defaulting to false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool AutoSMSiCalendar
        {
            get
            {
                return _AutoSMSiCalendar;
            }
            set
            {
                if (_AutoSMSiCalendar != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659774574));
                    _AutoSMSiCalendar = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659774574));
                }
            }
        }
        private bool _AutoSMSiCalendar;
        
        /// <summary>
        /// Nullable string, reported on every assignment.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PNChannelSMSReceipt
        {
            get
            {
                return _PNChannelSMSReceipt;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659774581));
                _PNChannelSMSReceipt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659774581));
            }
        }
        private string _PNChannelSMSReceipt;
        
        /// <summary>
        /// Kept as a string, so this code does no numeric parsing or ordering of the token.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PNDeliveryReceiptTimeToken
        {
            get
            {
                return _PNDeliveryReceiptTimeToken;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659774555));
                _PNDeliveryReceiptTimeToken = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659774555));
            }
        }
        private string _PNDeliveryReceiptTimeToken;
        
        /// <summary>
        /// A byte, so only 0 through 255 fit; an unchecked cast such as (byte)256 wraps to 0 before
        /// the setter ever sees it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public byte ConvertAttachmentsToPDF
        {
            get
            {
                return _ConvertAttachmentsToPDF;
            }
            set
            {
                // The guard compares the byte values, so writing the current value back raises no
                // events.
                if (_ConvertAttachmentsToPDF != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659774652));
                    _ConvertAttachmentsToPDF = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659774652));
                }
            }
        }
        private byte _ConvertAttachmentsToPDF;
        
        /// <summary>
        /// The only string here declared non-nullable, and the only string setter with an equality
        /// guard.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string MailChimpAPIVersion
        {
            get
            {
                return _MailChimpAPIVersion;
            }
            set
            {
                // String inequality here compares contents ordinally, so assigning an equal string
                // instance is skipped.
                if (_MailChimpAPIVersion != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659774622));
                    // Passing false makes SetValidValue throw on null, so null can never be stored
                    // here through this setter, though the guard runs first; a fresh object still
                    // holds null until its first assignment.
                    _MailChimpAPIVersion = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged(StringLookup.op(-659774622));
                }
            }
        }
        private string _MailChimpAPIVersion;
        
        /// <summary>
        /// Nullable string, unguarded; null clears the stored value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string MailChimpUpgradeCode
        {
            get
            {
                return _MailChimpUpgradeCode;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659774692));
                _MailChimpUpgradeCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659774692));
            }
        }
        private string _MailChimpUpgradeCode;
        
        /// <summary>
        /// Same unguarded nullable-string pattern as MailChimpUpgradeCode; this setter does not
        /// link the two values.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string NewMailChimpUpgradeCode
        {
            get
            {
                return _NewMailChimpUpgradeCode;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659774663));
                _NewMailChimpUpgradeCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659774663));
            }
        }
        private string _NewMailChimpUpgradeCode;
        
        /// <summary>
        /// Guarded key-marked bool.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool AllowMultipleInst
        {
            get
            {
                return _AllowMultipleInst;
            }
            set
            {
                if (_AllowMultipleInst != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659774761));
                    _AllowMultipleInst = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659774761));
                }
            }
        }
        private bool _AllowMultipleInst;
        
        /// <summary>
        /// Guarded bool; the setter does not tie it to AllowMultipleInst.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool AMISetFromIni
        {
            get
            {
                return _AMISetFromIni;
            }
            set
            {
                if (_AMISetFromIni != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659774769));
                    _AMISetFromIni = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659774769));
                }
            }
        }
        private bool _AMISetFromIni;
        
        /// <summary>
        /// Guarded non-nullable bool, false until set.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public bool UseNewStatements
        {
            get
            {
                return _UseNewStatements;
            }
            set
            {
                if (_UseNewStatements != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659774749));
                    _UseNewStatements = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659774749));
                }
            }
        }
        private bool _UseNewStatements;
        
        /// <summary>
        /// A non-nullable int like the other template IDs; 0 is both the default and a storable
        /// value, so 0 does not by itself mean "unset".
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int StatementEmailTemplateID
        {
            get
            {
                return _StatementEmailTemplateID;
            }
            set
            {
                if (_StatementEmailTemplateID != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659780372));
                    _StatementEmailTemplateID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659780372));
                }
            }
        }
        private int _StatementEmailTemplateID;
        
        /// <summary>
        /// A byte setting limited to 0 through 255; the setter accepts any value in that range
        /// without checking its meaning.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public byte StateInvDeliveryPreference
        {
            get
            {
                return _StateInvDeliveryPreference;
            }
            set
            {
                if (_StateInvDeliveryPreference != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659774824));
                    _StateInvDeliveryPreference = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659774824));
                }
            }
        }
        private byte _StateInvDeliveryPreference;
        
        /// <summary>
        /// Nullable string stored and serialized as given; every assignment is reported.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SendGridAPIKey
        {
            get
            {
                return _SendGridAPIKey;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659774789));
                _SendGridAPIKey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659774789));
            }
        }
        private string _SendGridAPIKey;
        
        /// <summary>
        /// Accepts null; this code does not validate the address format.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string SendGridFromEmail
        {
            get
            {
                return _SendGridFromEmail;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659774802));
                _SendGridFromEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659774802));
            }
        }
        private string _SendGridFromEmail;
        
        /// <summary>
        /// Non-nullable int guarded by equality; e.g., assigning 7 over 7 is ignored, and 7 over 8
        /// is tracked.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int InvoiceEmailTemplateID
        {
            get
            {
                return _InvoiceEmailTemplateID;
            }
            set
            {
                if (_InvoiceEmailTemplateID != value)
                {
                    ReportPropertyChanging(StringLookup.op(-659780467));
                    _InvoiceEmailTemplateID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged(StringLookup.op(-659780467));
                }
            }
        }
        private int _InvoiceEmailTemplateID;
        
        /// <summary>
        /// Nullable string, unguarded; each write is reported.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string XeroConsumerKey
        {
            get
            {
                return _XeroConsumerKey;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659782743));
                _XeroConsumerKey = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659782743));
            }
        }
        private string _XeroConsumerKey;
        
        /// <summary>
        /// Stored as plain string text, like the other credentials here; null is allowed.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string XeroConsumerSecret
        {
            get
            {
                return _XeroConsumerSecret;
            }
            set
            {
                ReportPropertyChanging(StringLookup.op(-659774906));
                _XeroConsumerSecret = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged(StringLookup.op(-659774906));
            }
        }
        /// <summary>
        /// Null on a fresh object until a value is assigned or loaded.
        /// </summary>
        private string _XeroConsumerSecret;
    }
}
