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
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="AppDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AppDetail : EntityObject
    {
        private int _AppDetailID;
        private Nullable<System.DateTime> _AppTime;
        private Nullable<int> _AppointmentID;
        private int _PractitionerID;
        private Nullable<int> _SlotNo;
        private string _ShowRecord;
        private Nullable<int> _GroupAppID;
        /// <summary>
        /// Create a new AppDetail object.
        /// </summary>
        /// <param name="appDetailID">Initial value of the AppDetailID property.</param>
        /// <param name="practitionerID">Initial value of the PractitionerID property.</param>
        /// <param name="showRecord">Initial value of the ShowRecord property.</param>
        public static AppDetail CreateAppDetail(int appDetailID, int practitionerID, string showRecord)
        {
            AppDetail appDetail = new AppDetail();
            appDetail.AppDetailID = appDetailID;
            appDetail.PractitionerID = practitionerID;
            appDetail.ShowRecord = showRecord;
            return appDetail;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int AppDetailID
        {
            get
            {
                return _AppDetailID;
            }
            set
            {
                if (_AppDetailID != value)
                {
                    ReportPropertyChanging("AppDetailID");
                    _AppDetailID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AppDetailID");
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<System.DateTime> AppTime
        {
            get
            {
                return _AppTime;
            }
            set
            {
                ReportPropertyChanging("AppTime");
                _AppTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppTime");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> AppointmentID
        {
            get
            {
                return _AppointmentID;
            }
            set
            {
                ReportPropertyChanging("AppointmentID");
                _AppointmentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AppointmentID");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int PractitionerID
        {
            get
            {
                return _PractitionerID;
            }
            set
            {
                ReportPropertyChanging("PractitionerID");
                _PractitionerID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PractitionerID");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SlotNo
        {
            get
            {
                return _SlotNo;
            }
            set
            {
                ReportPropertyChanging("SlotNo");
                _SlotNo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SlotNo");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ShowRecord
        {
            get
            {
                return _ShowRecord;
            }
            set
            {
                ReportPropertyChanging("ShowRecord");
                _ShowRecord = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ShowRecord");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> GroupAppID
        {
            get
            {
                return _GroupAppID;
            }
            set
            {
                ReportPropertyChanging("GroupAppID");
                _GroupAppID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GroupAppID");
            }
        }
    }

    #endregion

}
