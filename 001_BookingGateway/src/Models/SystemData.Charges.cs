/*
 * Holds one row of system-wide settings as an Entity Framework entity. The settings are charge
 * type labels numbered 13 to 25, a GST flag for each of those numbers, backup bookkeeping, SMS
 * settings, message texts, and assorted flags and counters. Each property keeps its value in a
 * private backing field and sends every write through the change-tracking calls inherited from
 * EntityObject, naming the member with StringLookup.op. Nullable and string properties report on
 * every assignment. Non-nullable bool and int properties first compare with the stored value and
 * report nothing when it is unchanged. The DataMember attributes let the object be carried by
 * data-contract serialization.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BookingGateway.Models
{
    public partial class SystemData : EntityObject
    {
        /// <summary>
        /// Nullable timestamp, so null is a legal stored value, matching IsNullable = true in the
        /// mapping attribute. The setter has no equality check, so assigning the same value twice
        /// reports a change both times.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public DateTime? DBLastChanged
        {
            get
            {
                // The getter only reads the backing field; nothing is computed or loaded on read.
                return this._DBLastChanged;
            }
            // The setter brackets the field write between ReportPropertyChanging and
            // ReportPropertyChanged, in that order and with the same member name. The change
            // tracker records the original value on the first call and marks the property modified
            // on the second. Reordering them, or writing the field without them, breaks
            // modification tracking for an attached entity.
            set
            {
                // The member name comes from StringLookup.op with a fixed integer. Each property
                // uses its own integer, and the Changing and Changed calls inside one setter must
                // pass the same one so both notifications refer to the same member.
                this.ReportPropertyChanging(StringLookup.op(-659778979));
                // For a nullable DateTime, SetValidValue hands the value back as given, null
                // included, so a null assignment clears the stored timestamp.
                this._DBLastChanged = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(StringLookup.op(-659778979));
            }
        }
        /// <summary>
        /// Backing field for DBLastChanged. EntityObject types rely on these notifications instead
        /// of snapshot comparison, so code that assigns this field directly bypasses change
        /// tracking, and the new value would not be treated as modified.
        /// </summary>
        private DateTime? _DBLastChanged;

        /// <summary>
        /// First of thirteen nullable string properties, Charge_Type_13 through Charge_Type_25, all
        /// built the same way. Each has a bool partner with the same numeric suffix, ChargeGST13
        /// through ChargeGST25. The two mapping attributes appear in either order across the file,
        /// which makes no difference to their meaning.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Charge_Type_13
        {
            get
            {
                return this._Charge_Type_13;
            }
            // No equality guard here. Assigning "Consult" when the field already holds "Consult"
            // still raises both notifications, and an attached entity stays or becomes modified
            // for this property.
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659778959));
                // The true argument tells SetValidValue the property accepts null, so a null label
                // is stored as null rather than rejected. Any non-null string, including an empty
                // one, is stored as passed, with no trimming or length check in this setter.
                this._Charge_Type_13 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659778959));
            }
        }
        /// <summary>
        /// Starts as null on a new instance, so an unset label reads back as null, not as an empty
        /// string.
        /// </summary>
        private string _Charge_Type_13;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Charge_Type_14
        {
            get
            {
                return this._Charge_Type_14;
            }
            set
            {
                // The integer passed to StringLookup.op differs for each property. Copying a
                // setter to add a new column means giving it its own name value in both calls.
                this.ReportPropertyChanging(StringLookup.op(-659778972));
                this._Charge_Type_14 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659778972));
            }
        }
        private string _Charge_Type_14;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Charge_Type_15
        {
            get
            {
                return this._Charge_Type_15;
            }
            set
            {
                // Same unguarded pattern as the other labels: the Changing report, the validated
                // assignment and the Changed report always run, even for an unchanged value.
                this.ReportPropertyChanging(StringLookup.op(-659779045));
                this._Charge_Type_15 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659779045));
            }
        }
        private string _Charge_Type_15;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Charge_Type_16
        {
            get
            {
                return this._Charge_Type_16;
            }
            set
            {
                // Number 16 of the label series. Its flag partner is ChargeGST16 further down, and
                // nothing in this setter keeps the label and the flag in step.
                this.ReportPropertyChanging(StringLookup.op(-659779058));
                this._Charge_Type_16 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659779058));
            }
        }
        private string _Charge_Type_16;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Charge_Type_17
        {
            get
            {
                return this._Charge_Type_17;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659779035));
                this._Charge_Type_17 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659779035));
            }
        }
        private string _Charge_Type_17;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Charge_Type_18
        {
            get
            {
                return this._Charge_Type_18;
            }
            set
            {
                // The name integers are not in a simple sequence across the label series, so a
                // value cannot be inferred from a neighbour's. Each must be kept as written.
                this.ReportPropertyChanging(StringLookup.op(-659778088));
                this._Charge_Type_18 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659778088));
            }
        }
        private string _Charge_Type_18;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Charge_Type_19
        {
            get
            {
                return this._Charge_Type_19;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659778097));
                this._Charge_Type_19 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659778097));
            }
        }
        private string _Charge_Type_19;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Charge_Type_20
        {
            get
            {
                return this._Charge_Type_20;
            }
            set
            {
                // Charge_Type_20 follows the same rules: null allowed, no equality check, and
                // notifications on every write.
                this.ReportPropertyChanging(StringLookup.op(-659778078));
                this._Charge_Type_20 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659778078));
            }
        }
        private string _Charge_Type_20;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Charge_Type_21
        {
            get
            {
                return this._Charge_Type_21;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659778151));
                this._Charge_Type_21 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659778151));
            }
        }
        private string _Charge_Type_21;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Charge_Type_22
        {
            get
            {
                return this._Charge_Type_22;
            }
            set
            {
                // Charge_Type_22 uses the same two-argument SetValidValue form as every string
                // property in this class.
                this.ReportPropertyChanging(StringLookup.op(-659778164));
                this._Charge_Type_22 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659778164));
            }
        }
        private string _Charge_Type_22;

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Charge_Type_23
        {
            get
            {
                return this._Charge_Type_23;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659778141));
                this._Charge_Type_23 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659778141));
            }
        }
        private string _Charge_Type_23;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Charge_Type_24
        {
            get
            {
                return this._Charge_Type_24;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659778218));
                // Charge_Type_24 is one of the last two labels. The series ends at Charge_Type_25,
                // so thirteen labels are declared in this class.
                this._Charge_Type_24 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659778218));
            }
        }
        private string _Charge_Type_24;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string Charge_Type_25
        {
            get
            {
                return this._Charge_Type_25;
            }
            set
            {
                // Last label in the series. Its notifications use its own name integer, like the
                // rest.
                this.ReportPropertyChanging(StringLookup.op(-659778227));
                this._Charge_Type_25 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659778227));
            }
        }
        private string _Charge_Type_25;

        /// <summary>
        /// First of thirteen non-nullable bool flags, ChargeGST13 through ChargeGST25, whose
        /// suffixes match the Charge_Type labels above. IsNullable = false means the mapped column
        /// cannot hold null, and a new instance starts with every flag false.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool ChargeGST13
        {
            get
            {
                return this._ChargeGST13;
            }
            set
            {
                // The guard makes a same-value write a no-op. With the field false, assigning
                // false skips both notifications and leaves tracking untouched. Assigning true
                // raises Changing, stores true, then raises Changed. String and nullable
                // properties in this class have no such guard.
                if (this._ChargeGST13 != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659778208));
                    // For a bool, SetValidValue returns the value unchanged. The call keeps the
                    // setter in the same shape as the nullable and string ones.
                    this._ChargeGST13 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778208));
                }
            }
        }
        /// <summary>
        /// Defaults to false until a row is materialized or the setter runs.
        /// </summary>
        private bool _ChargeGST13;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool ChargeGST14
        {
            get
            {
                return this._ChargeGST14;
            }
            set
            {
                if (this._ChargeGST14 != value)
                {
                    // The Changing report runs only after the inequality test passes. A listener
                    // therefore never sees a Changing event for a write that leaves the flag as it
                    // was.
                    this.ReportPropertyChanging(StringLookup.op(-659778286));
                    this._ChargeGST14 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778286));
                }
            }
        }
        private bool _ChargeGST14;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool ChargeGST15
        {
            get
            {
                return this._ChargeGST15;
            }
            set
            {
                if (this._ChargeGST15 != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659778300));
                    this._ChargeGST15 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778300));
                }
            }
        }
        private bool _ChargeGST15;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public bool ChargeGST16
        {
            get
            {
                return this._ChargeGST16;
            }
            set
            {
                if (this._ChargeGST16 != value)
                {
                    // ChargeGST16 uses the same guarded pattern, so toggling it false to true to
                    // false raises two notification pairs, one per real change.
                    this.ReportPropertyChanging(StringLookup.op(-659778250));
                    this._ChargeGST16 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778250));
                }
            }
        }
        private bool _ChargeGST16;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool ChargeGST17
        {
            get
            {
                return this._ChargeGST17;
            }
            set
            {
                if (this._ChargeGST17 != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659778264));
                    this._ChargeGST17 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778264));
                }
            }
        }
        private bool _ChargeGST17;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool ChargeGST18
        {
            get
            {
                return this._ChargeGST18;
            }
            set
            {
                if (this._ChargeGST18 != value)
                {
                    // The guarded setters compare with the backing field, not with the database
                    // value. Setting a flag away from its loaded value and then back raises two
                    // pairs of notifications, and the property can remain marked modified.
                    this.ReportPropertyChanging(StringLookup.op(-659778342));
                    this._ChargeGST18 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778342));
                }
            }
        }
        private bool _ChargeGST18;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool ChargeGST19
        {
            get
            {
                return this._ChargeGST19;
            }
            set
            {
                if (this._ChargeGST19 != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659778356));
                    this._ChargeGST19 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778356));
                }
            }
        }
        private bool _ChargeGST19;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public bool ChargeGST20
        {
            get
            {
                return this._ChargeGST20;
            }
            set
            {
                if (this._ChargeGST20 != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659778306));
                    this._ChargeGST20 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778306));
                }
            }
        }
        private bool _ChargeGST20;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public bool ChargeGST21
        {
            get
            {
                return this._ChargeGST21;
            }
            set
            {
                if (this._ChargeGST21 != value)
                {
                    // ChargeGST21 behaves like the others in the series: it reports only on a real
                    // change of value.
                    this.ReportPropertyChanging(StringLookup.op(-659778416));
                    this._ChargeGST21 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778416));
                }
            }
        }
        private bool _ChargeGST21;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool ChargeGST22
        {
            get
            {
                return this._ChargeGST22;
            }
            set
            {
                if (this._ChargeGST22 != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659778430));
                    this._ChargeGST22 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778430));
                }
            }
        }
        private bool _ChargeGST22;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool ChargeGST23
        {
            get
            {
                return this._ChargeGST23;
            }
            set
            {
                if (this._ChargeGST23 != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659778380));
                    this._ChargeGST23 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778380));
                }
            }
        }
        private bool _ChargeGST23;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public bool ChargeGST24
        {
            get
            {
                return this._ChargeGST24;
            }
            set
            {
                if (this._ChargeGST24 != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659778394));
                    this._ChargeGST24 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778394));
                }
            }
        }
        private bool _ChargeGST24;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool ChargeGST25
        {
            get
            {
                return this._ChargeGST25;
            }
            set
            {
                if (this._ChargeGST25 != value)
                {
                    // Last flag of the GST series. Thirteen flags in all, one for each label
                    // suffix from 13 to 25.
                    this.ReportPropertyChanging(StringLookup.op(-659778472));
                    this._ChargeGST25 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778472));
                }
            }
        }
        private bool _ChargeGST25;

        /// <summary>
        /// Non-nullable bool with the same guarded setter as the GST flags. It starts false on a
        /// new instance.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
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
                    this.ReportPropertyChanging(StringLookup.op(-659783214));
                    this._ShowTitles = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659783214));
                }
            }
        }
        private bool _ShowTitles;

        /// <summary>
        /// Nullable string stored through SetValidValue(value, true), so null is accepted. Any
        /// string length or content is passed through unchanged by this setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string DefaultState
        {
            get
            {
                return this._DefaultState;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659778486));
                this._DefaultState = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659778486));
            }
        }
        private string _DefaultState;

        /// <summary>
        /// Nullable date paired with LastBackupStatus below. Either can be null independently, and
        /// the setters do nothing to keep the two consistent, so callers updating one usually need
        /// to decide about the other.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public DateTime? LastBackupDate
        {
            get
            {
                return this._LastBackupDate;
            }
            set
            {
                // Unguarded like other nullable properties: writing the same date again still
                // reports a change.
                this.ReportPropertyChanging(StringLookup.op(-659778433));
                this._LastBackupDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(StringLookup.op(-659778433));
            }
        }
        private DateTime? _LastBackupDate;

        /// <summary>
        /// Nullable int. Null is allowed and is distinct from zero. Setting null to 0, or 0 to
        /// null, is a change, and even setting 0 to 0 reports one because there is no equality
        /// guard.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public int? LastBackupStatus
        {
            get
            {
                return this._LastBackupStatus;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659778542));
                this._LastBackupStatus = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged(StringLookup.op(-659778542));
            }
        }
        private int? _LastBackupStatus;

        /// <summary>
        /// Non-nullable bool. Its guard skips notifications when the assigned value equals the
        /// stored one.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool InvoiceNumbers
        {
            get
            {
                return this._InvoiceNumbers;
            }
            set
            {
                if (this._InvoiceNumbers != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659778549));
                    this._InvoiceNumbers = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778549));
                }
            }
        }
        private bool _InvoiceNumbers;

        /// <summary>
        /// Nullable string stored as given. RStatus2 further down is a separate property with its
        /// own backing field and name value.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string RStatus
        {
            get
            {
                return this._RStatus;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659778498));
                this._RStatus = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659778498));
            }
        }
        private string _RStatus;

        /// <summary>
        /// Guarded bool: assigning true when already true raises no events, while assigning false
        /// from true raises one Changing and Changed pair.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public bool Rounding
        {
            get
            {
                return this._Rounding;
            }
            set
            {
                if (this._Rounding != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659778516));
                    this._Rounding = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659778516));
                }
            }
        }
        private bool _Rounding;

        /// <summary>
        /// Nullable string written through the unguarded pattern. Null and empty strings are both
        /// stored as passed.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string MS_Statement_30
        {
            get
            {
                return this._MS_Statement_30;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659777571));
                this._MS_Statement_30 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659777571));
            }
        }
        private string _MS_Statement_30;

        /// <summary>
        /// Non-nullable int with no range check in the setter. Any int, negative or zero included,
        /// is stored as given, and a new instance starts at 0. The guard compares whole values, so
        /// 3 to 3 raises nothing while 3 to 4 raises one notification pair.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int StartDay
        {
            get
            {
                return this._StartDay;
            }
            set
            {
                if (this._StartDay != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659777549));
                    this._StartDay = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777549));
                }
            }
        }
        private int _StartDay;

        /// <summary>
        /// The whole int is stored and compared as one value. Assigning the same combination raises
        /// nothing: 5 to 5 is silent. Any difference in value is a change: 5 to 7 raises Changing,
        /// stores 7, then raises Changed.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                if (this._Flags != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659777568));
                    this._Flags = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777568));
                }
            }
        }
        private int _Flags;

        /// <summary>
        /// Non-nullable int, guarded like StartDay and Flags, with no range check. New instances
        /// start at 0.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int Profession
        {
            get
            {
                return this._Profession;
            }
            set
            {
                if (this._Profession != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659759761));
                    this._Profession = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659759761));
                }
            }
        }
        private int _Profession;

        /// <summary>
        /// Non-nullable bool with the guarded setter. Default false.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool bSingleRecForHICAPS
        {
            get
            {
                return this._bSingleRecForHICAPS;
            }
            set
            {
                if (this._bSingleRecForHICAPS != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659777556));
                    this._bSingleRecForHICAPS = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777556));
                }
            }
        }
        private bool _bSingleRecForHICAPS;

        /// <summary>
        /// Nullable string stored without transformation and marked DataMember like the rest, so it
        /// is included whenever the object is serialized.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string SMSUser
        {
            get
            {
                return this._SMSUser;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659777658));
                this._SMSUser = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659777658));
            }
        }
        private string _SMSUser;

        /// <summary>
        /// Same shape as SMSUser: nullable, unguarded, and stored exactly as assigned. It reports a
        /// change on every write.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string SMSPass
        {
            get
            {
                return this._SMSPass;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659777612));
                this._SMSPass = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659777612));
            }
        }
        private string _SMSPass;

        /// <summary>
        /// Nullable string, with null accepted through the true argument to SetValidValue.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string DefaultQuoteType
        {
            get
            {
                return this._DefaultQuoteType;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659777630));
                this._DefaultQuoteType = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659777630));
            }
        }
        private string _DefaultQuoteType;

        /// <summary>
        /// Nullable string. Like every string here, reassigning the current text still raises both
        /// notifications.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string MS_Quote
        {
            get
            {
                return this._MS_Quote;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659777701));
                this._MS_Quote = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659777701));
            }
        }
        private string _MS_Quote;

        /// <summary>
        /// Separate from RStatus, with its own backing field and its own name integer. Updating one
        /// does not touch the other.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        public string RStatus2
        {
            get
            {
                return this._RStatus2;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659777720));
                this._RStatus2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659777720));
            }
        }
        private string _RStatus2;

        /// <summary>
        /// Non-nullable int, guarded. No bounds are enforced, so 0, negative and large values are
        /// all stored as given.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int AdvPrintCards
        {
            get
            {
                return this._AdvPrintCards;
            }
            set
            {
                if (this._AdvPrintCards != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659751341));
                    this._AdvPrintCards = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659751341));
                }
            }
        }
        private int _AdvPrintCards;

        /// <summary>
        /// Nullable string following the unguarded notification pattern.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string MS_AppSchedule
        {
            get
            {
                return this._MS_AppSchedule;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659777671));
                this._MS_AppSchedule = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659777671));
            }
        }
        private string _MS_AppSchedule;

        /// <summary>
        /// Nullable string. The setter applies no formatting or length limit, so whatever text is
        /// assigned is what gets persisted and serialized.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string SMSPrefix
        {
            get
            {
                return this._SMSPrefix;
            }
            set
            {
                this.ReportPropertyChanging(StringLookup.op(-659777684));
                this._SMSPrefix = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged(StringLookup.op(-659777684));
            }
        }
        private string _SMSPrefix;

        /// <summary>
        /// Non-nullable bool that reports only on a real change of value. Its initial value on a
        /// new instance is false.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool ReferDrUpdated
        {
            get
            {
                return this._ReferDrUpdated;
            }
            set
            {
                if (this._ReferDrUpdated != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659777764));
                    this._ReferDrUpdated = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777764));
                }
            }
        }
        private bool _ReferDrUpdated;

        /// <summary>
        /// Guarded bool. Like the ChargeGST flags, it starts false and raises notifications only
        /// when flipped.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public bool CBIncludeGST
        {
            get
            {
                return this._CBIncludeGST;
            }
            set
            {
                if (this._CBIncludeGST != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659777741));
                    this._CBIncludeGST = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777741));
                }
            }
        }
        private bool _CBIncludeGST;

        /// <summary>
        /// Non-nullable int, guarded like AdvPrintCards. Equal values raise no events, and there is
        /// no range check.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int AdvStatementCards
        {
            get
            {
                return this._AdvStatementCards;
            }
            set
            {
                if (this._AdvStatementCards != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659777756));
                    this._AdvStatementCards = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777756));
                }
            }
        }
        private int _AdvStatementCards;

        /// <summary>
        /// Non-nullable bool with the guarded setter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public bool CashBookUpdated
        {
            get
            {
                return this._CashBookUpdated;
            }
            set
            {
                if (this._CashBookUpdated != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659777828));
                    this._CashBookUpdated = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777828));
                }
            }
        }
        private bool _CashBookUpdated;

        /// <summary>
        /// Guarded bool. Writing the value it already holds leaves the entity's tracked state as it
        /// was.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool PhotoUpdated
        {
            get
            {
                return this._PhotoUpdated;
            }
            set
            {
                if (this._PhotoUpdated != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659777806));
                    this._PhotoUpdated = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777806));
                }
            }
        }
        private bool _PhotoUpdated;

        /// <summary>
        /// Declared as int, not bool, so it can hold any integer value. The guard compares whole
        /// values, and any int is accepted.
        /// </summary>
        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public int CheckExistingPatient
        {
            get
            {
                return this._CheckExistingPatient;
            }
            set
            {
                if (this._CheckExistingPatient != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659777817));
                    this._CheckExistingPatient = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777817));
                }
            }
        }
        private int _CheckExistingPatient;

        /// <summary>
        /// First of five guarded bools, PayOnBilling1 through PayOnBilling5. Each is independent:
        /// setting one does not change or validate the others.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public bool PayOnBilling1
        {
            get
            {
                return this._PayOnBilling1;
            }
            set
            {
                if (this._PayOnBilling1 != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659777920));
                    this._PayOnBilling1 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777920));
                }
            }
        }
        private bool _PayOnBilling1;

        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public bool PayOnBilling2
        {
            get
            {
                return this._PayOnBilling2;
            }
            set
            {
                if (this._PayOnBilling2 != value)
                {
                    // Same guarded sequence as PayOnBilling1: test inequality, report Changing,
                    // store, report Changed.
                    this.ReportPropertyChanging(StringLookup.op(-659777868));
                    this._PayOnBilling2 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777868));
                }
            }
        }
        private bool _PayOnBilling2;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool PayOnBilling3
        {
            get
            {
                return this._PayOnBilling3;
            }
            set
            {
                if (this._PayOnBilling3 != value)
                {
                    // PayOnBilling3 shares the pattern. Its name integer is its own and must match
                    // in both calls.
                    this.ReportPropertyChanging(StringLookup.op(-659777880));
                    this._PayOnBilling3 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777880));
                }
            }
        }
        private bool _PayOnBilling3;

        [DataMember]
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        public bool PayOnBilling4
        {
            get
            {
                return this._PayOnBilling4;
            }
            set
            {
                if (this._PayOnBilling4 != value)
                {
                    // PayOnBilling4 reports only when the new value differs from the stored one.
                    this.ReportPropertyChanging(StringLookup.op(-659777956));
                    this._PayOnBilling4 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777956));
                }
            }
        }
        private bool _PayOnBilling4;

        /// <summary>
        /// Last of the five PayOnBilling flags. It starts false on a new instance and, like the
        /// others, is non-nullable in the mapping.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public bool PayOnBilling5
        {
            get
            {
                return this._PayOnBilling5;
            }
            set
            {
                if (this._PayOnBilling5 != value)
                {
                    this.ReportPropertyChanging(StringLookup.op(-659777936));
                    this._PayOnBilling5 = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged(StringLookup.op(-659777936));
                }
            }
        }
        private bool _PayOnBilling5;
    }
}
