/*
 * Maps each Profession row of the FrontDeskModel entity model onto an Entity Framework
 * EntityObject. Each scalar property keeps its value in a private field. Its setter calls
 * ReportPropertyChanging before the assignment and ReportPropertyChanged after it, so an attached
 * object context records the edit, and routes the value through StructuralObject.SetValidValue,
 * which for strings decides whether null is allowed. CreateProfession fills the non-nullable
 * columns in one call. Practices reaches the related Practice entities through the relationship
 * manager rather than through a stored field.
 */
namespace BookingGateway.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;


    /// <summary>
    /// Marked serializable and as a data contract with IsReference set, so serialization preserves
    /// object references; a Profession and its related Practice objects can then point at each
    /// other without being duplicated.
    /// </summary>
    [Serializable]
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="Profession")]
    [DataContractAttribute(IsReference=true)]
    public class Profession : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Profession object.
        /// </summary>
        /// <param name="professionID">Initial value of the ProfessionID property.</param>
        /// <param name="bGAppTypeOption">Initial value of the BGAppTypeOption property.</param>
        /// <param name="monthsSinceLastApp">Initial value of the MonthsSinceLastApp property.</param>
        /// <param name="askConditionChanged">Initial value of the AskConditionChanged property.</param>
        /// <param name="conditionChangedFailText">Initial value of the ConditionChangedFailText property.</param>
        /// <param name="showPrices">Initial value of the ShowPrices property.</param>
        /// <param name="rank">Initial value of the Rank property.</param>
        public static Profession CreateProfession(global::System.Int32 professionID, global::System.Int32 bGAppTypeOption, global::System.Int32 monthsSinceLastApp, global::System.Boolean askConditionChanged, global::System.String conditionChangedFailText, global::System.Boolean showPrices, global::System.Int32 rank)
        {
            // Sets only the properties whose columns are non-nullable, leaving ProfessionName and
            // ConditionChangedText null; conditionChangedFailText must not be null, because that
            // setter rejects null.
            Profession profession = new Profession();
            profession.ProfessionID = professionID;
            profession.BGAppTypeOption = bGAppTypeOption;
            profession.MonthsSinceLastApp = monthsSinceLastApp;
            profession.AskConditionChanged = askConditionChanged;
            profession.ConditionChangedFailText = conditionChangedFailText;
            profession.ShowPrices = showPrices;
            profession.Rank = rank;
            return profession;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// The entity key: EntityKeyProperty=true and IsNullable=false tell Entity Framework that
        /// this column identifies the row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ProfessionID
        {
            get
            {
                return _ProfessionID;
            }
            set
            {
                // Raises the notifications only when the key really changes; Entity Framework
                // throws when a tracked entity reports its key as changing, so reassigning the
                // current ID does nothing.
                if (_ProfessionID != value)
                {
                    ReportPropertyChanging("ProfessionID");
                    _ProfessionID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ProfessionID");
                }
            }
        }
        private global::System.Int32 _ProfessionID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProfessionName
        {
            get
            {
                return _ProfessionName;
            }
            set
            {
                ReportPropertyChanging("ProfessionName");
                // Passing true lets null be stored, matching IsNullable=true on this column.
                _ProfessionName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ProfessionName");
            }
        }
        private global::System.String _ProfessionName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BGAppTypeOption
        {
            get
            {
                return _BGAppTypeOption;
            }
            set
            {
                // Unlike the key, the non-key setters report a change even when the new value
                // equals the old one, so the property can be marked modified without differing.
                ReportPropertyChanging("BGAppTypeOption");
                _BGAppTypeOption = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BGAppTypeOption");
            }
        }
        private global::System.Int32 _BGAppTypeOption;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MonthsSinceLastApp
        {
            get
            {
                return _MonthsSinceLastApp;
            }
            set
            {
                ReportPropertyChanging("MonthsSinceLastApp");
                _MonthsSinceLastApp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MonthsSinceLastApp");
            }
        }
        private global::System.Int32 _MonthsSinceLastApp;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AskConditionChanged
        {
            get
            {
                return _AskConditionChanged;
            }
            set
            {
                ReportPropertyChanging("AskConditionChanged");
                _AskConditionChanged = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AskConditionChanged");
            }
        }
        private global::System.Boolean _AskConditionChanged;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ConditionChangedText
        {
            get
            {
                return _ConditionChangedText;
            }
            set
            {
                ReportPropertyChanging("ConditionChangedText");
                // Nullable, unlike ConditionChangedFailText below, so a profession can exist
                // without this text.
                _ConditionChangedText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ConditionChangedText");
            }
        }
        private global::System.String _ConditionChangedText;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ConditionChangedFailText
        {
            get
            {
                return _ConditionChangedFailText;
            }
            set
            {
                ReportPropertyChanging("ConditionChangedFailText");
                // Passing false makes SetValidValue throw a ConstraintException for null, so both
                // this setter and CreateProfession reject a missing fail text.
                _ConditionChangedFailText = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ConditionChangedFailText");
            }
        }
        private global::System.String _ConditionChangedFailText;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ShowPrices
        {
            get
            {
                return _ShowPrices;
            }
            set
            {
                ReportPropertyChanging("ShowPrices");
                _ShowPrices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ShowPrices");
            }
        }
        private global::System.Boolean _ShowPrices;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Rank
        {
            get
            {
                return _Rank;
            }
            set
            {
                ReportPropertyChanging("Rank");
                _Rank = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Rank");
            }
        }
        private global::System.Int32 _Rank;

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// Excluded from XML and SOAP serialization but kept as a data member, so only data
        /// contract serialization carries the related practices.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "ProfessionPractitioner", "Practice")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Practice> Practices
        {
            get
            {
                // Read from the relationship manager on every access, using the
                // ProfessionPractitioner association and its Practice end; the class stores no
                // copy of the collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Practice>("FrontDeskModel.ProfessionPractitioner", "Practice");
            }
            set
            {
                // Assigning null is ignored and leaves the existing collection in place; only a
                // non-null collection is passed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Practice>("FrontDeskModel.ProfessionPractitioner", "Practice", value);
                }
            }
        }

        #endregion

    }
}
