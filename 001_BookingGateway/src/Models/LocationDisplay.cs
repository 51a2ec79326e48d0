namespace BookingGateway.Models
{
    using System.Data.Objects.DataClasses;

    /// <summary>
    /// A location that offers classes, as returned by BGGetLocationsForClasses(Guest).
    /// </summary>
    [EdmComplexTypeAttribute(NamespaceName="FrontDeskModel", Name="LocationDisplay")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class LocationDisplay : ComplexObject
    {
        private global::System.Int32 _PhysicalLocationID;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PhysicalLocationID
        {
            get
            {
                return _PhysicalLocationID;
            }
            set
            {
                ReportPropertyChanging("PhysicalLocationID");
                _PhysicalLocationID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PhysicalLocationID");
            }
        }
        private global::System.String _DisplayName;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DisplayName
        {
            get
            {
                return _DisplayName;
            }
            set
            {
                ReportPropertyChanging("DisplayName");
                _DisplayName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DisplayName");
            }
        }

        /// <summary>
        /// Not mapped: the same value as PhysicalLocationID (the views post PhysicalLocationID as the
        /// location id that the models compare with LocationID).
        /// </summary>
        public int LocationID
        {
            get { return PhysicalLocationID; }
        }

        /// <summary>
        /// Not mapped: the same value as DisplayName.
        /// </summary>
        public string Name
        {
            get { return DisplayName; }
        }
    }
}
