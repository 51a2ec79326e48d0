/*
 * Maps one practice record of the FrontDeskModel conceptual model onto an Entity Framework object
 * that the framework can track for changes. CreatePractice builds a detached instance and fills
 * the non-nullable scalar values through the public setters. Each scalar setter raises a
 * "changing" report, stores the value through StructuralObject.SetValidValue, then raises a
 * "changed" report. The framework's change tracker and any PropertyChanged subscribers learn of
 * the write from that pair of reports. For required strings, SetValidValue rejects null. The three
 * navigation properties hold no fields of their own. They reach related PGroup, BGAppRequestPrac
 * and Profession entities through the RelationshipManager, keyed by relationship and role name
 * strings.
 */
namespace BookingGateway.Models
{
    /// <summary>
    /// Serializable allows binary serialization, and DataContract with IsReference=true makes the
    /// data contract serializer write each object once and refer back to it afterwards. A PGroup or
    /// Profession reached twice in one graph therefore comes back as one shared instance rather
    /// than two copies. EdmEntityTypeAttribute ties this CLR class to the entity type Practice in
    /// the FrontDeskModel namespace, so both names must match the model definition or the metadata
    /// load cannot pair them.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="Practice")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Practice : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Practice object.
        /// </summary>
        /// <param name="pracID">Initial value of the PracID property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        /// <param name="requiresRef">Initial value of the RequiresRef property.</param>
        /// <param name="noHICAPSClaim">Initial value of the NoHICAPSClaim property.</param>
        /// <param name="clinicalAccess">Initial value of the ClinicalAccess property.</param>
        /// <param name="defaultHistoryID">Initial value of the DefaultHistoryID property.</param>
        /// <param name="defaultTreatmentID">Initial value of the DefaultTreatmentID property.</param>
        /// <param name="defaultChartID">Initial value of the DefaultChartID property.</param>
        /// <param name="useClinicalCode">Initial value of the UseClinicalCode property.</param>
        /// <param name="usePayeeProvider">Initial value of the UsePayeeProvider property.</param>
        /// <param name="medicareServiceTypeCode">Initial value of the MedicareServiceTypeCode property.</param>
        /// <param name="dVAServiceTypeCode">Initial value of the DVAServiceTypeCode property.</param>
        /// <param name="medicareMandatorySigning">Initial value of the MedicareMandatorySigning property.</param>
        /// <param name="templateDefaultBehaviour">Initial value of the TemplateDefaultBehaviour property.</param>
        /// <param name="showMonday">Initial value of the ShowMonday property.</param>
        /// <param name="showTuesday">Initial value of the ShowTuesday property.</param>
        /// <param name="showWednesday">Initial value of the ShowWednesday property.</param>
        /// <param name="showThursday">Initial value of the ShowThursday property.</param>
        /// <param name="showFriday">Initial value of the ShowFriday property.</param>
        /// <param name="showSaturday">Initial value of the ShowSaturday property.</param>
        /// <param name="showSunday">Initial value of the ShowSunday property.</param>
        /// <param name="availableForWebAppoints">Initial value of the AvailableForWebAppoints property.</param>
        /// <param name="bGPracOption">Initial value of the BGPracOption property.</param>
        /// <param name="bGPracDefault">Initial value of the BGPracDefault property.</param>
        /// <param name="iCalendar">Initial value of the iCalendar property.</param>
        /// <param name="bGAllowFirstBooking">Initial value of the BGAllowFirstBooking property.</param>
        /// <param name="defaultClinicalNotesType">Initial value of the DefaultClinicalNotesType property.</param>
        /// <param name="receiptEmailTemplateID">Initial value of the ReceiptEmailTemplateID property.</param>
        /// <param name="appointmentCancellationEmail">Initial value of the AppointmentCancellationEmail property.</param>
        /// <param name="addressOption">Initial value of the AddressOption property.</param>
        /// <param name="iCSSummaryOption">Initial value of the ICSSummaryOption property.</param>
        /// <param name="iCSDescriptionOption">Initial value of the ICSDescriptionOption property.</param>
        /// <param name="pBGClassesOnly">Initial value of the PBGClassesOnly property.</param>
        /// <param name="pBGNoNewGuests">Initial value of the PBGNoNewGuests property.</param>
        /// <param name="statementEmailTemplateID">Initial value of the StatementEmailTemplateID property.</param>
        /// <param name="invoiceEmailTemplateID">Initial value of the InvoiceEmailTemplateID property.</param>
        /// <param name="physitrack">Initial value of the Physitrack property.</param>
        /// <param name="physitrackValidated">Initial value of the PhysitrackValidated property.</param>
        /// <param name="autoSMS">Initial value of the AutoSMS property.</param>
        public static Practice CreatePractice(global::System.Int32 pracID, global::System.String active, global::System.Boolean requiresRef, global::System.Boolean noHICAPSClaim, global::System.Int16 clinicalAccess, global::System.Int32 defaultHistoryID, global::System.Int32 defaultTreatmentID, global::System.Int32 defaultChartID, global::System.Boolean useClinicalCode, global::System.Boolean usePayeeProvider, global::System.String medicareServiceTypeCode, global::System.String dVAServiceTypeCode, global::System.Boolean medicareMandatorySigning, global::System.Int16 templateDefaultBehaviour, global::System.Boolean showMonday, global::System.Boolean showTuesday, global::System.Boolean showWednesday, global::System.Boolean showThursday, global::System.Boolean showFriday, global::System.Boolean showSaturday, global::System.Boolean showSunday, global::System.Boolean availableForWebAppoints, global::System.Int32 bGPracOption, global::System.Int32 bGPracDefault, global::System.Boolean iCalendar, global::System.Boolean bGAllowFirstBooking, global::System.Int32 defaultClinicalNotesType, global::System.Int32 receiptEmailTemplateID, global::System.Boolean appointmentCancellationEmail, global::System.Byte addressOption, global::System.Byte iCSSummaryOption, global::System.Byte iCSDescriptionOption, global::System.Boolean pBGClassesOnly, global::System.Boolean pBGNoNewGuests, global::System.Int32 statementEmailTemplateID, global::System.Int32 invoiceEmailTemplateID, global::System.Boolean physitrack, global::System.Boolean physitrackValidated, global::System.Boolean autoSMS)
        {
            // The new object is detached from any context, so the reports raised by the setters
            // below reach no change tracker, only PropertyChanged handlers, and nothing can have
            // subscribed yet. Every assignment still goes through the full setter. A required
            // string argument that is null therefore fails here, at creation time, rather than at
            // save time.
            global::BookingGateway.Models.Practice practice = new global::BookingGateway.Models.Practice();
            // The PracID setter only reports when the value differs, and a new object starts with
            // _PracID equal to 0. For example, CreatePractice(0, ...) leaves PracID at 0 without
            // raising either report, while CreatePractice(17, ...) raises both and stores 17.
            practice.PracID = pracID;
            // Active is declared non-nullable, so a null active argument makes SetValidValue throw
            // a ConstraintException, and CreatePractice exits before any later property is set.
            practice.Active = active;
            practice.RequiresRef = requiresRef;
            practice.NoHICAPSClaim = noHICAPSClaim;
            // clinicalAccess arrives as Int16, so callers holding an int must cast it. An
            // unchecked cast of 40000 wraps to -25536 before it reaches the property.
            practice.ClinicalAccess = clinicalAccess;
            practice.DefaultHistoryID = defaultHistoryID;
            practice.DefaultTreatmentID = defaultTreatmentID;
            practice.DefaultChartID = defaultChartID;
            practice.UseClinicalCode = useClinicalCode;
            practice.UsePayeeProvider = usePayeeProvider;
            // MedicareServiceTypeCode and the DVAServiceTypeCode on the next line are both
            // required strings, so null for either throws here, exactly as for Active. An empty
            // string passes, because the setter checks only for null.
            practice.MedicareServiceTypeCode = medicareServiceTypeCode;
            practice.DVAServiceTypeCode = dVAServiceTypeCode;
            practice.MedicareMandatorySigning = medicareMandatorySigning;
            practice.TemplateDefaultBehaviour = templateDefaultBehaviour;
            // The seven day flags are consecutive positional Boolean parameters. Passing them in a
            // different order still compiles and silently assigns the wrong days, so named
            // arguments keep a call aligned with these seven assignments.
            practice.ShowMonday = showMonday;
            practice.ShowTuesday = showTuesday;
            practice.ShowWednesday = showWednesday;
            practice.ShowThursday = showThursday;
            practice.ShowFriday = showFriday;
            practice.ShowSaturday = showSaturday;
            practice.ShowSunday = showSunday;
            practice.AvailableForWebAppoints = availableForWebAppoints;
            practice.BGPracOption = bGPracOption;
            practice.BGPracDefault = bGPracDefault;
            practice.iCalendar = iCalendar;
            practice.BGAllowFirstBooking = bGAllowFirstBooking;
            practice.DefaultClinicalNotesType = defaultClinicalNotesType;
            practice.ReceiptEmailTemplateID = receiptEmailTemplateID;
            practice.AppointmentCancellationEmail = appointmentCancellationEmail;
            // AddressOption and the two ICS option values that follow are Byte parameters, so each
            // accepts only 0 through 255. A wider value needs an explicit cast at the call site,
            // and an unchecked cast keeps only the low eight bits, so 256 becomes 0.
            practice.AddressOption = addressOption;
            practice.ICSSummaryOption = iCSSummaryOption;
            practice.ICSDescriptionOption = iCSDescriptionOption;
            practice.PBGClassesOnly = pBGClassesOnly;
            practice.PBGNoNewGuests = pBGNoNewGuests;
            practice.StatementEmailTemplateID = statementEmailTemplateID;
            practice.InvoiceEmailTemplateID = invoiceEmailTemplateID;
            practice.Physitrack = physitrack;
            practice.PhysitrackValidated = physitrackValidated;
            // Of the 40 non-nullable scalar properties, IsGrowler is the only one this method does
            // not assign, so it keeps the Boolean default of false. Every nullable property, such
            // as Name, PGroupID or NAA, also stays null until the caller sets it.
            practice.AutoSMS = autoSMS;
            // The instance is returned detached. It only takes part in change tracking once it has
            // been added to or attached to a context.
            return practice;
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// PracID is the entity key (EntityKeyProperty=true). The context uses it to identify the
        /// row, and two tracked Practice objects cannot share one value.
        /// </summary>
        private global::System.Int32 _PracID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 PracID
        {
            get
            {
                return _PracID;
            }
            set
            {
                // The equality guard means that assigning the current key value raises no reports
                // at all. The framework rejects key edits on tracked entities that are not newly
                // added, and this guard lets same-value assignments, such as those from a copy or
                // a binder, pass without tripping that rule.
                if (_PracID != value)
                {
                    // The changing report comes before the write so that the tracker can capture
                    // the old value. The name string must match the property name in the model,
                    // because the tracker looks the member up by this text.
                    this.ReportPropertyChanging("PracID");
                    // For a non-nullable Int32, SetValidValue has no null to reject and returns
                    // the value as given. For example, 17 is stored as 17.
                    _PracID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // The changed report comes after the write. The tracker then treats the
                    // property as modified, and PropertyChanged subscribers see the new value when
                    // they read it.
                    this.ReportPropertyChanged("PracID");
                }
            }
        }

        /// <summary>
        /// Name is a nullable string column, so null is a legal stored value. Null round-trips as
        /// null rather than as an empty string.
        /// </summary>
        private global::System.String _Name;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Unlike PracID, this setter has no equality check. Assigning the same text again
                // still raises both reports, so a tracked entity is reported as changed even when
                // nothing differs.
                this.ReportPropertyChanging("Name");
                // Passing true as the second argument tells SetValidValue that null is allowed.
                // The value is then stored as given, because the only check made is for null.
                _Name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Name");
            }
        }

        /// <summary>
        /// ShortDescription is nullable like Name. It follows the same report, store, report
        /// sequence, and nothing here limits its length, so any limit is enforced only where the
        /// value is saved.
        /// </summary>
        private global::System.String _ShortDescription;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ShortDescription
        {
            get
            {
                return _ShortDescription;
            }
            set
            {
                this.ReportPropertyChanging("ShortDescription");
                _ShortDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ShortDescription");
            }
        }

        /// <summary>
        /// Title accepts null and any text. No trimming or normalisation happens in the setter, so
        /// leading or trailing spaces are kept exactly as supplied.
        /// </summary>
        private global::System.String _Title;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                this.ReportPropertyChanging("Title");
                _Title = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Title");
            }
        }

        /// <summary>
        /// ProviderNo is held as a string rather than a number, so leading zeros and embedded
        /// letters survive unchanged. Nothing here validates its format.
        /// </summary>
        private global::System.String _ProviderNo;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ProviderNo
        {
            get
            {
                return _ProviderNo;
            }
            set
            {
                this.ReportPropertyChanging("ProviderNo");
                _ProviderNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ProviderNo");
            }
        }

        /// <summary>
        /// Qualifications is a free-text nullable string with the same setter pattern. Replacing it
        /// with an identical value still marks it changed on a tracked entity.
        /// </summary>
        private global::System.String _Qualifications;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Qualifications
        {
            get
            {
                return _Qualifications;
            }
            set
            {
                this.ReportPropertyChanging("Qualifications");
                _Qualifications = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Qualifications");
            }
        }

        /// <summary>
        /// Item_Code1 opens a numbered series of 25 nullable string properties. Each is a separate
        /// column with its own setter, and no array or loop connects them. Code that treats them as
        /// a list has to name each one, so adding a 26th means adding another property here and
        /// another column in the model.
        /// </summary>
        private global::System.String _Item_Code1;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code1
        {
            get
            {
                return _Item_Code1;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code1");
                _Item_Code1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code1");
            }
        }

        /// <summary>
        /// Item_Code2 behaves like Item_Code1. It is independent of its neighbours, so setting it
        /// does not shift or clear any other code in the series.
        /// </summary>
        private global::System.String _Item_Code2;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code2
        {
            get
            {
                return _Item_Code2;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code2");
                _Item_Code2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code2");
            }
        }

        /// <summary>
        /// Item_Code3 may be null while higher-numbered codes hold values. Nothing here requires
        /// the series to be filled without gaps.
        /// </summary>
        private global::System.String _Item_Code3;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code3
        {
            get
            {
                return _Item_Code3;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code3");
                _Item_Code3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code3");
            }
        }

        /// <summary>
        /// Item_Code4 is reported under its exact name "Item_Code4". Renaming the property without
        /// updating this string and the model breaks tracking for this member.
        /// </summary>
        private global::System.String _Item_Code4;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code4
        {
            get
            {
                return _Item_Code4;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code4");
                _Item_Code4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code4");
            }
        }

        /// <summary>
        /// Item_Code5 has the same rules as the rest of the series: it is nullable, it is not
        /// checked for duplicates against other codes, and it always raises both reports.
        /// </summary>
        private global::System.String _Item_Code5;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code5
        {
            get
            {
                return _Item_Code5;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code5");
                _Item_Code5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code5");
            }
        }

        /// <summary>
        /// Item_Code6 can hold the same text as another slot, because no cross-property check
        /// exists in this class.
        /// </summary>
        private global::System.String _Item_Code6;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code6
        {
            get
            {
                return _Item_Code6;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code6");
                _Item_Code6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code6");
            }
        }

        /// <summary>
        /// Item_Code7 is an ordinary nullable string property. An empty string is stored as an
        /// empty string and is not converted to null.
        /// </summary>
        private global::System.String _Item_Code7;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code7
        {
            get
            {
                return _Item_Code7;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code7");
                _Item_Code7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code7");
            }
        }

        /// <summary>
        /// Item_Code8 is set only through this setter or by the framework during materialisation.
        /// CreatePractice never assigns any Item_Code property.
        /// </summary>
        private global::System.String _Item_Code8;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code8
        {
            get
            {
                return _Item_Code8;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code8");
                _Item_Code8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code8");
            }
        }

        /// <summary>
        /// Item_Code9 follows the series pattern. Its value is written through SetValidValue with
        /// null allowed.
        /// </summary>
        private global::System.String _Item_Code9;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code9
        {
            get
            {
                return _Item_Code9;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code9");
                _Item_Code9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code9");
            }
        }

        /// <summary>
        /// Item_Code10 belongs to the first twelve codes, which come before the Active property.
        /// The series continues at Item_Code13 after the font and style settings, but the field
        /// order in the class has no effect on behaviour.
        /// </summary>
        private global::System.String _Item_Code10;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code10
        {
            get
            {
                return _Item_Code10;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code10");
                _Item_Code10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code10");
            }
        }

        /// <summary>
        /// Item_Code11 stays null on a new object until it is assigned. The DataMember attribute
        /// includes it in data contract output even when it is null.
        /// </summary>
        private global::System.String _Item_Code11;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code11
        {
            get
            {
                return _Item_Code11;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code11");
                _Item_Code11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code11");
            }
        }

        /// <summary>
        /// Item_Code12 is the last code before Active. Like the others, it is serialized under its
        /// property name.
        /// </summary>
        private global::System.String _Item_Code12;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code12
        {
            get
            {
                return _Item_Code12;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code12");
                _Item_Code12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code12");
            }
        }

        /// <summary>
        /// Active is declared as a non-nullable string, not a Boolean. Any text, including an empty
        /// string, is accepted, and only null is refused. Code that compares it to a flag value
        /// must use the exact text the data holds.
        /// </summary>
        private global::System.String _Active;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Active
        {
            get
            {
                return _Active;
            }
            set
            {
                // The changing report is raised before SetValidValue can reject a null value. On
                // failure, the tracker has seen a "changing" report with no matching "changed"
                // one, and _Active keeps its old value.
                this.ReportPropertyChanging("Active");
                // False as the second argument makes SetValidValue throw a ConstraintException
                // when value is null. For example, Active = null leaves _Active unchanged and the
                // exception reaches the caller.
                _Active = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Active");
            }
        }

        /// <summary>
        /// Location is a nullable free-text string. It is a separate property from
        /// AppointmentLocation and PhysicalLocationID, and this class never copies values between
        /// them.
        /// </summary>
        private global::System.String _Location;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Location
        {
            get
            {
                return _Location;
            }
            set
            {
                this.ReportPropertyChanging("Location");
                _Location = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Location");
            }
        }

        /// <summary>
        /// PGroupID is a nullable integer stored as a plain scalar. Its setter only stores the
        /// value and raises reports; it never reads or changes the PGroup navigation property
        /// declared below.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _PGroupID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PGroupID
        {
            get
            {
                return _PGroupID;
            }
            set
            {
                this.ReportPropertyChanging("PGroupID");
                _PGroupID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PGroupID");
            }
        }

        /// <summary>
        /// NotesFont holds a font name as nullable text. No check confirms that the font exists.
        /// </summary>
        private global::System.String _NotesFont;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NotesFont
        {
            get
            {
                return _NotesFont;
            }
            set
            {
                this.ReportPropertyChanging("NotesFont");
                _NotesFont = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NotesFont");
            }
        }

        /// <summary>
        /// NotesColour is a nullable Int32. Null, reported by HasValue being false, is kept
        /// distinct from 0, so callers should test for null before using the number.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _NotesColour;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NotesColour
        {
            get
            {
                return _NotesColour;
            }
            set
            {
                this.ReportPropertyChanging("NotesColour");
                _NotesColour = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NotesColour");
            }
        }

        /// <summary>
        /// NotesSize accepts any Int32 or null, including zero and negative numbers, because the
        /// setter applies no range check.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _NotesSize;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NotesSize
        {
            get
            {
                return _NotesSize;
            }
            set
            {
                this.ReportPropertyChanging("NotesSize");
                _NotesSize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NotesSize");
            }
        }

        /// <summary>
        /// NotesStyle is a nullable integer whose meaning is not defined in this class. It is
        /// stored and reported without interpretation.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _NotesStyle;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> NotesStyle
        {
            get
            {
                return _NotesStyle;
            }
            set
            {
                this.ReportPropertyChanging("NotesStyle");
                _NotesStyle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NotesStyle");
            }
        }

        /// <summary>
        /// HistoryFont, with the three History properties that follow, mirrors the four Notes
        /// settings: one nullable string and three nullable integers, each set independently.
        /// </summary>
        private global::System.String _HistoryFont;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String HistoryFont
        {
            get
            {
                return _HistoryFont;
            }
            set
            {
                this.ReportPropertyChanging("HistoryFont");
                _HistoryFont = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("HistoryFont");
            }
        }

        /// <summary>
        /// HistoryColour is nullable, so an absent value stays null rather than defaulting to 0 on
        /// load.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _HistoryColour;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> HistoryColour
        {
            get
            {
                return _HistoryColour;
            }
            set
            {
                this.ReportPropertyChanging("HistoryColour");
                _HistoryColour = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HistoryColour");
            }
        }

        /// <summary>
        /// HistorySize has no range check, and any Int32 value is stored.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _HistorySize;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> HistorySize
        {
            get
            {
                return _HistorySize;
            }
            set
            {
                this.ReportPropertyChanging("HistorySize");
                _HistorySize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HistorySize");
            }
        }

        /// <summary>
        /// HistoryStyle uses SetValidValue for a nullable Int32, which returns the value, including
        /// null, unchanged.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _HistoryStyle;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> HistoryStyle
        {
            get
            {
                return _HistoryStyle;
            }
            set
            {
                this.ReportPropertyChanging("HistoryStyle");
                _HistoryStyle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HistoryStyle");
            }
        }

        /// <summary>
        /// TreatmentFont opens the third group of font settings, shaped like the Notes and History
        /// groups. No shared default links the three groups.
        /// </summary>
        private global::System.String _TreatmentFont;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TreatmentFont
        {
            get
            {
                return _TreatmentFont;
            }
            set
            {
                this.ReportPropertyChanging("TreatmentFont");
                _TreatmentFont = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TreatmentFont");
            }
        }

        /// <summary>
        /// TreatmentColour may be null while TreatmentFont has a value. Nothing here requires a
        /// group to be all set or all empty.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _TreatmentColour;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TreatmentColour
        {
            get
            {
                return _TreatmentColour;
            }
            set
            {
                this.ReportPropertyChanging("TreatmentColour");
                _TreatmentColour = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TreatmentColour");
            }
        }

        /// <summary>
        /// TreatmentSize stores whatever Int32 it receives. For example, -1 is kept as -1.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _TreatmentSize;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TreatmentSize
        {
            get
            {
                return _TreatmentSize;
            }
            set
            {
                this.ReportPropertyChanging("TreatmentSize");
                _TreatmentSize = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TreatmentSize");
            }
        }

        /// <summary>
        /// TreatmentStyle follows the same nullable-integer pattern as NotesStyle and HistoryStyle.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _TreatmentStyle;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TreatmentStyle
        {
            get
            {
                return _TreatmentStyle;
            }
            set
            {
                this.ReportPropertyChanging("TreatmentStyle");
                _TreatmentStyle = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TreatmentStyle");
            }
        }

        /// <summary>
        /// Item_Code13 continues the numbered code series that stopped at Item_Code12, with the
        /// same nullable string rules.
        /// </summary>
        private global::System.String _Item_Code13;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code13
        {
            get
            {
                return _Item_Code13;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code13");
                _Item_Code13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code13");
            }
        }

        /// <summary>
        /// Item_Code14 is independent of every other slot. Clearing it to null affects only this
        /// column.
        /// </summary>
        private global::System.String _Item_Code14;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code14
        {
            get
            {
                return _Item_Code14;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code14");
                _Item_Code14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code14");
            }
        }

        /// <summary>
        /// Item_Code15 is reported under its exact name. The tracker matches this string against
        /// the model member.
        /// </summary>
        private global::System.String _Item_Code15;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code15
        {
            get
            {
                return _Item_Code15;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code15");
                _Item_Code15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code15");
            }
        }

        /// <summary>
        /// Item_Code16 stores text as given, with no trimming and no length check in the setter.
        /// </summary>
        private global::System.String _Item_Code16;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code16
        {
            get
            {
                return _Item_Code16;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code16");
                _Item_Code16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code16");
            }
        }

        /// <summary>
        /// Item_Code17 is a nullable string. Its initial value on a new object is null.
        /// </summary>
        private global::System.String _Item_Code17;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code17
        {
            get
            {
                return _Item_Code17;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code17");
                _Item_Code17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code17");
            }
        }

        /// <summary>
        /// Item_Code18 follows the series pattern and has no equality guard in its setter.
        /// </summary>
        private global::System.String _Item_Code18;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code18
        {
            get
            {
                return _Item_Code18;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code18");
                _Item_Code18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code18");
            }
        }

        /// <summary>
        /// Item_Code19 may duplicate another slot's text, because no uniqueness rule exists here.
        /// </summary>
        private global::System.String _Item_Code19;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code19
        {
            get
            {
                return _Item_Code19;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code19");
                _Item_Code19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code19");
            }
        }

        /// <summary>
        /// Item_Code20 is included in data contract serialization through its DataMember attribute.
        /// </summary>
        private global::System.String _Item_Code20;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code20
        {
            get
            {
                return _Item_Code20;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code20");
                _Item_Code20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code20");
            }
        }

        /// <summary>
        /// Item_Code21 is never touched by CreatePractice. It is filled only by the framework
        /// during materialisation or by explicit assignment.
        /// </summary>
        private global::System.String _Item_Code21;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code21
        {
            get
            {
                return _Item_Code21;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code21");
                _Item_Code21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code21");
            }
        }

        /// <summary>
        /// Item_Code22 behaves exactly like the earlier codes in the series.
        /// </summary>
        private global::System.String _Item_Code22;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code22
        {
            get
            {
                return _Item_Code22;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code22");
                _Item_Code22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code22");
            }
        }

        /// <summary>
        /// Item_Code23 accepts an empty string, and the empty string stays distinct from null.
        /// </summary>
        private global::System.String _Item_Code23;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code23
        {
            get
            {
                return _Item_Code23;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code23");
                _Item_Code23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code23");
            }
        }

        /// <summary>
        /// Item_Code24 is the next-to-last slot of the first series.
        /// </summary>
        private global::System.String _Item_Code24;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code24
        {
            get
            {
                return _Item_Code24;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code24");
                _Item_Code24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code24");
            }
        }

        /// <summary>
        /// Item_Code25 ends the first code series. The Item_Code_New series that follows is a
        /// separate set of 25 columns, not a continuation of this one.
        /// </summary>
        private global::System.String _Item_Code25;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code25
        {
            get
            {
                return _Item_Code25;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code25");
                _Item_Code25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code25");
            }
        }

        /// <summary>
        /// RequiresRef is a required Boolean, so it is always true or false and never null.
        /// CreatePractice sets it from its third argument.
        /// </summary>
        private global::System.Boolean _RequiresRef;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean RequiresRef
        {
            get
            {
                return _RequiresRef;
            }
            set
            {
                this.ReportPropertyChanging("RequiresRef");
                _RequiresRef = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RequiresRef");
            }
        }

        /// <summary>
        /// DefScheduleID is a nullable integer. It is stored as a plain number, and this class
        /// declares no navigation property for it.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _DefScheduleID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DefScheduleID
        {
            get
            {
                return _DefScheduleID;
            }
            set
            {
                this.ReportPropertyChanging("DefScheduleID");
                _DefScheduleID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DefScheduleID");
            }
        }

        /// <summary>
        /// Item_Code_New1 opens a second series of 25 nullable string properties. It is parallel to
        /// Item_Code1 through Item_Code25, but nothing here copies or compares values between the
        /// two series.
        /// </summary>
        private global::System.String _Item_Code_New1;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New1
        {
            get
            {
                return _Item_Code_New1;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New1");
                _Item_Code_New1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New1");
            }
        }

        /// <summary>
        /// Item_Code_New2 can be set without touching Item_Code2, because the two series are fully
        /// independent.
        /// </summary>
        private global::System.String _Item_Code_New2;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New2
        {
            get
            {
                return _Item_Code_New2;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New2");
                _Item_Code_New2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New2");
            }
        }

        /// <summary>
        /// Item_Code_New3 has the same nullable string rules as every Item_Code property.
        /// </summary>
        private global::System.String _Item_Code_New3;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New3
        {
            get
            {
                return _Item_Code_New3;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New3");
                _Item_Code_New3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New3");
            }
        }

        /// <summary>
        /// Item_Code_New4 is reported under its exact property name.
        /// </summary>
        private global::System.String _Item_Code_New4;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New4
        {
            get
            {
                return _Item_Code_New4;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New4");
                _Item_Code_New4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New4");
            }
        }

        /// <summary>
        /// Item_Code_New5 stays null until it is assigned. CreatePractice assigns none of this
        /// series.
        /// </summary>
        private global::System.String _Item_Code_New5;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New5
        {
            get
            {
                return _Item_Code_New5;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New5");
                _Item_Code_New5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New5");
            }
        }

        /// <summary>
        /// Item_Code_New6 accepts any text, including text already used by another slot.
        /// </summary>
        private global::System.String _Item_Code_New6;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New6
        {
            get
            {
                return _Item_Code_New6;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New6");
                _Item_Code_New6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New6");
            }
        }

        /// <summary>
        /// Item_Code_New7 raises both reports even when the new value equals the old one.
        /// </summary>
        private global::System.String _Item_Code_New7;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New7
        {
            get
            {
                return _Item_Code_New7;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New7");
                _Item_Code_New7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New7");
            }
        }

        /// <summary>
        /// Item_Code_New8 follows the same pattern as the rest of the series.
        /// </summary>
        private global::System.String _Item_Code_New8;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New8
        {
            get
            {
                return _Item_Code_New8;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New8");
                _Item_Code_New8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New8");
            }
        }

        /// <summary>
        /// Item_Code_New9 is serialized through DataMember like every scalar in this class.
        /// </summary>
        private global::System.String _Item_Code_New9;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New9
        {
            get
            {
                return _Item_Code_New9;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New9");
                _Item_Code_New9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New9");
            }
        }

        /// <summary>
        /// Item_Code_New10 is independent of Item_Code10. Changing one leaves the other as it was.
        /// </summary>
        private global::System.String _Item_Code_New10;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New10
        {
            get
            {
                return _Item_Code_New10;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New10");
                _Item_Code_New10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New10");
            }
        }

        /// <summary>
        /// Item_Code_New11 is a nullable string whose only check is for null, which is allowed.
        /// </summary>
        private global::System.String _Item_Code_New11;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New11
        {
            get
            {
                return _Item_Code_New11;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New11");
                _Item_Code_New11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New11");
            }
        }

        /// <summary>
        /// Item_Code_New12 has no length or format check in its setter.
        /// </summary>
        private global::System.String _Item_Code_New12;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New12
        {
            get
            {
                return _Item_Code_New12;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New12");
                _Item_Code_New12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New12");
            }
        }

        /// <summary>
        /// Item_Code_New13 follows the series pattern.
        /// </summary>
        private global::System.String _Item_Code_New13;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New13
        {
            get
            {
                return _Item_Code_New13;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New13");
                _Item_Code_New13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New13");
            }
        }

        /// <summary>
        /// Item_Code_New14 is stored and reported without any cross-field rule.
        /// </summary>
        private global::System.String _Item_Code_New14;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New14
        {
            get
            {
                return _Item_Code_New14;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New14");
                _Item_Code_New14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New14");
            }
        }

        /// <summary>
        /// Item_Code_New15 may be null while later slots have values.
        /// </summary>
        private global::System.String _Item_Code_New15;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New15
        {
            get
            {
                return _Item_Code_New15;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New15");
                _Item_Code_New15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New15");
            }
        }

        /// <summary>
        /// Item_Code_New16 behaves exactly like Item_Code_New1.
        /// </summary>
        private global::System.String _Item_Code_New16;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New16
        {
            get
            {
                return _Item_Code_New16;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New16");
                _Item_Code_New16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New16");
            }
        }

        /// <summary>
        /// Item_Code_New17 follows the series pattern.
        /// </summary>
        private global::System.String _Item_Code_New17;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New17
        {
            get
            {
                return _Item_Code_New17;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New17");
                _Item_Code_New17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New17");
            }
        }

        /// <summary>
        /// Item_Code_New18 follows the series pattern.
        /// </summary>
        private global::System.String _Item_Code_New18;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New18
        {
            get
            {
                return _Item_Code_New18;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New18");
                _Item_Code_New18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New18");
            }
        }

        /// <summary>
        /// Item_Code_New19 follows the series pattern.
        /// </summary>
        private global::System.String _Item_Code_New19;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New19
        {
            get
            {
                return _Item_Code_New19;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New19");
                _Item_Code_New19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New19");
            }
        }

        /// <summary>
        /// Item_Code_New20 follows the series pattern.
        /// </summary>
        private global::System.String _Item_Code_New20;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New20
        {
            get
            {
                return _Item_Code_New20;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New20");
                _Item_Code_New20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New20");
            }
        }

        /// <summary>
        /// Item_Code_New21 follows the series pattern.
        /// </summary>
        private global::System.String _Item_Code_New21;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New21
        {
            get
            {
                return _Item_Code_New21;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New21");
                _Item_Code_New21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New21");
            }
        }

        /// <summary>
        /// Item_Code_New22 follows the series pattern.
        /// </summary>
        private global::System.String _Item_Code_New22;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New22
        {
            get
            {
                return _Item_Code_New22;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New22");
                _Item_Code_New22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New22");
            }
        }

        /// <summary>
        /// Item_Code_New23 follows the series pattern.
        /// </summary>
        private global::System.String _Item_Code_New23;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New23
        {
            get
            {
                return _Item_Code_New23;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New23");
                _Item_Code_New23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New23");
            }
        }

        /// <summary>
        /// Item_Code_New24 follows the series pattern.
        /// </summary>
        private global::System.String _Item_Code_New24;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New24
        {
            get
            {
                return _Item_Code_New24;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New24");
                _Item_Code_New24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New24");
            }
        }

        /// <summary>
        /// Item_Code_New25 ends the second code series. After it, the class has no further numbered
        /// code slots.
        /// </summary>
        private global::System.String _Item_Code_New25;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Item_Code_New25
        {
            get
            {
                return _Item_Code_New25;
            }
            set
            {
                this.ReportPropertyChanging("Item_Code_New25");
                _Item_Code_New25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Item_Code_New25");
            }
        }

        /// <summary>
        /// EFTPOSAcc is a nullable string. It is stored as text, so nothing here checks for a
        /// numeric format.
        /// </summary>
        private global::System.String _EFTPOSAcc;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EFTPOSAcc
        {
            get
            {
                return _EFTPOSAcc;
            }
            set
            {
                this.ReportPropertyChanging("EFTPOSAcc");
                _EFTPOSAcc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EFTPOSAcc");
            }
        }

        /// <summary>
        /// LastAppBkChange is a nullable DateTime stored as given. SetValidValue does not convert
        /// time zones or change its DateTimeKind, so callers must supply values on the clock the
        /// data uses.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _LastAppBkChange;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastAppBkChange
        {
            get
            {
                return _LastAppBkChange;
            }
            set
            {
                this.ReportPropertyChanging("LastAppBkChange");
                _LastAppBkChange = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LastAppBkChange");
            }
        }

        /// <summary>
        /// NoHICAPSClaim is a required Boolean set by CreatePractice. Its name states the flag
        /// negatively, so true is the "no" case.
        /// </summary>
        private global::System.Boolean _NoHICAPSClaim;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NoHICAPSClaim
        {
            get
            {
                return _NoHICAPSClaim;
            }
            set
            {
                this.ReportPropertyChanging("NoHICAPSClaim");
                _NoHICAPSClaim = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NoHICAPSClaim");
            }
        }

        /// <summary>
        /// ClinicalAccess is an Int16, limited to -32768 through 32767. No narrower range is
        /// enforced here.
        /// </summary>
        private global::System.Int16 _ClinicalAccess;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ClinicalAccess
        {
            get
            {
                return _ClinicalAccess;
            }
            set
            {
                this.ReportPropertyChanging("ClinicalAccess");
                _ClinicalAccess = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ClinicalAccess");
            }
        }

        /// <summary>
        /// DefaultHistoryID is a required integer, so it cannot be null. A caller with no
        /// meaningful value must still supply a number, and CreatePractice demands one.
        /// </summary>
        private global::System.Int32 _DefaultHistoryID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DefaultHistoryID
        {
            get
            {
                return _DefaultHistoryID;
            }
            set
            {
                this.ReportPropertyChanging("DefaultHistoryID");
                _DefaultHistoryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DefaultHistoryID");
            }
        }

        /// <summary>
        /// DefaultTreatmentID follows the same required-integer rule as DefaultHistoryID. No
        /// navigation property links it to another entity in this class.
        /// </summary>
        private global::System.Int32 _DefaultTreatmentID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DefaultTreatmentID
        {
            get
            {
                return _DefaultTreatmentID;
            }
            set
            {
                this.ReportPropertyChanging("DefaultTreatmentID");
                _DefaultTreatmentID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DefaultTreatmentID");
            }
        }

        /// <summary>
        /// DefaultChartID is required and starts at 0 on a new object until it is set.
        /// </summary>
        private global::System.Int32 _DefaultChartID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DefaultChartID
        {
            get
            {
                return _DefaultChartID;
            }
            set
            {
                this.ReportPropertyChanging("DefaultChartID");
                _DefaultChartID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DefaultChartID");
            }
        }

        /// <summary>
        /// UseClinicalCode is a required Boolean set by CreatePractice.
        /// </summary>
        private global::System.Boolean _UseClinicalCode;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean UseClinicalCode
        {
            get
            {
                return _UseClinicalCode;
            }
            set
            {
                this.ReportPropertyChanging("UseClinicalCode");
                _UseClinicalCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UseClinicalCode");
            }
        }

        /// <summary>
        /// ProfessionID is a nullable scalar. It is stored on its own and is not kept in step with
        /// the Professions collection declared below.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ProfessionID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ProfessionID
        {
            get
            {
                return _ProfessionID;
            }
            set
            {
                this.ReportPropertyChanging("ProfessionID");
                _ProfessionID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProfessionID");
            }
        }

        /// <summary>
        /// UsePayeeProvider is a required flag. PayeeProvider, next, is a separate nullable value,
        /// and this class does not make one depend on the other.
        /// </summary>
        private global::System.Boolean _UsePayeeProvider;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean UsePayeeProvider
        {
            get
            {
                return _UsePayeeProvider;
            }
            set
            {
                this.ReportPropertyChanging("UsePayeeProvider");
                _UsePayeeProvider = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UsePayeeProvider");
            }
        }

        /// <summary>
        /// PayeeProvider may be null even when UsePayeeProvider is true, because nothing here
        /// checks the pair together.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _PayeeProvider;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PayeeProvider
        {
            get
            {
                return _PayeeProvider;
            }
            set
            {
                this.ReportPropertyChanging("PayeeProvider");
                _PayeeProvider = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PayeeProvider");
            }
        }

        /// <summary>
        /// MedicareServiceTypeCode is a required string, unlike most strings in this class.
        /// </summary>
        private global::System.String _MedicareServiceTypeCode;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MedicareServiceTypeCode
        {
            get
            {
                return _MedicareServiceTypeCode;
            }
            set
            {
                this.ReportPropertyChanging("MedicareServiceTypeCode");
                // False makes SetValidValue reject null with a ConstraintException after the
                // changing report has already been raised. An empty string still passes.
                _MedicareServiceTypeCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("MedicareServiceTypeCode");
            }
        }

        /// <summary>
        /// DVAServiceTypeCode follows the same required-string rule as MedicareServiceTypeCode, so
        /// null throws and any other text, including an empty string, is stored.
        /// </summary>
        private global::System.String _DVAServiceTypeCode;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DVAServiceTypeCode
        {
            get
            {
                return _DVAServiceTypeCode;
            }
            set
            {
                this.ReportPropertyChanging("DVAServiceTypeCode");
                _DVAServiceTypeCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DVAServiceTypeCode");
            }
        }

        /// <summary>
        /// MedicareMandatorySigning is a required Boolean set by CreatePractice.
        /// </summary>
        private global::System.Boolean _MedicareMandatorySigning;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean MedicareMandatorySigning
        {
            get
            {
                return _MedicareMandatorySigning;
            }
            set
            {
                this.ReportPropertyChanging("MedicareMandatorySigning");
                _MedicareMandatorySigning = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MedicareMandatorySigning");
            }
        }

        /// <summary>
        /// TemplateDefaultBehaviour is a required Int16, so values outside -32768 through 32767
        /// need a narrowing cast before assignment.
        /// </summary>
        private global::System.Int16 _TemplateDefaultBehaviour;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 TemplateDefaultBehaviour
        {
            get
            {
                return _TemplateDefaultBehaviour;
            }
            set
            {
                this.ReportPropertyChanging("TemplateDefaultBehaviour");
                _TemplateDefaultBehaviour = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TemplateDefaultBehaviour");
            }
        }

        /// <summary>
        /// ShowMonday begins seven required Boolean day flags, one column per weekday. Each has its
        /// own setter, so changing one day never touches another.
        /// </summary>
        private global::System.Boolean _ShowMonday;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ShowMonday
        {
            get
            {
                return _ShowMonday;
            }
            set
            {
                this.ReportPropertyChanging("ShowMonday");
                _ShowMonday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShowMonday");
            }
        }

        /// <summary>
        /// ShowTuesday is independent of the other day flags. All seven may be false together,
        /// because no rule here requires at least one shown day.
        /// </summary>
        private global::System.Boolean _ShowTuesday;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ShowTuesday
        {
            get
            {
                return _ShowTuesday;
            }
            set
            {
                this.ReportPropertyChanging("ShowTuesday");
                _ShowTuesday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShowTuesday");
            }
        }

        /// <summary>
        /// ShowWednesday follows the same required Boolean pattern.
        /// </summary>
        private global::System.Boolean _ShowWednesday;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ShowWednesday
        {
            get
            {
                return _ShowWednesday;
            }
            set
            {
                this.ReportPropertyChanging("ShowWednesday");
                _ShowWednesday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShowWednesday");
            }
        }

        /// <summary>
        /// ShowThursday follows the same required Boolean pattern.
        /// </summary>
        private global::System.Boolean _ShowThursday;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ShowThursday
        {
            get
            {
                return _ShowThursday;
            }
            set
            {
                this.ReportPropertyChanging("ShowThursday");
                _ShowThursday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShowThursday");
            }
        }

        /// <summary>
        /// ShowFriday follows the same required Boolean pattern.
        /// </summary>
        private global::System.Boolean _ShowFriday;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ShowFriday
        {
            get
            {
                return _ShowFriday;
            }
            set
            {
                this.ReportPropertyChanging("ShowFriday");
                _ShowFriday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShowFriday");
            }
        }

        /// <summary>
        /// ShowSaturday follows the same required Boolean pattern.
        /// </summary>
        private global::System.Boolean _ShowSaturday;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ShowSaturday
        {
            get
            {
                return _ShowSaturday;
            }
            set
            {
                this.ReportPropertyChanging("ShowSaturday");
                _ShowSaturday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShowSaturday");
            }
        }

        /// <summary>
        /// ShowSunday is the last of the seven day flags and is set by CreatePractice from its
        /// showSunday argument.
        /// </summary>
        private global::System.Boolean _ShowSunday;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean ShowSunday
        {
            get
            {
                return _ShowSunday;
            }
            set
            {
                this.ReportPropertyChanging("ShowSunday");
                _ShowSunday = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ShowSunday");
            }
        }

        /// <summary>
        /// PhysicalLocationID is a nullable integer with no navigation property here. It is
        /// independent of the Location and AppointmentLocation text properties.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _PhysicalLocationID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PhysicalLocationID
        {
            get
            {
                return _PhysicalLocationID;
            }
            set
            {
                this.ReportPropertyChanging("PhysicalLocationID");
                _PhysicalLocationID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PhysicalLocationID");
            }
        }

        /// <summary>
        /// AvailableForWebAppoints is a required Boolean set by CreatePractice.
        /// </summary>
        private global::System.Boolean _AvailableForWebAppoints;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AvailableForWebAppoints
        {
            get
            {
                return _AvailableForWebAppoints;
            }
            set
            {
                this.ReportPropertyChanging("AvailableForWebAppoints");
                _AvailableForWebAppoints = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AvailableForWebAppoints");
            }
        }

        /// <summary>
        /// BGPracOption is a required integer whose values carry no meaning inside this class. It
        /// is stored as supplied.
        /// </summary>
        private global::System.Int32 _BGPracOption;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 BGPracOption
        {
            get
            {
                return _BGPracOption;
            }
            set
            {
                this.ReportPropertyChanging("BGPracOption");
                _BGPracOption = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BGPracOption");
            }
        }

        /// <summary>
        /// BGPracDefault is a separate required integer. It is not derived from BGPracOption or
        /// checked against it.
        /// </summary>
        private global::System.Int32 _BGPracDefault;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 BGPracDefault
        {
            get
            {
                return _BGPracDefault;
            }
            set
            {
                this.ReportPropertyChanging("BGPracDefault");
                _BGPracDefault = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BGPracDefault");
            }
        }

        /// <summary>
        /// DefaultAppType is nullable. It is stored as a plain number with no linked entity in this
        /// class.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _DefaultAppType;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DefaultAppType
        {
            get
            {
                return _DefaultAppType;
            }
            set
            {
                this.ReportPropertyChanging("DefaultAppType");
                _DefaultAppType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DefaultAppType");
            }
        }

        /// <summary>
        /// DefaultClassType is nullable and independent of DefaultAppType.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _DefaultClassType;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DefaultClassType
        {
            get
            {
                return _DefaultClassType;
            }
            set
            {
                this.ReportPropertyChanging("DefaultClassType");
                _DefaultClassType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DefaultClassType");
            }
        }

        /// <summary>
        /// DefaultNewAppType is a third nullable integer alongside DefaultAppType and
        /// DefaultClassType. Each of the three is set on its own.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _DefaultNewAppType;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DefaultNewAppType
        {
            get
            {
                return _DefaultNewAppType;
            }
            set
            {
                this.ReportPropertyChanging("DefaultNewAppType");
                _DefaultNewAppType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DefaultNewAppType");
            }
        }

        /// <summary>
        /// TyroMerchantID is a nullable integer, so a missing value stays null and is distinct from
        /// 0.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _TyroMerchantID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> TyroMerchantID
        {
            get
            {
                return _TyroMerchantID;
            }
            set
            {
                this.ReportPropertyChanging("TyroMerchantID");
                _TyroMerchantID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TyroMerchantID");
            }
        }

        /// <summary>
        /// TyroModality is nullable free text, stored as given.
        /// </summary>
        private global::System.String _TyroModality;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TyroModality
        {
            get
            {
                return _TyroModality;
            }
            set
            {
                this.ReportPropertyChanging("TyroModality");
                _TyroModality = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TyroModality");
            }
        }

        /// <summary>
        /// ICSGUID is typed as string, not System.Guid, so any text is accepted and nothing here
        /// parses or checks its format.
        /// </summary>
        private global::System.String _ICSGUID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ICSGUID
        {
            get
            {
                return _ICSGUID;
            }
            set
            {
                this.ReportPropertyChanging("ICSGUID");
                _ICSGUID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ICSGUID");
            }
        }

        /// <summary>
        /// ICSWeeksPrior is a nullable integer with no range check. Negative values are stored as
        /// given.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ICSWeeksPrior;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ICSWeeksPrior
        {
            get
            {
                return _ICSWeeksPrior;
            }
            set
            {
                this.ReportPropertyChanging("ICSWeeksPrior");
                _ICSWeeksPrior = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ICSWeeksPrior");
            }
        }

        /// <summary>
        /// ICSWeeksAfter pairs in name with ICSWeeksPrior, but the two are set and stored
        /// independently.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ICSWeeksAfter;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ICSWeeksAfter
        {
            get
            {
                return _ICSWeeksAfter;
            }
            set
            {
                this.ReportPropertyChanging("ICSWeeksAfter");
                _ICSWeeksAfter = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ICSWeeksAfter");
            }
        }

        /// <summary>
        /// The property iCalendar starts with a lowercase letter, and the report strings use the
        /// same spelling. Because the name must match the model exactly, renaming it to the usual
        /// capitalisation would break the mapping.
        /// </summary>
        private global::System.Boolean _iCalendar;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean iCalendar
        {
            get
            {
                return _iCalendar;
            }
            set
            {
                this.ReportPropertyChanging("iCalendar");
                _iCalendar = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("iCalendar");
            }
        }

        /// <summary>
        /// Email is nullable text. The setter does not check its format, so any string, including
        /// one with no at-sign, is stored.
        /// </summary>
        private global::System.String _Email;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                this.ReportPropertyChanging("Email");
                _Email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Email");
            }
        }

        /// <summary>
        /// BGAllowFirstBooking is a required Boolean set by CreatePractice.
        /// </summary>
        private global::System.Boolean _BGAllowFirstBooking;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean BGAllowFirstBooking
        {
            get
            {
                return _BGAllowFirstBooking;
            }
            set
            {
                this.ReportPropertyChanging("BGAllowFirstBooking");
                _BGAllowFirstBooking = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BGAllowFirstBooking");
            }
        }

        /// <summary>
        /// DefaultClinicalNotesType is a required integer, so a new object created through
        /// CreatePractice always has an explicit value.
        /// </summary>
        private global::System.Int32 _DefaultClinicalNotesType;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DefaultClinicalNotesType
        {
            get
            {
                return _DefaultClinicalNotesType;
            }
            set
            {
                this.ReportPropertyChanging("DefaultClinicalNotesType");
                _DefaultClinicalNotesType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DefaultClinicalNotesType");
            }
        }

        /// <summary>
        /// ReceiptEmailTemplateID is a required integer rather than a nullable one, so "no
        /// template" must be expressed by some number, and this class does not say which.
        /// </summary>
        private global::System.Int32 _ReceiptEmailTemplateID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ReceiptEmailTemplateID
        {
            get
            {
                return _ReceiptEmailTemplateID;
            }
            set
            {
                this.ReportPropertyChanging("ReceiptEmailTemplateID");
                _ReceiptEmailTemplateID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReceiptEmailTemplateID");
            }
        }

        /// <summary>
        /// AppointmentCancellationEmail is a required Boolean set by CreatePractice.
        /// </summary>
        private global::System.Boolean _AppointmentCancellationEmail;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AppointmentCancellationEmail
        {
            get
            {
                return _AppointmentCancellationEmail;
            }
            set
            {
                this.ReportPropertyChanging("AppointmentCancellationEmail");
                _AppointmentCancellationEmail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AppointmentCancellationEmail");
            }
        }

        /// <summary>
        /// AddressOption is a Byte, so it holds 0 through 255 only and cannot be null.
        /// </summary>
        private global::System.Byte _AddressOption;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte AddressOption
        {
            get
            {
                return _AddressOption;
            }
            set
            {
                this.ReportPropertyChanging("AddressOption");
                _AddressOption = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AddressOption");
            }
        }

        /// <summary>
        /// AOPGroupID is a nullable integer. It is separate from PGroupID and from the PGroup
        /// navigation property.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _AOPGroupID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> AOPGroupID
        {
            get
            {
                return _AOPGroupID;
            }
            set
            {
                this.ReportPropertyChanging("AOPGroupID");
                _AOPGroupID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AOPGroupID");
            }
        }

        /// <summary>
        /// AppointmentLocation is nullable free text, distinct from Location.
        /// </summary>
        private global::System.String _AppointmentLocation;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AppointmentLocation
        {
            get
            {
                return _AppointmentLocation;
            }
            set
            {
                this.ReportPropertyChanging("AppointmentLocation");
                _AppointmentLocation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AppointmentLocation");
            }
        }

        /// <summary>
        /// ICSSummaryOption is a required Byte. The ICSSummary text that follows is a separate
        /// nullable property, and nothing here requires it to be filled for any option value.
        /// </summary>
        private global::System.Byte _ICSSummaryOption;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ICSSummaryOption
        {
            get
            {
                return _ICSSummaryOption;
            }
            set
            {
                this.ReportPropertyChanging("ICSSummaryOption");
                _ICSSummaryOption = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ICSSummaryOption");
            }
        }

        /// <summary>
        /// ICSSummary may be null whatever ICSSummaryOption holds.
        /// </summary>
        private global::System.String _ICSSummary;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ICSSummary
        {
            get
            {
                return _ICSSummary;
            }
            set
            {
                this.ReportPropertyChanging("ICSSummary");
                _ICSSummary = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ICSSummary");
            }
        }

        /// <summary>
        /// ICSDescriptionOption mirrors ICSSummaryOption as a required Byte in the range 0 through
        /// 255.
        /// </summary>
        private global::System.Byte _ICSDescriptionOption;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ICSDescriptionOption
        {
            get
            {
                return _ICSDescriptionOption;
            }
            set
            {
                this.ReportPropertyChanging("ICSDescriptionOption");
                _ICSDescriptionOption = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ICSDescriptionOption");
            }
        }

        /// <summary>
        /// ICSDescription is nullable text stored independently of ICSDescriptionOption.
        /// </summary>
        private global::System.String _ICSDescription;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ICSDescription
        {
            get
            {
                return _ICSDescription;
            }
            set
            {
                this.ReportPropertyChanging("ICSDescription");
                _ICSDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ICSDescription");
            }
        }

        /// <summary>
        /// AutoSMSTemplateID is nullable, unlike the required receipt, statement and invoice
        /// template identifiers.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _AutoSMSTemplateID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> AutoSMSTemplateID
        {
            get
            {
                return _AutoSMSTemplateID;
            }
            set
            {
                this.ReportPropertyChanging("AutoSMSTemplateID");
                _AutoSMSTemplateID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AutoSMSTemplateID");
            }
        }

        /// <summary>
        /// PBGClassesOnly is a required Boolean set by CreatePractice.
        /// </summary>
        private global::System.Boolean _PBGClassesOnly;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PBGClassesOnly
        {
            get
            {
                return _PBGClassesOnly;
            }
            set
            {
                this.ReportPropertyChanging("PBGClassesOnly");
                _PBGClassesOnly = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PBGClassesOnly");
            }
        }

        /// <summary>
        /// PBGNoNewGuests is a required Boolean. It is independent of PBGClassesOnly, so all four
        /// true and false combinations can be stored.
        /// </summary>
        private global::System.Boolean _PBGNoNewGuests;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PBGNoNewGuests
        {
            get
            {
                return _PBGNoNewGuests;
            }
            set
            {
                this.ReportPropertyChanging("PBGNoNewGuests");
                _PBGNoNewGuests = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PBGNoNewGuests");
            }
        }

        /// <summary>
        /// StatementEmailTemplateID is a required integer set by CreatePractice.
        /// </summary>
        private global::System.Int32 _StatementEmailTemplateID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 StatementEmailTemplateID
        {
            get
            {
                return _StatementEmailTemplateID;
            }
            set
            {
                this.ReportPropertyChanging("StatementEmailTemplateID");
                _StatementEmailTemplateID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StatementEmailTemplateID");
            }
        }

        /// <summary>
        /// InvoiceEmailTemplateID is a required integer set by CreatePractice, alongside the
        /// receipt and statement template identifiers.
        /// </summary>
        private global::System.Int32 _InvoiceEmailTemplateID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 InvoiceEmailTemplateID
        {
            get
            {
                return _InvoiceEmailTemplateID;
            }
            set
            {
                this.ReportPropertyChanging("InvoiceEmailTemplateID");
                _InvoiceEmailTemplateID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InvoiceEmailTemplateID");
            }
        }

        /// <summary>
        /// NAA is a nullable DateTime stored as supplied, with no time zone conversion in the
        /// setter.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _NAA;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> NAA
        {
            get
            {
                return _NAA;
            }
            set
            {
                this.ReportPropertyChanging("NAA");
                _NAA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAA");
            }
        }

        /// <summary>
        /// Physitrack is a required Boolean set by CreatePractice.
        /// </summary>
        private global::System.Boolean _Physitrack;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Physitrack
        {
            get
            {
                return _Physitrack;
            }
            set
            {
                this.ReportPropertyChanging("Physitrack");
                _Physitrack = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Physitrack");
            }
        }

        /// <summary>
        /// PhysitrackAPIKey is a nullable string. Like every scalar here, it carries a DataMember
        /// attribute, so data contract serialization includes it along with the rest of the object.
        /// </summary>
        private global::System.String _PhysitrackAPIKey;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PhysitrackAPIKey
        {
            get
            {
                return _PhysitrackAPIKey;
            }
            set
            {
                this.ReportPropertyChanging("PhysitrackAPIKey");
                _PhysitrackAPIKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PhysitrackAPIKey");
            }
        }

        /// <summary>
        /// PhysitrackValidated is a required Boolean, and CreatePractice sets it separately from
        /// Physitrack. The setter never changes it when the key or the other flag changes.
        /// </summary>
        private global::System.Boolean _PhysitrackValidated;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean PhysitrackValidated
        {
            get
            {
                return _PhysitrackValidated;
            }
            set
            {
                this.ReportPropertyChanging("PhysitrackValidated");
                _PhysitrackValidated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PhysitrackValidated");
            }
        }

        /// <summary>
        /// AutoSMSAppMadeTemplateID is a second nullable SMS template identifier, stored
        /// independently of AutoSMSTemplateID.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _AutoSMSAppMadeTemplateID;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> AutoSMSAppMadeTemplateID
        {
            get
            {
                return _AutoSMSAppMadeTemplateID;
            }
            set
            {
                this.ReportPropertyChanging("AutoSMSAppMadeTemplateID");
                _AutoSMSAppMadeTemplateID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AutoSMSAppMadeTemplateID");
            }
        }

        /// <summary>
        /// AutoSMS is a required Boolean and the last argument of CreatePractice. Neither SMS
        /// template identifier is checked against it.
        /// </summary>
        private global::System.Boolean _AutoSMS;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean AutoSMS
        {
            get
            {
                return _AutoSMS;
            }
            set
            {
                this.ReportPropertyChanging("AutoSMS");
                _AutoSMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AutoSMS");
            }
        }

        /// <summary>
        /// FirstName is nullable text, separate from Name. Neither value is built from the other
        /// here.
        /// </summary>
        private global::System.String _FirstName;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                this.ReportPropertyChanging("FirstName");
                _FirstName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FirstName");
            }
        }

        /// <summary>
        /// Initials is nullable text that is not derived from FirstName or Name.
        /// </summary>
        private global::System.String _Initials;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Initials
        {
            get
            {
                return _Initials;
            }
            set
            {
                this.ReportPropertyChanging("Initials");
                _Initials = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Initials");
            }
        }

        /// <summary>
        /// IsGrowler is non-nullable but not a CreatePractice argument, so objects made by the
        /// factory start with false until it is assigned explicitly.
        /// </summary>
        private global::System.Boolean _IsGrowler;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsGrowler
        {
            get
            {
                return _IsGrowler;
            }
            set
            {
                this.ReportPropertyChanging("IsGrowler");
                _IsGrowler = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("IsGrowler");
            }
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// PGroup is the single related group, reached through the relationship FK_Practice_PGroups
        /// with the target role "PGroup". XmlIgnore and SoapIgnore leave it out of XML and SOAP
        /// output, while DataMember keeps it in data contract output.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_Practice_PGroups", "PGroup")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::BookingGateway.Models.PGroup PGroup
        {
            get
            {
                // The getter asks the RelationshipManager for the EntityReference and returns its
                // Value. The result is null when no related group is loaded or none exists.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BookingGateway.Models.PGroup>("FrontDeskModel.FK_Practice_PGroups", "PGroup").Value;
            }
            // Assigning a group sets the reference's Value, which adds or replaces the
            // relationship. Assigning null removes it. The relationship and role strings must be
            // identical to those used in the getter and in PGroupReference.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BookingGateway.Models.PGroup>("FrontDeskModel.FK_Practice_PGroups", "PGroup").Value = value;
            }
        }
        /// <summary>
        /// PGroupReference exposes the EntityReference object itself, so callers can call Load,
        /// check IsLoaded, or work with the key without reading Value. Browsable(false) hides it
        /// from designer property grids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::BookingGateway.Models.PGroup> PGroupReference
        {
            get
            {
                // The getter uses the same relationship name and role as PGroup, so both
                // properties work on one shared reference object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::BookingGateway.Models.PGroup>("FrontDeskModel.FK_Practice_PGroups", "PGroup");
            }
            // The setter exists for deserialization. It hands an already built reference to the
            // RelationshipManager rather than assigning a related entity.
            set
            {
                // A null value is ignored without any error, so this setter cannot clear the
                // relationship. Clearing must go through PGroup = null instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::BookingGateway.Models.PGroup>("FrontDeskModel.FK_Practice_PGroups", "PGroup", value);
                }
            }
        }
    
        /// <summary>
        /// BGAppRequestPracs lists the related BGAppRequestPrac entities through the relationship
        /// FK_BGAppRequestPrac_Practice. Like PGroup, it is excluded from XML and SOAP
        /// serialization but included in data contract output.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGAppRequestPrac_Practice", "BGAppRequestPrac")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::BookingGateway.Models.BGAppRequestPrac> BGAppRequestPracs
        {
            get
            {
                // GetRelatedCollection returns the EntityCollection for this relationship and
                // creates it if needed, so the property is not null. The collection holds only
                // entities that have been loaded or added, so its Count can be 0 before Load is
                // called.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::BookingGateway.Models.BGAppRequestPrac>("FrontDeskModel.FK_BGAppRequestPrac_Practice", "BGAppRequestPrac");
            }
            // The setter is used during deserialization to install a complete collection. Normal
            // code adds or removes items on the collection returned by the getter.
            set
            {
                // A null value is ignored, so assigning null leaves the existing collection and
                // its members in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::BookingGateway.Models.BGAppRequestPrac>("FrontDeskModel.FK_BGAppRequestPrac_Practice", "BGAppRequestPrac", value);
                }
            }
        }
    
        /// <summary>
        /// Professions lists related Profession entities through the ProfessionPractitioner
        /// relationship. It is tracked by the RelationshipManager and is separate from the
        /// ProfessionID scalar.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "ProfessionPractitioner", "Profession")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::BookingGateway.Models.Profession> Professions
        {
            get
            {
                // The getter returns the same EntityCollection instance on repeated calls for this
                // object. Adding a Profession to it creates the relationship entry that the
                // context saves.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::BookingGateway.Models.Profession>("FrontDeskModel.ProfessionPractitioner", "Profession");
            }
            // As with BGAppRequestPracs, the setter only installs a collection supplied during
            // deserialization.
            set
            {
                // Null is skipped, so the current Professions collection remains after such an
                // assignment.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::BookingGateway.Models.Profession>("FrontDeskModel.ProfessionPractitioner", "Profession", value);
                }
            }
        }

        #endregion

    }
}
