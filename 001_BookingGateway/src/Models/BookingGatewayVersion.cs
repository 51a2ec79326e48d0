namespace BookingGateway.Models
{
    using System.Data.Objects.DataClasses;

    /// <summary>
    /// The FrontDesk versions ("major.minor.build") that one booking site version works with.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="BookingGatewayVersion")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class BookingGatewayVersion : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new BookingGatewayVersion object.
        /// </summary>
        /// <param name="bGVersion">Initial value of the BGVersion property.</param>
        /// <param name="fDMinVersion">Initial value of the FDMinVersion property.</param>
        /// <param name="fDMaxVersion">Initial value of the FDMaxVersion property.</param>
        public static BookingGatewayVersion CreateBookingGatewayVersion(global::System.String bGVersion, global::System.String fDMinVersion, global::System.String fDMaxVersion)
        {
            // All three values are non-nullable, so passing null to any of them makes
            // SetValidValue throw before the object is returned.
            BookingGatewayVersion bookingGatewayVersion = new BookingGatewayVersion();
            bookingGatewayVersion.BGVersion = bGVersion;
            bookingGatewayVersion.FDMinVersion = fDMinVersion;
            bookingGatewayVersion.FDMaxVersion = fDMaxVersion;
            return bookingGatewayVersion;
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BGVersion
        {
            get
            {
                return _BGVersion;
            }
            set
            {
                // Only BGVersion compares before writing, so assigning the same key raises no
                // notices; the other two setters report on every assignment.
                if (_BGVersion != value)
                {
                    ReportPropertyChanging("BGVersion");
                    // BGVersion is the entity key, and Entity Framework refuses a changed key on
                    // an entity it is already tracking.
                    _BGVersion = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("BGVersion");
                }
            }
        }
        private global::System.String _BGVersion;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FDMinVersion
        {
            get
            {
                return _FDMinVersion;
            }
            set
            {
                // There is no equality check here, so even an unchanged minimum version marks the
                // property modified.
                ReportPropertyChanging("FDMinVersion");
                // The version is held as text; nothing here parses or checks the
                // "major.minor.build" form.
                _FDMinVersion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FDMinVersion");
            }
        }
        private global::System.String _FDMinVersion;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FDMaxVersion
        {
            get
            {
                return _FDMaxVersion;
            }
            set
            {
                // FDMaxVersion is set on its own; nothing here requires it to be at or above
                // FDMinVersion.
                ReportPropertyChanging("FDMaxVersion");
                _FDMaxVersion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FDMaxVersion");
            }
        }
        private global::System.String _FDMaxVersion;

        #endregion

    }
}
