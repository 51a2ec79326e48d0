/*
 * Maps one appointment record of FrontDeskModel to an Entity Framework entity that an
 * ObjectContext tracks and that DataContract, binary, XML and SOAP serializers can carry. Its
 * scalar properties store booking times, reminder flags and sent times, status, client, resource
 * and profession ids, and notes. Each setter reports the change before and after storing the
 * value, so tracking and PropertyChanged listeners see edits in order. AppointmentID is the entity
 * key. The AppType navigation reaches the related AppType through FK_Appoint_AppType, the
 * association that AppType.Appoints walks from the other side.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BookingGateway.Models
{
    /// <summary>
    /// IsReference=true lets an Appoint serialize as a shared reference together with its AppType,
    /// whose Appoints collection holds this Appoint again, instead of looping.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="FrontDeskModel", Name="Appoint")]
    public class Appoint : EntityObject
    {
        /// <summary>
        /// Wherever the model allows null, the fields use nullable types, so an unset date or id
        /// reads as null rather than 0 or DateTime.MinValue.
        /// </summary>
        private int _AppointmentID;
        private Nullable<System.DateTime> _AppointmentMade;
        private string _AppointmentMadeBy;
        private Nullable<int> _ClientID;
        private string _ItemCode;
        private Nullable<System.DateTime> _FirstAppointment;
        private int _AppTypeID;
        private string _CasualAppointment;
        private string _PatientIn;
        private string _Reminder;
        private string _Notes;
        private Nullable<int> _ReferralID;
        /// <summary>
        /// The reminder flags are plain bools and hold false until set, while SMSSent and EmailSent
        /// below record times as nullable dates.
        /// </summary>
        private bool _SMSReminder;
        private bool _EmailReminder;
        private Nullable<System.DateTime> _PatientInSince;
        /// <summary>
        /// Any int, or null, is stored; nothing here checks the value against a set of statuses.
        /// </summary>
        private Nullable<int> _AppStatusTypeID;
        private Nullable<System.DateTime> _SMSSent;
        private Nullable<System.DateTime> _EmailSent;
        private Nullable<int> _ResourceID;
        private bool _BookedViaBG;
        private string _PBGNotes;
        private Nullable<int> _ProfessionID;


        public Appoint()
        {
        }

        /// <summary>
        /// Sets the key, AppTypeID, the two non-nullable strings and the three bools, and leaves
        /// every nullable member null. PatientIn and Reminder pass the non-nullable string check,
        /// so CreateAppoint(10, 4, null, "N", true, false, false) throws a ConstraintException
        /// while setting PatientIn, before Reminder is reached.
        /// </summary>
        public static Appoint CreateAppoint(int appointmentID, int appTypeID, string patientIn, string reminder, bool sMSReminder, bool emailReminder, bool bookedViaBG)
        {
            Appoint appoint = new Appoint();
            appoint.AppointmentID = appointmentID;
            appoint.AppTypeID = appTypeID;
            appoint.PatientIn = patientIn;
            appoint.Reminder = reminder;
            appoint.SMSReminder = sMSReminder;
            appoint.EmailReminder = emailReminder;
            appoint.BookedViaBG = bookedViaBG;
            return appoint;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int AppointmentID
        {
            get
            {
                return _AppointmentID;
            }
            set
            {
                // The reports are skipped when the key is reassigned its current value; any other
                // value is reported as a key change.
                if (_AppointmentID != value)
                {
                    this.ReportPropertyChanging("AppointmentID");
                    this._AppointmentID = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("AppointmentID");
                }
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> AppointmentMade
        {
            get
            {
                return _AppointmentMade;
            }
            // There is no equality guard here, so assigning the same date still sends both
            // reports.
            set
            {
                this.ReportPropertyChanging("AppointmentMade");
                this._AppointmentMade = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AppointmentMade");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string AppointmentMadeBy
        {
            get
            {
                return _AppointmentMadeBy;
            }
            set
            {
                this.ReportPropertyChanging("AppointmentMadeBy");
                this._AppointmentMadeBy = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("AppointmentMadeBy");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ClientID
        {
            get
            {
                return _ClientID;
            }
            set
            {
                this.ReportPropertyChanging("ClientID");
                this._ClientID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ClientID");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string ItemCode
        {
            get
            {
                return _ItemCode;
            }
            set
            {
                this.ReportPropertyChanging("ItemCode");
                this._ItemCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ItemCode");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> FirstAppointment
        {
            get
            {
                return _FirstAppointment;
            }
            set
            {
                this.ReportPropertyChanging("FirstAppointment");
                this._FirstAppointment = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FirstAppointment");
            }
        }
        /// <summary>
        /// This int cannot be null, so a new Appoint holds 0 until it is set. The AppType
        /// navigation below is a separate member, and this getter and setter do not read it.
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
        public string CasualAppointment
        {
            get
            {
                return _CasualAppointment;
            }
            set
            {
                this.ReportPropertyChanging("CasualAppointment");
                this._CasualAppointment = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CasualAppointment");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string PatientIn
        {
            get
            {
                return _PatientIn;
            }
            // Passing false to SetValidValue makes a null PatientIn throw a ConstraintException,
            // and Reminder behaves the same way. Notes, CasualAppointment and PBGNotes accept
            // null.
            set
            {
                this.ReportPropertyChanging("PatientIn");
                this._PatientIn = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PatientIn");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string Reminder
        {
            get
            {
                return _Reminder;
            }
            set
            {
                this.ReportPropertyChanging("Reminder");
                this._Reminder = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Reminder");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                this.ReportPropertyChanging("Notes");
                this._Notes = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Notes");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ReferralID
        {
            get
            {
                return _ReferralID;
            }
            set
            {
                this.ReportPropertyChanging("ReferralID");
                this._ReferralID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ReferralID");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool SMSReminder
        {
            get
            {
                return _SMSReminder;
            }
            set
            {
                this.ReportPropertyChanging("SMSReminder");
                this._SMSReminder = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SMSReminder");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool EmailReminder
        {
            get
            {
                return _EmailReminder;
            }
            set
            {
                this.ReportPropertyChanging("EmailReminder");
                this._EmailReminder = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmailReminder");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> PatientInSince
        {
            get
            {
                return _PatientInSince;
            }
            set
            {
                this.ReportPropertyChanging("PatientInSince");
                this._PatientInSince = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PatientInSince");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> AppStatusTypeID
        {
            get
            {
                return _AppStatusTypeID;
            }
            set
            {
                this.ReportPropertyChanging("AppStatusTypeID");
                this._AppStatusTypeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AppStatusTypeID");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> SMSSent
        {
            get
            {
                return _SMSSent;
            }
            // Setting a sent time leaves SMSReminder and EmailReminder unchanged, because each
            // property is stored on its own.
            set
            {
                this.ReportPropertyChanging("SMSSent");
                this._SMSSent = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SMSSent");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<System.DateTime> EmailSent
        {
            get
            {
                return _EmailSent;
            }
            set
            {
                this.ReportPropertyChanging("EmailSent");
                this._EmailSent = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmailSent");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ResourceID
        {
            get
            {
                return _ResourceID;
            }
            set
            {
                this.ReportPropertyChanging("ResourceID");
                this._ResourceID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ResourceID");
            }
        }
        /// <summary>
        /// The model requires this flag, so CreateAppoint takes it as a parameter, and an Appoint
        /// built with the parameterless constructor holds false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public bool BookedViaBG
        {
            get
            {
                return _BookedViaBG;
            }
            set
            {
                this.ReportPropertyChanging("BookedViaBG");
                this._BookedViaBG = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("BookedViaBG");
            }
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string PBGNotes
        {
            get
            {
                return _PBGNotes;
            }
            set
            {
                this.ReportPropertyChanging("PBGNotes");
                this._PBGNotes = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PBGNotes");
            }
        }
        /// <summary>
        /// ProfessionID is nullable here, unlike the required ProfessionID of AppTypeOption.
        /// </summary>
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
                this._ProfessionID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ProfessionID");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore leave this property out of XML and SOAP output, which would
        /// otherwise loop through AppType.Appoints. DataMember keeps it for DataContractSerializer.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_Appoint_AppType", "AppType")]
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.SoapIgnore]
        public AppType AppType
        {
            get
            {
                // Returns the EntityReference's Value, which is null until the related AppType is
                // set or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppType>("FrontDeskModel.FK_Appoint_AppType", "AppType").Value;
            }
            // Assigning an AppType puts this Appoint into that AppType's Appoints collection
            // through the relationship manager. Assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppType>("FrontDeskModel.FK_Appoint_AppType", "AppType").Value = value;
            }
        }
        /// <summary>
        /// Gives access to the EntityReference itself, for calls such as Load, or for reading its
        /// EntityKey without loading the AppType.
        /// </summary>
        [DataMember()]
        [Browsable(false)]
        public EntityReference<AppType> AppTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<AppType>("FrontDeskModel.FK_Appoint_AppType", "AppType");
            }
            set
            {
                // Null is ignored and the existing reference stays. A non-null reference is
                // installed as this end of FK_Appoint_AppType.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<AppType>("FrontDeskModel.FK_Appoint_AppType", "AppType", value);
                }
            }
        }
    }
}
