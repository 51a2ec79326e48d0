using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace BookingGateway.Models
{
	#region Entities
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="CLIENT")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public class CLIENT : EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new CLIENT object.
		/// </summary>
		/// <param name="clientID">Initial value of the ClientID property.</param>
		/// <param name="chargeType">Initial value of the ChargeType property.</param>
		/// <param name="isAGroup">Initial value of the IsAGroup property.</param>
		/// <param name="alwaysRemind">Initial value of the AlwaysRemind property.</param>
		/// <param name="profRefer1">Initial value of the ProfRefer1 property.</param>
		/// <param name="profRefer2">Initial value of the ProfRefer2 property.</param>
		/// <param name="defaultAcc">Initial value of the DefaultAcc property.</param>
		/// <param name="sMSReminder">Initial value of the SMSReminder property.</param>
		/// <param name="emailReminder">Initial value of the EmailReminder property.</param>
		/// <param name="lastPaymentType">Initial value of the LastPaymentType property.</param>
		/// <param name="gender">Initial value of the Gender property.</param>
		/// <param name="medicareClaimant">Initial value of the MedicareClaimant property.</param>
		/// <param name="lastPatientIsClaimant">Initial value of the LastPatientIsClaimant property.</param>
		/// <param name="lastUseMedicareDetails">Initial value of the LastUseMedicareDetails property.</param>
		/// <param name="lastUseAlternatePostalAddress">Initial value of the LastUseAlternatePostalAddress property.</param>
		/// <param name="autoSubmitMedicare">Initial value of the AutoSubmitMedicare property.</param>
		/// <param name="autoBulkBill">Initial value of the AutoBulkBill property.</param>
		/// <param name="autoDVAClaim">Initial value of the AutoDVAClaim property.</param>
		/// <param name="bGAccess">Initial value of the BGAccess property.</param>
		/// <param name="bGVerified">Initial value of the BGVerified property.</param>
		/// <param name="practitionerID">Initial value of the PractitionerID property.</param>
		/// <param name="useBGEmail">Initial value of the UseBGEmail property.</param>
		/// <param name="bGPracOption">Initial value of the BGPracOption property.</param>
		/// <param name="bGPracDefault">Initial value of the BGPracDefault property.</param>
		/// <param name="classAccess">Initial value of the ClassAccess property.</param>
		/// <param name="pendingClient">Initial value of the PendingClient property.</param>
		/// <param name="mCGroupStatus">Initial value of the MCGroupStatus property.</param>
		/// <param name="mailChimpSubscribed">Initial value of the MailChimpSubscribed property.</param>
		/// <param name="mailChimpUnsubscribeSuccessful">Initial value of the MailChimpUnsubscribeSuccessful property.</param>
		public static CLIENT CreateCLIENT(global::System.Int32 clientID, global::System.Int32 chargeType, global::System.Boolean isAGroup, global::System.Boolean alwaysRemind, global::System.Boolean profRefer1, global::System.Boolean profRefer2, global::System.Byte defaultAcc, global::System.Boolean sMSReminder, global::System.Boolean emailReminder, global::System.Byte lastPaymentType, global::System.Int32 gender, global::System.Boolean medicareClaimant, global::System.Boolean lastPatientIsClaimant, global::System.Boolean lastUseMedicareDetails, global::System.Boolean lastUseAlternatePostalAddress, global::System.Boolean autoSubmitMedicare, global::System.Boolean autoBulkBill, global::System.Boolean autoDVAClaim, global::System.Boolean bGAccess, global::System.Boolean bGVerified, global::System.Int32 practitionerID, global::System.Boolean useBGEmail, global::System.Int32 bGPracOption, global::System.Int32 bGPracDefault, global::System.Int32 classAccess, global::System.Boolean pendingClient, global::System.Int32 mCGroupStatus, global::System.Boolean mailChimpSubscribed, global::System.Boolean mailChimpUnsubscribeSuccessful)
		{
			CLIENT cLIENT = new CLIENT();
			cLIENT.ClientID = clientID;
			cLIENT.ChargeType = chargeType;
			cLIENT.IsAGroup = isAGroup;
			cLIENT.AlwaysRemind = alwaysRemind;
			cLIENT.ProfRefer1 = profRefer1;
			cLIENT.ProfRefer2 = profRefer2;
			cLIENT.DefaultAcc = defaultAcc;
			cLIENT.SMSReminder = sMSReminder;
			cLIENT.EmailReminder = emailReminder;
			cLIENT.LastPaymentType = lastPaymentType;
			cLIENT.Gender = gender;
			cLIENT.MedicareClaimant = medicareClaimant;
			cLIENT.LastPatientIsClaimant = lastPatientIsClaimant;
			cLIENT.LastUseMedicareDetails = lastUseMedicareDetails;
			cLIENT.LastUseAlternatePostalAddress = lastUseAlternatePostalAddress;
			cLIENT.AutoSubmitMedicare = autoSubmitMedicare;
			cLIENT.AutoBulkBill = autoBulkBill;
			cLIENT.AutoDVAClaim = autoDVAClaim;
			cLIENT.BGAccess = bGAccess;
			cLIENT.BGVerified = bGVerified;
			cLIENT.PractitionerID = practitionerID;
			cLIENT.UseBGEmail = useBGEmail;
			cLIENT.BGPracOption = bGPracOption;
			cLIENT.BGPracDefault = bGPracDefault;
			cLIENT.ClassAccess = classAccess;
			cLIENT.PendingClient = pendingClient;
			cLIENT.MCGroupStatus = mCGroupStatus;
			cLIENT.MailChimpSubscribed = mailChimpSubscribed;
			cLIENT.MailChimpUnsubscribeSuccessful = mailChimpUnsubscribeSuccessful;
			return cLIENT;
		}

		#endregion

		#region Primitive Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ClientID
		{
			get
			{
				return _ClientID;
			}
			set
			{
				if (_ClientID != value)
				{
					ReportPropertyChanging("ClientID");
					_ClientID = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("ClientID");
				}
			}
		}
		private global::System.Int32 _ClientID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Title
		{
			get
			{
				return _Title;
			}
			set
			{
				ReportPropertyChanging("Title");
				_Title = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Title");
			}
		}
		private global::System.String _Title;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Name
		{
			get
			{
				return _Name;
			}
			set
			{
				ReportPropertyChanging("Name");
				_Name = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Name");
			}
		}
		private global::System.String _Name;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Surname
		{
			get
			{
				return _Surname;
			}
			set
			{
				ReportPropertyChanging("Surname");
				_Surname = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Surname");
			}
		}
		private global::System.String _Surname;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String WorkPhone
		{
			get
			{
				return _WorkPhone;
			}
			set
			{
				ReportPropertyChanging("WorkPhone");
				_WorkPhone = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("WorkPhone");
			}
		}
		private global::System.String _WorkPhone;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String HomePhone
		{
			get
			{
				return _HomePhone;
			}
			set
			{
				ReportPropertyChanging("HomePhone");
				_HomePhone = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("HomePhone");
			}
		}
		private global::System.String _HomePhone;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DateOfBirth
		{
			get
			{
				return _DateOfBirth;
			}
			set
			{
				ReportPropertyChanging("DateOfBirth");
				_DateOfBirth = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DateOfBirth");
			}
		}
		private global::System.Nullable<global::System.DateTime> _DateOfBirth;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ChargeType
		{
			get
			{
				return _ChargeType;
			}
			set
			{
				ReportPropertyChanging("ChargeType");
				_ChargeType = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ChargeType");
			}
		}
		private global::System.Int32 _ChargeType;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Address1
		{
			get
			{
				return _Address1;
			}
			set
			{
				ReportPropertyChanging("Address1");
				_Address1 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Address1");
			}
		}
		private global::System.String _Address1;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Address2
		{
			get
			{
				return _Address2;
			}
			set
			{
				ReportPropertyChanging("Address2");
				_Address2 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Address2");
			}
		}
		private global::System.String _Address2;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Address3
		{
			get
			{
				return _Address3;
			}
			set
			{
				ReportPropertyChanging("Address3");
				_Address3 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Address3");
			}
		}
		private global::System.String _Address3;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> RecallDate
		{
			get
			{
				return _RecallDate;
			}
			set
			{
				ReportPropertyChanging("RecallDate");
				_RecallDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RecallDate");
			}
		}
		private global::System.Nullable<global::System.DateTime> _RecallDate;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Boolean> RecallPatient
		{
			get
			{
				return _RecallPatient;
			}
			set
			{
				ReportPropertyChanging("RecallPatient");
				_RecallPatient = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RecallPatient");
			}
		}
		private global::System.Nullable<global::System.Boolean> _RecallPatient;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Notes
		{
			get
			{
				return _Notes;
			}
			set
			{
				ReportPropertyChanging("Notes");
				_Notes = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Notes");
			}
		}
		private global::System.String _Notes;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String NextAppointmentDateTime
		{
			get
			{
				return _NextAppointmentDateTime;
			}
			set
			{
				ReportPropertyChanging("NextAppointmentDateTime");
				_NextAppointmentDateTime = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("NextAppointmentDateTime");
			}
		}
		private global::System.String _NextAppointmentDateTime;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Boolean> PrintNextAppointmentDate
		{
			get
			{
				return _PrintNextAppointmentDate;
			}
			set
			{
				ReportPropertyChanging("PrintNextAppointmentDate");
				_PrintNextAppointmentDate = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PrintNextAppointmentDate");
			}
		}
		private global::System.Nullable<global::System.Boolean> _PrintNextAppointmentDate;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Warning
		{
			get
			{
				return _Warning;
			}
			set
			{
				ReportPropertyChanging("Warning");
				_Warning = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Warning");
			}
		}
		private global::System.String _Warning;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Boolean> MailTo
		{
			get
			{
				return _MailTo;
			}
			set
			{
				ReportPropertyChanging("MailTo");
				_MailTo = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MailTo");
			}
		}
		private global::System.Nullable<global::System.Boolean> _MailTo;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ChequeDrawer
		{
			get
			{
				return _ChequeDrawer;
			}
			set
			{
				ReportPropertyChanging("ChequeDrawer");
				_ChequeDrawer = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ChequeDrawer");
			}
		}
		private global::System.String _ChequeDrawer;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ChequeBank
		{
			get
			{
				return _ChequeBank;
			}
			set
			{
				ReportPropertyChanging("ChequeBank");
				_ChequeBank = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ChequeBank");
			}
		}
		private global::System.String _ChequeBank;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ChequeBranch
		{
			get
			{
				return _ChequeBranch;
			}
			set
			{
				ReportPropertyChanging("ChequeBranch");
				_ChequeBranch = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ChequeBranch");
			}
		}
		private global::System.String _ChequeBranch;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int16> RecallPeriod
		{
			get
			{
				return _RecallPeriod;
			}
			set
			{
				ReportPropertyChanging("RecallPeriod");
				_RecallPeriod = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RecallPeriod");
			}
		}
		private global::System.Nullable<global::System.Int16> _RecallPeriod;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String FileNo
		{
			get
			{
				return _FileNo;
			}
			set
			{
				ReportPropertyChanging("FileNo");
				_FileNo = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("FileNo");
			}
		}
		private global::System.String _FileNo;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> ReferredByID
		{
			get
			{
				return _ReferredByID;
			}
			set
			{
				ReportPropertyChanging("ReferredByID");
				_ReferredByID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ReferredByID");
			}
		}
		private global::System.Nullable<global::System.Int32> _ReferredByID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DateCreated
		{
			get
			{
				return _DateCreated;
			}
			set
			{
				ReportPropertyChanging("DateCreated");
				_DateCreated = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DateCreated");
			}
		}
		private global::System.Nullable<global::System.DateTime> _DateCreated;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Boolean> IsCompany
		{
			get
			{
				return _IsCompany;
			}
			set
			{
				ReportPropertyChanging("IsCompany");
				_IsCompany = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IsCompany");
			}
		}
		private global::System.Nullable<global::System.Boolean> _IsCompany;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Mobile
		{
			get
			{
				return _Mobile;
			}
			set
			{
				ReportPropertyChanging("Mobile");
				_Mobile = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Mobile");
			}
		}
		private global::System.String _Mobile;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Fax
		{
			get
			{
				return _Fax;
			}
			set
			{
				ReportPropertyChanging("Fax");
				_Fax = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Fax");
			}
		}
		private global::System.String _Fax;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String UseRecallDate
		{
			get
			{
				return _UseRecallDate;
			}
			set
			{
				ReportPropertyChanging("UseRecallDate");
				_UseRecallDate = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("UseRecallDate");
			}
		}
		private global::System.String _UseRecallDate;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Active
		{
			get
			{
				return _Active;
			}
			set
			{
				ReportPropertyChanging("Active");
				_Active = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Active");
			}
		}
		private global::System.String _Active;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ReferDr
		{
			get
			{
				return _ReferDr;
			}
			set
			{
				ReportPropertyChanging("ReferDr");
				_ReferDr = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ReferDr");
			}
		}
		private global::System.String _ReferDr;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Occupation
		{
			get
			{
				return _Occupation;
			}
			set
			{
				ReportPropertyChanging("Occupation");
				_Occupation = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Occupation");
			}
		}
		private global::System.String _Occupation;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Email
		{
			get
			{
				return _Email;
			}
			set
			{
				ReportPropertyChanging("Email");
				_Email = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Email");
			}
		}
		private global::System.String _Email;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean IsAGroup
		{
			get
			{
				return _IsAGroup;
			}
			set
			{
				ReportPropertyChanging("IsAGroup");
				_IsAGroup = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("IsAGroup");
			}
		}
		private global::System.Boolean _IsAGroup;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String Reminders
		{
			get
			{
				return _Reminders;
			}
			set
			{
				ReportPropertyChanging("Reminders");
				_Reminders = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Reminders");
			}
		}
		private global::System.String _Reminders;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ChequeDrawer2
		{
			get
			{
				return _ChequeDrawer2;
			}
			set
			{
				ReportPropertyChanging("ChequeDrawer2");
				_ChequeDrawer2 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ChequeDrawer2");
			}
		}
		private global::System.String _ChequeDrawer2;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ChequeBank2
		{
			get
			{
				return _ChequeBank2;
			}
			set
			{
				ReportPropertyChanging("ChequeBank2");
				_ChequeBank2 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ChequeBank2");
			}
		}
		private global::System.String _ChequeBank2;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ChequeBranch2
		{
			get
			{
				return _ChequeBranch2;
			}
			set
			{
				ReportPropertyChanging("ChequeBranch2");
				_ChequeBranch2 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ChequeBranch2");
			}
		}
		private global::System.String _ChequeBranch2;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ChequeDrawer3
		{
			get
			{
				return _ChequeDrawer3;
			}
			set
			{
				ReportPropertyChanging("ChequeDrawer3");
				_ChequeDrawer3 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ChequeDrawer3");
			}
		}
		private global::System.String _ChequeDrawer3;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ChequeBank3
		{
			get
			{
				return _ChequeBank3;
			}
			set
			{
				ReportPropertyChanging("ChequeBank3");
				_ChequeBank3 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ChequeBank3");
			}
		}
		private global::System.String _ChequeBank3;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ChequeBranch3
		{
			get
			{
				return _ChequeBranch3;
			}
			set
			{
				ReportPropertyChanging("ChequeBranch3");
				_ChequeBranch3 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ChequeBranch3");
			}
		}
		private global::System.String _ChequeBranch3;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ChequeDrawer4
		{
			get
			{
				return _ChequeDrawer4;
			}
			set
			{
				ReportPropertyChanging("ChequeDrawer4");
				_ChequeDrawer4 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ChequeDrawer4");
			}
		}
		private global::System.String _ChequeDrawer4;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ChequeBank4
		{
			get
			{
				return _ChequeBank4;
			}
			set
			{
				ReportPropertyChanging("ChequeBank4");
				_ChequeBank4 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ChequeBank4");
			}
		}
		private global::System.String _ChequeBank4;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ChequeBranch4
		{
			get
			{
				return _ChequeBranch4;
			}
			set
			{
				ReportPropertyChanging("ChequeBranch4");
				_ChequeBranch4 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ChequeBranch4");
			}
		}
		private global::System.String _ChequeBranch4;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean AlwaysRemind
		{
			get
			{
				return _AlwaysRemind;
			}
			set
			{
				ReportPropertyChanging("AlwaysRemind");
				_AlwaysRemind = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("AlwaysRemind");
			}
		}
		private global::System.Boolean _AlwaysRemind;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> ReferredByID2
		{
			get
			{
				return _ReferredByID2;
			}
			set
			{
				ReportPropertyChanging("ReferredByID2");
				_ReferredByID2 = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ReferredByID2");
			}
		}
		private global::System.Nullable<global::System.Int32> _ReferredByID2;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> DateCreated2
		{
			get
			{
				return _DateCreated2;
			}
			set
			{
				ReportPropertyChanging("DateCreated2");
				_DateCreated2 = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DateCreated2");
			}
		}
		private global::System.Nullable<global::System.DateTime> _DateCreated2;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean ProfRefer1
		{
			get
			{
				return _ProfRefer1;
			}
			set
			{
				ReportPropertyChanging("ProfRefer1");
				_ProfRefer1 = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ProfRefer1");
			}
		}
		private global::System.Boolean _ProfRefer1;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean ProfRefer2
		{
			get
			{
				return _ProfRefer2;
			}
			set
			{
				ReportPropertyChanging("ProfRefer2");
				_ProfRefer2 = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ProfRefer2");
			}
		}
		private global::System.Boolean _ProfRefer2;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> DefaultApp
		{
			get
			{
				return _DefaultApp;
			}
			set
			{
				ReportPropertyChanging("DefaultApp");
				_DefaultApp = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DefaultApp");
			}
		}
		private global::System.Nullable<global::System.Int32> _DefaultApp;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Byte DefaultAcc
		{
			get
			{
				return _DefaultAcc;
			}
			set
			{
				ReportPropertyChanging("DefaultAcc");
				_DefaultAcc = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("DefaultAcc");
			}
		}
		private global::System.Byte _DefaultAcc;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String MedicareNum
		{
			get
			{
				return _MedicareNum;
			}
			set
			{
				ReportPropertyChanging("MedicareNum");
				_MedicareNum = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MedicareNum");
			}
		}
		private global::System.String _MedicareNum;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String MedicareAdd
		{
			get
			{
				return _MedicareAdd;
			}
			set
			{
				ReportPropertyChanging("MedicareAdd");
				_MedicareAdd = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MedicareAdd");
			}
		}
		private global::System.String _MedicareAdd;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> MedicareExp
		{
			get
			{
				return _MedicareExp;
			}
			set
			{
				ReportPropertyChanging("MedicareExp");
				_MedicareExp = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MedicareExp");
			}
		}
		private global::System.Nullable<global::System.DateTime> _MedicareExp;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> HealthFundID
		{
			get
			{
				return _HealthFundID;
			}
			set
			{
				ReportPropertyChanging("HealthFundID");
				_HealthFundID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("HealthFundID");
			}
		}
		private global::System.Nullable<global::System.Int32> _HealthFundID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String MemberNum
		{
			get
			{
				return _MemberNum;
			}
			set
			{
				ReportPropertyChanging("MemberNum");
				_MemberNum = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MemberNum");
			}
		}
		private global::System.String _MemberNum;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> RefGPID
		{
			get
			{
				return _RefGPID;
			}
			set
			{
				ReportPropertyChanging("RefGPID");
				_RefGPID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RefGPID");
			}
		}
		private global::System.Nullable<global::System.Int32> _RefGPID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String PensionNum
		{
			get
			{
				return _PensionNum;
			}
			set
			{
				ReportPropertyChanging("PensionNum");
				_PensionNum = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("PensionNum");
			}
		}
		private global::System.String _PensionNum;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String VetNum
		{
			get
			{
				return _VetNum;
			}
			set
			{
				ReportPropertyChanging("VetNum");
				_VetNum = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("VetNum");
			}
		}
		private global::System.String _VetNum;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String VetType
		{
			get
			{
				return _VetType;
			}
			set
			{
				ReportPropertyChanging("VetType");
				_VetType = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("VetType");
			}
		}
		private global::System.String _VetType;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> HICAPSPatientID
		{
			get
			{
				return _HICAPSPatientID;
			}
			set
			{
				ReportPropertyChanging("HICAPSPatientID");
				_HICAPSPatientID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("HICAPSPatientID");
			}
		}
		private global::System.Nullable<global::System.Int32> _HICAPSPatientID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean SMSReminder
		{
			get
			{
				return _SMSReminder;
			}
			set
			{
				ReportPropertyChanging("SMSReminder");
				_SMSReminder = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("SMSReminder");
			}
		}
		private global::System.Boolean _SMSReminder;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean EmailReminder
		{
			get
			{
				return _EmailReminder;
			}
			set
			{
				ReportPropertyChanging("EmailReminder");
				_EmailReminder = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EmailReminder");
			}
		}
		private global::System.Boolean _EmailReminder;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Byte LastPaymentType
		{
			get
			{
				return _LastPaymentType;
			}
			set
			{
				ReportPropertyChanging("LastPaymentType");
				_LastPaymentType = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastPaymentType");
			}
		}
		private global::System.Byte _LastPaymentType;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Byte[] Photo
		{
			get
			{
				return StructuralObject.GetValidValue(_Photo);
			}
			set
			{
				ReportPropertyChanging("Photo");
				_Photo = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Photo");
			}
		}
		private global::System.Byte[] _Photo;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String MiddleName
		{
			get
			{
				return _MiddleName;
			}
			set
			{
				ReportPropertyChanging("MiddleName");
				_MiddleName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MiddleName");
			}
		}
		private global::System.String _MiddleName;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String PreferredName
		{
			get
			{
				return _PreferredName;
			}
			set
			{
				ReportPropertyChanging("PreferredName");
				_PreferredName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("PreferredName");
			}
		}
		private global::System.String _PreferredName;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> PreferredPhone
		{
			get
			{
				return _PreferredPhone;
			}
			set
			{
				ReportPropertyChanging("PreferredPhone");
				_PreferredPhone = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PreferredPhone");
			}
		}
		private global::System.Nullable<global::System.Int32> _PreferredPhone;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 Gender
		{
			get
			{
				return _Gender;
			}
			set
			{
				ReportPropertyChanging("Gender");
				_Gender = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Gender");
			}
		}
		private global::System.Int32 _Gender;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean MedicareClaimant
		{
			get
			{
				return _MedicareClaimant;
			}
			set
			{
				ReportPropertyChanging("MedicareClaimant");
				_MedicareClaimant = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MedicareClaimant");
			}
		}
		private global::System.Boolean _MedicareClaimant;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ClaimantMedicareNum
		{
			get
			{
				return _ClaimantMedicareNum;
			}
			set
			{
				ReportPropertyChanging("ClaimantMedicareNum");
				_ClaimantMedicareNum = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ClaimantMedicareNum");
			}
		}
		private global::System.String _ClaimantMedicareNum;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ClaimantMedicareRef
		{
			get
			{
				return _ClaimantMedicareRef;
			}
			set
			{
				ReportPropertyChanging("ClaimantMedicareRef");
				_ClaimantMedicareRef = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ClaimantMedicareRef");
			}
		}
		private global::System.String _ClaimantMedicareRef;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ClaimantSurname
		{
			get
			{
				return _ClaimantSurname;
			}
			set
			{
				ReportPropertyChanging("ClaimantSurname");
				_ClaimantSurname = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ClaimantSurname");
			}
		}
		private global::System.String _ClaimantSurname;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ClaimantFirstName
		{
			get
			{
				return _ClaimantFirstName;
			}
			set
			{
				ReportPropertyChanging("ClaimantFirstName");
				_ClaimantFirstName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ClaimantFirstName");
			}
		}
		private global::System.String _ClaimantFirstName;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> ClaimantDateOfBirth
		{
			get
			{
				return _ClaimantDateOfBirth;
			}
			set
			{
				ReportPropertyChanging("ClaimantDateOfBirth");
				_ClaimantDateOfBirth = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ClaimantDateOfBirth");
			}
		}
		private global::System.Nullable<global::System.DateTime> _ClaimantDateOfBirth;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ClaimantAddress1
		{
			get
			{
				return _ClaimantAddress1;
			}
			set
			{
				ReportPropertyChanging("ClaimantAddress1");
				_ClaimantAddress1 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ClaimantAddress1");
			}
		}
		private global::System.String _ClaimantAddress1;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ClaimantAddress2
		{
			get
			{
				return _ClaimantAddress2;
			}
			set
			{
				ReportPropertyChanging("ClaimantAddress2");
				_ClaimantAddress2 = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ClaimantAddress2");
			}
		}
		private global::System.String _ClaimantAddress2;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ClaimantSuburb
		{
			get
			{
				return _ClaimantSuburb;
			}
			set
			{
				ReportPropertyChanging("ClaimantSuburb");
				_ClaimantSuburb = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ClaimantSuburb");
			}
		}
		private global::System.String _ClaimantSuburb;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String ClaimantPostcode
		{
			get
			{
				return _ClaimantPostcode;
			}
			set
			{
				ReportPropertyChanging("ClaimantPostcode");
				_ClaimantPostcode = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ClaimantPostcode");
			}
		}
		private global::System.String _ClaimantPostcode;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean LastPatientIsClaimant
		{
			get
			{
				return _LastPatientIsClaimant;
			}
			set
			{
				ReportPropertyChanging("LastPatientIsClaimant");
				_LastPatientIsClaimant = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastPatientIsClaimant");
			}
		}
		private global::System.Boolean _LastPatientIsClaimant;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean LastUseMedicareDetails
		{
			get
			{
				return _LastUseMedicareDetails;
			}
			set
			{
				ReportPropertyChanging("LastUseMedicareDetails");
				_LastUseMedicareDetails = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastUseMedicareDetails");
			}
		}
		private global::System.Boolean _LastUseMedicareDetails;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean LastUseAlternatePostalAddress
		{
			get
			{
				return _LastUseAlternatePostalAddress;
			}
			set
			{
				ReportPropertyChanging("LastUseAlternatePostalAddress");
				_LastUseAlternatePostalAddress = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastUseAlternatePostalAddress");
			}
		}
		private global::System.Boolean _LastUseAlternatePostalAddress;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String LastAccName
		{
			get
			{
				return _LastAccName;
			}
			set
			{
				ReportPropertyChanging("LastAccName");
				_LastAccName = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LastAccName");
			}
		}
		private global::System.String _LastAccName;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String LastBSB
		{
			get
			{
				return _LastBSB;
			}
			set
			{
				ReportPropertyChanging("LastBSB");
				_LastBSB = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LastBSB");
			}
		}
		private global::System.String _LastBSB;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String LastAccNo
		{
			get
			{
				return _LastAccNo;
			}
			set
			{
				ReportPropertyChanging("LastAccNo");
				_LastAccNo = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LastAccNo");
			}
		}
		private global::System.String _LastAccNo;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean AutoSubmitMedicare
		{
			get
			{
				return _AutoSubmitMedicare;
			}
			set
			{
				ReportPropertyChanging("AutoSubmitMedicare");
				_AutoSubmitMedicare = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("AutoSubmitMedicare");
			}
		}
		private global::System.Boolean _AutoSubmitMedicare;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean AutoBulkBill
		{
			get
			{
				return _AutoBulkBill;
			}
			set
			{
				ReportPropertyChanging("AutoBulkBill");
				_AutoBulkBill = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("AutoBulkBill");
			}
		}
		private global::System.Boolean _AutoBulkBill;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean AutoDVAClaim
		{
			get
			{
				return _AutoDVAClaim;
			}
			set
			{
				ReportPropertyChanging("AutoDVAClaim");
				_AutoDVAClaim = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("AutoDVAClaim");
			}
		}
		private global::System.Boolean _AutoDVAClaim;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> PensionExpiry
		{
			get
			{
				return _PensionExpiry;
			}
			set
			{
				ReportPropertyChanging("PensionExpiry");
				_PensionExpiry = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PensionExpiry");
			}
		}
		private global::System.Nullable<global::System.DateTime> _PensionExpiry;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String WorkSafeClaimNo
		{
			get
			{
				return _WorkSafeClaimNo;
			}
			set
			{
				ReportPropertyChanging("WorkSafeClaimNo");
				_WorkSafeClaimNo = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("WorkSafeClaimNo");
			}
		}
		private global::System.String _WorkSafeClaimNo;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> FileCreated
		{
			get
			{
				return _FileCreated;
			}
			set
			{
				ReportPropertyChanging("FileCreated");
				_FileCreated = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FileCreated");
			}
		}
		private global::System.Nullable<global::System.DateTime> _FileCreated;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> FileArchived
		{
			get
			{
				return _FileArchived;
			}
			set
			{
				ReportPropertyChanging("FileArchived");
				_FileArchived = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("FileArchived");
			}
		}
		private global::System.Nullable<global::System.DateTime> _FileArchived;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String BGEmail
		{
			get
			{
				return _BGEmail;
			}
			set
			{
				ReportPropertyChanging("BGEmail");
				_BGEmail = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("BGEmail");
			}
		}
		private global::System.String _BGEmail;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String BGPassword
		{
			get
			{
				return _BGPassword;
			}
			set
			{
				ReportPropertyChanging("BGPassword");
				_BGPassword = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("BGPassword");
			}
		}
		private global::System.String _BGPassword;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean BGAccess
		{
			get
			{
				return _BGAccess;
			}
			set
			{
				ReportPropertyChanging("BGAccess");
				_BGAccess = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BGAccess");
			}
		}
		private global::System.Boolean _BGAccess;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean BGVerified
		{
			get
			{
				return _BGVerified;
			}
			set
			{
				ReportPropertyChanging("BGVerified");
				_BGVerified = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BGVerified");
			}
		}
		private global::System.Boolean _BGVerified;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 PractitionerID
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
		private global::System.Int32 _PractitionerID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean UseBGEmail
		{
			get
			{
				return _UseBGEmail;
			}
			set
			{
				ReportPropertyChanging("UseBGEmail");
				_UseBGEmail = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("UseBGEmail");
			}
		}
		private global::System.Boolean _UseBGEmail;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> BGRequestSent
		{
			get
			{
				return _BGRequestSent;
			}
			set
			{
				ReportPropertyChanging("BGRequestSent");
				_BGRequestSent = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BGRequestSent");
			}
		}
		private global::System.Nullable<global::System.DateTime> _BGRequestSent;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> BGPasswordRequestSent
		{
			get
			{
				return _BGPasswordRequestSent;
			}
			set
			{
				ReportPropertyChanging("BGPasswordRequestSent");
				_BGPasswordRequestSent = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BGPasswordRequestSent");
			}
		}
		private global::System.Nullable<global::System.DateTime> _BGPasswordRequestSent;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> BGRegistrationCompleteSent
		{
			get
			{
				return _BGRegistrationCompleteSent;
			}
			set
			{
				ReportPropertyChanging("BGRegistrationCompleteSent");
				_BGRegistrationCompleteSent = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BGRegistrationCompleteSent");
			}
		}
		private global::System.Nullable<global::System.DateTime> _BGRegistrationCompleteSent;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> BGInitialAppSent
		{
			get
			{
				return _BGInitialAppSent;
			}
			set
			{
				ReportPropertyChanging("BGInitialAppSent");
				_BGInitialAppSent = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BGInitialAppSent");
			}
		}
		private global::System.Nullable<global::System.DateTime> _BGInitialAppSent;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 BGPracOption
		{
			get
			{
				return _BGPracOption;
			}
			set
			{
				ReportPropertyChanging("BGPracOption");
				_BGPracOption = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BGPracOption");
			}
		}
		private global::System.Int32 _BGPracOption;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 BGPracDefault
		{
			get
			{
				return _BGPracDefault;
			}
			set
			{
				ReportPropertyChanging("BGPracDefault");
				_BGPracDefault = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("BGPracDefault");
			}
		}
		private global::System.Int32 _BGPracDefault;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 ClassAccess
		{
			get
			{
				return _ClassAccess;
			}
			set
			{
				ReportPropertyChanging("ClassAccess");
				_ClassAccess = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ClassAccess");
			}
		}
		private global::System.Int32 _ClassAccess;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String LabelCustom
		{
			get
			{
				return _LabelCustom;
			}
			set
			{
				ReportPropertyChanging("LabelCustom");
				_LabelCustom = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("LabelCustom");
			}
		}
		private global::System.String _LabelCustom;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> LabelType
		{
			get
			{
				return _LabelType;
			}
			set
			{
				ReportPropertyChanging("LabelType");
				_LabelType = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LabelType");
			}
		}
		private global::System.Nullable<global::System.Int32> _LabelType;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> LabelSource
		{
			get
			{
				return _LabelSource;
			}
			set
			{
				ReportPropertyChanging("LabelSource");
				_LabelSource = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LabelSource");
			}
		}
		private global::System.Nullable<global::System.Int32> _LabelSource;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> LastModified
		{
			get
			{
				return _LastModified;
			}
			set
			{
				ReportPropertyChanging("LastModified");
				_LastModified = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastModified");
			}
		}
		private global::System.Nullable<global::System.DateTime> _LastModified;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean PendingClient
		{
			get
			{
				return _PendingClient;
			}
			set
			{
				ReportPropertyChanging("PendingClient");
				_PendingClient = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PendingClient");
			}
		}
		private global::System.Boolean _PendingClient;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 MCGroupStatus
		{
			get
			{
				return _MCGroupStatus;
			}
			set
			{
				ReportPropertyChanging("MCGroupStatus");
				_MCGroupStatus = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MCGroupStatus");
			}
		}
		private global::System.Int32 _MCGroupStatus;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String MCLEID
		{
			get
			{
				return _MCLEID;
			}
			set
			{
				ReportPropertyChanging("MCLEID");
				_MCLEID = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MCLEID");
			}
		}
		private global::System.String _MCLEID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String MCEUID
		{
			get
			{
				return _MCEUID;
			}
			set
			{
				ReportPropertyChanging("MCEUID");
				_MCEUID = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("MCEUID");
			}
		}
		private global::System.String _MCEUID;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> MailChimpLastModified
		{
			get
			{
				return _MailChimpLastModified;
			}
			set
			{
				ReportPropertyChanging("MailChimpLastModified");
				_MailChimpLastModified = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MailChimpLastModified");
			}
		}
		private global::System.Nullable<global::System.DateTime> _MailChimpLastModified;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> MailChimpLastUpload
		{
			get
			{
				return _MailChimpLastUpload;
			}
			set
			{
				ReportPropertyChanging("MailChimpLastUpload");
				_MailChimpLastUpload = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MailChimpLastUpload");
			}
		}
		private global::System.Nullable<global::System.DateTime> _MailChimpLastUpload;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean MailChimpSubscribed
		{
			get
			{
				return _MailChimpSubscribed;
			}
			set
			{
				ReportPropertyChanging("MailChimpSubscribed");
				_MailChimpSubscribed = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MailChimpSubscribed");
			}
		}
		private global::System.Boolean _MailChimpSubscribed;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean MailChimpUnsubscribeSuccessful
		{
			get
			{
				return _MailChimpUnsubscribeSuccessful;
			}
			set
			{
				ReportPropertyChanging("MailChimpUnsubscribeSuccessful");
				_MailChimpUnsubscribeSuccessful = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("MailChimpUnsubscribeSuccessful");
			}
		}
		private global::System.Boolean _MailChimpUnsubscribeSuccessful;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Boolean> PrintReceipt
		{
			get
			{
				return _PrintReceipt;
			}
			set
			{
				ReportPropertyChanging("PrintReceipt");
				_PrintReceipt = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("PrintReceipt");
			}
		}
		private global::System.Nullable<global::System.Boolean> _PrintReceipt;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Boolean> EmailReceipt
		{
			get
			{
				return _EmailReceipt;
			}
			set
			{
				ReportPropertyChanging("EmailReceipt");
				_EmailReceipt = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EmailReceipt");
			}
		}
		private global::System.Nullable<global::System.Boolean> _EmailReceipt;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.String DVAWhiteCardSpecificCondition
		{
			get
			{
				return _DVAWhiteCardSpecificCondition;
			}
			set
			{
				ReportPropertyChanging("DVAWhiteCardSpecificCondition");
				_DVAWhiteCardSpecificCondition = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("DVAWhiteCardSpecificCondition");
			}
		}
		private global::System.String _DVAWhiteCardSpecificCondition;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> LastACCExportAllAccounts
		{
			get
			{
				return _LastACCExportAllAccounts;
			}
			set
			{
				ReportPropertyChanging("LastACCExportAllAccounts");
				_LastACCExportAllAccounts = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastACCExportAllAccounts");
			}
		}
		private global::System.Nullable<global::System.DateTime> _LastACCExportAllAccounts;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> LastWCQExportAllAccounts
		{
			get
			{
				return _LastWCQExportAllAccounts;
			}
			set
			{
				ReportPropertyChanging("LastWCQExportAllAccounts");
				_LastWCQExportAllAccounts = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("LastWCQExportAllAccounts");
			}
		}
		private global::System.Nullable<global::System.DateTime> _LastWCQExportAllAccounts;

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public global::System.Nullable<global::System.Int32> WhitecoatID
		{
			get
			{
				return _WhitecoatID;
			}
			set
			{
				ReportPropertyChanging("WhitecoatID");
				_WhitecoatID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("WhitecoatID");
			}
		}
		private global::System.Nullable<global::System.Int32> _WhitecoatID;
	
		#endregion
		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGClientForgotPassword_CLIENT", "BGClientForgotPassword")]
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		public EntityCollection<BGClientForgotPassword> BGClientForgotPasswords
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BGClientForgotPassword>("FrontDeskModel.FK_BGClientForgotPassword_CLIENT", "BGClientForgotPassword");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BGClientForgotPassword>("FrontDeskModel.FK_BGClientForgotPassword_CLIENT", "BGClientForgotPassword", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGClientSearchResult_CLIENT", "BGClientSearchResult")]
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		public EntityCollection<BGClientSearchResult> BGClientSearchResults
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BGClientSearchResult>("FrontDeskModel.FK_BGClientSearchResult_CLIENT", "BGClientSearchResult");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BGClientSearchResult>("FrontDeskModel.FK_BGClientSearchResult_CLIENT", "BGClientSearchResult", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_ClassTypeClient_ClientID", "ClassTypeClient")]
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		public EntityCollection<ClassTypeClient> ClassTypeClients
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClassTypeClient>("FrontDeskModel.FK_ClassTypeClient_ClientID", "ClassTypeClient");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClassTypeClient>("FrontDeskModel.FK_ClassTypeClient_ClientID", "ClassTypeClient", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGClinkLink_ClientID", "BGClientLink")]
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		public EntityCollection<BGClientLink> BGClientLinks
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BGClientLink>("FrontDeskModel.FK_BGClinkLink_ClientID", "BGClientLink");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BGClientLink>("FrontDeskModel.FK_BGClinkLink_ClientID", "BGClientLink", value);
				}
			}
		}
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_BGClinkLink_GroupID", "BGClientLink")]
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		public EntityCollection<BGClientLink> BGClientLinks1
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BGClientLink>("FrontDeskModel.FK_BGClinkLink_GroupID", "BGClientLink");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BGClientLink>("FrontDeskModel.FK_BGClinkLink_GroupID", "BGClientLink", value);
				}
			}
		}

		#endregion
	}
	
	#endregion
}
