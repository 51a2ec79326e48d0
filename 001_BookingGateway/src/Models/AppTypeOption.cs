/*
 * Holds one set of values that pairs an AppTypeID with a ProfessionID, plus optional description
 * text and a fee range, as a FrontDeskModel complex type. As a ComplexObject it has no entity key
 * and no relationships. Its setters still send ReportPropertyChanging and ReportPropertyChanged,
 * so an owning entity or a PropertyChanged listener can follow edits. Only AppTypeID and
 * ProfessionID are required by the model, and every other member may be null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BookingGateway.Models
{
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmComplexType(NamespaceName="FrontDeskModel", Name="AppTypeOption")]
    public class AppTypeOption : ComplexObject
    {
        /// <summary>
        /// Fields start at their CLR defaults: both ints at 0, and the strings and fees at null
        /// until set.
        /// </summary>
        private int _AppTypeID;
        private string _Description;
        private int _ProfessionID;
        private string _Profession;
        private string _BGLongDescription;
        private Nullable<decimal> _MinFee;
        private Nullable<decimal> _MaxFee;


        public AppTypeOption()
        {
        }

        /// <summary>
        /// Fills the two non-nullable ints and leaves the strings and fees null. Example:
        /// CreateAppTypeOption(4, 7) gives AppTypeID 4 and ProfessionID 7, with MinFee and MaxFee
        /// null.
        /// </summary>
        public static AppTypeOption CreateAppTypeOption(int appTypeID, int professionID)
        {
            AppTypeOption appTypeOption = new AppTypeOption();
            appTypeOption.AppTypeID = appTypeID;
            appTypeOption.ProfessionID = professionID;
            return appTypeOption;
        }

        /// <summary>
        /// This is not an entity key (EntityKeyProperty=false). Unlike AppType.AppTypeID, this
        /// setter reports every assignment, including one of the same value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int AppTypeID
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
                // Passing true lets null through, so an option may lack a Description even though
                // AppType.Description rejects null.
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int ProfessionID
        {
            get
            {
                return _ProfessionID;
            }
            set
            {
                this.ReportPropertyChanging("ProfessionID");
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
        /// The setters never compare MinFee with MaxFee, so either may be null or set alone. The
        /// decimal? overload of SetValidValue returns the value as given.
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
