namespace BookingGateway.Models
{
    #region Contexts

    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="Access")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Access : EntityObject
    {
        private string _Username;
        private string _Password;
        private System.Nullable<int> _Access1;
        private System.Nullable<int> _Access2;
        private bool _UserIsPrac;
        private System.Nullable<int> _PracID;
        private bool _RestrictedGroups;
        private bool _RestrictedLocations;
        private bool _Active;
        private int _Access3;
        private int _Access4;
        private System.Nullable<bool> _UseAutocompleteInWP;
        private System.Nullable<int> _MessengerPNChannel;
        /// <summary>
        /// Create a new Access object.
        /// </summary>
        /// <param name="username">Initial value of the Username property.</param>
        /// <param name="userIsPrac">Initial value of the UserIsPrac property.</param>
        /// <param name="restrictedGroups">Initial value of the RestrictedGroups property.</param>
        /// <param name="restrictedLocations">Initial value of the RestrictedLocations property.</param>
        /// <param name="active">Initial value of the Active property.</param>
        /// <param name="access3">Initial value of the Access3 property.</param>
        /// <param name="access4">Initial value of the Access4 property.</param>
        public static Access CreateAccess(string username, bool userIsPrac, bool restrictedGroups, bool restrictedLocations, bool active, int access3, int access4)
        {
            Access access = new Access();
            access.Username = username;
            access.UserIsPrac = userIsPrac;
            access.RestrictedGroups = restrictedGroups;
            access.RestrictedLocations = restrictedLocations;
            access.Active = active;
            access.Access3 = access3;
            access.Access4 = access4;
            return access;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string Username
        {
            get
            {
                return _Username;
            }
            set
            {
                if (_Username != value)
                {
                    ReportPropertyChanging("Username");
                    _Username = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Username");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Password");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Access1
        {
            get
            {
                return _Access1;
            }
            set
            {
                ReportPropertyChanging("Access1");
                _Access1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Access1");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Access2
        {
            get
            {
                return _Access2;
            }
            set
            {
                ReportPropertyChanging("Access2");
                _Access2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Access2");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool UserIsPrac
        {
            get
            {
                return _UserIsPrac;
            }
            set
            {
                ReportPropertyChanging("UserIsPrac");
                _UserIsPrac = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserIsPrac");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> PracID
        {
            get
            {
                return _PracID;
            }
            set
            {
                ReportPropertyChanging("PracID");
                _PracID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PracID");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool RestrictedGroups
        {
            get
            {
                return _RestrictedGroups;
            }
            set
            {
                ReportPropertyChanging("RestrictedGroups");
                _RestrictedGroups = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RestrictedGroups");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool RestrictedLocations
        {
            get
            {
                return _RestrictedLocations;
            }
            set
            {
                ReportPropertyChanging("RestrictedLocations");
                _RestrictedLocations = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RestrictedLocations");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Active
        {
            get
            {
                return _Active;
            }
            set
            {
                ReportPropertyChanging("Active");
                _Active = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Active");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Access3
        {
            get
            {
                return _Access3;
            }
            set
            {
                ReportPropertyChanging("Access3");
                _Access3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Access3");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Access4
        {
            get
            {
                return _Access4;
            }
            set
            {
                ReportPropertyChanging("Access4");
                _Access4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Access4");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> UseAutocompleteInWP
        {
            get
            {
                return _UseAutocompleteInWP;
            }
            set
            {
                ReportPropertyChanging("UseAutocompleteInWP");
                _UseAutocompleteInWP = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UseAutocompleteInWP");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> MessengerPNChannel
        {
            get
            {
                return _MessengerPNChannel;
            }
            set
            {
                ReportPropertyChanging("MessengerPNChannel");
                _MessengerPNChannel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MessengerPNChannel");
            }
        }
    }

    #endregion

}
