/*
 * Carries the same appointment type and profession values as AppTypeOption, with a fee range and
 * an extra Initial flag, as a FrontDeskModel complex type. Every member is nullable, including
 * AppTypeID and ProfessionID, so an instance may hold no type or profession at all. There is no
 * factory method: callers use the parameterless constructor and set what they have. Each setter
 * reports the change before and after storing the value.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BookingGateway.Models
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmComplexType(NamespaceName="FrontDeskModel", Name="AppTypeOptionGuest")]
    public class AppTypeOptionGuest : ComplexObject
    {
        /// <summary>
        /// These are Nullable&lt;int&gt;, unlike the plain ints in AppTypeOption, so code copying
        /// between the two types must handle a null AppTypeID or ProfessionID.
        /// </summary>
        private Nullable<int> _AppTypeID;
        private string _Description;
        private Nullable<int> _ProfessionID;
        private string _Profession;
        private Nullable<bool> _Initial;
        private string _BGLongDescription;
        private Nullable<decimal> _MinFee;
        private Nullable<decimal> _MaxFee;


        /// <summary>
        /// A new instance has every member null, since every field has a nullable type.
        /// </summary>
        public AppTypeOptionGuest()
        {
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> AppTypeID
        {
            get
            {
                return _AppTypeID;
            }
            set
            {
                this.ReportPropertyChanging("AppTypeID");
                this._AppTypeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AppTypeID");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ProfessionID
        {
            get
            {
                return _ProfessionID;
            }
            set
            {
                this.ReportPropertyChanging("ProfessionID");
                // Null passes through, so a missing ProfessionID stays null rather than becoming
                // 0.
                this._ProfessionID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProfessionID");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Profession
        {
            get
            {
                return _Profession;
            }
            set
            {
                this.ReportPropertyChanging("Profession");
                this._Profession = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Profession");
            }
        }
        /// <summary>
        /// Initial has three states (true, false, or null when unset), and the setter stores it
        /// without any check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> Initial
        {
            get
            {
                return _Initial;
            }
            set
            {
                this.ReportPropertyChanging("Initial");
                this._Initial = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Initial");
            }
        }
        /// <summary>
        /// Null is accepted here, as it is for Description and Profession.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string BGLongDescription
        {
            get
            {
                return _BGLongDescription;
            }
            set
            {
                this.ReportPropertyChanging("BGLongDescription");
                this._BGLongDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("BGLongDescription");
            }
        }
        /// <summary>
        /// As in AppTypeOption, no relation between the two fees is enforced. A guest option can
        /// hold MinFee 50 with MaxFee null, or both null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> MinFee
        {
            get
            {
                return _MinFee;
            }
            set
            {
                this.ReportPropertyChanging("MinFee");
                this._MinFee = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MinFee");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> MaxFee
        {
            get
            {
                return _MaxFee;
            }
            set
            {
                this.ReportPropertyChanging("MaxFee");
                this._MaxFee = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaxFee");
            }
        }
    }
}
