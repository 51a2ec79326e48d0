/*
 * Holds one PGroup row of the FrontDeskModel conceptual model as an Entity Framework EntityObject,
 * with each column kept in a private backing field behind a public property. Each setter runs in
 * the same order: a partial Changing hook, ReportPropertyChanging, a write through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook. That order
 * lets the change tracker record the original value before the field moves. The static
 * CreatePGroup factory fills the non-nullable columns through those same setters. The Practices
 * navigation property reaches the related Practice rows through the entity's RelationshipManager
 * instead of a field of its own. The DataContract, Serializable, XmlIgnore and SoapIgnore
 * attributes decide which members each serializer carries.
 */
namespace BookingGateway.Models
{
	using System;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=true)]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="PGroup")]
	public partial class PGroup : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
		/// <summary>
		/// Create a new PGroup object.
		/// </summary>
		/// <param name="pGroupID">Initial value of the PGroupID property.</param>
		/// <param name="printCards">Initial value of the PrintCards property.</param>
		/// <param name="printCash">Initial value of the PrintCash property.</param>
		/// <param name="printCheques">Initial value of the PrintCheques property.</param>
		/// <param name="useCustomHeader">Initial value of the UseCustomHeader property.</param>
		/// <param name="useABN">Initial value of the UseABN property.</param>
		/// <param name="applyGST">Initial value of the ApplyGST property.</param>
		/// <param name="advPrintCards">Initial value of the AdvPrintCards property.</param>
		/// <param name="overrideAppointmentBook">Initial value of the OverrideAppointmentBook property.</param>
		/// <param name="showTitles">Initial value of the ShowTitles property.</param>
		/// <param name="useDDBPayDetails">Initial value of the UseDDBPayDetails property.</param>
		/// <param name="dDUseBankingDetails">Initial value of the DDUseBankingDetails property.</param>
		/// <param name="bPAYAcceptCredit">Initial value of the BPAYAcceptCredit property.</param>
		/// <param name="xeroOverride">Initial value of the XeroOverride property.</param>
		/// <param name="xeroExclude">Initial value of the XeroExclude property.</param>
		/// <param name="useTimeZone">Initial value of the UseTimeZone property.</param>
		public static PGroup CreatePGroup(global::System.Int32 pGroupID, global::System.String printCards, global::System.String printCash, global::System.String printCheques, global::System.String useCustomHeader, global::System.Boolean useABN, global::System.Boolean applyGST, global::System.Int32 advPrintCards, global::System.Boolean overrideAppointmentBook, global::System.Boolean showTitles, global::System.Boolean useDDBPayDetails, global::System.Boolean dDUseBankingDetails, global::System.Boolean bPAYAcceptCredit, global::System.Boolean xeroOverride, global::System.Boolean xeroExclude, global::System.Boolean useTimeZone)
		{
			// The factory assigns through the public setters, not the backing fields, so each
			// value goes through the same hooks, tracker reports and null checks as any later
			// edit. Columns not passed in, such as Description, Rank or every Xero account id,
			// stay at null. The object is returned detached, and nothing here adds it to a
			// context.
			PGroup pGroup = new PGroup();
			// PGroupID's setter skips values equal to the current one. CreatePGroup(0, ...)
			// therefore leaves the field at its default 0 without running OnPGroupIDChanging or
			// reporting a change, while an id such as 42 takes the full notification path.
			pGroup.PGroupID = pGroupID;
			// PrintCards, PrintCash, PrintCheques and UseCustomHeader are declared non-nullable
			// strings. Passing null for any of these four makes SetValidValue throw inside the
			// setter, so the factory never returns a half-filled object.
			pGroup.PrintCards = printCards;
			pGroup.PrintCash = printCash;
			pGroup.PrintCheques = printCheques;
			pGroup.UseCustomHeader = useCustomHeader;
			// From here on the arguments are bool or int values. SetValidValue accepts any value
			// of those types, so these assignments cannot fail validation, and a false or 0 simply
			// matches what the field already held.
			pGroup.UseABN = useABN;
			pGroup.ApplyGST = applyGST;
			// AdvPrintCards is a plain non-nullable Int32. The factory is the only place here that
			// sets it up front, and a caller who passes 0 gets the same stored value as one who
			// never set it.
			pGroup.AdvPrintCards = advPrintCards;
			pGroup.OverrideAppointmentBook = overrideAppointmentBook;
			pGroup.ShowTitles = showTitles;
			pGroup.UseDDBPayDetails = useDDBPayDetails;
			pGroup.DDUseBankingDetails = dDUseBankingDetails;
			pGroup.BPAYAcceptCredit = bPAYAcceptCredit;
			pGroup.XeroOverride = xeroOverride;
			pGroup.XeroExclude = xeroExclude;
			// UseTimeZone is the last non-nullable column the factory sets. TimeZone, the string
			// next to it, is left null, so a group created with useTimeZone true still has no zone
			// text until TimeZone is assigned.
			pGroup.UseTimeZone = useTimeZone;
			return pGroup;
		}
		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// PGroupID is the entity key (EntityKeyProperty=true) and can never be null. Once an
		/// entity is attached and tracked, Entity Framework rejects key changes reported through
		/// ReportPropertyChanging. In practice the id is set only on objects that are new or not
		/// yet attached.
		/// </summary>
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.Int32 PGroupID
		{
			get
			{
				return _PGroupID;
			}
			set
			{
				// Only this setter compares before writing. Every other setter in the class
				// reports a change even when the same value is assigned again, and on an attached
				// entity that report is enough for the tracker to treat the property as modified.
				if (_PGroupID != value)
				{
					OnPGroupIDChanging(value);
					// The argument passed to StringLookup.op here and after the write must yield
					// the same property name. The tracker pairs each ReportPropertyChanging with
					// the following ReportPropertyChanged and raises an error when the names
					// differ.
					ReportPropertyChanging(StringLookup.op(-659751047));
					// For an Int32, SetValidValue has no null case to check and hands the value
					// back unchanged. The write happens only after the tracker has been told a
					// change is coming, so the original key can still be captured.
					_PGroupID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged(StringLookup.op(-659751047));
					OnPGroupIDChanged();
				}
			}
		}
		private global::System.Int32 _PGroupID;
		/// <summary>
		/// These partial methods are optional extension points. If no other part of this partial
		/// class implements them, calls to them do nothing and their arguments are not evaluated.
		/// The same holds for every hook pair declared below.
		/// </summary>
		partial void OnPGroupIDChanging(global::System.Int32 value);
		partial void OnPGroupIDChanged();

		/// <summary>
		/// There are no comments for Description in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String Description
		{
			get
			{
				return _Description;
			}
			set
			{
				// The Changing hook runs before the tracker is told and before the field is
				// written. An implementation can compare the incoming value against the
				// still-current Description, but it can only stop the assignment by throwing.
				OnDescriptionChanging(value);
				ReportPropertyChanging(StringLookup.op(-659760513));
				// Passing true as isNullable lets null through, so Description may be cleared. An
				// empty string is stored as given, and nothing here treats it the same as null.
				_Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659760513));
				OnDescriptionChanged();
			}
		}
		/// <summary>
		/// The backing field is written only by the setter above. Entity Framework's materializer
		/// also fills the entity through the public setters, so values loaded from a query pass
		/// through the same hooks.
		/// </summary>
		private global::System.String _Description;
		partial void OnDescriptionChanging(global::System.String value);
		partial void OnDescriptionChanged();

		/// <summary>
		/// There are no comments for AccountName in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String AccountName
		{
			// AccountName, BSB and AccountNo are independent nullable strings. None of the three
			// setters checks the others, so a partial set of banking details can be stored without
			// any error.
			get
			{
				return _AccountName;
			}
			set
			{
				OnAccountNameChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751066));
				// Any string value, including null, is accepted here. Length and format limits, if
				// the store has any, are enforced only when the context saves, not at assignment
				// time.
				_AccountName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659751066));
				OnAccountNameChanged();
			}
		}
		private global::System.String _AccountName;
		partial void OnAccountNameChanging(global::System.String value);
		partial void OnAccountNameChanged();

		/// <summary>
		/// There are no comments for BSB in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String BSB
		{
			get
			{
				// BSB is held as a string rather than a number, so any leading zeros in the value
				// are kept exactly as assigned.
				return _BSB;
			}
			set
			{
				OnBSBChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751144));
				_BSB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659751144));
				OnBSBChanged();
			}
		}
		private global::System.String _BSB;
		partial void OnBSBChanging(global::System.String value);
		partial void OnBSBChanged();

		/// <summary>
		/// There are no comments for AccountNo in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String AccountNo
		{
			get
			{
				// AccountNo is a string like its neighbours and is stored without trimming or
				// validation, so surrounding spaces reach the database unchanged.
				return _AccountNo;
			}
			set
			{
				OnAccountNoChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751166));
				_AccountNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659751166));
				OnAccountNoChanged();
			}
		}
		private global::System.String _AccountNo;
		partial void OnAccountNoChanging(global::System.String value);
		partial void OnAccountNoChanged();

		/// <summary>
		/// There are no comments for PrintCards in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String PrintCards
		{
			// PrintCards is one of four non-nullable string columns. Reading it on an object built
			// with new PGroup() rather than CreatePGroup returns null until the setter has been
			// called.
			get
			{
				return _PrintCards;
			}
			set
			{
				OnPrintCardsChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751118));
				// Passing false as isNullable makes SetValidValue throw when value is null. When
				// that happens, OnPrintCardsChanging and ReportPropertyChanging have already run,
				// but the field keeps its old value and OnPrintCardsChanged is skipped.
				_PrintCards = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged(StringLookup.op(-659751118));
				OnPrintCardsChanged();
			}
		}
		private global::System.String _PrintCards;
		partial void OnPrintCardsChanging(global::System.String value);
		partial void OnPrintCardsChanged();

		/// <summary>
		/// There are no comments for PrintCash in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String PrintCash
		{
			get
			{
				// PrintCash follows the same non-null rule as PrintCards. An empty string passes
				// the check, because only null is rejected.
				return _PrintCash;
			}
			set
			{
				OnPrintCashChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751131));
				// A null here throws after the tracker has been told a change is pending. The
				// matching ReportPropertyChanged call is never made for this failed attempt.
				_PrintCash = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged(StringLookup.op(-659751131));
				OnPrintCashChanged();
			}
		}
		private global::System.String _PrintCash;
		partial void OnPrintCashChanging(global::System.String value);
		partial void OnPrintCashChanged();

		/// <summary>
		/// There are no comments for PrintCheques in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String PrintCheques
		{
			get
			{
				// PrintCheques is the third non-nullable string. Its getter simply returns the
				// field, which holds the last value accepted by the setter or by materialization.
				return _PrintCheques;
			}
			set
			{
				OnPrintChequesChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751211));
				// The non-null check happens at assignment time, before SaveChanges. Code that
				// builds a PGroup by hand learns about a missing PrintCheques value at once rather
				// than when the row is written.
				_PrintCheques = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged(StringLookup.op(-659751211));
				OnPrintChequesChanged();
			}
		}
		private global::System.String _PrintCheques;
		partial void OnPrintChequesChanging(global::System.String value);
		partial void OnPrintChequesChanged();

		/// <summary>
		/// There are no comments for UseCustomHeader in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String UseCustomHeader
		{
			get
			{
				// UseCustomHeader is typed as a string, not a bool. Whatever values the rest of
				// the program compares it against are not checked here.
				return _UseCustomHeader;
			}
			set
			{
				OnUseCustomHeaderChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751226));
				// Like the other three non-nullable strings, a null here throws from SetValidValue
				// and leaves _UseCustomHeader unchanged.
				_UseCustomHeader = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged(StringLookup.op(-659751226));
				OnUseCustomHeaderChanged();
			}
		}
		private global::System.String _UseCustomHeader;
		partial void OnUseCustomHeaderChanging(global::System.String value);
		partial void OnUseCustomHeaderChanged();

		/// <summary>
		/// There are no comments for CustomerHeaderName in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Byte[] CustomerHeaderName
		{
			get
			{
				// Unlike the string and number getters, which return the field directly, the
				// byte-array getters read through StructuralObject.GetValidValue. When the field
				// is null, the getter returns null.
				return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_CustomerHeaderName);
			}
			set
			{
				OnCustomerHeaderNameChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751172));
				// The byte array is nullable, so passing true accepts a null that clears the
				// stored bytes. No size or content check is made here.
				_CustomerHeaderName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659751172));
				OnCustomerHeaderNameChanged();
			}
		}
		private global::System.Byte[] _CustomerHeaderName;
		partial void OnCustomerHeaderNameChanging(global::System.Byte[] value);
		partial void OnCustomerHeaderNameChanged();

		/// <summary>
		/// There are no comments for Address1 in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String Address1
		{
			get
			{
				// Address1, Address2 and Address3 are three separate nullable strings. Nothing
				// here requires them to be filled in order, so Address3 may hold text while
				// Address1 is null.
				return _Address1;
			}
			set
			{
				OnAddress1Changing(value);
				ReportPropertyChanging(StringLookup.op(-659757668));
				_Address1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659757668));
				OnAddress1Changed();
			}
		}
		private global::System.String _Address1;
		partial void OnAddress1Changing(global::System.String value);
		partial void OnAddress1Changed();

		/// <summary>
		/// There are no comments for Address2 in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String Address2
		{
			get
			{
				// Address2 has no dependency on Address1 in this class. Callers that join the
				// three lines decide for themselves how to treat null or empty parts.
				return _Address2;
			}
			set
			{
				OnAddress2Changing(value);
				ReportPropertyChanging(StringLookup.op(-659757683));
				_Address2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659757683));
				OnAddress2Changed();
			}
		}
		private global::System.String _Address2;
		partial void OnAddress2Changing(global::System.String value);
		partial void OnAddress2Changed();

		/// <summary>
		/// There are no comments for Address3 in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String Address3
		{
			get
			{
				// Address3 is written and reported on its own, so changing it marks only this
				// property as modified, not the whole address.
				return _Address3;
			}
			set
			{
				OnAddress3Changing(value);
				ReportPropertyChanging(StringLookup.op(-659757638));
				_Address3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659757638));
				OnAddress3Changed();
			}
		}
		private global::System.String _Address3;
		partial void OnAddress3Changing(global::System.String value);
		partial void OnAddress3Changed();

		/// <summary>
		/// There are no comments for Phone in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String Phone
		{
			get
			{
				// Phone and Fax are free-form nullable strings. No digit or length check is
				// applied before storing.
				return _Phone;
			}
			set
			{
				OnPhoneChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751273));
				_Phone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659751273));
				OnPhoneChanged();
			}
		}
		private global::System.String _Phone;
		partial void OnPhoneChanging(global::System.String value);
		partial void OnPhoneChanged();

		/// <summary>
		/// There are no comments for Fax in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String Fax
		{
			get
			{
				// Fax follows the same pattern as Phone. A null clears it, and any other string is
				// kept exactly as assigned.
				return _Fax;
			}
			set
			{
				OnFaxChanging(value);
				ReportPropertyChanging(StringLookup.op(-659757160));
				_Fax = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659757160));
				OnFaxChanged();
			}
		}
		private global::System.String _Fax;
		partial void OnFaxChanging(global::System.String value);
		partial void OnFaxChanged();

		/// <summary>
		/// There are no comments for ACN in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String ACN
		{
			get
			{
				// ACN is stored as a nullable string with no format check. Nothing links it to ABN
				// or UseABN in this class.
				return _ACN;
			}
			set
			{
				OnACNChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751293));
				_ACN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659751293));
				OnACNChanged();
			}
		}
		private global::System.String _ACN;
		partial void OnACNChanging(global::System.String value);
		partial void OnACNChanged();

		/// <summary>
		/// There are no comments for ABN in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String ABN
		{
			get
			{
				// ABN may be null even when UseABN is true. Any rule tying the two together lives
				// outside these setters.
				return _ABN;
			}
			set
			{
				OnABNChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751283));
				_ABN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659751283));
				OnABNChanged();
			}
		}
		private global::System.String _ABN;
		partial void OnABNChanging(global::System.String value);
		partial void OnABNChanged();

		/// <summary>
		/// There are no comments for UseABN in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Boolean UseABN
		{
			// UseABN is a non-nullable bool, so it is false on a new object until CreatePGroup or
			// a setter assigns it.
			get
			{
				return _UseABN;
			}
			set
			{
				OnUseABNChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751241));
				// The bool overload of SetValidValue returns its argument unchanged. The hooks and
				// reports around it are the only side effects.
				_UseABN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659751241));
				OnUseABNChanged();
			}
		}
		private global::System.Boolean _UseABN;
		partial void OnUseABNChanging(global::System.Boolean value);
		partial void OnUseABNChanged();

		/// <summary>
		/// There are no comments for ApplyGST in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Boolean ApplyGST
		{
			get
			{
				// ApplyGST is a plain non-nullable bool. Like every setter except PGroupID's,
				// assigning the current value still raises both change reports.
				return _ApplyGST;
			}
			set
			{
				OnApplyGSTChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751262));
				_ApplyGST = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659751262));
				OnApplyGSTChanged();
			}
		}
		private global::System.Boolean _ApplyGST;
		partial void OnApplyGSTChanging(global::System.Boolean value);
		partial void OnApplyGSTChanged();

		/// <summary>
		/// There are no comments for AdvPrintCards in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 AdvPrintCards
		{
			get
			{
				// AdvPrintCards is a non-nullable Int32 with no range check. Negative numbers and
				// zero are stored exactly as given.
				return _AdvPrintCards;
			}
			set
			{
				OnAdvPrintCardsChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751341));
				// Because an Int32 can't be null, there is no isNullable argument, and the value
				// passes through SetValidValue as is.
				_AdvPrintCards = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659751341));
				OnAdvPrintCardsChanged();
			}
		}
		private global::System.Int32 _AdvPrintCards;
		partial void OnAdvPrintCardsChanging(global::System.Int32 value);
		partial void OnAdvPrintCardsChanged();

		/// <summary>
		/// There are no comments for OverrideAppointmentBook in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Boolean OverrideAppointmentBook
		{
			get
			{
				// OverrideAppointmentBook is one of the non-nullable bools the factory requires.
				// Its getter returns false on an object created with new PGroup() until a value is
				// set.
				return _OverrideAppointmentBook;
			}
			set
			{
				OnOverrideAppointmentBookChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751353));
				_OverrideAppointmentBook = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659751353));
				OnOverrideAppointmentBookChanged();
			}
		}
		private global::System.Boolean _OverrideAppointmentBook;
		partial void OnOverrideAppointmentBookChanging(global::System.Boolean value);
		partial void OnOverrideAppointmentBookChanged();

		/// <summary>
		/// There are no comments for AppointmentTimeSlots in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int16> AppointmentTimeSlots
		{
			get
			{
				// AppointmentTimeSlots is a nullable Int16, so null (no value) is kept distinct
				// from 0. The range is -32768 to 32767, and an int such as 40000 cast to short
				// becomes -25536 in an unchecked context before it ever reaches this setter.
				return _AppointmentTimeSlots;
			}
			set
			{
				OnAppointmentTimeSlotsChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751323));
				// Nullable<Int16> uses the same pass-through SetValidValue overload as the value
				// types, so null is accepted without a nullability flag.
				_AppointmentTimeSlots = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659751323));
				OnAppointmentTimeSlotsChanged();
			}
		}
		/// <summary>
		/// A nullable backing field starts as null, so HasValue is false until the property is
		/// assigned or loaded.
		/// </summary>
		private global::System.Nullable<global::System.Int16> _AppointmentTimeSlots;
		partial void OnAppointmentTimeSlotsChanging(global::System.Nullable<global::System.Int16> value);
		partial void OnAppointmentTimeSlotsChanged();

		/// <summary>
		/// There are no comments for AppointmentStartTime in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int16> AppointmentStartTime
		{
			get
			{
				// AppointmentStartTime and AppointmentEndTime are validated separately. Nothing
				// here makes sure the start comes before the end, or that either one is set when
				// the other is.
				return _AppointmentStartTime;
			}
			set
			{
				OnAppointmentStartTimeChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751394));
				_AppointmentStartTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659751394));
				OnAppointmentStartTimeChanged();
			}
		}
		private global::System.Nullable<global::System.Int16> _AppointmentStartTime;
		partial void OnAppointmentStartTimeChanging(global::System.Nullable<global::System.Int16> value);
		partial void OnAppointmentStartTimeChanged();

		/// <summary>
		/// There are no comments for AppointmentEndTime in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int16> AppointmentEndTime
		{
			get
			{
				// AppointmentEndTime has the same Int16 range as the start value. A null end
				// alongside a set start is stored without complaint.
				return _AppointmentEndTime;
			}
			set
			{
				OnAppointmentEndTimeChanging(value);
				ReportPropertyChanging(StringLookup.op(-659751365));
				_AppointmentEndTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659751365));
				OnAppointmentEndTimeChanged();
			}
		}
		private global::System.Nullable<global::System.Int16> _AppointmentEndTime;
		partial void OnAppointmentEndTimeChanging(global::System.Nullable<global::System.Int16> value);
		partial void OnAppointmentEndTimeChanged();

		/// <summary>
		/// There are no comments for ShowTitles in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Boolean ShowTitles
		{
			get
			{
				// ShowTitles is a non-nullable bool supplied by CreatePGroup. It has no dependency
				// on any other property in the class.
				return _ShowTitles;
			}
			set
			{
				OnShowTitlesChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783214));
				_ShowTitles = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659783214));
				OnShowTitlesChanged();
			}
		}
		private global::System.Boolean _ShowTitles;
		partial void OnShowTitlesChanging(global::System.Boolean value);
		partial void OnShowTitlesChanged();

		/// <summary>
		/// There are no comments for Rank in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> Rank
		{
			get
			{
				// Rank is a nullable Int32, so code that sorts by it must handle null as well as
				// ties. The setter does not check that ranks are unique across groups.
				return _Rank;
			}
			set
			{
				OnRankChanging(value);
				ReportPropertyChanging(StringLookup.op(-659760607));
				// The same pass-through SetValidValue overload serves Nullable<Int32>. Null and
				// every int value are accepted.
				_Rank = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659760607));
				OnRankChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _Rank;
		partial void OnRankChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnRankChanged();

		/// <summary>
		/// There are no comments for AppStartNew in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int16> AppStartNew
		{
			get
			{
				// AppStartNew and AppEndNew are nullable Int16 columns kept apart from
				// AppointmentStartTime and AppointmentEndTime. Setting one pair has no effect on
				// the other.
				return _AppStartNew;
			}
			set
			{
				OnAppStartNewChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783227));
				_AppStartNew = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659783227));
				OnAppStartNewChanged();
			}
		}
		private global::System.Nullable<global::System.Int16> _AppStartNew;
		partial void OnAppStartNewChanging(global::System.Nullable<global::System.Int16> value);
		partial void OnAppStartNewChanged();

		/// <summary>
		/// There are no comments for AppEndNew in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int16> AppEndNew
		{
			get
			{
				// AppEndNew has no ordering check against AppStartNew, and either one may be null
				// independently.
				return _AppEndNew;
			}
			set
			{
				OnAppEndNewChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783177));
				_AppEndNew = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659783177));
				OnAppEndNewChanged();
			}
		}
		private global::System.Nullable<global::System.Int16> _AppEndNew;
		partial void OnAppEndNewChanging(global::System.Nullable<global::System.Int16> value);
		partial void OnAppEndNewChanged();

		/// <summary>
		/// There are no comments for MedicareVersion in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String MedicareVersion
		{
			get
			{
				// MedicareVersion is a nullable free-form string. Nothing here parses or compares
				// it as a version number.
				return _MedicareVersion;
			}
			set
			{
				OnMedicareVersionChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783193));
				_MedicareVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783193));
				OnMedicareVersionChanged();
			}
		}
		private global::System.String _MedicareVersion;
		partial void OnMedicareVersionChanging(global::System.String value);
		partial void OnMedicareVersionChanged();

		/// <summary>
		/// There are no comments for UseDDBPayDetails in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Boolean UseDDBPayDetails
		{
			get
			{
				// UseDDBPayDetails is a non-nullable bool the factory requires. Setting it does
				// not check whether any DD or BPay fields hold values.
				return _UseDDBPayDetails;
			}
			set
			{
				OnUseDDBPayDetailsChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783267));
				_UseDDBPayDetails = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659783267));
				OnUseDDBPayDetailsChanged();
			}
		}
		private global::System.Boolean _UseDDBPayDetails;
		partial void OnUseDDBPayDetailsChanging(global::System.Boolean value);
		partial void OnUseDDBPayDetailsChanged();

		/// <summary>
		/// There are no comments for DDUseBankingDetails in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Boolean DDUseBankingDetails
		{
			get
			{
				// DDUseBankingDetails is another required bool. Nothing here copies AccountName,
				// BSB or AccountNo into the DD fields when it is true, or clears them when it is
				// false.
				return _DDUseBankingDetails;
			}
			set
			{
				OnDDUseBankingDetailsChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783246));
				_DDUseBankingDetails = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659783246));
				OnDDUseBankingDetailsChanged();
			}
		}
		private global::System.Boolean _DDUseBankingDetails;
		partial void OnDDUseBankingDetailsChanging(global::System.Boolean value);
		partial void OnDDUseBankingDetailsChanged();

		/// <summary>
		/// There are no comments for DDAccountName in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String DDAccountName
		{
			get
			{
				// DDAccountName, DDBSB and DDAccountNo are a second set of nullable banking
				// strings, separate from AccountName, BSB and AccountNo. Each may be set or null
				// on its own.
				return _DDAccountName;
			}
			set
			{
				OnDDAccountNameChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783252));
				_DDAccountName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783252));
				OnDDAccountNameChanged();
			}
		}
		private global::System.String _DDAccountName;
		partial void OnDDAccountNameChanging(global::System.String value);
		partial void OnDDAccountNameChanged();

		/// <summary>
		/// There are no comments for DDBSB in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String DDBSB
		{
			get
			{
				// DDBSB is stored as a string, so any leading zeros are kept, and any value is
				// accepted, including null and empty.
				return _DDBSB;
			}
			set
			{
				OnDDBSBChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783360));
				_DDBSB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783360));
				OnDDBSBChanged();
			}
		}
		private global::System.String _DDBSB;
		partial void OnDDBSBChanging(global::System.String value);
		partial void OnDDBSBChanged();

		/// <summary>
		/// There are no comments for DDAccountNo in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String DDAccountNo
		{
			get
			{
				// DDAccountNo is written and reported on its own, independent of DDAccountName and
				// DDBSB.
				return _DDAccountNo;
			}
			set
			{
				OnDDAccountNoChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783348));
				_DDAccountNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783348));
				OnDDAccountNoChanged();
			}
		}
		private global::System.String _DDAccountNo;
		partial void OnDDAccountNoChanging(global::System.String value);
		partial void OnDDAccountNoChanged();

		/// <summary>
		/// There are no comments for BPayBillerCode in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String BPayBillerCode
		{
			get
			{
				// BPayBillerCode is a nullable string with no format check. A null clears it.
				return _BPayBillerCode;
			}
			set
			{
				OnBPayBillerCodeChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783298));
				_BPayBillerCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783298));
				OnBPayBillerCodeChanged();
			}
		}
		private global::System.String _BPayBillerCode;
		partial void OnBPayBillerCodeChanging(global::System.String value);
		partial void OnBPayBillerCodeChanged();

		/// <summary>
		/// There are no comments for CustomHeaderImageUsage in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int16> CustomHeaderImageUsage
		{
			get
			{
				// CustomHeaderImageUsage is a nullable Int16 limited to the short range. Nothing
				// here ties it to whether CustomHeaderImage holds any bytes.
				return _CustomHeaderImageUsage;
			}
			set
			{
				OnCustomHeaderImageUsageChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783403));
				_CustomHeaderImageUsage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659783403));
				OnCustomHeaderImageUsageChanged();
			}
		}
		private global::System.Nullable<global::System.Int16> _CustomHeaderImageUsage;
		partial void OnCustomHeaderImageUsageChanging(global::System.Nullable<global::System.Int16> value);
		partial void OnCustomHeaderImageUsageChanged();

		/// <summary>
		/// There are no comments for CustomHeaderImage in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Byte[] CustomHeaderImage
		{
			get
			{
				// CustomHeaderImage is read through GetValidValue, the same way as
				// CustomerHeaderName. A null field comes back as null.
				return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_CustomHeaderImage);
			}
			set
			{
				OnCustomHeaderImageChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783376));
				// Null is accepted and clears the stored image. Because no equality check is made,
				// assigning the same array again still reports a change.
				_CustomHeaderImage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783376));
				OnCustomHeaderImageChanged();
			}
		}
		private global::System.Byte[] _CustomHeaderImage;
		partial void OnCustomHeaderImageChanging(global::System.Byte[] value);
		partial void OnCustomHeaderImageChanged();

		/// <summary>
		/// There are no comments for BPAYAcceptCredit in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Boolean BPAYAcceptCredit
		{
			get
			{
				// BPAYAcceptCredit is a required bool despite sitting among nullable payment
				// columns. It is false on a new object until assigned.
				return _BPAYAcceptCredit;
			}
			set
			{
				OnBPAYAcceptCreditChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783384));
				_BPAYAcceptCredit = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659783384));
				OnBPAYAcceptCreditChanged();
			}
		}
		private global::System.Boolean _BPAYAcceptCredit;
		partial void OnBPAYAcceptCreditChanging(global::System.Boolean value);
		partial void OnBPAYAcceptCreditChanged();

		/// <summary>
		/// There are no comments for WCQAccountName in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String WCQAccountName
		{
			get
			{
				// WCQAccountName, WCQAccountNumber and WCQOverride are independent nullable
				// strings with no cross-checks between them.
				return _WCQAccountName;
			}
			set
			{
				OnWCQAccountNameChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783487));
				_WCQAccountName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783487));
				OnWCQAccountNameChanged();
			}
		}
		private global::System.String _WCQAccountName;
		partial void OnWCQAccountNameChanging(global::System.String value);
		partial void OnWCQAccountNameChanged();

		/// <summary>
		/// There are no comments for WCQAccountNumber in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String WCQAccountNumber
		{
			get
			{
				// WCQAccountNumber is a string, not a numeric type, so it is stored character for
				// character.
				return _WCQAccountNumber;
			}
			set
			{
				OnWCQAccountNumberChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783436));
				_WCQAccountNumber = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783436));
				OnWCQAccountNumberChanged();
			}
		}
		private global::System.String _WCQAccountNumber;
		partial void OnWCQAccountNumberChanging(global::System.String value);
		partial void OnWCQAccountNumberChanged();

		/// <summary>
		/// There are no comments for WCQOverride in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String WCQOverride
		{
			get
			{
				// WCQOverride is typed as a string, unlike XeroOverride, which is a bool. Only
				// null is treated specially, and it simply clears the value.
				return _WCQOverride;
			}
			set
			{
				OnWCQOverrideChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783443));
				_WCQOverride = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783443));
				OnWCQOverrideChanged();
			}
		}
		private global::System.String _WCQOverride;
		partial void OnWCQOverrideChanging(global::System.String value);
		partial void OnWCQOverrideChanged();

		/// <summary>
		/// There are no comments for XeroOrganisationID in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> XeroOrganisationID
		{
			get
			{
				// XeroOrganisationID is a nullable Int32, so an unset id reads as null rather than
				// 0.
				return _XeroOrganisationID;
			}
			set
			{
				OnXeroOrganisationIDChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783521));
				_XeroOrganisationID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659783521));
				OnXeroOrganisationIDChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _XeroOrganisationID;
		partial void OnXeroOrganisationIDChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnXeroOrganisationIDChanged();

		/// <summary>
		/// There are no comments for RemittanceMessage in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String RemittanceMessage
		{
			get
			{
				// RemittanceMessage, like the message properties that follow, is a nullable string
				// with no length check at assignment time.
				return _RemittanceMessage;
			}
			set
			{
				OnRemittanceMessageChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783498));
				_RemittanceMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783498));
				OnRemittanceMessageChanged();
			}
		}
		private global::System.String _RemittanceMessage;
		partial void OnRemittanceMessageChanging(global::System.String value);
		partial void OnRemittanceMessageChanged();

		/// <summary>
		/// There are no comments for ReceiptMessage in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String ReceiptMessage
		{
			get
			{
				// ReceiptMessage is set and reported on its own. Editing it does not touch any
				// other message property.
				return _ReceiptMessage;
			}
			set
			{
				OnReceiptMessageChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783506));
				_ReceiptMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783506));
				OnReceiptMessageChanged();
			}
		}
		private global::System.String _ReceiptMessage;
		partial void OnReceiptMessageChanging(global::System.String value);
		partial void OnReceiptMessageChanged();

		/// <summary>
		/// There are no comments for InvoiceMessage in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String InvoiceMessage
		{
			get
			{
				// InvoiceMessage accepts null to clear the text, and any other string is stored as
				// assigned.
				return _InvoiceMessage;
			}
			set
			{
				OnInvoiceMessageChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783611));
				_InvoiceMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783611));
				OnInvoiceMessageChanged();
			}
		}
		private global::System.String _InvoiceMessage;
		partial void OnInvoiceMessageChanging(global::System.String value);
		partial void OnInvoiceMessageChanged();

		/// <summary>
		/// There are no comments for PaymentMessage in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String PaymentMessage
		{
			get
			{
				// PaymentMessage follows the same nullable string pattern as the other message
				// columns.
				return _PaymentMessage;
			}
			set
			{
				OnPaymentMessageChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783560));
				_PaymentMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783560));
				OnPaymentMessageChanged();
			}
		}
		private global::System.String _PaymentMessage;
		partial void OnPaymentMessageChanging(global::System.String value);
		partial void OnPaymentMessageChanged();

		/// <summary>
		/// There are no comments for StatementMessage in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String StatementMessage
		{
			get
			{
				// StatementMessage is stored apart from Statement30Message, Statement60Message and
				// Statement90Message. Nothing here falls back from one to another when a value is
				// null.
				return _StatementMessage;
			}
			set
			{
				OnStatementMessageChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783569));
				_StatementMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783569));
				OnStatementMessageChanged();
			}
		}
		private global::System.String _StatementMessage;
		partial void OnStatementMessageChanging(global::System.String value);
		partial void OnStatementMessageChanged();

		/// <summary>
		/// There are no comments for Statement30Message in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String Statement30Message
		{
			get
			{
				return _Statement30Message;
			}
			set
			{
				// This property's hooks are On_30MessageChanging and On_30MessageChanged, names
				// not built from the property name. An implementing part must use exactly these
				// names, or its method will not bind to these calls.
				On_30MessageChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783676));
				_Statement30Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783676));
				On_30MessageChanged();
			}
		}
		private global::System.String _Statement30Message;
		partial void On_30MessageChanging(global::System.String value);
		partial void On_30MessageChanged();

		/// <summary>
		/// There are no comments for Statement60Message in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String Statement60Message
		{
			get
			{
				return _Statement60Message;
			}
			set
			{
				// Statement60Message uses the hook pair On_60MessageChanging and
				// On_60MessageChanged, in the same order as every other setter.
				On_60MessageChanging(value);
				ReportPropertyChanging(StringLookup.op(-659783617));
				_Statement60Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659783617));
				On_60MessageChanged();
			}
		}
		private global::System.String _Statement60Message;
		partial void On_60MessageChanging(global::System.String value);
		partial void On_60MessageChanged();

		/// <summary>
		/// There are no comments for Statement90Message in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String Statement90Message
		{
			get
			{
				return _Statement90Message;
			}
			set
			{
				// Statement90Message uses the hook pair On_90MessageChanging and
				// On_90MessageChanged, and it accepts null like the other message strings.
				On_90MessageChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782698));
				_Statement90Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659782698));
				On_90MessageChanged();
			}
		}
		private global::System.String _Statement90Message;
		partial void On_90MessageChanging(global::System.String value);
		partial void On_90MessageChanged();

		/// <summary>
		/// There are no comments for AppScheduleMessage in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String AppScheduleMessage
		{
			get
			{
				// AppScheduleMessage is a nullable string. A null assignment runs both hooks and
				// both tracker reports like any other value.
				return _AppScheduleMessage;
			}
			set
			{
				OnAppScheduleMessageChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782671));
				_AppScheduleMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659782671));
				OnAppScheduleMessageChanged();
			}
		}
		private global::System.String _AppScheduleMessage;
		partial void OnAppScheduleMessageChanging(global::System.String value);
		partial void OnAppScheduleMessageChanged();

		/// <summary>
		/// There are no comments for QuotationMessage in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String QuotationMessage
		{
			get
			{
				// QuotationMessage follows the standard nullable string setter, with no trimming
				// or length check.
				return _QuotationMessage;
			}
			set
			{
				OnQuotationMessageChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782680));
				_QuotationMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659782680));
				OnQuotationMessageChanged();
			}
		}
		private global::System.String _QuotationMessage;
		partial void OnQuotationMessageChanging(global::System.String value);
		partial void OnQuotationMessageChanged();

		/// <summary>
		/// There are no comments for AccountMessage in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String AccountMessage
		{
			get
			{
				// AccountMessage is the last of the message strings. Like the rest, it is stored
				// exactly as assigned.
				return _AccountMessage;
			}
			set
			{
				OnAccountMessageChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782783));
				_AccountMessage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659782783));
				OnAccountMessageChanged();
			}
		}
		private global::System.String _AccountMessage;
		partial void OnAccountMessageChanging(global::System.String value);
		partial void OnAccountMessageChanged();

		/// <summary>
		/// There are no comments for XeroOverride in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Boolean XeroOverride
		{
			get
			{
				// XeroOverride is a required bool set by CreatePGroup. Nothing here reads
				// XeroConsumerKey or XeroPassword when it changes.
				return _XeroOverride;
			}
			set
			{
				OnXeroOverrideChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782732));
				_XeroOverride = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659782732));
				OnXeroOverrideChanged();
			}
		}
		private global::System.Boolean _XeroOverride;
		partial void OnXeroOverrideChanging(global::System.Boolean value);
		partial void OnXeroOverrideChanged();

		/// <summary>
		/// There are no comments for XeroConsumerKey in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String XeroConsumerKey
		{
			get
			{
				// XeroConsumerKey is a nullable string stored as assigned. No transformation is
				// applied in the getter or the setter.
				return _XeroConsumerKey;
			}
			set
			{
				OnXeroConsumerKeyChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782743));
				_XeroConsumerKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659782743));
				OnXeroConsumerKeyChanged();
			}
		}
		private global::System.String _XeroConsumerKey;
		partial void OnXeroConsumerKeyChanging(global::System.String value);
		partial void OnXeroConsumerKeyChanged();

		/// <summary>
		/// There are no comments for XeroPassword in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String XeroPassword
		{
			get
			{
				// XeroPassword is a nullable string. The getter returns the stored value
				// unchanged, and the setter writes whatever it is given.
				return _XeroPassword;
			}
			set
			{
				OnXeroPasswordChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782817));
				_XeroPassword = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659782817));
				OnXeroPasswordChanged();
			}
		}
		private global::System.String _XeroPassword;
		partial void OnXeroPasswordChanging(global::System.String value);
		partial void OnXeroPasswordChanged();

		/// <summary>
		/// There are no comments for XeroExclude in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Boolean XeroExclude
		{
			get
			{
				// XeroExclude is a required bool, independent of XeroOverride. Both may be true at
				// once as far as this class is concerned.
				return _XeroExclude;
			}
			set
			{
				OnXeroExcludeChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782800));
				_XeroExclude = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659782800));
				OnXeroExcludeChanged();
			}
		}
		private global::System.Boolean _XeroExclude;
		partial void OnXeroExcludeChanging(global::System.Boolean value);
		partial void OnXeroExcludeChanged();

		/// <summary>
		/// There are no comments for XeroDefaultInvoiceAccountID in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> XeroDefaultInvoiceAccountID
		{
			get
			{
				// XeroDefaultInvoiceAccountID is a nullable Int32, and null is kept distinct from
				// 0. No check is made that the id exists anywhere.
				return _XeroDefaultInvoiceAccountID;
			}
			set
			{
				OnXeroDefaultInvoiceAccountIDChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782814));
				_XeroDefaultInvoiceAccountID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659782814));
				OnXeroDefaultInvoiceAccountIDChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _XeroDefaultInvoiceAccountID;
		partial void OnXeroDefaultInvoiceAccountIDChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnXeroDefaultInvoiceAccountIDChanged();

		/// <summary>
		/// There are no comments for XeroDefaultPaymentAccountID in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> XeroDefaultPaymentAccountID
		{
			get
			{
				// XeroDefaultPaymentAccountID is set independently of the invoice account id, and
				// the two may hold the same value.
				return _XeroDefaultPaymentAccountID;
			}
			set
			{
				OnXeroDefaultPaymentAccountIDChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782908));
				_XeroDefaultPaymentAccountID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659782908));
				OnXeroDefaultPaymentAccountIDChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _XeroDefaultPaymentAccountID;
		partial void OnXeroDefaultPaymentAccountIDChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnXeroDefaultPaymentAccountIDChanged();

		/// <summary>
		/// There are no comments for UseTimeZone in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Boolean UseTimeZone
		{
			get
			{
				// UseTimeZone is a required bool. Setting it to true does not require TimeZone to
				// be non-null.
				return _UseTimeZone;
			}
			set
			{
				OnUseTimeZoneChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782874));
				_UseTimeZone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659782874));
				OnUseTimeZoneChanged();
			}
		}
		private global::System.Boolean _UseTimeZone;
		partial void OnUseTimeZoneChanging(global::System.Boolean value);
		partial void OnUseTimeZoneChanged();

		/// <summary>
		/// There are no comments for TimeZone in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String TimeZone
		{
			get
			{
				// TimeZone is stored as given. Nothing here checks it against UseTimeZone or
				// against any list of time zone names.
				return _TimeZone;
			}
			set
			{
				OnTimeZoneChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782952));
				_TimeZone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged(StringLookup.op(-659782952));
				OnTimeZoneChanged();
			}
		}
		private global::System.String _TimeZone;
		partial void OnTimeZoneChanging(global::System.String value);
		partial void OnTimeZoneChanged();

		/// <summary>
		/// There are no comments for XeroDefaultPrepaymentAccountID in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> XeroDefaultPrepaymentAccountID
		{
			get
			{
				// XeroDefaultPrepaymentAccountID is a nullable Int32 with the same rules as the
				// other Xero default account ids.
				return _XeroDefaultPrepaymentAccountID;
			}
			set
			{
				OnXeroDefaultPrepaymentAccountIDChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782967));
				_XeroDefaultPrepaymentAccountID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659782967));
				OnXeroDefaultPrepaymentAccountIDChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _XeroDefaultPrepaymentAccountID;
		partial void OnXeroDefaultPrepaymentAccountIDChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnXeroDefaultPrepaymentAccountIDChanged();

		/// <summary>
		/// There are no comments for XeroDefaultWriteOffAccountID in the schema.
		/// </summary>
		
		[DataMember()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.Nullable<global::System.Int32> XeroDefaultWriteOffAccountID
		{
			get
			{
				// XeroDefaultWriteOffAccountID is the last scalar column. It is nullable, and any
				// int is accepted.
				return _XeroDefaultWriteOffAccountID;
			}
			set
			{
				OnXeroDefaultWriteOffAccountIDChanging(value);
				ReportPropertyChanging(StringLookup.op(-659782932));
				_XeroDefaultWriteOffAccountID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged(StringLookup.op(-659782932));
				OnXeroDefaultWriteOffAccountIDChanged();
			}
		}
		private global::System.Nullable<global::System.Int32> _XeroDefaultWriteOffAccountID;
		partial void OnXeroDefaultWriteOffAccountIDChanging(global::System.Nullable<global::System.Int32> value);
		partial void OnXeroDefaultWriteOffAccountIDChanged();
		
		#endregion

		
		#region Navigation Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("FrontDeskModel", "FK_Practice_PGroups", "Practice")]
		[SoapIgnore()]
		[DataMember()]
		public global::System.Data.Objects.DataClasses.EntityCollection<global::BookingGateway.Models.Practice> Practices
		{
			// Practices has no backing field. Both accessors go through the entity's
			// RelationshipManager, keyed by a relationship name and a target role name, each
			// obtained from StringLookup.op.
			get
			{
				// GetRelatedCollection returns the tracked collection for this relationship and
				// creates an empty one on first access. A caller can add Practice objects without
				// a null check, although related rows are not loaded by reading this property.
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::BookingGateway.Models.Practice>(StringLookup.op(-659782991), StringLookup.op(-659758922));
			}
			set
			{
				// A null assignment is ignored, leaving the current collection in place. A
				// non-null one goes to InitializeRelatedCollection, which binds that collection to
				// this entity, so a collection supplied by the data contract serializer can be
				// attached here.
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::BookingGateway.Models.Practice>(StringLookup.op(-659782991), StringLookup.op(-659758922), value);
				}
			}
		}

		#endregion

	}
}
