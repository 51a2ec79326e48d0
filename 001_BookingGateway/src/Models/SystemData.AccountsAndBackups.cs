/*
 * Holds one row of system-wide settings as an Entity Framework EntityObject, with one property per
 * column and a setter that reports each change to the object context. Every setter runs the same
 * steps in the same order: the partial Changing hook with the incoming value,
 * ReportPropertyChanging, assignment through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then the partial Changed hook. Properties flagged as entity-key members
 * first compare against the stored value and do nothing when it is unchanged. Nullable, non-key
 * properties run the full sequence on every assignment. The bodiless partial hook declarations let
 * another part of the class react to single property changes without touching these accessors.
 */
namespace BookingGateway.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;


    /// <summary>
    /// There are no comments for Model.SystemData in the schema.
    /// </summary>
    public partial class SystemData : EntityObject
    {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> AppEndNew
        {
            // Reads the backing field directly without consulting the context, so null here means
            // either the column held no value or nothing has been assigned since construction.
            get
            {
                return _AppEndNew;
            }
            // There is no equality guard because this is a nullable, non-key property. Assigning
            // the value it already holds, for example 3 over 3, still calls both hooks and still
            // reports a change to the context.
            set
            {
                // The Changing hook runs before anything else and receives the incoming value
                // while _AppEndNew still holds the old one, so an implementation can compare old
                // and new.
                OnAppEndNewChanging(value);
                // This must come before the assignment so change tracking is told about the
                // property while it still has its old value. The string has to match the
                // property's mapped name exactly.
                ReportPropertyChanging("AppEndNew");
                // For a nullable value type, SetValidValue hands the value back as given, null
                // included. The unqualified StructuralObject here and the fully qualified form
                // used by later setters name the same class.
                _AppEndNew = StructuralObject.SetValidValue(value);
                // Raised only after the field holds the new value, so anything listening that
                // reads AppEndNew sees the updated number, not the old one.
                ReportPropertyChanged("AppEndNew");
                OnAppEndNewChanged();
            }
        }
        /// <summary>
        /// Backing store for AppEndNew; as a Nullable&lt;Int16&gt; field it starts as null until a
        /// value is loaded or assigned.
        /// </summary>
        private Nullable<global::System.Int16> _AppEndNew;
        /// <summary>
        /// Declared without a body. If no other part of SystemData implements it, C# removes the
        /// declaration and every call to it, so the setter costs nothing extra.
        /// </summary>
        partial void OnAppEndNewChanging(Nullable<global::System.Int16> value);
        partial void OnAppEndNewChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean CBAutoCalcGST
        {
            get
            {
                return _CBAutoCalcGST;
            }
            // Key-flagged members guard with an equality check. Assigning false over false returns
            // at once, with no hooks and no change report. This matters because Entity Framework
            // throws when an attached object reports a key property as changing, so re-assigning
            // the same value has to be a no-op.
            set
            {
                // Only a real flip, false to true or true to false, gets past this test and
                // reaches the hooks and the context.
                if (_CBAutoCalcGST != value)
                {
                    OnCBAutoCalcGSTChanging(value);
                    ReportPropertyChanging("CBAutoCalcGST");
                    // For a non-nullable Boolean the helper just returns the value. The call is
                    // kept so every property assigns through the same path.
                    _CBAutoCalcGST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CBAutoCalcGST");
                    OnCBAutoCalcGSTChanged();
                }
            }
        }
        /// <summary>
        /// A bool field defaults to false, so a newly constructed SystemData has this key member
        /// false until it is loaded or set.
        /// </summary>
        private global::System.Boolean _CBAutoCalcGST;
        partial void OnCBAutoCalcGSTChanging(global::System.Boolean value);
        partial void OnCBAutoCalcGSTChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean RemoveReminders
        {
            get
            {
                return _RemoveReminders;
            }
            set
            {
                // Same guard as CBAutoCalcGST. Because RemoveReminders is a key member, changing
                // it on an object the context already tracks raises an exception inside
                // ReportPropertyChanging rather than updating the row.
                if (_RemoveReminders != value)
                {
                    OnRemoveRemindersChanging(value);
                    ReportPropertyChanging("RemoveReminders");
                    _RemoveReminders = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RemoveReminders");
                    OnRemoveRemindersChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to false, so a new object starts with this flag off.
        /// </summary>
        private global::System.Boolean _RemoveReminders;
        partial void OnRemoveRemindersChanging(global::System.Boolean value);
        partial void OnRemoveRemindersChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean ClinicalCodeUpdated
        {
            get
            {
                return _ClinicalCodeUpdated;
            }
            set
            {
                if (_ClinicalCodeUpdated != value)
                {
                    // If an implementation of this hook throws, nothing after it runs: the field
                    // keeps its old value and the context hears of no change. A hook can therefore
                    // veto an assignment by throwing.
                    OnClinicalCodeUpdatedChanging(value);
                    ReportPropertyChanging("ClinicalCodeUpdated");
                    _ClinicalCodeUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ClinicalCodeUpdated");
                    // The Changed hook fires last, after both reports, so an implementation that
                    // reads other properties sees this one already updated.
                    OnClinicalCodeUpdatedChanged();
                }
            }
        }
        private global::System.Boolean _ClinicalCodeUpdated;
        partial void OnClinicalCodeUpdatedChanging(global::System.Boolean value);
        partial void OnClinicalCodeUpdatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowMiddleName
        {
            get
            {
                return _ShowMiddleName;
            }
            set
            {
                // The comparison uses the stored field, not the getter, so no hook or helper runs
                // just to decide whether anything changed.
                if (_ShowMiddleName != value)
                {
                    OnShowMiddleNameChanging(value);
                    ReportPropertyChanging("ShowMiddleName");
                    _ShowMiddleName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ShowMiddleName");
                    OnShowMiddleNameChanged();
                }
            }
        }
        private global::System.Boolean _ShowMiddleName;
        partial void OnShowMiddleNameChanging(global::System.Boolean value);
        partial void OnShowMiddleNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean DDUseBankingDetails
        {
            get
            {
                return _DDUseBankingDetails;
            }
            set
            {
                // Guarded like the other key-flagged Booleans. DDUseBankingDetails is stored
                // independently of the three DD strings that follow, and nothing in this class
                // ties them together.
                if (_DDUseBankingDetails != value)
                {
                    OnDDUseBankingDetailsChanging(value);
                    ReportPropertyChanging("DDUseBankingDetails");
                    _DDUseBankingDetails = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DDUseBankingDetails");
                    OnDDUseBankingDetailsChanged();
                }
            }
        }
        private global::System.Boolean _DDUseBankingDetails;
        partial void OnDDUseBankingDetailsChanging(global::System.Boolean value);
        partial void OnDDUseBankingDetailsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String DDBSB
        {
            get
            {
                return _DDBSB;
            }
            set
            {
                // String properties that are not key members have no guard. Setting "ABC" over an
                // equal "ABC" still calls both hooks and reports a change.
                OnDDBSBChanging(value);
                ReportPropertyChanging("DDBSB");
                // The second argument, true, lets SetValidValue accept null, so null and empty
                // strings are both stored as given. The key-flagged strings DBVersion2 and
                // MedicareVersion pass false instead.
                _DDBSB = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDBSB");
                OnDDBSBChanged();
            }
        }
        /// <summary>
        /// Null until loaded or assigned, which the nullable flag above permits.
        /// </summary>
        private global::System.String _DDBSB;
        partial void OnDDBSBChanging(global::System.String value);
        partial void OnDDBSBChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String DDAccountNo
        {
            get
            {
                return _DDAccountNo;
            }
            set
            {
                OnDDAccountNoChanging(value);
                ReportPropertyChanging("DDAccountNo");
                // No trimming, length check or format check is applied here. Whatever string is
                // assigned, null included, is what gets stored and reported.
                _DDAccountNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDAccountNo");
                OnDDAccountNoChanged();
            }
        }
        private global::System.String _DDAccountNo;
        partial void OnDDAccountNoChanging(global::System.String value);
        partial void OnDDAccountNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String DDAccountName
        {
            get
            {
                return _DDAccountName;
            }
            set
            {
                OnDDAccountNameChanging(value);
                ReportPropertyChanging("DDAccountName");
                // Assigned only after ReportPropertyChanging, so the context has a chance to note
                // the prior name before it is overwritten.
                _DDAccountName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDAccountName");
                OnDDAccountNameChanged();
            }
        }
        private global::System.String _DDAccountName;
        partial void OnDDAccountNameChanging(global::System.String value);
        partial void OnDDAccountNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean CaseSensitiveNotes
        {
            get
            {
                return _CaseSensitiveNotes;
            }
            set
            {
                // A Boolean key member. The test short-circuits repeat assignments so that loading
                // code or bindings writing the same value back cause no key-change error.
                if (_CaseSensitiveNotes != value)
                {
                    OnCaseSensitiveNotesChanging(value);
                    ReportPropertyChanging("CaseSensitiveNotes");
                    _CaseSensitiveNotes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CaseSensitiveNotes");
                    OnCaseSensitiveNotesChanged();
                }
            }
        }
        private global::System.Boolean _CaseSensitiveNotes;
        partial void OnCaseSensitiveNotesChanging(global::System.Boolean value);
        partial void OnCaseSensitiveNotesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 PrefNameDisplay
        {
            get
            {
                return _PrefNameDisplay;
            }
            set
            {
                // An Int32 key member compared by value. Setting 2 when it is already 2 does
                // nothing, while going from 2 to 3 runs both hooks and both reports. Any Int32 is
                // accepted; there is no range check.
                if (_PrefNameDisplay != value)
                {
                    OnPrefNameDisplayChanging(value);
                    ReportPropertyChanging("PrefNameDisplay");
                    _PrefNameDisplay = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PrefNameDisplay");
                    OnPrefNameDisplayChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until loaded or assigned.
        /// </summary>
        private global::System.Int32 _PrefNameDisplay;
        partial void OnPrefNameDisplayChanging(global::System.Int32 value);
        partial void OnPrefNameDisplayChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LSD
        {
            get
            {
                return _LSD;
            }
            set
            {
                // No guard, so writing back the same date, or null over null, still counts as a
                // change.
                OnLSDChanging(value);
                ReportPropertyChanging("LSD");
                // A nullable DateTime passes through the helper unchanged. Its Kind and ticks are
                // stored as given, with no rounding or conversion in this setter.
                _LSD = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LSD");
                OnLSDChanged();
            }
        }
        private Nullable<global::System.DateTime> _LSD;
        partial void OnLSDChanging(Nullable<global::System.DateTime> value);
        partial void OnLSDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> GroupPatientTypeID
        {
            get
            {
                return _GroupPatientTypeID;
            }
            set
            {
                OnGroupPatientTypeIDChanging(value);
                ReportPropertyChanging("GroupPatientTypeID");
                // Stores the nullable Int32 as given; null clears it. Nothing here checks that the
                // number matches any other record.
                _GroupPatientTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GroupPatientTypeID");
                OnGroupPatientTypeIDChanged();
            }
        }
        private Nullable<global::System.Int32> _GroupPatientTypeID;
        partial void OnGroupPatientTypeIDChanging(Nullable<global::System.Int32> value);
        partial void OnGroupPatientTypeIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Byte[] DefaultPhoto
        {
            get
            {
                // Goes through StructuralObject.GetValidValue instead of returning the field
                // directly. In Entity Framework this gives the caller a copy of the array, so
                // writing into the returned bytes does not change what is stored. Null comes back
                // as null.
                return StructuralObject.GetValidValue(_DefaultPhoto);
            }
            set
            {
                // No guard. Assigning the same array again, or an identical one, still runs the
                // hooks and reports a change.
                OnDefaultPhotoChanging(value);
                ReportPropertyChanging("DefaultPhoto");
                // With true the helper accepts null and, for a non-null array, stores its own
                // copy, so later edits to the caller's array do not reach this entity. To change
                // the image, assign a new array rather than editing one obtained from the getter.
                _DefaultPhoto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DefaultPhoto");
                OnDefaultPhotoChanged();
            }
        }
        /// <summary>
        /// Holds the entity's private copy of the image bytes; it is null until loaded or assigned.
        /// </summary>
        private global::System.Byte[] _DefaultPhoto;
        partial void OnDefaultPhotoChanging(global::System.Byte[] value);
        partial void OnDefaultPhotoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PWC
        {
            get
            {
                return _PWC;
            }
            set
            {
                // Guarded key-member Boolean. Like the other key flags, it is part of the identity
                // the context keys this row by.
                if (_PWC != value)
                {
                    OnPWCChanging(value);
                    ReportPropertyChanging("PWC");
                    _PWC = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PWC");
                    OnPWCChanged();
                }
            }
        }
        private global::System.Boolean _PWC;
        partial void OnPWCChanging(global::System.Boolean value);
        partial void OnPWCChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String BPayBillerCode
        {
            get
            {
                return _BPayBillerCode;
            }
            set
            {
                OnBPayBillerCodeChanging(value);
                ReportPropertyChanging("BPayBillerCode");
                // Nullable string stored as given through the same SetValidValue(value, true) path
                // as the other optional text columns.
                _BPayBillerCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BPayBillerCode");
                OnBPayBillerCodeChanged();
            }
        }
        private global::System.String _BPayBillerCode;
        partial void OnBPayBillerCodeChanging(global::System.String value);
        partial void OnBPayBillerCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean UpdatedBPAY
        {
            get
            {
                return _UpdatedBPAY;
            }
            set
            {
                // Only a real change of the flag runs the hooks. Re-asserting the current value
                // has no effect on the context.
                if (_UpdatedBPAY != value)
                {
                    OnUpdatedBPAYChanging(value);
                    ReportPropertyChanging("UpdatedBPAY");
                    _UpdatedBPAY = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UpdatedBPAY");
                    OnUpdatedBPAYChanged();
                }
            }
        }
        private global::System.Boolean _UpdatedBPAY;
        partial void OnUpdatedBPAYChanging(global::System.Boolean value);
        partial void OnUpdatedBPAYChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SelectedMBS
        {
            get
            {
                return _SelectedMBS;
            }
            set
            {
                OnSelectedMBSChanging(value);
                ReportPropertyChanging("SelectedMBS");
                // Nullable Int32 with no guard and no range check; null, 0 and negative values are
                // all stored unchanged.
                _SelectedMBS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SelectedMBS");
                OnSelectedMBSChanged();
            }
        }
        private Nullable<global::System.Int32> _SelectedMBS;
        partial void OnSelectedMBSChanging(Nullable<global::System.Int32> value);
        partial void OnSelectedMBSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String AccStats
        {
            get
            {
                return _AccStats;
            }
            set
            {
                OnAccStatsChanging(value);
                ReportPropertyChanging("AccStats");
                // Stored verbatim. Any structure inside the string is not parsed or checked here.
                _AccStats = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccStats");
                OnAccStatsChanged();
            }
        }
        private global::System.String _AccStats;
        partial void OnAccStatsChanging(global::System.String value);
        partial void OnAccStatsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int16 BroadcastChannel
        {
            get
            {
                return _BroadcastChannel;
            }
            set
            {
                // An Int16 key member. The comparison lifts both sides to int, so for example
                // setting 7 over 7 is skipped and 7 to 8 goes through.
                if (_BroadcastChannel != value)
                {
                    OnBroadcastChannelChanging(value);
                    ReportPropertyChanging("BroadcastChannel");
                    _BroadcastChannel = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BroadcastChannel");
                    OnBroadcastChannelChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0, so a new object starts with this key member at 0 until set.
        /// </summary>
        private global::System.Int16 _BroadcastChannel;
        partial void OnBroadcastChannelChanging(global::System.Int16 value);
        partial void OnBroadcastChannelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean ClinicalNotesAppBookinfo
        {
            get
            {
                return _ClinicalNotesAppBookinfo;
            }
            set
            {
                // Guarded key-member Boolean, handled the same way as the earlier key flags.
                if (_ClinicalNotesAppBookinfo != value)
                {
                    OnClinicalNotesAppBookinfoChanging(value);
                    ReportPropertyChanging("ClinicalNotesAppBookinfo");
                    _ClinicalNotesAppBookinfo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ClinicalNotesAppBookinfo");
                    OnClinicalNotesAppBookinfoChanged();
                }
            }
        }
        private global::System.Boolean _ClinicalNotesAppBookinfo;
        partial void OnClinicalNotesAppBookinfoChanging(global::System.Boolean value);
        partial void OnClinicalNotesAppBookinfoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String DBVersion2
        {
            get
            {
                return _DBVersion2;
            }
            set
            {
                // A string key member compared with !=, which for strings compares characters
                // ordinally rather than references. Assigning an equal string built elsewhere is
                // therefore a no-op.
                if (_DBVersion2 != value)
                {
                    OnDBVersion2Changing(value);
                    ReportPropertyChanging("DBVersion2");
                    // Passing false makes SetValidValue reject null with a ConstraintException. It
                    // is thrown after the Changing hook and ReportPropertyChanging have already
                    // run, and the field keeps its previous value.
                    _DBVersion2 = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DBVersion2");
                    OnDBVersion2Changed();
                }
            }
        }
        /// <summary>
        /// Starts as null even though the column is non-nullable, so reading it before the row is
        /// loaded or assigned returns null.
        /// </summary>
        private global::System.String _DBVersion2;
        partial void OnDBVersion2Changing(global::System.String value);
        partial void OnDBVersion2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String MedicareVersion
        {
            get
            {
                return _MedicareVersion;
            }
            set
            {
                // Same ordinal guard as DBVersion2. A difference only in letter case, such as "a"
                // versus "A", counts as a change and runs the full sequence.
                if (_MedicareVersion != value)
                {
                    OnMedicareVersionChanging(value);
                    ReportPropertyChanging("MedicareVersion");
                    // Null is refused here as with DBVersion2, because the column is mapped as
                    // non-nullable.
                    _MedicareVersion = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("MedicareVersion");
                    OnMedicareVersionChanged();
                }
            }
        }
        private global::System.String _MedicareVersion;
        partial void OnMedicareVersionChanging(global::System.String value);
        partial void OnMedicareVersionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PrintPCI
        {
            get
            {
                return _PrintPCI;
            }
            set
            {
                // Guarded Boolean key member. The three Print flags are stored and reported
                // independently of one another.
                if (_PrintPCI != value)
                {
                    OnPrintPCIChanging(value);
                    ReportPropertyChanging("PrintPCI");
                    _PrintPCI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PrintPCI");
                    OnPrintPCIChanged();
                }
            }
        }
        private global::System.Boolean _PrintPCI;
        partial void OnPrintPCIChanging(global::System.Boolean value);
        partial void OnPrintPCIChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PrintBB
        {
            get
            {
                return _PrintBB;
            }
            set
            {
                // Toggling this flag changes only PrintBB; PrintPCI and PrintDVA are left as they
                // are.
                if (_PrintBB != value)
                {
                    OnPrintBBChanging(value);
                    ReportPropertyChanging("PrintBB");
                    _PrintBB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PrintBB");
                    OnPrintBBChanged();
                }
            }
        }
        private global::System.Boolean _PrintBB;
        partial void OnPrintBBChanging(global::System.Boolean value);
        partial void OnPrintBBChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean PrintDVA
        {
            get
            {
                return _PrintDVA;
            }
            set
            {
                // Same guarded key-member pattern; an unchanged value skips the hooks entirely.
                if (_PrintDVA != value)
                {
                    OnPrintDVAChanging(value);
                    ReportPropertyChanging("PrintDVA");
                    _PrintDVA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PrintDVA");
                    OnPrintDVAChanged();
                }
            }
        }
        private global::System.Boolean _PrintDVA;
        partial void OnPrintDVAChanging(global::System.Boolean value);
        partial void OnPrintDVAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastBackupUtilityDate
        {
            get
            {
                return _LastBackupUtilityDate;
            }
            set
            {
                // No guard. Setting the same timestamp twice runs the hooks and reports a change
                // each time.
                OnLastBackupUtilityDateChanging(value);
                ReportPropertyChanging("LastBackupUtilityDate");
                // The date and time are stored exactly as given; null clears the value.
                _LastBackupUtilityDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastBackupUtilityDate");
                OnLastBackupUtilityDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastBackupUtilityDate;
        partial void OnLastBackupUtilityDateChanging(Nullable<global::System.DateTime> value);
        partial void OnLastBackupUtilityDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String DB_Serial
        {
            get
            {
                return _DB_Serial;
            }
            set
            {
                OnDB_SerialChanging(value);
                ReportPropertyChanging("DB_Serial");
                // A nullable string stored as given. It is separate from the Guid-typed DBSerial
                // key member further down; the two are stored and reported independently.
                _DB_Serial = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DB_Serial");
                OnDB_SerialChanged();
            }
        }
        private global::System.String _DB_Serial;
        partial void OnDB_SerialChanging(global::System.String value);
        partial void OnDB_SerialChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastMBSFeeUpdate
        {
            get
            {
                return _LastMBSFeeUpdate;
            }
            set
            {
                OnLastMBSFeeUpdateChanging(value);
                ReportPropertyChanging("LastMBSFeeUpdate");
                // Nullable DateTime assigned without comparison to the old value, as with the
                // other optional dates.
                _LastMBSFeeUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastMBSFeeUpdate");
                OnLastMBSFeeUpdateChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastMBSFeeUpdate;
        partial void OnLastMBSFeeUpdateChanging(Nullable<global::System.DateTime> value);
        partial void OnLastMBSFeeUpdateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean NeedMBSFeeUpdate
        {
            get
            {
                return _NeedMBSFeeUpdate;
            }
            set
            {
                // Guarded key-member Boolean; an unchanged value returns without notifying the
                // context.
                if (_NeedMBSFeeUpdate != value)
                {
                    OnNeedMBSFeeUpdateChanging(value);
                    ReportPropertyChanging("NeedMBSFeeUpdate");
                    _NeedMBSFeeUpdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NeedMBSFeeUpdate");
                    OnNeedMBSFeeUpdateChanged();
                }
            }
        }
        private global::System.Boolean _NeedMBSFeeUpdate;
        partial void OnNeedMBSFeeUpdateChanging(global::System.Boolean value);
        partial void OnNeedMBSFeeUpdateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> CustomHeaderImageUsage
        {
            get
            {
                return _CustomHeaderImageUsage;
            }
            set
            {
                OnCustomHeaderImageUsageChanging(value);
                ReportPropertyChanging("CustomHeaderImageUsage");
                // Nullable Int16 stored as given. Its value is not checked against
                // CustomHeaderImage, which follows.
                _CustomHeaderImageUsage = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CustomHeaderImageUsage");
                OnCustomHeaderImageUsageChanged();
            }
        }
        private Nullable<global::System.Int16> _CustomHeaderImageUsage;
        partial void OnCustomHeaderImageUsageChanging(Nullable<global::System.Int16> value);
        partial void OnCustomHeaderImageUsageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Byte[] CustomHeaderImage
        {
            get
            {
                // Like DefaultPhoto, this returns through GetValidValue, so callers get a copy of
                // the header image bytes and cannot change the stored array in place.
                return StructuralObject.GetValidValue(_CustomHeaderImage);
            }
            set
            {
                OnCustomHeaderImageChanging(value);
                ReportPropertyChanging("CustomHeaderImage");
                // Accepts null and keeps its own copy of a non-null array. Replacing the image
                // means assigning a new array.
                _CustomHeaderImage = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CustomHeaderImage");
                OnCustomHeaderImageChanged();
            }
        }
        private global::System.Byte[] _CustomHeaderImage;
        partial void OnCustomHeaderImageChanging(global::System.Byte[] value);
        partial void OnCustomHeaderImageChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> DefaultReminder
        {
            get
            {
                return _DefaultReminder;
            }
            set
            {
                // A nullable Boolean holds three states: true, false and null. With no guard,
                // setting null over null still reports a change.
                OnDefaultReminderChanging(value);
                ReportPropertyChanging("DefaultReminder");
                _DefaultReminder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultReminder");
                OnDefaultReminderChanged();
            }
        }
        private Nullable<global::System.Boolean> _DefaultReminder;
        partial void OnDefaultReminderChanging(Nullable<global::System.Boolean> value);
        partial void OnDefaultReminderChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> DefaultSMSReminder
        {
            get
            {
                return _DefaultSMSReminder;
            }
            set
            {
                OnDefaultSMSReminderChanging(value);
                ReportPropertyChanging("DefaultSMSReminder");
                // Stored independently of DefaultReminder and DefaultEmailReminder; this setter
                // does not read or adjust either of them.
                _DefaultSMSReminder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultSMSReminder");
                OnDefaultSMSReminderChanged();
            }
        }
        private Nullable<global::System.Boolean> _DefaultSMSReminder;
        partial void OnDefaultSMSReminderChanging(Nullable<global::System.Boolean> value);
        partial void OnDefaultSMSReminderChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> DefaultEmailReminder
        {
            get
            {
                return _DefaultEmailReminder;
            }
            set
            {
                OnDefaultEmailReminderChanging(value);
                ReportPropertyChanging("DefaultEmailReminder");
                // Same three-state nullable Boolean handling as the other two reminder defaults.
                _DefaultEmailReminder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultEmailReminder");
                OnDefaultEmailReminderChanged();
            }
        }
        private Nullable<global::System.Boolean> _DefaultEmailReminder;
        partial void OnDefaultEmailReminderChanging(Nullable<global::System.Boolean> value);
        partial void OnDefaultEmailReminderChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String BackupPW
        {
            get
            {
                return _BackupPW;
            }
            set
            {
                OnBackupPWChanging(value);
                ReportPropertyChanging("BackupPW");
                // Stored as given through the nullable string path; this setter applies no
                // transformation to the value.
                _BackupPW = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BackupPW");
                OnBackupPWChanged();
            }
        }
        private global::System.String _BackupPW;
        partial void OnBackupPWChanging(global::System.String value);
        partial void OnBackupPWChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String XrayText
        {
            get
            {
                return _XrayText;
            }
            set
            {
                OnXrayTextChanging(value);
                ReportPropertyChanging("XrayText");
                // Nullable free text with no length check here, assigned after the change has been
                // reported as starting.
                _XrayText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("XrayText");
                OnXrayTextChanged();
            }
        }
        private global::System.String _XrayText;
        partial void OnXrayTextChanging(global::System.String value);
        partial void OnXrayTextChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean WorkSafeClaiming
        {
            get
            {
                return _WorkSafeClaiming;
            }
            set
            {
                // Guarded Boolean key member; only an actual change reaches
                // ReportPropertyChanging.
                if (_WorkSafeClaiming != value)
                {
                    OnWorkSafeClaimingChanging(value);
                    ReportPropertyChanging("WorkSafeClaiming");
                    _WorkSafeClaiming = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WorkSafeClaiming");
                    OnWorkSafeClaimingChanged();
                }
            }
        }
        private global::System.Boolean _WorkSafeClaiming;
        partial void OnWorkSafeClaimingChanging(global::System.Boolean value);
        partial void OnWorkSafeClaimingChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String EFTPOSSurchargeItemCode
        {
            get
            {
                return _EFTPOSSurchargeItemCode;
            }
            set
            {
                OnEFTPOSSurchargeItemCodeChanging(value);
                ReportPropertyChanging("EFTPOSSurchargeItemCode");
                // Nullable string kept verbatim. Nothing in this setter checks that it matches any
                // other record.
                _EFTPOSSurchargeItemCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EFTPOSSurchargeItemCode");
                OnEFTPOSSurchargeItemCodeChanged();
            }
        }
        private global::System.String _EFTPOSSurchargeItemCode;
        partial void OnEFTPOSSurchargeItemCodeChanging(global::System.String value);
        partial void OnEFTPOSSurchargeItemCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean ExportNZAccounts
        {
            get
            {
                return _ExportNZAccounts;
            }
            set
            {
                // Guarded Boolean key member, handled like the other key flags.
                if (_ExportNZAccounts != value)
                {
                    OnExportNZAccountsChanging(value);
                    ReportPropertyChanging("ExportNZAccounts");
                    _ExportNZAccounts = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ExportNZAccounts");
                    OnExportNZAccountsChanged();
                }
            }
        }
        private global::System.Boolean _ExportNZAccounts;
        partial void OnExportNZAccountsChanging(global::System.Boolean value);
        partial void OnExportNZAccountsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Guid DBSerial
        {
            get
            {
                return _DBSerial;
            }
            set
            {
                // Guid comparison is by value across all its bytes, so assigning an equal Guid
                // from another source is skipped. A different Guid on an attached object hits the
                // key-change restriction inside ReportPropertyChanging.
                if (_DBSerial != value)
                {
                    OnDBSerialChanging(value);
                    ReportPropertyChanging("DBSerial");
                    _DBSerial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DBSerial");
                    OnDBSerialChanged();
                }
            }
        }
        /// <summary>
        /// A Guid field holds a default value until the row is loaded or a value is assigned.
        /// </summary>
        private global::System.Guid _DBSerial;
        partial void OnDBSerialChanging(global::System.Guid value);
        partial void OnDBSerialChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean UseMoneyDrawer
        {
            get
            {
                return _UseMoneyDrawer;
            }
            set
            {
                // Guarded Boolean key member. It is stored independently of MoneyDrawerPath,
                // MoneyDrawerParams and MoneyDrawerOpenOn; nothing here requires them to be set
                // together.
                if (_UseMoneyDrawer != value)
                {
                    OnUseMoneyDrawerChanging(value);
                    ReportPropertyChanging("UseMoneyDrawer");
                    _UseMoneyDrawer = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UseMoneyDrawer");
                    OnUseMoneyDrawerChanged();
                }
            }
        }
        private global::System.Boolean _UseMoneyDrawer;
        partial void OnUseMoneyDrawerChanging(global::System.Boolean value);
        partial void OnUseMoneyDrawerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String MoneyDrawerPath
        {
            get
            {
                return _MoneyDrawerPath;
            }
            set
            {
                OnMoneyDrawerPathChanging(value);
                ReportPropertyChanging("MoneyDrawerPath");
                // Stored as given; null is allowed. The string is not checked for existence or
                // format in this setter.
                _MoneyDrawerPath = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MoneyDrawerPath");
                OnMoneyDrawerPathChanged();
            }
        }
        private global::System.String _MoneyDrawerPath;
        partial void OnMoneyDrawerPathChanging(global::System.String value);
        partial void OnMoneyDrawerPathChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String MoneyDrawerParams
        {
            get
            {
                return _MoneyDrawerParams;
            }
            set
            {
                OnMoneyDrawerParamsChanging(value);
                ReportPropertyChanging("MoneyDrawerParams");
                // Nullable string kept verbatim; any parameters inside it are not parsed here.
                _MoneyDrawerParams = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MoneyDrawerParams");
                OnMoneyDrawerParamsChanged();
            }
        }
        private global::System.String _MoneyDrawerParams;
        partial void OnMoneyDrawerParamsChanging(global::System.String value);
        partial void OnMoneyDrawerParamsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 MoneyDrawerOpenOn
        {
            get
            {
                return _MoneyDrawerOpenOn;
            }
            set
            {
                // An Int32 key member with a value guard. Any Int32 is accepted, and the meaning
                // of particular numbers is not defined in this class.
                if (_MoneyDrawerOpenOn != value)
                {
                    OnMoneyDrawerOpenOnChanging(value);
                    ReportPropertyChanging("MoneyDrawerOpenOn");
                    _MoneyDrawerOpenOn = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MoneyDrawerOpenOn");
                    OnMoneyDrawerOpenOnChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until loaded or assigned.
        /// </summary>
        private global::System.Int32 _MoneyDrawerOpenOn;
        partial void OnMoneyDrawerOpenOnChanging(global::System.Int32 value);
        partial void OnMoneyDrawerOpenOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastBackupWarning
        {
            get
            {
                return _LastBackupWarning;
            }
            set
            {
                OnLastBackupWarningChanging(value);
                ReportPropertyChanging("LastBackupWarning");
                // Nullable DateTime with no guard, so repeated writes of the same moment each
                // report a change.
                _LastBackupWarning = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastBackupWarning");
                OnLastBackupWarningChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastBackupWarning;
        partial void OnLastBackupWarningChanging(Nullable<global::System.DateTime> value);
        partial void OnLastBackupWarningChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastBackupUtilityWarning
        {
            get
            {
                return _LastBackupUtilityWarning;
            }
            set
            {
                OnLastBackupUtilityWarningChanging(value);
                ReportPropertyChanging("LastBackupUtilityWarning");
                // Assigned independently of LastBackupWarning and LastBackupUtilityDate; this
                // setter reads neither.
                _LastBackupUtilityWarning = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastBackupUtilityWarning");
                OnLastBackupUtilityWarningChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastBackupUtilityWarning;
        partial void OnLastBackupUtilityWarningChanging(Nullable<global::System.DateTime> value);
        partial void OnLastBackupUtilityWarningChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String LastBackup1
        {
            get
            {
                return _LastBackup1;
            }
            set
            {
                OnLastBackup1Changing(value);
                ReportPropertyChanging("LastBackup1");
                // Nullable string stored as given. LastBackup1, LastBackup2 and LastBackup3 each
                // have their own field and notifications.
                _LastBackup1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastBackup1");
                OnLastBackup1Changed();
            }
        }
        private global::System.String _LastBackup1;
        partial void OnLastBackup1Changing(global::System.String value);
        partial void OnLastBackup1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String LastBackup2
        {
            get
            {
                return _LastBackup2;
            }
            set
            {
                OnLastBackup2Changing(value);
                ReportPropertyChanging("LastBackup2");
                // Same nullable string path as LastBackup1; no shifting or rotation between the
                // three LastBackup values happens in these setters.
                _LastBackup2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastBackup2");
                OnLastBackup2Changed();
            }
        }
        private global::System.String _LastBackup2;
        partial void OnLastBackup2Changing(global::System.String value);
        partial void OnLastBackup2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PendingRestore
        {
            get
            {
                return _PendingRestore;
            }
            set
            {
                OnPendingRestoreChanging(value);
                ReportPropertyChanging("PendingRestore");
                // Nullable DateTime; null clears it and any other value is stored unchanged.
                _PendingRestore = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PendingRestore");
                OnPendingRestoreChanged();
            }
        }
        private Nullable<global::System.DateTime> _PendingRestore;
        partial void OnPendingRestoreChanging(Nullable<global::System.DateTime> value);
        partial void OnPendingRestoreChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String LastBackup3
        {
            get
            {
                return _LastBackup3;
            }
            set
            {
                OnLastBackup3Changing(value);
                ReportPropertyChanging("LastBackup3");
                // Stored verbatim and reported independently of the other two LastBackup strings.
                _LastBackup3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LastBackup3");
                OnLastBackup3Changed();
            }
        }
        private global::System.String _LastBackup3;
        partial void OnLastBackup3Changing(global::System.String value);
        partial void OnLastBackup3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DefaultClassType
        {
            get
            {
                return _DefaultClassType;
            }
            set
            {
                OnDefaultClassTypeChanging(value);
                ReportPropertyChanging("DefaultClassType");
                // Nullable Int32 with no guard or range check.
                _DefaultClassType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultClassType");
                OnDefaultClassTypeChanged();
            }
        }
        private Nullable<global::System.Int32> _DefaultClassType;
        partial void OnDefaultClassTypeChanging(Nullable<global::System.Int32> value);
        partial void OnDefaultClassTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 DefaultHistoryID
        {
            get
            {
                return _DefaultHistoryID;
            }
            set
            {
                // An Int32 key member. The guard skips equal values, for example 5 over 5, while a
                // different value on an attached object triggers the key-change restriction in
                // ReportPropertyChanging.
                if (_DefaultHistoryID != value)
                {
                    OnDefaultHistoryIDChanging(value);
                    ReportPropertyChanging("DefaultHistoryID");
                    _DefaultHistoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DefaultHistoryID");
                    OnDefaultHistoryIDChanged();
                }
            }
        }
        private global::System.Int32 _DefaultHistoryID;
        partial void OnDefaultHistoryIDChanging(global::System.Int32 value);
        partial void OnDefaultHistoryIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 DefaultTreatmentID
        {
            get
            {
                return _DefaultTreatmentID;
            }
            set
            {
                // Same guarded Int32 key pattern as DefaultHistoryID; the two are stored and
                // reported separately.
                if (_DefaultTreatmentID != value)
                {
                    OnDefaultTreatmentIDChanging(value);
                    ReportPropertyChanging("DefaultTreatmentID");
                    _DefaultTreatmentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DefaultTreatmentID");
                    OnDefaultTreatmentIDChanged();
                }
            }
        }
        private global::System.Int32 _DefaultTreatmentID;
        partial void OnDefaultTreatmentIDChanging(global::System.Int32 value);
        partial void OnDefaultTreatmentIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 DefaultChartID
        {
            get
            {
                return _DefaultChartID;
            }
            set
            {
                // Guarded Int32 key member; no range check, so 0 and negative numbers are
                // accepted.
                if (_DefaultChartID != value)
                {
                    OnDefaultChartIDChanging(value);
                    ReportPropertyChanging("DefaultChartID");
                    _DefaultChartID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DefaultChartID");
                    OnDefaultChartIDChanged();
                }
            }
        }
        private global::System.Int32 _DefaultChartID;
        partial void OnDefaultChartIDChanging(global::System.Int32 value);
        partial void OnDefaultChartIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean ClinicalConditions
        {
            get
            {
                return _ClinicalConditions;
            }
            set
            {
                // Guarded Boolean key member; only a real flip runs the hooks.
                if (_ClinicalConditions != value)
                {
                    OnClinicalConditionsChanging(value);
                    ReportPropertyChanging("ClinicalConditions");
                    _ClinicalConditions = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ClinicalConditions");
                    OnClinicalConditionsChanged();
                }
            }
        }
        private global::System.Boolean _ClinicalConditions;
        partial void OnClinicalConditionsChanging(global::System.Boolean value);
        partial void OnClinicalConditionsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Boolean WarnSMS
        {
            get
            {
                return _WarnSMS;
            }
            set
            {
                // Guarded Boolean key member. It is stored independently of WarnSMSBalance; this
                // setter does not read or change the balance.
                if (_WarnSMS != value)
                {
                    OnWarnSMSChanging(value);
                    ReportPropertyChanging("WarnSMS");
                    _WarnSMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WarnSMS");
                    OnWarnSMSChanged();
                }
            }
        }
        private global::System.Boolean _WarnSMS;
        partial void OnWarnSMSChanging(global::System.Boolean value);
        partial void OnWarnSMSChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarnSMSBalance
        {
            get
            {
                return _WarnSMSBalance;
            }
            set
            {
                // An Int32 key member with only an equality guard. Any Int32, negative included,
                // is accepted; for example, going from 50 to 20 runs both hooks and both reports,
                // while 20 over 20 does nothing.
                if (_WarnSMSBalance != value)
                {
                    OnWarnSMSBalanceChanging(value);
                    ReportPropertyChanging("WarnSMSBalance");
                    _WarnSMSBalance = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("WarnSMSBalance");
                    OnWarnSMSBalanceChanged();
                }
            }
        }
        /// <summary>
        /// Defaults to 0 until loaded or assigned.
        /// </summary>
        private global::System.Int32 _WarnSMSBalance;
        partial void OnWarnSMSBalanceChanging(global::System.Int32 value);
        /// <summary>
        /// The final Changed hook. Like every other hook declaration in this class, it is dropped
        /// along with its call if no other part of SystemData gives it a body.
        /// </summary>
        partial void OnWarnSMSBalanceChanged();
    }
}
