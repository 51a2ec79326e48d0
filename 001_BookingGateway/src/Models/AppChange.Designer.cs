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
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="AppChange")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AppChange : EntityObject
    {
        private int _AppChangeID;
        private System.DateTime _DateChange;
        private Nullable<System.DateTime> _DateOld;
        private Nullable<System.DateTime> _DateNew;
        private int _ClientID;
        private int _PracID;
        private string _ChangeType;
        private string _Reason;
        private string _CreatedByUser;
        private string _ChangedByUser;
        /// <summary>
        /// Create a new AppChange object.
        /// </summary>
        /// <param name="appChangeID">Initial value of the AppChangeID property.</param>
        /// <param name="dateChange">Initial value of the DateChange property.</param>
        /// <param name="clientID">Initial value of the ClientID property.</param>
        /// <param name="pracID">Initial value of the PracID property.</param>
        /// <param name="changeType">Initial value of the ChangeType property.</param>
        public static AppChange CreateAppChange(int appChangeID, global::System.DateTime dateChange, int clientID, int pracID, string changeType)
        {
            AppChange appChange = new AppChange();
            appChange.AppChangeID = appChangeID;
            appChange.DateChange = dateChange;
            appChange.ClientID = clientID;
            appChange.PracID = pracID;
            appChange.ChangeType = changeType;
            return appChange;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int AppChangeID
        {
            get
            {
                return _AppChangeID;
            }
            set
            {
                if (_AppChangeID != value)
                {
                    ReportPropertyChanging("AppChangeID");
                    _AppChangeID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AppChangeID");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DateChange
        {
            get
            {
                return _DateChange;
            }
            set
            {
                ReportPropertyChanging("DateChange");
                _DateChange = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateChange");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateOld
        {
            get
            {
                return _DateOld;
            }
            set
            {
                ReportPropertyChanging("DateOld");
                _DateOld = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateOld");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateNew
        {
            get
            {
                return _DateNew;
            }
            set
            {
                ReportPropertyChanging("DateNew");
                _DateNew = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateNew");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ClientID
        {
            get
            {
                return _ClientID;
            }
            set
            {
                ReportPropertyChanging("ClientID");
                _ClientID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ClientID");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PracID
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
        public string ChangeType
        {
            get
            {
                return _ChangeType;
            }
            set
            {
                ReportPropertyChanging("ChangeType");
                _ChangeType = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ChangeType");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Reason
        {
            get
            {
                return _Reason;
            }
            set
            {
                ReportPropertyChanging("Reason");
                _Reason = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Reason");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CreatedByUser
        {
            get
            {
                return _CreatedByUser;
            }
            set
            {
                ReportPropertyChanging("CreatedByUser");
                _CreatedByUser = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreatedByUser");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ChangedByUser
        {
            get
            {
                return _ChangedByUser;
            }
            set
            {
                ReportPropertyChanging("ChangedByUser");
                _ChangedByUser = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ChangedByUser");
            }
        }
    }

    #endregion

}
