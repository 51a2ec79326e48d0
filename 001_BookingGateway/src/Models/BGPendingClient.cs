/*
 * Holds a guest's client record as an Entity Framework entity and normalises it before it is
 * saved. An instance is built from an appointment or class selection, callers fill the unmapped
 * helper properties and the mapped fields, and then SetupPendingClient or PrepForSaving rewrites
 * the record in place. That pass copies the email, repairs the birth date, creates an activation
 * code (plus, on request, an activation row and a hashed password) and sorts two free-form phone
 * numbers into the home, mobile or work fields. Mapped properties report each change to the change
 * tracker, and the two navigation collections are served by the relationship manager.
 */
using BookingGateway.Utilities;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BookingGateway.Models
{
    [Serializable]
    [EdmEntityType(NamespaceName = "FrontDeskModel", Name = "BGPendingClient")]
    [DataContract(IsReference = true)]
    [MetadataType(typeof(BGPendingClientMetaData))]
    public partial class BGPendingClient : EntityObject

    {
        #region Données

        /// <summary>
        /// Title choices with an empty first entry, so index 0 means no title. PrepForSaving clears
        /// Title to String.Empty no matter which entry was picked.
        /// </summary>
        public static readonly string[] Titles = new string[] { String.Empty, "Mr", "Mrs", "Miss", "Ms", "Dr", "Prof", "Master", "Mx", "Sir" };
        /// <summary>
        /// This property and the ones after it in this region carry no EdmScalarProperty attribute,
        /// unlike the mapped properties further down, so they are working values held on the object
        /// next to the entity data.
        /// </summary>
        public bool[][] ContactDays { get; set; }
        /// <summary>
        /// Appointment chosen by the guest, copied from SelectAppointment.SelectedAppointment by
        /// the first constructor; it stays 0 when another constructor is used.
        /// </summary>
        public int ReservedAppID { get; set; }
        /// <summary>
        /// Class selection copied from AvailableClasses.SelectedClasses by the second constructor,
        /// kept as the single string that model supplies.
        /// </summary>
        public string SelectedClassIDs { get; set; }
        public bool RegisterAccount { get; set; }
        public bool HasOwnContactDetails { get; set; }
        public string ConfirmPassword { get; set; }
        /// <summary>
        /// First of two raw phone numbers; PrepForSaving trims it and decides from its prefix
        /// whether it lands in HomePhone or Mobile.
        /// </summary>
        public string DynamicPhoneNumber { get; set; }
        /// <summary>
        /// Second raw phone number; PrepForSaving places it in HomePhone, Mobile or WorkPhone
        /// depending on both prefixes.
        /// </summary>
        public string DynamicPhoneNumberAlt { get; set; }
        /// <summary>
        /// Filled by every PrepForSaving call with a new GUID written as 32 hex digits without
        /// dashes; it is stored in an activation row only when email verification is requested.
        /// </summary>
        public string ActivationCode { get; set; }

        #endregion

        #region Constructeurs

        /// <summary>
        /// Starts a pending client for a single appointment booking, keeping the appointment id and
        /// marking the guest as not an existing client; SetupPendingClient may later overwrite
        /// ExistingClient.
        /// </summary>
        public BGPendingClient(SelectAppointment Model)
        {
            ReservedAppID = Model.SelectedAppointment;
            ExistingClient = false;
        }

        /// <summary>
        /// Starts a pending client for a class booking, keeping the selected class ids;
        /// ExistingClient is set to false the same way as for appointments.
        /// </summary>
        public BGPendingClient(AvailableClasses AC)
        {
            SelectedClassIDs = AC.SelectedClasses;
            ExistingClient = false;
        }

        /// <summary>
        /// Bare constructor used by CreateBGPendingClient below; it sets nothing, so every field
        /// starts at its default value.
        /// </summary>
        public BGPendingClient() { }

        #endregion

        #region Méthodes

        /// <summary>
        /// Normalises the record in place before it is saved; the existing flag is not read by the
        /// body. The verifyEmail flag decides whether an activation row and a password hash are
        /// kept or whether Password and Email are blanked.
        /// </summary>
        public void PrepForSaving(bool existing, bool verifyEmail)
        {
            // Runs before the verifyEmail branch so ClientEmail keeps the entered address even
            // when Email is blanked further down.
            ClientEmail = Email;

            // Deal with bad birthdate
            if (DateOfBirth.HasValue)
            {
                // A birth date later than the current moment is taken to be a century too late.
                if (DateOfBirth.Value.CompareTo(DateTime.Now) > 0)
                {
                    // Example: 15 March 2045 becomes 15 March 1945; a date that is still ahead
                    // after the shift is not checked again.
                    DateOfBirth = DateOfBirth.Value.AddYears(-100);
                }
            }

            // Build and add email verification stuff if needed
            ActivationCode = Guid.NewGuid().ToString().Replace("-", String.Empty);

            // Password and Email are non-nullable columns (SetValidValue with false), so each
            // branch leaves them as String.Empty rather than null.
            if (verifyEmail)
            {
                // The row is linked through the navigation collection instead of by setting its
                // PendingClientID, and it shares the code just stored in ActivationCode.
                BGPendingClientActivations.Add(new BGPendingClientActivation()
                {
                    ActivationCode = ActivationCode
                });

                // Hash password if needed
                if (!String.IsNullOrEmpty(Password))
                {
                    // Replaces the plain text with the result of ClientUtility.HashPassword, so
                    // Password holds the hashed form once this method returns.
                    Password = new ClientUtility().HashPassword(Password);
                }
                else
                {
                    // A null or empty password is stored as an empty string so the non-nullable
                    // column accepts it.
                    Password = String.Empty;
                }
            }
            else
            {
                // Without verification no login data is kept: Password and Email are emptied,
                // while ClientEmail still holds the address copied at the start.
                Password = String.Empty;
                Email = String.Empty;
            }

            // Deal with bad birthdate
            if (DateOfBirth.HasValue)
            {
                // Dates earlier than 1 January 1754 are raised to that day; this runs after the
                // century shift, so a future date pulled back 100 years is checked here too.
                if (DateOfBirth.Value < DateTime.Parse("1/1/1754"))
                {
                    DateOfBirth = DateTime.Parse("1/1/1754");
                }
            }

            // Deal with dynamic phone numbers
            bool DynamicMobile = false;
            bool DynamicMobileAlt = false;

            // Null becomes an empty string and surrounding spaces are removed before the prefix
            // test, so " 0412" still counts as a mobile number.
            DynamicPhoneNumber = (DynamicPhoneNumber ?? String.Empty).Trim();
            DynamicPhoneNumberAlt = (DynamicPhoneNumberAlt ?? String.Empty).Trim();

            // A number that starts with "04" or "4" is treated as a mobile; an empty string
            // matches neither prefix.
            if (DynamicPhoneNumber.StartsWith("04") || DynamicPhoneNumber.StartsWith("4"))
            {
                DynamicMobile = true;
            }

            if (DynamicPhoneNumberAlt.StartsWith("04") || DynamicPhoneNumberAlt.StartsWith("4"))
            {
                DynamicMobileAlt = true;
            }

            // Both numbers look like mobiles, so the first is filed as HomePhone and only the
            // second as Mobile.
            if (DynamicMobile & DynamicMobileAlt)
            {
                HomePhone = DynamicPhoneNumber;
                Mobile = DynamicPhoneNumberAlt;
            }
            else if (DynamicMobile && !DynamicMobileAlt)
            {
                // Only the first is a mobile: for a first number starting "0412" and a second
                // starting "02", Mobile gets the first and HomePhone the second.
                HomePhone = DynamicPhoneNumberAlt;
                Mobile = DynamicPhoneNumber;
            }
            else if (!DynamicMobile & DynamicMobileAlt)
            {
                // Only the second is a mobile, so the numbers keep their order: the first goes to
                // HomePhone and the second to Mobile.
                HomePhone = DynamicPhoneNumber;
                Mobile = DynamicPhoneNumberAlt;
            }
            else
            {
                // Neither looks like a mobile: the first goes to HomePhone and the second to
                // WorkPhone, and Mobile is left untouched. Two empty inputs give two empty
                // strings.
                HomePhone = DynamicPhoneNumber;
                WorkPhone = DynamicPhoneNumberAlt;
            }

            // Any negative value, such as Genders.Unset (-1) from an untouched choice, is stored
            // as NA (0); positive values are kept as they are.
            if (Gender < 0)
            {
                Gender = (int)Genders.NA;
            }

            // Title is always cleared and EmailConfirmed starts false, whatever the caller set
            // before.
            Title = String.Empty;
            EmailConfirmed = false;
            // The creation time is stamped on every call, so calling this method twice moves
            // FileCreated forward.
            FileCreated = DateTime.Now;
        }

        /// <summary>
        /// Prepares a guest who books an appointment: records whether the guest is an existing
        /// client, then does the PrepForSaving normalisation, with an activation row and the hashed
        /// password only when the guest asked to confirm the booking by email (gave a password).
        /// </summary>
        public void SetupPendingClient(bool existingClient, bool confirmApp)
        {
            // ExistingClient is set first; PrepForSaving does not change it, and confirmApp is
            // passed on as its verifyEmail flag.
            ExistingClient = existingClient;
            PrepForSaving(existingClient, confirmApp);
        }

        #endregion

        #region Méthodes générées

        /// <summary>
        /// Create a new BGPendingClient object.
        /// </summary>
        /// <param name="pendingClientID">Initial value of the PendingClientID property.</param>
        /// <param name="existingClient">Initial value of the ExistingClient property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        /// <param name="sMSReminder">Initial value of the SMSReminder property.</param>
        /// <param name="emailReminder">Initial value of the EmailReminder property.</param>
        /// <param name="gender">Initial value of the Gender property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="linkedToClient">Initial value of the LinkedToClient property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        public static BGPendingClient CreateBGPendingClient(int pendingClientID, bool existingClient, string email, bool sMSReminder, bool emailReminder, int gender, string password, bool linkedToClient, bool deleted)
        {
            // Factory that fills only the non-nullable columns; nullable fields such as names,
            // phones and dates stay null.
            BGPendingClient bGPendingClient = new BGPendingClient();
            bGPendingClient.PendingClientID = pendingClientID;
            bGPendingClient.ExistingClient = existingClient;
            bGPendingClient.Email = email;
            bGPendingClient.SMSReminder = sMSReminder;
            bGPendingClient.EmailReminder = emailReminder;
            bGPendingClient.Gender = gender;
            bGPendingClient.Password = password;
            bGPendingClient.LinkedToClient = linkedToClient;
            bGPendingClient.Deleted = deleted;
            return bGPendingClient;
        }
        #region Primitive Properties

        /// <summary>
        /// Entity key of the pending client; the activation rows point back to it through the FK
        /// relationship.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int PendingClientID
        {
            get { return _PendingClientID; }
            set
            {
                // Unlike the other setters, the key setter does nothing when the value is
                // unchanged, so setting an equal key raises no change notifications.
                if (_PendingClientID != value)
                {
                    OnPendingClientIDChanging(value);
                    ReportPropertyChanging("PendingClientID");
                    // The OnXChanging hook runs before ReportPropertyChanging and OnXChanged after
                    // ReportPropertyChanged; every mapped setter below follows the same order
                    // around the field write.
                    _PendingClientID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PendingClientID");
                    OnPendingClientIDChanged();
                }
            }
        }
        private int _PendingClientID;
        partial void OnPendingClientIDChanging(int value);
        partial void OnPendingClientIDChanged();

        /// <summary>
        /// Mapped flag that is set on each path in this class: false in the two model constructors,
        /// then whatever SetupPendingClient or the factory passes in.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool ExistingClient
        {
            get { return _ExistingClient; }
            set
            {
                // No equality guard here, so assigning the same value still raises the hooks and
                // both notifications.
                OnExistingClientChanging(value);
                ReportPropertyChanging("ExistingClient");
                _ExistingClient = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ExistingClient");
                OnExistingClientChanged();
            }
        }
        private bool _ExistingClient;
        partial void OnExistingClientChanging(bool value);
        partial void OnExistingClientChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Title
        {
            get { return _Title; }
            set
            {
                OnTitleChanging(value);
                ReportPropertyChanging("Title");
                // The true argument lets this column hold null; string properties created with
                // false reject null.
                _Title = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Title");
                OnTitleChanged();
            }
        }
        private string _Title;
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private string _Name;
        partial void OnNameChanging(string value);
        partial void OnNameChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Surname
        {
            get { return _Surname; }
            set
            {
                OnSurnameChanging(value);
                ReportPropertyChanging("Surname");
                _Surname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Surname");
                OnSurnameChanged();
            }
        }
        private string _Surname;
        partial void OnSurnameChanging(string value);
        partial void OnSurnameChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string WorkPhone
        {
            get { return _WorkPhone; }
            set
            {
                OnWorkPhoneChanging(value);
                ReportPropertyChanging("WorkPhone");
                _WorkPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WorkPhone");
                OnWorkPhoneChanged();
            }
        }
        private string _WorkPhone;
        partial void OnWorkPhoneChanging(string value);
        partial void OnWorkPhoneChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string HomePhone
        {
            get { return _HomePhone; }
            set
            {
                OnHomePhoneChanging(value);
                ReportPropertyChanging("HomePhone");
                _HomePhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HomePhone");
                OnHomePhoneChanged();
            }
        }
        private string _HomePhone;
        partial void OnHomePhoneChanging(string value);
        partial void OnHomePhoneChanged();

        /// <summary>
        /// Nullable birth date; PrepForSaving adjusts it only when it has a value and leaves null
        /// alone.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<global::System.DateTime> DateOfBirth
        {
            get { return _DateOfBirth; }
            set
            {
                OnDateOfBirthChanging(value);
                ReportPropertyChanging("DateOfBirth");
                _DateOfBirth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DateOfBirth");
                OnDateOfBirthChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateOfBirth;
        partial void OnDateOfBirthChanging(Nullable<global::System.DateTime> value);
        partial void OnDateOfBirthChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Address1
        {
            get { return _Address1; }
            set
            {
                OnAddress1Changing(value);
                ReportPropertyChanging("Address1");
                _Address1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address1");
                OnAddress1Changed();
            }
        }
        private string _Address1;
        partial void OnAddress1Changing(string value);
        partial void OnAddress1Changed();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Address2
        {
            get { return _Address2; }
            set
            {
                OnAddress2Changing(value);
                ReportPropertyChanging("Address2");
                _Address2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address2");
                OnAddress2Changed();
            }
        }
        private string _Address2;
        partial void OnAddress2Changing(string value);
        partial void OnAddress2Changed();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Address3
        {
            get { return _Address3; }
            set
            {
                OnAddress3Changing(value);
                ReportPropertyChanging("Address3");
                _Address3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address3");
                OnAddress3Changed();
            }
        }
        private string _Address3;
        partial void OnAddress3Changing(string value);
        partial void OnAddress3Changed();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Notes
        {
            get { return _Notes; }
            set
            {
                OnNotesChanging(value);
                ReportPropertyChanging("Notes");
                _Notes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Notes");
                OnNotesChanged();
            }
        }
        private string _Notes;
        partial void OnNotesChanging(string value);
        partial void OnNotesChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Mobile
        {
            get { return _Mobile; }
            set
            {
                OnMobileChanging(value);
                ReportPropertyChanging("Mobile");
                _Mobile = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Mobile");
                OnMobileChanged();
            }
        }
        private string _Mobile;
        partial void OnMobileChanging(string value);
        partial void OnMobileChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string Fax
        {
            get { return _Fax; }
            set
            {
                OnFaxChanging(value);
                ReportPropertyChanging("Fax");
                _Fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fax");
                OnFaxChanged();
            }
        }
        private string _Fax;
        partial void OnFaxChanging(string value);
        partial void OnFaxChanged();

        /// <summary>
        /// Non-nullable column; PrepForSaving sets it to String.Empty instead of null when email
        /// verification is not requested.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Email
        {
            get { return _Email; }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                // The false argument means null is not accepted here, unlike the nullable string
                // columns.
                _Email = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private string _Email;
        partial void OnEmailChanging(string value);
        partial void OnEmailChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool SMSReminder
        {
            get { return _SMSReminder; }
            set
            {
                OnSMSReminderChanging(value);
                ReportPropertyChanging("SMSReminder");
                _SMSReminder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SMSReminder");
                OnSMSReminderChanged();
            }
        }
        private bool _SMSReminder;
        partial void OnSMSReminderChanging(bool value);
        partial void OnSMSReminderChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool EmailReminder
        {
            get { return _EmailReminder; }
            set
            {
                OnEmailReminderChanging(value);
                ReportPropertyChanging("EmailReminder");
                _EmailReminder = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmailReminder");
                OnEmailReminderChanged();
            }
        }
        private bool _EmailReminder;
        partial void OnEmailReminderChanging(bool value);
        partial void OnEmailReminderChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string MiddleName
        {
            get { return _MiddleName; }
            set
            {
                OnMiddleNameChanging(value);
                ReportPropertyChanging("MiddleName");
                _MiddleName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MiddleName");
                OnMiddleNameChanged();
            }
        }
        private string _MiddleName;
        partial void OnMiddleNameChanging(string value);
        partial void OnMiddleNameChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> PreferredPhone
        {
            get { return _PreferredPhone; }
            set
            {
                OnPreferredPhoneChanging(value);
                ReportPropertyChanging("PreferredPhone");
                _PreferredPhone = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PreferredPhone");
                OnPreferredPhoneChanged();
            }
        }
        private Nullable<int> _PreferredPhone;
        partial void OnPreferredPhoneChanging(Nullable<int> value);
        partial void OnPreferredPhoneChanged();

        /// <summary>
        /// Stored as an int that follows the Genders values below; PrepForSaving turns negative
        /// values into 0.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int Gender
        {
            get { return _Gender; }
            set
            {
                OnGenderChanging(value);
                ReportPropertyChanging("Gender");
                _Gender = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Gender");
                OnGenderChanged();
            }
        }
        private int _Gender;
        partial void OnGenderChanging(int value);
        partial void OnGenderChanged();

        /// <summary>
        /// Non-nullable column that holds either the hashed password or an empty string after
        /// PrepForSaving.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Password
        {
            get { return _Password; }
            set
            {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                _Password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        private string _Password;
        partial void OnPasswordChanging(string value);
        partial void OnPasswordChanged();

        /// <summary>
        /// Nullable timestamp that PrepForSaving fills with DateTime.Now.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<global::System.DateTime> FileCreated
        {
            get { return _FileCreated; }
            set
            {
                OnFileCreatedChanging(value);
                ReportPropertyChanging("FileCreated");
                _FileCreated = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FileCreated");
                OnFileCreatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _FileCreated;
        partial void OnFileCreatedChanging(Nullable<global::System.DateTime> value);
        partial void OnFileCreatedChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ExistingClientPhone
        {
            get { return _ExistingClientPhone; }
            set
            {
                OnExistingClientPhoneChanging(value);
                ReportPropertyChanging("ExistingClientPhone");
                _ExistingClientPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ExistingClientPhone");
                OnExistingClientPhoneChanged();
            }
        }
        private string _ExistingClientPhone;
        partial void OnExistingClientPhoneChanging(string value);
        partial void OnExistingClientPhoneChanged();

        /// <summary>
        /// Nullable flag that PrepForSaving sets to false; nothing in this class sets it to true.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<bool> EmailConfirmed
        {
            get { return _EmailConfirmed; }
            set
            {
                OnEmailConfirmedChanging(value);
                ReportPropertyChanging("EmailConfirmed");
                _EmailConfirmed = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EmailConfirmed");
                OnEmailConfirmedChanged();
            }
        }
        private Nullable<bool> _EmailConfirmed;
        partial void OnEmailConfirmedChanging(Nullable<bool> value);
        partial void OnEmailConfirmedChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string PreferredName
        {
            get { return _PreferredName; }
            set
            {
                OnPreferredNameChanging(value);
                ReportPropertyChanging("PreferredName");
                _PreferredName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PreferredName");
                OnPreferredNameChanged();
            }
        }
        private string _PreferredName;
        partial void OnPreferredNameChanging(string value);
        partial void OnPreferredNameChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool LinkedToClient
        {
            get { return _LinkedToClient; }
            set
            {
                OnLinkedToClientChanging(value);
                ReportPropertyChanging("LinkedToClient");
                _LinkedToClient = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LinkedToClient");
                OnLinkedToClientChanged();
            }
        }
        private bool _LinkedToClient;
        partial void OnLinkedToClientChanging(bool value);
        partial void OnLinkedToClientChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public bool Deleted
        {
            get { return _Deleted; }
            set
            {
                OnDeletedChanging(value);
                ReportPropertyChanging("Deleted");
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
                OnDeletedChanged();
            }
        }
        private bool _Deleted;
        partial void OnDeletedChanging(bool value);
        partial void OnDeletedChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> GuestClientID
        {
            get { return _GuestClientID; }
            set
            {
                OnGuestClientIDChanging(value);
                ReportPropertyChanging("GuestClientID");
                _GuestClientID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("GuestClientID");
                OnGuestClientIDChanged();
            }
        }
        private Nullable<int> _GuestClientID;
        partial void OnGuestClientIDChanging(Nullable<int> value);
        partial void OnGuestClientIDChanged();

        /// <summary>
        /// Nullable copy of the entered address, taken from Email at the start of PrepForSaving
        /// before Email can be emptied.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string ClientEmail
        {
            get { return _ClientEmail; }
            set
            {
                OnClientEmailChanging(value);
                ReportPropertyChanging("ClientEmail");
                _ClientEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ClientEmail");
                OnClientEmailChanged();
            }
        }
        private string _ClientEmail;
        partial void OnClientEmailChanging(string value);
        partial void OnClientEmailChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public Nullable<int> ParentID
        {
            get { return _ParentID; }
            set
            {
                OnParentIDChanging(value);
                ReportPropertyChanging("ParentID");
                _ParentID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ParentID");
                OnParentIDChanged();
            }
        }
        private Nullable<int> _ParentID;
        partial void OnParentIDChanging(Nullable<int> value);
        partial void OnParentIDChanged();

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = true)]
        [DataMember]
        public string PreferredContactTime
        {
            get { return _PreferredContactTime; }
            set
            {
                OnPreferredContactTimeChanging(value);
                ReportPropertyChanging("PreferredContactTime");
                _PreferredContactTime = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PreferredContactTime");
                OnPreferredContactTimeChanged();
            }
        }
        private string _PreferredContactTime;
        partial void OnPreferredContactTimeChanging(string value);
        partial void OnPreferredContactTimeChanged();
        #endregion

        #region Navigation Properties

        /// <summary>
        /// Collection served by the relationship manager under the BGPendingClientContactDay
        /// association; the XmlIgnore and SoapIgnore attributes keep it out of those serializers
        /// while DataMember keeps it in data-contract serialization.
        /// </summary>
        [DataMember]
        [global::System.Xml.Serialization.XmlIgnoreAttribute] // disables XML serialization
        [global::System.Xml.Serialization.SoapIgnoreAttribute] // disables SOAP serialization
        [EdmRelationshipNavigationProperty("FrontDeskModel", "BGPendingClientContactDay", "BGContactDay")]
        public EntityCollection<BGContactDay> BGContactDays
        {
            get
            {
                // The related collection is looked up by association and role name on every read,
                // not kept in a field of this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BGContactDay>("FrontDeskModel.BGPendingClientContactDay", "BGContactDay");
            }
            set
            {
                // Assigning null is ignored, so the current collection stays in place; a non-null
                // value becomes the initial related collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BGContactDay>("FrontDeskModel.BGPendingClientContactDay", "BGContactDay", value);
                }
            }
        }

        /// <summary>
        /// Activation rows for this client; PrepForSaving adds to this collection when verification
        /// is requested.
        /// </summary>
        [DataMember]
        [global::System.Xml.Serialization.XmlIgnoreAttribute] // disables XML serialization
        [global::System.Xml.Serialization.SoapIgnoreAttribute] // disables SOAP serialization
        [EdmRelationshipNavigationProperty("FrontDeskModel", "FK_BGPendingClientActivation_BGPendingClient", "BGPendingClientActivation")]
        public EntityCollection<BGPendingClientActivation> BGPendingClientActivations
        {
            get
            {
                // Same lookup as BGContactDays, but through the
                // FK_BGPendingClientActivation_BGPendingClient association that
                // BGPendingClientActivation uses from its side.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BGPendingClientActivation>("FrontDeskModel.FK_BGPendingClientActivation_BGPendingClient", "BGPendingClientActivation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BGPendingClientActivation>("FrontDeskModel.FK_BGPendingClientActivation_BGPendingClient", "BGPendingClientActivation", value);
                }
            }
        }

        #endregion

        #endregion

        #region Énumerations

        /// <summary>
        /// Unset is -1 so that it can be told apart from the stored NA (0); the Description texts
        /// are the labels tied to each value.
        /// </summary>
        public enum Genders
        {
            [Description("Gender*")]
            Unset = -1,
            [Description("Not Specified")]
            NA = 0,
            /// <summary>
            /// Male and Female take the implicit values 1 and 2 after NA.
            /// </summary>
            Male,
            Female
        }

        /// <summary>
        /// Contact choices numbered NA 0, HomePhone 1, WorkPhone 2 and Mobile 3; NA has an empty
        /// description and Mobile has none.
        /// </summary>
        public enum PreferredContactNumbers
        {
            [Description("")]
            NA = 0,
            [Description("Home Phone")]
            HomePhone,
            [Description("Work Phone")]
            WorkPhone,
            Mobile
        }

        #endregion
    }
}
