/*
 * Defines one part of the SystemData entity, an Entity Framework EntityObject whose public scalar
 * properties each wrap a private backing field. Every setter reports the change in three steps:
 * ReportPropertyChanging is called before the store and ReportPropertyChanged after it. This lets
 * the object context's change tracker and any PropertyChanging or PropertyChanged subscribers see
 * the old value before it is replaced and the new value afterwards. Values pass through
 * StructuralObject.SetValidValue, whose string overload enforces the nullability flag given as its
 * second argument. Properties flagged as entity-key members skip the whole sequence when the new
 * value equals the current one, while every other setter here reports on each assignment, equal or
 * not.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BookingGateway.Models
{
    public partial class SystemData : EntityObject
    {
        /// <summary>
        /// A nullable string column: IsNullable = true on the attribute matches the true passed to
        /// SetValidValue below, so null is accepted and stored as is.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string Charge_Type_3
        {
            // Reads return the backing field directly and raise no notification; only the setter
            // touches change tracking.
            get
            {
                return _Charge_Type_3;
            }
            set
            {
                // Must run before the field is overwritten, so the change tracker and
                // PropertyChanging handlers can still observe the value currently held in
                // _Charge_Type_3.
                ReportPropertyChanging("Charge_Type_3");
                // With true as the second argument a null passes through unchanged. With false, as
                // on the key strings further down, a null makes SetValidValue throw a
                // ConstraintException instead of storing.
                _Charge_Type_3 = StructuralObject.SetValidValue(value, true);
                // Fires only after the store, so handlers that read Charge_Type_3 see the new
                // value. If SetValidValue had thrown, this line is never reached and only the
                // Changing report was made.
                ReportPropertyChanged("Charge_Type_3");
            }
        }
        /// <summary>
        /// Starts as null on a new instance, which is a legal value because the column is nullable.
        /// </summary>
        private string _Charge_Type_3;

        /// <summary>
        /// Same pattern as Charge_Type_3 with no equality check, so assigning the value it already
        /// holds still raises both notifications and still goes through the change tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Charge_Type_4
        {
            get
            {
                return _Charge_Type_4;
            }
            set
            {
                ReportPropertyChanging("Charge_Type_4");
                _Charge_Type_4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Charge_Type_4");
            }
        }
        private string _Charge_Type_4;

        /// <summary>
        /// Worked case: assigning null calls SetValidValue(null, true), which returns null. The
        /// field is cleared, and both events carry "Charge_Type_5" as the property name.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string Charge_Type_5
        {
            get
            {
                return _Charge_Type_5;
            }
            set
            {
                // The tracker finds members by this literal, so renaming the property means
                // renaming the string in both report calls as well.
                ReportPropertyChanging("Charge_Type_5");
                _Charge_Type_5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Charge_Type_5");
            }
        }
        private string _Charge_Type_5;

        /// <summary>
        /// Charge_Type_6 stores any string, empty or long, without checks; SetValidValue only
        /// applies the null rule and does no length or content validation.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string Charge_Type_6
        {
            get
            {
                return _Charge_Type_6;
            }
            set
            {
                ReportPropertyChanging("Charge_Type_6");
                _Charge_Type_6 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Charge_Type_6");
            }
        }
        private string _Charge_Type_6;

        /// <summary>
        /// Another independent nullable string; none of the Charge_Type_N setters reads or updates
        /// a sibling field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Charge_Type_7
        {
            get
            {
                return _Charge_Type_7;
            }
            set
            {
                ReportPropertyChanging("Charge_Type_7");
                _Charge_Type_7 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Charge_Type_7");
            }
        }
        private string _Charge_Type_7;

        /// <summary>
        /// Follows the Changing, store, Changed order; reversing it would let listeners see the new
        /// value in the Changing event.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Charge_Type_8
        {
            get
            {
                return _Charge_Type_8;
            }
            set
            {
                ReportPropertyChanging("Charge_Type_8");
                _Charge_Type_8 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Charge_Type_8");
            }
        }
        private string _Charge_Type_8;

        /// <summary>
        /// Nullable string column, so the true passed to SetValidValue agrees with IsNullable =
        /// true on the attribute; the two must be changed together.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string Charge_Type_9
        {
            get
            {
                return _Charge_Type_9;
            }
            set
            {
                ReportPropertyChanging("Charge_Type_9");
                _Charge_Type_9 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Charge_Type_9");
            }
        }
        private string _Charge_Type_9;

        /// <summary>
        /// Same unguarded setter as the other Charge_Type_N properties: every assignment is
        /// reported.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Charge_Type_10
        {
            get
            {
                return _Charge_Type_10;
            }
            set
            {
                ReportPropertyChanging("Charge_Type_10");
                _Charge_Type_10 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Charge_Type_10");
            }
        }
        private string _Charge_Type_10;

        /// <summary>
        /// A setter exception inside a PropertyChanging handler would leave _Charge_Type_11
        /// unchanged, because the store comes after that call.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string Charge_Type_11
        {
            get
            {
                return _Charge_Type_11;
            }
            set
            {
                ReportPropertyChanging("Charge_Type_11");
                _Charge_Type_11 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Charge_Type_11");
            }
        }
        private string _Charge_Type_11;

        /// <summary>
        /// Last of the Charge_Type_N strings in this part; like the others it keeps its own backing
        /// field and accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Charge_Type_12
        {
            get
            {
                return _Charge_Type_12;
            }
            set
            {
                ReportPropertyChanging("Charge_Type_12");
                _Charge_Type_12 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Charge_Type_12");
            }
        }
        private string _Charge_Type_12;

        /// <summary>
        /// The MS_ strings follow the same nullable-string rule: null and any text are stored
        /// verbatim.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string MS_Receipt
        {
            get
            {
                return _MS_Receipt;
            }
            set
            {
                // Reported even when value equals _MS_Receipt, since this non-key setter has no
                // comparison.
                ReportPropertyChanging("MS_Receipt");
                _MS_Receipt = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MS_Receipt");
            }
        }
        private string _MS_Receipt;

        /// <summary>
        /// Independent nullable string; MS_Account has no link to the other MS_ members in this
        /// code.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string MS_Account
        {
            get
            {
                return _MS_Account;
            }
            set
            {
                ReportPropertyChanging("MS_Account");
                _MS_Account = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MS_Account");
            }
        }
        private string _MS_Account;

        /// <summary>
        /// Stored as given; SetValidValue(value, true) neither trims nor changes case.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string MS_Payment
        {
            get
            {
                return _MS_Payment;
            }
            set
            {
                ReportPropertyChanging("MS_Payment");
                _MS_Payment = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MS_Payment");
            }
        }
        private string _MS_Payment;

        /// <summary>
        /// MS_Statement is separate from MS_Statement_60 and MS_Statement_90 further down; setting
        /// one leaves the others unchanged.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string MS_Statement
        {
            get
            {
                return _MS_Statement;
            }
            set
            {
                ReportPropertyChanging("MS_Statement");
                _MS_Statement = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MS_Statement");
            }
        }
        private string _MS_Statement;

        /// <summary>
        /// Nullable&lt;int&gt; uses the single-argument SetValidValue overload, which has no
        /// nullability flag and returns the value unchanged, so null and any int are stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<int> DefaultPracID
        {
            get
            {
                return _DefaultPracID;
            }
            set
            {
                ReportPropertyChanging("DefaultPracID");
                // No range check is made here, so a zero or negative id is stored as readily as a
                // positive one.
                _DefaultPracID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DefaultPracID");
            }
        }
        private Nullable<int> _DefaultPracID;

        /// <summary>
        /// Nullable string; the string equality rules of the key members below do not apply because
        /// no comparison is made.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string AccountName
        {
            get
            {
                return _AccountName;
            }
            set
            {
                ReportPropertyChanging("AccountName");
                _AccountName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountName");
            }
        }
        private string _AccountName;

        /// <summary>
        /// Stored exactly as assigned; any formatting or length rules would have to be enforced by
        /// callers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string BSB
        {
            get
            {
                return _BSB;
            }
            set
            {
                ReportPropertyChanging("BSB");
                _BSB = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BSB");
            }
        }
        private string _BSB;

        /// <summary>
        /// Held as a string rather than a number, so leading zeros in the assigned text are kept.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string AccountNo
        {
            get
            {
                return _AccountNo;
            }
            set
            {
                ReportPropertyChanging("AccountNo");
                _AccountNo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("AccountNo");
            }
        }
        private string _AccountNo;

        /// <summary>
        /// Three-state flag of null, true or false. A test like BankingSheets == true yields false
        /// when the value is null, so callers must decide how null is treated.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<bool> BankingSheets
        {
            get
            {
                return _BankingSheets;
            }
            set
            {
                ReportPropertyChanging("BankingSheets");
                _BankingSheets = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BankingSheets");
            }
        }
        private Nullable<bool> _BankingSheets;

        /// <summary>
        /// Nullable&lt;bool&gt;; assigning false and assigning null are distinct stored values and
        /// are both reported.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<bool> PrintCards
        {
            get
            {
                return _PrintCards;
            }
            set
            {
                ReportPropertyChanging("PrintCards");
                _PrintCards = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrintCards");
            }
        }
        private Nullable<bool> _PrintCards;

        /// <summary>
        /// Same three-state pattern as PrintCards, with no dependency between the Print flags.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<bool> PrintCash
        {
            get
            {
                return _PrintCash;
            }
            set
            {
                ReportPropertyChanging("PrintCash");
                _PrintCash = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrintCash");
            }
        }
        private Nullable<bool> _PrintCash;

        /// <summary>
        /// Nullable&lt;short&gt; limits values to -32768 through 32767. An int such as 400 needs an
        /// explicit cast before it can be assigned, and an unchecked cast of 40000 wraps to -25536.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<short> RecallPeriod
        {
            get
            {
                return _RecallPeriod;
            }
            set
            {
                ReportPropertyChanging("RecallPeriod");
                _RecallPeriod = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecallPeriod");
            }
        }
        private Nullable<short> _RecallPeriod;

        /// <summary>
        /// Nullable flag; AutoFileNo below is a separate column, and neither setter changes the
        /// other.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<bool> UseFileNo
        {
            get
            {
                return _UseFileNo;
            }
            set
            {
                ReportPropertyChanging("UseFileNo");
                _UseFileNo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UseFileNo");
            }
        }
        private Nullable<bool> _UseFileNo;

        /// <summary>
        /// Nullable&lt;short&gt; again: null means no value is set, and any short, including zero
        /// or negative, passes through SetValidValue untouched.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<short> AppointmentTimeSlots
        {
            get
            {
                return _AppointmentTimeSlots;
            }
            set
            {
                ReportPropertyChanging("AppointmentTimeSlots");
                _AppointmentTimeSlots = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppointmentTimeSlots");
            }
        }
        private Nullable<short> _AppointmentTimeSlots;

        /// <summary>
        /// Stored independently of AppointmentEndTime; neither setter compares the two values.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<short> AppointmentStartTime
        {
            get
            {
                return _AppointmentStartTime;
            }
            set
            {
                ReportPropertyChanging("AppointmentStartTime");
                _AppointmentStartTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppointmentStartTime");
            }
        }
        private Nullable<short> _AppointmentStartTime;

        /// <summary>
        /// Same short range as AppointmentStartTime; writing the end before the start is allowed,
        /// since each assignment is handled on its own.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<short> AppointmentEndTime
        {
            get
            {
                return _AppointmentEndTime;
            }
            set
            {
                ReportPropertyChanging("AppointmentEndTime");
                _AppointmentEndTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppointmentEndTime");
            }
        }
        private Nullable<short> _AppointmentEndTime;

        /// <summary>
        /// Nullable string separate from MS_Statement and MS_Statement_90.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string MS_Statement_60
        {
            get
            {
                return _MS_Statement_60;
            }
            set
            {
                ReportPropertyChanging("MS_Statement_60");
                _MS_Statement_60 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MS_Statement_60");
            }
        }
        private string _MS_Statement_60;

        /// <summary>
        /// Independent nullable string; assigning it does not touch MS_Statement or
        /// MS_Statement_60.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string MS_Statement_90
        {
            get
            {
                return _MS_Statement_90;
            }
            set
            {
                ReportPropertyChanging("MS_Statement_90");
                _MS_Statement_90 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MS_Statement_90");
            }
        }
        private string _MS_Statement_90;

        /// <summary>
        /// Nullable&lt;bool&gt;; stored and reported on every assignment, unlike the non-nullable
        /// key bools below that skip equal values.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<bool> AutoFileNo
        {
            get
            {
                return _AutoFileNo;
            }
            set
            {
                ReportPropertyChanging("AutoFileNo");
                _AutoFileNo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AutoFileNo");
            }
        }
        private Nullable<bool> _AutoFileNo;

        /// <summary>
        /// Nullable&lt;int&gt; id; null is accepted and nothing here checks that the number refers
        /// to an existing row.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<int> NormalPatientTypeID
        {
            get
            {
                return _NormalPatientTypeID;
            }
            set
            {
                ReportPropertyChanging("NormalPatientTypeID");
                _NormalPatientTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NormalPatientTypeID");
            }
        }
        private Nullable<int> _NormalPatientTypeID;

        /// <summary>
        /// Kept separately from NormalPatientTypeID, so the two can hold the same number or both be
        /// null.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<int> NewPatientTypeID
        {
            get
            {
                return _NewPatientTypeID;
            }
            set
            {
                ReportPropertyChanging("NewPatientTypeID");
                _NewPatientTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NewPatientTypeID");
            }
        }
        private Nullable<int> _NewPatientTypeID;

        /// <summary>
        /// Nullable string with the same null-allowing SetValidValue call as the other MS_
        /// properties.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string MS_Invoice
        {
            get
            {
                return _MS_Invoice;
            }
            set
            {
                ReportPropertyChanging("MS_Invoice");
                _MS_Invoice = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MS_Invoice");
            }
        }
        private string _MS_Invoice;

        /// <summary>
        /// Nullable string stored verbatim.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string ACN
        {
            get
            {
                return _ACN;
            }
            set
            {
                ReportPropertyChanging("ACN");
                _ACN = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ACN");
            }
        }
        private string _ACN;

        /// <summary>
        /// Nullable string; not compared with EXEVersion or DBVersion anywhere in these setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string Version
        {
            get
            {
                return _Version;
            }
            set
            {
                ReportPropertyChanging("Version");
                _Version = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Version");
            }
        }
        private string _Version;

        /// <summary>
        /// Nullable string; an empty string and null are both accepted and kept distinct.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public string DiscountDesc
        {
            get
            {
                return _DiscountDesc;
            }
            set
            {
                ReportPropertyChanging("DiscountDesc");
                _DiscountDesc = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DiscountDesc");
            }
        }
        private string _DiscountDesc;

        /// <summary>
        /// Nullable&lt;int&gt;, reported on every assignment.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<int> AppRecTypeID
        {
            get
            {
                return _AppRecTypeID;
            }
            set
            {
                ReportPropertyChanging("AppRecTypeID");
                _AppRecTypeID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppRecTypeID");
            }
        }
        private Nullable<int> _AppRecTypeID;

        /// <summary>
        /// Three-state Nullable&lt;bool&gt; like the other Print flags.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<bool> PrintCheques
        {
            get
            {
                return _PrintCheques;
            }
            set
            {
                ReportPropertyChanging("PrintCheques");
                _PrintCheques = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrintCheques");
            }
        }
        private Nullable<bool> _PrintCheques;

        /// <summary>
        /// Part of the entity key and non-nullable. Entity Framework rejects a reported change to a
        /// key member once the entity is tracked, so this setter reports only when the value really
        /// differs.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public string RegistrationName
        {
            get
            {
                return _RegistrationName;
            }
            set
            {
                // String != compares contents, so assigning "A" when the field already holds an
                // equal "A" built elsewhere skips both reports and the store.
                if (_RegistrationName != value)
                {
                    ReportPropertyChanging("RegistrationName");
                    // With false, a null value throws. A new instance starts with null, so
                    // assigning null is skipped by the guard and does not throw. Assigning null
                    // over "A" passes the guard, so ReportPropertyChanging has already fired when
                    // SetValidValue throws.
                    _RegistrationName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("RegistrationName");
                }
            }
        }
        private string _RegistrationName;

        /// <summary>
        /// Key member stored as a plain bool, defaulting to false. Assigning false to a new
        /// instance therefore produces no notifications at all.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public bool UseServerTime
        {
            get
            {
                return _UseServerTime;
            }
            set
            {
                // Skips reporting for an equal value; for a bool only a true/false flip reaches
                // the tracker.
                if (_UseServerTime != value)
                {
                    ReportPropertyChanging("UseServerTime");
                    _UseServerTime = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UseServerTime");
                }
            }
        }
        private bool _UseServerTime;

        /// <summary>
        /// Another non-nullable key bool with the same equality guard as UseServerTime.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool RefreshApp
        {
            get
            {
                return _RefreshApp;
            }
            set
            {
                if (_RefreshApp != value)
                {
                    ReportPropertyChanging("RefreshApp");
                    _RefreshApp = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefreshApp");
                }
            }
        }
        private bool _RefreshApp;

        /// <summary>
        /// Not a key member and nullable, so this setter has no guard and reports even when the
        /// value is unchanged.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<int> RefreshRate
        {
            get
            {
                return _RefreshRate;
            }
            set
            {
                ReportPropertyChanging("RefreshRate");
                _RefreshRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefreshRate");
            }
        }
        private Nullable<int> _RefreshRate;

        /// <summary>
        /// Key bool; only a real change triggers ReportPropertyChanging, which the tracker refuses
        /// for key members of a tracked entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool UseColour
        {
            get
            {
                return _UseColour;
            }
            set
            {
                if (_UseColour != value)
                {
                    ReportPropertyChanging("UseColour");
                    _UseColour = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UseColour");
                }
            }
        }
        private bool _UseColour;

        /// <summary>
        /// Key string with the same rules as RegistrationName: null is rejected by
        /// SetValidValue(value, false) unless the guard skips it because the field is also null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public string ABN
        {
            get
            {
                return _ABN;
            }
            set
            {
                // Content comparison of strings, so "A" to an equal "A" is a no-op while "A" to
                // "a" counts as a change.
                if (_ABN != value)
                {
                    ReportPropertyChanging("ABN");
                    _ABN = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ABN");
                }
            }
        }
        private string _ABN;

        /// <summary>
        /// Nullable&lt;float&gt;. A value like 0.1 is stored as the nearest float rather than
        /// exactly. No range check is applied, so negative or very large rates are kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<float> GSTRate
        {
            get
            {
                return _GSTRate;
            }
            set
            {
                ReportPropertyChanging("GSTRate");
                _GSTRate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GSTRate");
            }
        }
        private Nullable<float> _GSTRate;

        /// <summary>
        /// Key bool stored independently of GSTRate and of the ChargeGST flags; no setter here
        /// reads any of them.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public bool UseGST
        {
            get
            {
                return _UseGST;
            }
            set
            {
                if (_UseGST != value)
                {
                    ReportPropertyChanging("UseGST");
                    _UseGST = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UseGST");
                }
            }
        }
        private bool _UseGST;

        /// <summary>
        /// First of twelve non-nullable key flags, ChargeGST1 through ChargeGST12, each with its
        /// own field and its own equality guard.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ChargeGST1
        {
            get
            {
                return _ChargeGST1;
            }
            set
            {
                // An equal value skips both reports, so the tracker never sees a change to this
                // key member unless it actually flips.
                if (_ChargeGST1 != value)
                {
                    ReportPropertyChanging("ChargeGST1");
                    _ChargeGST1 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChargeGST1");
                }
            }
        }
        private bool _ChargeGST1;

        /// <summary>
        /// Same guarded key-flag pattern as ChargeGST1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ChargeGST2
        {
            get
            {
                return _ChargeGST2;
            }
            set
            {
                if (_ChargeGST2 != value)
                {
                    ReportPropertyChanging("ChargeGST2");
                    _ChargeGST2 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChargeGST2");
                }
            }
        }
        private bool _ChargeGST2;

        /// <summary>
        /// Setting ChargeGST3 does not affect any other ChargeGST flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ChargeGST3
        {
            get
            {
                return _ChargeGST3;
            }
            set
            {
                if (_ChargeGST3 != value)
                {
                    ReportPropertyChanging("ChargeGST3");
                    _ChargeGST3 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChargeGST3");
                }
            }
        }
        private bool _ChargeGST3;

        /// <summary>
        /// Defaults to false on a new instance, like every non-nullable bool here.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public bool ChargeGST4
        {
            get
            {
                return _ChargeGST4;
            }
            set
            {
                if (_ChargeGST4 != value)
                {
                    ReportPropertyChanging("ChargeGST4");
                    _ChargeGST4 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChargeGST4");
                }
            }
        }
        private bool _ChargeGST4;

        /// <summary>
        /// Guarded key flag; an unequal value is reported first as changing, then stored, then
        /// reported as changed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ChargeGST5
        {
            get
            {
                return _ChargeGST5;
            }
            set
            {
                if (_ChargeGST5 != value)
                {
                    ReportPropertyChanging("ChargeGST5");
                    _ChargeGST5 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChargeGST5");
                }
            }
        }
        private bool _ChargeGST5;

        /// <summary>
        /// Same pattern; the literal "ChargeGST6" in both report calls must stay in step with the
        /// property name.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ChargeGST6
        {
            get
            {
                return _ChargeGST6;
            }
            set
            {
                if (_ChargeGST6 != value)
                {
                    ReportPropertyChanging("ChargeGST6");
                    _ChargeGST6 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChargeGST6");
                }
            }
        }
        private bool _ChargeGST6;

        /// <summary>
        /// Guarded key bool with no nullability rule, since a bool cannot be null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ChargeGST7
        {
            get
            {
                return _ChargeGST7;
            }
            set
            {
                if (_ChargeGST7 != value)
                {
                    ReportPropertyChanging("ChargeGST7");
                    _ChargeGST7 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChargeGST7");
                }
            }
        }
        private bool _ChargeGST7;

        /// <summary>
        /// Independent of UseGST; the setter does not check whether UseGST is true.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public bool ChargeGST8
        {
            get
            {
                return _ChargeGST8;
            }
            set
            {
                if (_ChargeGST8 != value)
                {
                    ReportPropertyChanging("ChargeGST8");
                    _ChargeGST8 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChargeGST8");
                }
            }
        }
        private bool _ChargeGST8;

        /// <summary>
        /// Same key-flag pattern as ChargeGST1.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public bool ChargeGST9
        {
            get
            {
                return _ChargeGST9;
            }
            set
            {
                if (_ChargeGST9 != value)
                {
                    ReportPropertyChanging("ChargeGST9");
                    _ChargeGST9 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChargeGST9");
                }
            }
        }
        private bool _ChargeGST9;

        /// <summary>
        /// Guarded key bool; a same-value assignment returns without touching the field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ChargeGST10
        {
            get
            {
                return _ChargeGST10;
            }
            set
            {
                if (_ChargeGST10 != value)
                {
                    ReportPropertyChanging("ChargeGST10");
                    _ChargeGST10 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChargeGST10");
                }
            }
        }
        private bool _ChargeGST10;

        /// <summary>
        /// Key flag with the equality guard.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        public bool ChargeGST11
        {
            get
            {
                return _ChargeGST11;
            }
            set
            {
                if (_ChargeGST11 != value)
                {
                    ReportPropertyChanging("ChargeGST11");
                    _ChargeGST11 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChargeGST11");
                }
            }
        }
        private bool _ChargeGST11;

        /// <summary>
        /// Last of the ChargeGST key flags shown here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public bool ChargeGST12
        {
            get
            {
                return _ChargeGST12;
            }
            set
            {
                if (_ChargeGST12 != value)
                {
                    ReportPropertyChanging("ChargeGST12");
                    _ChargeGST12 = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ChargeGST12");
                }
            }
        }
        private bool _ChargeGST12;

        /// <summary>
        /// Nullable&lt;int&gt; and not a key member, so it is reported on every assignment. Zero or
        /// negative values are stored without checks.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        public Nullable<int> MaxUsers
        {
            get
            {
                return _MaxUsers;
            }
            set
            {
                ReportPropertyChanging("MaxUsers");
                _MaxUsers = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MaxUsers");
            }
        }
        private Nullable<int> _MaxUsers;

        /// <summary>
        /// Nullable string stored verbatim and reported on each assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string EXEVersion
        {
            get
            {
                return _EXEVersion;
            }
            set
            {
                ReportPropertyChanging("EXEVersion");
                _EXEVersion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EXEVersion");
            }
        }
        private string _EXEVersion;

        /// <summary>
        /// Independent of EXEVersion and Version; each version string keeps its own field, and
        /// nothing here compares or parses them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string DBVersion
        {
            get
            {
                return _DBVersion;
            }
            set
            {
                ReportPropertyChanging("DBVersion");
                _DBVersion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DBVersion");
            }
        }
        private string _DBVersion;

    }

}
