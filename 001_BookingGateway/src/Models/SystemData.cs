namespace BookingGateway.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="SystemData")]
    [DataContractAttribute(IsReference=true)]
    public partial class SystemData : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SystemData object.
        /// </summary>
        /// <param name="registrationName">Initial value of the RegistrationName property.</param>
        /// <param name="useServerTime">Initial value of the UseServerTime property.</param>
        /// <param name="refreshApp">Initial value of the RefreshApp property.</param>
        /// <param name="useColour">Initial value of the UseColour property.</param>
        /// <param name="aBN">Initial value of the ABN property.</param>
        /// <param name="useGST">Initial value of the UseGST property.</param>
        /// <param name="chargeGST13">Initial value of the ChargeGST13 property.</param>
        /// <param name="chargeGST14">Initial value of the ChargeGST14 property.</param>
        /// <param name="chargeGST15">Initial value of the ChargeGST15 property.</param>
        /// <param name="chargeGST16">Initial value of the ChargeGST16 property.</param>
        /// <param name="chargeGST17">Initial value of the ChargeGST17 property.</param>
        /// <param name="chargeGST18">Initial value of the ChargeGST18 property.</param>
        /// <param name="chargeGST19">Initial value of the ChargeGST19 property.</param>
        /// <param name="chargeGST20">Initial value of the ChargeGST20 property.</param>
        /// <param name="chargeGST21">Initial value of the ChargeGST21 property.</param>
        /// <param name="chargeGST22">Initial value of the ChargeGST22 property.</param>
        /// <param name="chargeGST23">Initial value of the ChargeGST23 property.</param>
        /// <param name="chargeGST24">Initial value of the ChargeGST24 property.</param>
        /// <param name="chargeGST25">Initial value of the ChargeGST25 property.</param>
        /// <param name="chargeGST6">Initial value of the ChargeGST6 property.</param>
        /// <param name="chargeGST7">Initial value of the ChargeGST7 property.</param>
        /// <param name="chargeGST8">Initial value of the ChargeGST8 property.</param>
        /// <param name="chargeGST9">Initial value of the ChargeGST9 property.</param>
        /// <param name="chargeGST1">Initial value of the ChargeGST1 property.</param>
        /// <param name="chargeGST2">Initial value of the ChargeGST2 property.</param>
        /// <param name="chargeGST3">Initial value of the ChargeGST3 property.</param>
        /// <param name="chargeGST4">Initial value of the ChargeGST4 property.</param>
        /// <param name="chargeGST5">Initial value of the ChargeGST5 property.</param>
        /// <param name="chargeGST10">Initial value of the ChargeGST10 property.</param>
        /// <param name="chargeGST11">Initial value of the ChargeGST11 property.</param>
        /// <param name="chargeGST12">Initial value of the ChargeGST12 property.</param>
        /// <param name="showTitles">Initial value of the ShowTitles property.</param>
        /// <param name="invoiceNumbers">Initial value of the InvoiceNumbers property.</param>
        /// <param name="rounding">Initial value of the Rounding property.</param>
        /// <param name="startDay">Initial value of the StartDay property.</param>
        /// <param name="flags">Initial value of the Flags property.</param>
        /// <param name="profession">Initial value of the Profession property.</param>
        /// <param name="bSingleRecForHICAPS">Initial value of the bSingleRecForHICAPS property.</param>
        /// <param name="advPrintCards">Initial value of the AdvPrintCards property.</param>
        /// <param name="referDrUpdated">Initial value of the ReferDrUpdated property.</param>
        /// <param name="cBIncludeGST">Initial value of the CBIncludeGST property.</param>
        /// <param name="advStatementCards">Initial value of the AdvStatementCards property.</param>
        /// <param name="cashBookUpdated">Initial value of the CashBookUpdated property.</param>
        /// <param name="photoUpdated">Initial value of the PhotoUpdated property.</param>
        /// <param name="checkExistingPatient">Initial value of the CheckExistingPatient property.</param>
        /// <param name="payOnBilling1">Initial value of the PayOnBilling1 property.</param>
        /// <param name="payOnBilling2">Initial value of the PayOnBilling2 property.</param>
        /// <param name="payOnBilling3">Initial value of the PayOnBilling3 property.</param>
        /// <param name="payOnBilling4">Initial value of the PayOnBilling4 property.</param>
        /// <param name="payOnBilling5">Initial value of the PayOnBilling5 property.</param>
        /// <param name="payOnBilling6">Initial value of the PayOnBilling6 property.</param>
        /// <param name="payOnBilling7">Initial value of the PayOnBilling7 property.</param>
        /// <param name="payOnBilling8">Initial value of the PayOnBilling8 property.</param>
        /// <param name="payOnBilling9">Initial value of the PayOnBilling9 property.</param>
        /// <param name="payOnBilling10">Initial value of the PayOnBilling10 property.</param>
        /// <param name="payOnBilling11">Initial value of the PayOnBilling11 property.</param>
        /// <param name="payOnBilling12">Initial value of the PayOnBilling12 property.</param>
        /// <param name="payOnBilling13">Initial value of the PayOnBilling13 property.</param>
        /// <param name="payOnBilling14">Initial value of the PayOnBilling14 property.</param>
        /// <param name="payOnBilling15">Initial value of the PayOnBilling15 property.</param>
        /// <param name="payOnBilling16">Initial value of the PayOnBilling16 property.</param>
        /// <param name="payOnBilling17">Initial value of the PayOnBilling17 property.</param>
        /// <param name="payOnBilling18">Initial value of the PayOnBilling18 property.</param>
        /// <param name="payOnBilling19">Initial value of the PayOnBilling19 property.</param>
        /// <param name="payOnBilling20">Initial value of the PayOnBilling20 property.</param>
        /// <param name="payOnBilling21">Initial value of the PayOnBilling21 property.</param>
        /// <param name="payOnBilling22">Initial value of the PayOnBilling22 property.</param>
        /// <param name="payOnBilling23">Initial value of the PayOnBilling23 property.</param>
        /// <param name="payOnBilling24">Initial value of the PayOnBilling24 property.</param>
        /// <param name="payOnBilling25">Initial value of the PayOnBilling25 property.</param>
        /// <param name="gapOnly1">Initial value of the GapOnly1 property.</param>
        /// <param name="gapOnly2">Initial value of the GapOnly2 property.</param>
        /// <param name="gapOnly3">Initial value of the GapOnly3 property.</param>
        /// <param name="gapOnly4">Initial value of the GapOnly4 property.</param>
        /// <param name="gapOnly5">Initial value of the GapOnly5 property.</param>
        /// <param name="gapOnly6">Initial value of the GapOnly6 property.</param>
        /// <param name="gapOnly7">Initial value of the GapOnly7 property.</param>
        /// <param name="gapOnly8">Initial value of the GapOnly8 property.</param>
        /// <param name="gapOnly9">Initial value of the GapOnly9 property.</param>
        /// <param name="gapOnly10">Initial value of the GapOnly10 property.</param>
        /// <param name="gapOnly11">Initial value of the GapOnly11 property.</param>
        /// <param name="gapOnly12">Initial value of the GapOnly12 property.</param>
        /// <param name="gapOnly13">Initial value of the GapOnly13 property.</param>
        /// <param name="gapOnly14">Initial value of the GapOnly14 property.</param>
        /// <param name="gapOnly15">Initial value of the GapOnly15 property.</param>
        /// <param name="gapOnly16">Initial value of the GapOnly16 property.</param>
        /// <param name="gapOnly17">Initial value of the GapOnly17 property.</param>
        /// <param name="gapOnly18">Initial value of the GapOnly18 property.</param>
        /// <param name="gapOnly19">Initial value of the GapOnly19 property.</param>
        /// <param name="gapOnly20">Initial value of the GapOnly20 property.</param>
        /// <param name="gapOnly21">Initial value of the GapOnly21 property.</param>
        /// <param name="gapOnly22">Initial value of the GapOnly22 property.</param>
        /// <param name="gapOnly23">Initial value of the GapOnly23 property.</param>
        /// <param name="gapOnly24">Initial value of the GapOnly24 property.</param>
        /// <param name="gapOnly25">Initial value of the GapOnly25 property.</param>
        /// <param name="updatedPOB">Initial value of the UpdatedPOB property.</param>
        /// <param name="printClinicInfo">Initial value of the PrintClinicInfo property.</param>
        /// <param name="holidayColour">Initial value of the HolidayColour property.</param>
        /// <param name="holidayTextColour">Initial value of the HolidayTextColour property.</param>
        /// <param name="holidayCanMakeApp">Initial value of the HolidayCanMakeApp property.</param>
        /// <param name="clinicalPeriod">Initial value of the ClinicalPeriod property.</param>
        /// <param name="orderPGroups">Initial value of the OrderPGroups property.</param>
        /// <param name="cBAutoCalcGST">Initial value of the CBAutoCalcGST property.</param>
        /// <param name="removeReminders">Initial value of the RemoveReminders property.</param>
        /// <param name="clinicalCodeUpdated">Initial value of the ClinicalCodeUpdated property.</param>
        /// <param name="showMiddleName">Initial value of the ShowMiddleName property.</param>
        /// <param name="dDUseBankingDetails">Initial value of the DDUseBankingDetails property.</param>
        /// <param name="caseSensitiveNotes">Initial value of the CaseSensitiveNotes property.</param>
        /// <param name="prefNameDisplay">Initial value of the PrefNameDisplay property.</param>
        /// <param name="pWC">Initial value of the PWC property.</param>
        /// <param name="updatedBPAY">Initial value of the UpdatedBPAY property.</param>
        /// <param name="broadcastChannel">Initial value of the BroadcastChannel property.</param>
        /// <param name="clinicalNotesAppBookinfo">Initial value of the ClinicalNotesAppBookinfo property.</param>
        /// <param name="dBVersion2">Initial value of the DBVersion2 property.</param>
        /// <param name="medicareVersion">Initial value of the MedicareVersion property.</param>
        /// <param name="printPCI">Initial value of the PrintPCI property.</param>
        /// <param name="printBB">Initial value of the PrintBB property.</param>
        /// <param name="printDVA">Initial value of the PrintDVA property.</param>
        /// <param name="needMBSFeeUpdate">Initial value of the NeedMBSFeeUpdate property.</param>
        /// <param name="workSafeClaiming">Initial value of the WorkSafeClaiming property.</param>
        /// <param name="exportNZAccounts">Initial value of the ExportNZAccounts property.</param>
        /// <param name="dBSerial">Initial value of the DBSerial property.</param>
        /// <param name="useMoneyDrawer">Initial value of the UseMoneyDrawer property.</param>
        /// <param name="moneyDrawerOpenOn">Initial value of the MoneyDrawerOpenOn property.</param>
        /// <param name="defaultHistoryID">Initial value of the DefaultHistoryID property.</param>
        /// <param name="defaultTreatmentID">Initial value of the DefaultTreatmentID property.</param>
        /// <param name="defaultChartID">Initial value of the DefaultChartID property.</param>
        /// <param name="clinicalConditions">Initial value of the ClinicalConditions property.</param>
        /// <param name="warnSMS">Initial value of the WarnSMS property.</param>
        /// <param name="warnSMSBalance">Initial value of the WarnSMSBalance property.</param>
        /// <param name="postcode">Initial value of the Postcode property.</param>
        /// <param name="showWarningsInWAB">Initial value of the ShowWarningsInWAB property.</param>
        /// <param name="wantLastBilledApp">Initial value of the WantLastBilledApp property.</param>
        /// <param name="bPAYAcceptCredit">Initial value of the BPAYAcceptCredit property.</param>
        /// <param name="wABShowTooltip">Initial value of the WABShowTooltip property.</param>
        /// <param name="mailChimpEnabled">Initial value of the MailChimpEnabled property.</param>
        /// <param name="mailChimpExcludeArchived">Initial value of the MailChimpExcludeArchived property.</param>
        /// <param name="receiptEmailTemplateID">Initial value of the ReceiptEmailTemplateID property.</param>
        /// <param name="bPAYCheckDigitRoutine">Initial value of the BPAYCheckDigitRoutine property.</param>
        /// <param name="messengerIsGlobal">Initial value of the MessengerIsGlobal property.</param>
        /// <param name="addiCalendarToSMSReminders">Initial value of the AddiCalendarToSMSReminders property.</param>
        /// <param name="useSMSReminderRule">Initial value of the UseSMSReminderRule property.</param>
        /// <param name="sMSReminderBeforeApp">Initial value of the SMSReminderBeforeApp property.</param>
        /// <param name="sMSReminderExclusions">Initial value of the SMSReminderExclusions property.</param>
        /// <param name="sMSReminderExcludeStart">Initial value of the SMSReminderExcludeStart property.</param>
        /// <param name="sMSReminderExcludeEnd">Initial value of the SMSReminderExcludeEnd property.</param>
        /// <param name="sMSReminderSetTime">Initial value of the SMSReminderSetTime property.</param>
        /// <param name="sMSReminderSetTimeIndex">Initial value of the SMSReminderSetTimeIndex property.</param>
        /// <param name="sMSReminderTime">Initial value of the SMSReminderTime property.</param>
        /// <param name="autoSMS">Initial value of the AutoSMS property.</param>
        /// <param name="autoSMSiCalendar">Initial value of the AutoSMSiCalendar property.</param>
        /// <param name="convertAttachmentsToPDF">Initial value of the ConvertAttachmentsToPDF property.</param>
        /// <param name="mailChimpAPIVersion">Initial value of the MailChimpAPIVersion property.</param>
        /// <param name="allowMultipleInst">Initial value of the AllowMultipleInst property.</param>
        /// <param name="aMISetFromIni">Initial value of the AMISetFromIni property.</param>
        /// <param name="useNewStatements">Initial value of the UseNewStatements property.</param>
        /// <param name="statementEmailTemplateID">Initial value of the StatementEmailTemplateID property.</param>
        /// <param name="stateInvDeliveryPreference">Initial value of the StateInvDeliveryPreference property.</param>
        /// <param name="invoiceEmailTemplateID">Initial value of the InvoiceEmailTemplateID property.</param>
        /// <param name="statementCVV">Initial value of the StatementCVV property.</param>
        /// <param name="invoicesInSeparatePDFs">Initial value of the InvoicesInSeparatePDFs property.</param>
        /// <param name="maxAttachmentsPerEmail">Initial value of the MaxAttachmentsPerEmail property.</param>
        /// <param name="consolidateInvoices">Initial value of the ConsolidateInvoices property.</param>
        /// <param name="xeroIntegrationType">Initial value of the XeroIntegrationType property.</param>
        /// <param name="xeroInvoicesDue">Initial value of the XeroInvoicesDue property.</param>
        /// <param name="autoSMSAppMadeiCalendar">Initial value of the AutoSMSAppMadeiCalendar property.</param>
        /// <param name="autoSMSAppointmentMade">Initial value of the AutoSMSAppointmentMade property.</param>
        /// <param name="autoSMSAppointmentTypes">Initial value of the AutoSMSAppointmentTypes property.</param>
        /// <param name="autoSMSDoNotSendFollowUp">Initial value of the AutoSMSDoNotSendFollowUp property.</param>
        /// <param name="autoSMSDoNotSendFollowUpIndex">Initial value of the AutoSMSDoNotSendFollowUpIndex property.</param>
        /// <param name="autoSMSDoNotSend">Initial value of the AutoSMSDoNotSend property.</param>
        /// <param name="autoSMSDoNotSendIndex">Initial value of the AutoSMSDoNotSendIndex property.</param>
        /// <param name="xeroExcludePatientNames">Initial value of the XeroExcludePatientNames property.</param>
        /// <param name="cancellationRecTypeID">Initial value of the CancellationRecTypeID property.</param>
        public static SystemData CreateSystemData(global::System.String registrationName, global::System.Boolean useServerTime, global::System.Boolean refreshApp, global::System.Boolean useColour, global::System.String aBN, global::System.Boolean useGST, global::System.Boolean chargeGST1, global::System.Boolean chargeGST2, global::System.Boolean chargeGST3, global::System.Boolean chargeGST4, global::System.Boolean chargeGST5, global::System.Boolean chargeGST6, global::System.Boolean chargeGST7, global::System.Boolean chargeGST8, global::System.Boolean chargeGST9, global::System.Boolean chargeGST10, global::System.Boolean chargeGST11, global::System.Boolean chargeGST12, global::System.Boolean chargeGST13, global::System.Boolean chargeGST14, global::System.Boolean chargeGST15, global::System.Boolean chargeGST16, global::System.Boolean chargeGST17, global::System.Boolean chargeGST18, global::System.Boolean chargeGST19, global::System.Boolean chargeGST20, global::System.Boolean chargeGST21, global::System.Boolean chargeGST22, global::System.Boolean chargeGST23, global::System.Boolean chargeGST24, global::System.Boolean chargeGST25, global::System.Boolean showTitles, global::System.Boolean invoiceNumbers, global::System.Boolean rounding, global::System.Int32 startDay, global::System.Int32 flags, global::System.Int32 profession, Boolean bSingleRecForHICAPS, global::System.Int32 advPrintCards, global::System.Boolean referDrUpdated, global::System.Boolean cBIncludeGST, global::System.Int32 advStatementCards, global::System.Boolean cashBookUpdated, global::System.Boolean photoUpdated, global::System.Int32 checkExistingPatient, global::System.Boolean payOnBilling1, global::System.Boolean payOnBilling2, global::System.Boolean payOnBilling3, global::System.Boolean payOnBilling4, global::System.Boolean payOnBilling5, global::System.Boolean payOnBilling6, global::System.Boolean payOnBilling7, global::System.Boolean payOnBilling8, global::System.Boolean payOnBilling9, global::System.Boolean payOnBilling10, global::System.Boolean payOnBilling11, global::System.Boolean payOnBilling12, global::System.Boolean payOnBilling13, global::System.Boolean payOnBilling14, global::System.Boolean payOnBilling15, global::System.Boolean payOnBilling16, global::System.Boolean payOnBilling17, global::System.Boolean payOnBilling18, global::System.Boolean payOnBilling19, global::System.Boolean payOnBilling20, global::System.Boolean payOnBilling21, global::System.Boolean payOnBilling22, global::System.Boolean payOnBilling23, global::System.Boolean payOnBilling24, global::System.Boolean payOnBilling25, global::System.Boolean gapOnly1, global::System.Boolean gapOnly2, global::System.Boolean gapOnly3, global::System.Boolean gapOnly4, global::System.Boolean gapOnly5, global::System.Boolean gapOnly6, global::System.Boolean gapOnly7, global::System.Boolean gapOnly8, global::System.Boolean gapOnly9, global::System.Boolean gapOnly10, global::System.Boolean gapOnly11, global::System.Boolean gapOnly12, global::System.Boolean gapOnly13, global::System.Boolean gapOnly14, global::System.Boolean gapOnly15, global::System.Boolean gapOnly16, global::System.Boolean gapOnly17, global::System.Boolean gapOnly18, global::System.Boolean gapOnly19, global::System.Boolean gapOnly20, global::System.Boolean gapOnly21, global::System.Boolean gapOnly22, global::System.Boolean gapOnly23, global::System.Boolean gapOnly24, global::System.Boolean gapOnly25, global::System.Boolean updatedPOB, global::System.Boolean printClinicInfo, global::System.Int32 holidayColour, global::System.Int32 holidayTextColour, global::System.Boolean holidayCanMakeApp, global::System.Int32 clinicalPeriod, global::System.Boolean orderPGroups, global::System.Boolean cBAutoCalcGST, global::System.Boolean removeReminders, global::System.Boolean clinicalCodeUpdated, global::System.Boolean showMiddleName, global::System.Boolean dDUseBankingDetails, global::System.Boolean caseSensitiveNotes, global::System.Int32 prefNameDisplay, global::System.Boolean pWC, global::System.Boolean updatedBPAY, global::System.Int16 broadcastChannel, global::System.Boolean clinicalNotesAppBookinfo, global::System.String dBVersion2, global::System.String medicareVersion, global::System.Boolean printPCI, global::System.Boolean printBB, global::System.Boolean printDVA, global::System.Boolean needMBSFeeUpdate, global::System.Boolean workSafeClaiming, global::System.Boolean exportNZAccounts, global::System.Guid dBSerial, global::System.Boolean useMoneyDrawer, global::System.Int32 moneyDrawerOpenOn, global::System.Int32 defaultHistoryID, global::System.Int32 defaultTreatmentID, global::System.Int32 defaultChartID, global::System.Boolean clinicalConditions, global::System.Boolean warnSMS, global::System.Int32 warnSMSBalance, global::System.Int16 postcode, global::System.Boolean showWarningsInWAB, global::System.Boolean wantLastBilledApp, global::System.Boolean bPAYAcceptCredit, global::System.Boolean wABShowTooltip, global::System.Boolean mailChimpEnabled, global::System.Boolean mailChimpExcludeArchived, global::System.Int32 receiptEmailTemplateID, global::System.Int32 bPAYCheckDigitRoutine, global::System.Boolean messengerIsGlobal, global::System.Boolean addiCalendarToSMSReminders, global::System.Boolean useSMSReminderRule, global::System.Int32 sMSReminderBeforeApp, global::System.Boolean sMSReminderExclusions, global::System.DateTime sMSReminderExcludeStart, global::System.DateTime sMSReminderExcludeEnd, global::System.Boolean sMSReminderSetTime, global::System.Int32 sMSReminderSetTimeIndex, global::System.DateTime sMSReminderTime, global::System.Boolean autoSMS, global::System.Boolean autoSMSiCalendar, global::System.Byte convertAttachmentsToPDF, global::System.String mailChimpAPIVersion, global::System.Boolean allowMultipleInst, global::System.Boolean aMISetFromIni, global::System.Boolean useNewStatements, global::System.Int32 statementEmailTemplateID, global::System.Byte stateInvDeliveryPreference, global::System.Int32 invoiceEmailTemplateID, global::System.Boolean statementCVV, global::System.Boolean invoicesInSeparatePDFs, global::System.Int32 maxAttachmentsPerEmail, global::System.Boolean consolidateInvoices, global::System.Int32 xeroIntegrationType, global::System.Int32 xeroInvoicesDue, global::System.Boolean autoSMSAppMadeiCalendar, global::System.Boolean autoSMSAppointmentMade, global::System.Boolean autoSMSAppointmentTypes, global::System.Boolean autoSMSDoNotSendFollowUp, global::System.Int32 autoSMSDoNotSendFollowUpIndex, global::System.Boolean autoSMSDoNotSend, global::System.Int32 autoSMSDoNotSendIndex, global::System.Boolean xeroExcludePatientNames, global::System.Int32 cancellationRecTypeID)
        {
            // Every argument is positional, so callers must pass values in the signature's exact
            // order; with long runs of Boolean parameters, a value shifted by one slot still
            // compiles but lands on the wrong setting. The object is not attached to a context
            // here, so nothing is saved until it is added to one.
            SystemData systemData = new SystemData();
            // Every assignment below goes through the public setter rather than the field, so each
            // one runs the change hooks and change reporting before the object is attached.
            systemData.RegistrationName = registrationName;
            systemData.UseServerTime = useServerTime;
            systemData.RefreshApp = refreshApp;
            systemData.UseColour = useColour;
            systemData.ABN = aBN;
            systemData.UseGST = useGST;
            // ChargeGST1 to ChargeGST25 are set strictly in numeric order from parameters of the
            // same number; each flag is independent of its neighbours.
            systemData.ChargeGST1 = chargeGST1;
            systemData.ChargeGST2 = chargeGST2;
            systemData.ChargeGST3 = chargeGST3;
            systemData.ChargeGST4 = chargeGST4;
            systemData.ChargeGST5 = chargeGST5;
            systemData.ChargeGST6 = chargeGST6;
            systemData.ChargeGST7 = chargeGST7;
            systemData.ChargeGST8 = chargeGST8;
            systemData.ChargeGST9 = chargeGST9;
            systemData.ChargeGST10 = chargeGST10;
            systemData.ChargeGST11 = chargeGST11;
            systemData.ChargeGST12 = chargeGST12;
            systemData.ChargeGST13 = chargeGST13;
            systemData.ChargeGST14 = chargeGST14;
            systemData.ChargeGST15 = chargeGST15;
            systemData.ChargeGST16 = chargeGST16;
            systemData.ChargeGST17 = chargeGST17;
            systemData.ChargeGST18 = chargeGST18;
            systemData.ChargeGST19 = chargeGST19;
            systemData.ChargeGST20 = chargeGST20;
            systemData.ChargeGST21 = chargeGST21;
            systemData.ChargeGST22 = chargeGST22;
            systemData.ChargeGST23 = chargeGST23;
            systemData.ChargeGST24 = chargeGST24;
            systemData.ChargeGST25 = chargeGST25;
            systemData.ShowTitles = showTitles;
            systemData.InvoiceNumbers = invoiceNumbers;
            systemData.Rounding = rounding;
            systemData.StartDay = startDay;
            // Flags is stored as a single Int32 and passed through unchanged; any meaning given to
            // its bits is decided by the code that reads it.
            systemData.Flags = flags;
            systemData.Profession = profession;
            systemData.bSingleRecForHICAPS = bSingleRecForHICAPS;
            systemData.AdvPrintCards = advPrintCards;
            systemData.ReferDrUpdated = referDrUpdated;
            systemData.CBIncludeGST = cBIncludeGST;
            systemData.AdvStatementCards = advStatementCards;
            systemData.CashBookUpdated = cashBookUpdated;
            systemData.PhotoUpdated = photoUpdated;
            systemData.CheckExistingPatient = checkExistingPatient;
            // The PayOnBilling1 to PayOnBilling25 and GapOnly1 to GapOnly25 series follow the same
            // numbering as ChargeGST1 to ChargeGST25, with one flag per numbered slot.
            systemData.PayOnBilling1 = payOnBilling1;
            systemData.PayOnBilling2 = payOnBilling2;
            systemData.PayOnBilling3 = payOnBilling3;
            systemData.PayOnBilling4 = payOnBilling4;
            systemData.PayOnBilling5 = payOnBilling5;
            systemData.PayOnBilling6 = payOnBilling6;
            systemData.PayOnBilling7 = payOnBilling7;
            systemData.PayOnBilling8 = payOnBilling8;
            systemData.PayOnBilling9 = payOnBilling9;
            systemData.PayOnBilling10 = payOnBilling10;
            systemData.PayOnBilling11 = payOnBilling11;
            systemData.PayOnBilling12 = payOnBilling12;
            systemData.PayOnBilling13 = payOnBilling13;
            systemData.PayOnBilling14 = payOnBilling14;
            systemData.PayOnBilling15 = payOnBilling15;
            systemData.PayOnBilling16 = payOnBilling16;
            systemData.PayOnBilling17 = payOnBilling17;
            systemData.PayOnBilling18 = payOnBilling18;
            systemData.PayOnBilling19 = payOnBilling19;
            systemData.PayOnBilling20 = payOnBilling20;
            systemData.PayOnBilling21 = payOnBilling21;
            systemData.PayOnBilling22 = payOnBilling22;
            systemData.PayOnBilling23 = payOnBilling23;
            systemData.PayOnBilling24 = payOnBilling24;
            systemData.PayOnBilling25 = payOnBilling25;
            systemData.GapOnly1 = gapOnly1;
            systemData.GapOnly2 = gapOnly2;
            systemData.GapOnly3 = gapOnly3;
            systemData.GapOnly4 = gapOnly4;
            systemData.GapOnly5 = gapOnly5;
            systemData.GapOnly6 = gapOnly6;
            systemData.GapOnly7 = gapOnly7;
            systemData.GapOnly8 = gapOnly8;
            systemData.GapOnly9 = gapOnly9;
            systemData.GapOnly10 = gapOnly10;
            systemData.GapOnly11 = gapOnly11;
            systemData.GapOnly12 = gapOnly12;
            systemData.GapOnly13 = gapOnly13;
            systemData.GapOnly14 = gapOnly14;
            systemData.GapOnly15 = gapOnly15;
            systemData.GapOnly16 = gapOnly16;
            systemData.GapOnly17 = gapOnly17;
            systemData.GapOnly18 = gapOnly18;
            systemData.GapOnly19 = gapOnly19;
            systemData.GapOnly20 = gapOnly20;
            systemData.GapOnly21 = gapOnly21;
            systemData.GapOnly22 = gapOnly22;
            systemData.GapOnly23 = gapOnly23;
            systemData.GapOnly24 = gapOnly24;
            systemData.GapOnly25 = gapOnly25;
            systemData.UpdatedPOB = updatedPOB;
            systemData.PrintClinicInfo = printClinicInfo;
            systemData.HolidayColour = holidayColour;
            systemData.HolidayTextColour = holidayTextColour;
            systemData.HolidayCanMakeApp = holidayCanMakeApp;
            systemData.ClinicalPeriod = clinicalPeriod;
            systemData.OrderPGroups = orderPGroups;
            systemData.CBAutoCalcGST = cBAutoCalcGST;
            systemData.RemoveReminders = removeReminders;
            systemData.ClinicalCodeUpdated = clinicalCodeUpdated;
            systemData.ShowMiddleName = showMiddleName;
            systemData.DDUseBankingDetails = dDUseBankingDetails;
            systemData.CaseSensitiveNotes = caseSensitiveNotes;
            systemData.PrefNameDisplay = prefNameDisplay;
            systemData.PWC = pWC;
            systemData.UpdatedBPAY = updatedBPAY;
            // BroadcastChannel and Postcode are Int16, so callers must narrow any wider value
            // before the call. A postcode kept in this type also loses any leading zero.
            systemData.BroadcastChannel = broadcastChannel;
            systemData.ClinicalNotesAppBookinfo = clinicalNotesAppBookinfo;
            systemData.DBVersion2 = dBVersion2;
            systemData.MedicareVersion = medicareVersion;
            systemData.PrintPCI = printPCI;
            systemData.PrintBB = printBB;
            systemData.PrintDVA = printDVA;
            systemData.NeedMBSFeeUpdate = needMBSFeeUpdate;
            systemData.WorkSafeClaiming = workSafeClaiming;
            systemData.ExportNZAccounts = exportNZAccounts;
            // DBSerial is a Guid value type, so Guid.Empty is accepted here like any other value;
            // nothing in this method checks it.
            systemData.DBSerial = dBSerial;
            systemData.UseMoneyDrawer = useMoneyDrawer;
            systemData.MoneyDrawerOpenOn = moneyDrawerOpenOn;
            systemData.DefaultHistoryID = defaultHistoryID;
            systemData.DefaultTreatmentID = defaultTreatmentID;
            systemData.DefaultChartID = defaultChartID;
            systemData.ClinicalConditions = clinicalConditions;
            systemData.WarnSMS = warnSMS;
            systemData.WarnSMSBalance = warnSMSBalance;
            systemData.Postcode = postcode;
            systemData.ShowWarningsInWAB = showWarningsInWAB;
            systemData.WantLastBilledApp = wantLastBilledApp;
            systemData.BPAYAcceptCredit = bPAYAcceptCredit;
            systemData.WABShowTooltip = wABShowTooltip;
            systemData.MailChimpEnabled = mailChimpEnabled;
            systemData.MailChimpExcludeArchived = mailChimpExcludeArchived;
            systemData.ReceiptEmailTemplateID = receiptEmailTemplateID;
            systemData.BPAYCheckDigitRoutine = bPAYCheckDigitRoutine;
            systemData.MessengerIsGlobal = messengerIsGlobal;
            systemData.AddiCalendarToSMSReminders = addiCalendarToSMSReminders;
            systemData.UseSMSReminderRule = useSMSReminderRule;
            systemData.SMSReminderBeforeApp = sMSReminderBeforeApp;
            systemData.SMSReminderExclusions = sMSReminderExclusions;
            // The exclusion start, exclusion end and reminder time are non-nullable DateTime
            // values, so a caller with no real value must still supply one. No ordering between
            // start and end is enforced here.
            systemData.SMSReminderExcludeStart = sMSReminderExcludeStart;
            systemData.SMSReminderExcludeEnd = sMSReminderExcludeEnd;
            systemData.SMSReminderSetTime = sMSReminderSetTime;
            systemData.SMSReminderSetTimeIndex = sMSReminderSetTimeIndex;
            systemData.SMSReminderTime = sMSReminderTime;
            systemData.AutoSMS = autoSMS;
            systemData.AutoSMSiCalendar = autoSMSiCalendar;
            systemData.ConvertAttachmentsToPDF = convertAttachmentsToPDF;
            systemData.MailChimpAPIVersion = mailChimpAPIVersion;
            systemData.AllowMultipleInst = allowMultipleInst;
            systemData.AMISetFromIni = aMISetFromIni;
            systemData.UseNewStatements = useNewStatements;
            systemData.StatementEmailTemplateID = statementEmailTemplateID;
            systemData.StateInvDeliveryPreference = stateInvDeliveryPreference;
            systemData.InvoiceEmailTemplateID = invoiceEmailTemplateID;
            systemData.StatementCVV = statementCVV;
            systemData.InvoicesInSeparatePDFs = invoicesInSeparatePDFs;
            systemData.MaxAttachmentsPerEmail = maxAttachmentsPerEmail;
            systemData.ConsolidateInvoices = consolidateInvoices;
            systemData.XeroIntegrationType = xeroIntegrationType;
            systemData.XeroInvoicesDue = xeroInvoicesDue;
            systemData.AutoSMSAppMadeiCalendar = autoSMSAppMadeiCalendar;
            systemData.AutoSMSAppointmentMade = autoSMSAppointmentMade;
            systemData.AutoSMSAppointmentTypes = autoSMSAppointmentTypes;
            systemData.AutoSMSDoNotSendFollowUp = autoSMSDoNotSendFollowUp;
            systemData.AutoSMSDoNotSendFollowUpIndex = autoSMSDoNotSendFollowUpIndex;
            systemData.AutoSMSDoNotSend = autoSMSDoNotSend;
            systemData.AutoSMSDoNotSendIndex = autoSMSDoNotSendIndex;
            systemData.XeroExcludePatientNames = xeroExcludePatientNames;
            systemData.CancellationRecTypeID = cancellationRecTypeID;
            // Only the properties passed above are set. Nullable columns such as Address1, Phone
            // and the Charge_Type strings stay null until they are assigned separately.
            return systemData;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=false means this column plays no part in identifying the record.
        /// IsNullable=true has to agree with the model and with the second argument to
        /// SetValidValue below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Address1
        {
            get
            {
                // The getter reads the backing field directly and reports nothing, so reads never
                // mark the entity as changed.
                return _Address1;
            }
            set
            {
                // The partial hook runs before anything is reported or written, so an
                // implementation can inspect the incoming value while the old one is still in
                // place. If no implementing part exists, the compiler removes the call entirely.
                OnAddress1Changing(value);
                // This must come before the field write so the change tracker can capture the
                // original value. The string has to match the property name in the model exactly,
                // because the tracker looks it up by that name.
                ReportPropertyChanging("Address1");
                // The second argument, true, lets null through as a valid value. With false, a
                // null would be rejected, so it must stay in step with IsNullable on the
                // attribute.
                _Address1 = StructuralObject.SetValidValue(value, true);
                // Only after this call, and only once the field already holds the new value, does
                // the attached entry treat the property as modified and include it in the next
                // save.
                ReportPropertyChanged("Address1");
                // This hook runs last, after tracking is complete, so an implementation sees the
                // stored value and the state the tracker has already recorded.
                OnAddress1Changed();
            }
        }
        /// <summary>
        /// Writing this field directly bypasses change tracking, so a change made that way is not
        /// saved for an attached entity.
        /// </summary>
        private global::System.String _Address1;
        partial void OnAddress1Changing(global::System.String value);
        partial void OnAddress1Changed();
    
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
                // Same sequence as Address1: hook, report changing, write allowing null, report
                // changed, hook. The name strings must stay identical to the property name.
                OnAddress2Changing(value);
                ReportPropertyChanging("Address2");
                _Address2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address2");
                OnAddress2Changed();
            }
        }
        private global::System.String _Address2;
        partial void OnAddress2Changing(global::System.String value);
        partial void OnAddress2Changed();
    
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
                // Same sequence as Address1. Reordering the report calls around the write would
                // lose the original value the tracker keeps.
                OnAddress3Changing(value);
                ReportPropertyChanging("Address3");
                _Address3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address3");
                OnAddress3Changed();
            }
        }
        private global::System.String _Address3;
        partial void OnAddress3Changing(global::System.String value);
        partial void OnAddress3Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            set
            {
                // Same sequence as Address1. Phone is stored as a string and accepts null; no
                // format is checked here.
                OnPhoneChanging(value);
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Phone");
                OnPhoneChanged();
            }
        }
        private global::System.String _Phone;
        partial void OnPhoneChanging(global::System.String value);
        partial void OnPhoneChanged();
    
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
                // Same sequence as Address1. Fax accepts null and is not validated here.
                OnFaxChanging(value);
                ReportPropertyChanging("Fax");
                _Fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Fax");
                OnFaxChanged();
            }
        }
        private global::System.String _Fax;
        partial void OnFaxChanging(global::System.String value);
        partial void OnFaxChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Charge_Type_1
        {
            get
            {
                return _Charge_Type_1;
            }
            set
            {
                // Same sequence as Address1. The reported name keeps the underscores of
                // Charge_Type_1 so that it matches the mapped property.
                OnCharge_Type_1Changing(value);
                ReportPropertyChanging("Charge_Type_1");
                _Charge_Type_1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Charge_Type_1");
                OnCharge_Type_1Changed();
            }
        }
        private global::System.String _Charge_Type_1;
        partial void OnCharge_Type_1Changing(global::System.String value);
        partial void OnCharge_Type_1Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Charge_Type_2
        {
            get
            {
                return _Charge_Type_2;
            }
            set
            {
                // Same sequence as Charge_Type_1. The name passed to both report calls must be
                // Charge_Type_2, not Charge_Type_1, or the change is recorded against the wrong
                // property.
                OnCharge_Type_2Changing(value);
                ReportPropertyChanging("Charge_Type_2");
                _Charge_Type_2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Charge_Type_2");
                OnCharge_Type_2Changed();
            }
        }
        private global::System.String _Charge_Type_2;
        partial void OnCharge_Type_2Changing(global::System.String value);
        partial void OnCharge_Type_2Changed();
        #endregion
    }
}
