/*
 * Declares the scalar columns of the SystemData entity as Entity Framework properties: Xero
 * account IDs and sync settings, invoice emailing options, Touch and Whitecoat keys, utilisation
 * run timestamps and AutoSMS options. Every property follows one pattern. The getter returns a
 * private backing field. The setter calls ReportPropertyChanging, stores the value through
 * StructuralObject.SetValidValue, then calls ReportPropertyChanged, so the object context and any
 * PropertyChanging or PropertyChanged listeners see each write. The non-nullable int and bool
 * properties are all marked as entity key members and skip all three steps when the new value
 * equals the stored one. Nullable and string properties report every assignment. No setter here
 * checks ranges or formats.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BookingGateway.Models
{
public partial class SystemData : EntityObject {
    #region Primitive Properties
    /// <summary>
    /// DataMember includes the property in data contract serialization. EdmScalarProperty maps it
    /// as a nullable column outside the entity key, which matches the Nullable&lt;int&gt; type and
    /// the setter below having no equality guard.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroOrganisationID {
        get {
            return _XeroOrganisationID;
        }
        set {
            // Changing is reported before the field is overwritten, so the change tracker and
            // PropertyChanging listeners can still read the old value. Moving the assignment above
            // this call would lose that original value.
            this.ReportPropertyChanging("XeroOrganisationID");
            // For Nullable<int>, SetValidValue passes the value through unchanged, so null and any
            // int, zero or negative included, are accepted as given.
            _XeroOrganisationID = StructuralObject.SetValidValue(value);
            // Reported after the store, so Changed handlers read the new value. Unlike the guarded
            // key properties further down, this runs even when nothing changed: assigning 5 when
            // the field already holds 5 still fires both notifications.
            this.ReportPropertyChanged("XeroOrganisationID");
        }
    }
    /// <summary>
    /// Starts as null until the property is assigned or filled from a query, as every nullable and
    /// string backing field in this file does.
    /// </summary>
    private Nullable<int> _XeroOrganisationID;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public string WABVersion {
        get {
            return _WABVersion;
        }
        set {
            this.ReportPropertyChanging("WABVersion");
            // String columns pass true as the second SetValidValue argument, the nullable flag, so
            // null is stored instead of being rejected, and an empty string stays empty rather
            // than becoming null. Every string property in this file uses the same call.
            _WABVersion = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("WABVersion");
        }
    }
    private string _WABVersion;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public string RemittanceMessage {
        get {
            return _RemittanceMessage;
        }
        set {
            this.ReportPropertyChanging("RemittanceMessage");
            // The message text is stored exactly as assigned, with no trimming or length limit
            // applied here.
            _RemittanceMessage = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("RemittanceMessage");
        }
    }
    private string _RemittanceMessage;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public string XeroPassword {
        get {
            return _XeroPassword;
        }
        set {
            this.ReportPropertyChanging("XeroPassword");
            // The value is kept and returned as the exact string assigned; neither accessor
            // encodes, masks or otherwise transforms it.
            _XeroPassword = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("XeroPassword");
        }
    }
    private string _XeroPassword;
    /// <summary>
    /// The Xero account ID properties each hold their own nullable int. Nothing here checks that an
    /// ID exists, or that two of these properties differ, so the same ID may be stored in several
    /// of them and any of them may be null.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroDefaultInvoiceAccountID {
        get {
            return _XeroDefaultInvoiceAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroDefaultInvoiceAccountID");
            _XeroDefaultInvoiceAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroDefaultInvoiceAccountID");
        }
    }
    private Nullable<int> _XeroDefaultInvoiceAccountID;
    /// <summary>
    /// Independent of XeroDefaultInvoiceAccountID above; setting one never touches the other.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroDefaultPaymentAccountID {
        get {
            return _XeroDefaultPaymentAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroDefaultPaymentAccountID");
            _XeroDefaultPaymentAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroDefaultPaymentAccountID");
        }
    }
    private Nullable<int> _XeroDefaultPaymentAccountID;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroPreviousCreditAccountID {
        get {
            return _XeroPreviousCreditAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroPreviousCreditAccountID");
            _XeroPreviousCreditAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroPreviousCreditAccountID");
        }
    }
    private Nullable<int> _XeroPreviousCreditAccountID;
    /// <summary>
    /// The Cash, Cheque, GroupCheque, GroupDeposit, CreditCard, EFTPOS, TyroHealthpoint, HICAPS,
    /// MedicareDVA and DirectDeposit account IDs use an identical setter. The string passed to
    /// ReportPropertyChanging and ReportPropertyChanged must be that property's own name, so any
    /// copied property needs both strings updated along with the field.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroCashAccountID {
        get {
            return _XeroCashAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroCashAccountID");
            _XeroCashAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroCashAccountID");
        }
    }
    private Nullable<int> _XeroCashAccountID;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroChequeAccountID {
        get {
            return _XeroChequeAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroChequeAccountID");
            _XeroChequeAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroChequeAccountID");
        }
    }
    private Nullable<int> _XeroChequeAccountID;
    /// <summary>
    /// Stored separately from XeroChequeAccountID, so the two can point at different IDs or at the
    /// same one.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroGroupChequeAccountID {
        get {
            return _XeroGroupChequeAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroGroupChequeAccountID");
            _XeroGroupChequeAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroGroupChequeAccountID");
        }
    }
    private Nullable<int> _XeroGroupChequeAccountID;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroGroupDepositAccountID {
        get {
            return _XeroGroupDepositAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroGroupDepositAccountID");
            _XeroGroupDepositAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroGroupDepositAccountID");
        }
    }
    private Nullable<int> _XeroGroupDepositAccountID;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroCreditCardAccountID {
        get {
            return _XeroCreditCardAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroCreditCardAccountID");
            _XeroCreditCardAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroCreditCardAccountID");
        }
    }
    private Nullable<int> _XeroCreditCardAccountID;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroEFTPOSAccountID {
        get {
            return _XeroEFTPOSAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroEFTPOSAccountID");
            _XeroEFTPOSAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroEFTPOSAccountID");
        }
    }
    private Nullable<int> _XeroEFTPOSAccountID;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroTyroHealthpointAccountID {
        get {
            return _XeroTyroHealthpointAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroTyroHealthpointAccountID");
            _XeroTyroHealthpointAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroTyroHealthpointAccountID");
        }
    }
    private Nullable<int> _XeroTyroHealthpointAccountID;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroHICAPSAccountID {
        get {
            return _XeroHICAPSAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroHICAPSAccountID");
            _XeroHICAPSAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroHICAPSAccountID");
        }
    }
    private Nullable<int> _XeroHICAPSAccountID;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroMedicareDVAAccountID {
        get {
            return _XeroMedicareDVAAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroMedicareDVAAccountID");
            _XeroMedicareDVAAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroMedicareDVAAccountID");
        }
    }
    private Nullable<int> _XeroMedicareDVAAccountID;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroDirectDepositAccountID {
        get {
            return _XeroDirectDepositAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroDirectDepositAccountID");
            _XeroDirectDepositAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroDirectDepositAccountID");
        }
    }
    private Nullable<int> _XeroDirectDepositAccountID;
    /// <summary>
    /// This is the first entity key member in the file. EntityKeyProperty=true with
    /// IsNullable=false puts it in the entity key. As a plain bool field, it reads false until it
    /// is assigned or loaded.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public bool StatementCVV {
        get {
            return _StatementCVV;
        }
        set {
            // Equality guard. With the field at false, assigning false returns without any
            // notification. Assigning true fires Changing, stores the value, then fires Changed.
            // Every key property in this file has this guard, and only those properties have it.
            if ((_StatementCVV != value)) {
                this.ReportPropertyChanging("StatementCVV");
                _StatementCVV = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StatementCVV");
            }
        }
    }
    /// <summary>
    /// Backing field for a key member; defaults to false, so the first assignment of false raises
    /// no notification.
    /// </summary>
    private bool _StatementCVV;
    /// <summary>
    /// Nullable DateTime column; SetValidValue returns the value unchanged, including its Kind, and
    /// null stays null.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<System.DateTime> XeroLastSync {
        get {
            return _XeroLastSync;
        }
        set {
            this.ReportPropertyChanging("XeroLastSync");
            _XeroLastSync = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroLastSync");
        }
    }
    private Nullable<System.DateTime> _XeroLastSync;
    /// <summary>
    /// Another guarded key member. It is stored independently of ConsolidateInvoices and
    /// MaxAttachmentsPerEmail, so any combination of the three is accepted.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public bool InvoicesInSeparatePDFs {
        get {
            return _InvoicesInSeparatePDFs;
        }
        set {
            if ((_InvoicesInSeparatePDFs != value)) {
                this.ReportPropertyChanging("InvoicesInSeparatePDFs");
                _InvoicesInSeparatePDFs = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InvoicesInSeparatePDFs");
            }
        }
    }
    private bool _InvoicesInSeparatePDFs;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public int MaxAttachmentsPerEmail {
        get {
            return _MaxAttachmentsPerEmail;
        }
        set {
            // No range is imposed. Zero, negative numbers and int.MaxValue are all stored as
            // given, and the value reads 0 until it is assigned or loaded.
            if ((_MaxAttachmentsPerEmail != value)) {
                this.ReportPropertyChanging("MaxAttachmentsPerEmail");
                _MaxAttachmentsPerEmail = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("MaxAttachmentsPerEmail");
            }
        }
    }
    private int _MaxAttachmentsPerEmail;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public bool ConsolidateInvoices {
        get {
            return _ConsolidateInvoices;
        }
        set {
            if ((_ConsolidateInvoices != value)) {
                this.ReportPropertyChanging("ConsolidateInvoices");
                _ConsolidateInvoices = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ConsolidateInvoices");
            }
        }
    }
    private bool _ConsolidateInvoices;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public string TouchDXCID {
        get {
            return _TouchDXCID;
        }
        set {
            this.ReportPropertyChanging("TouchDXCID");
            // Null and empty strings are both stored as passed; the setter does not convert one
            // into the other.
            _TouchDXCID = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("TouchDXCID");
        }
    }
    private string _TouchDXCID;
    /// <summary>
    /// Like the other key strings, this value is returned exactly as stored by the getter.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public string TouchSecretKey {
        get {
            return _TouchSecretKey;
        }
        set {
            this.ReportPropertyChanging("TouchSecretKey");
            _TouchSecretKey = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("TouchSecretKey");
        }
    }
    private string _TouchSecretKey;
    /// <summary>
    /// This and the next five properties are independent nullable DateTime columns. The setters
    /// enforce no ordering between them, so a Finished value earlier than its Started value, or one
    /// set while Started is null, is stored as given.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<System.DateTime> UtilisationFirstRun {
        get {
            return _UtilisationFirstRun;
        }
        set {
            this.ReportPropertyChanging("UtilisationFirstRun");
            _UtilisationFirstRun = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("UtilisationFirstRun");
        }
    }
    private Nullable<System.DateTime> _UtilisationFirstRun;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<System.DateTime> UtilisationLastRun {
        get {
            return _UtilisationLastRun;
        }
        set {
            this.ReportPropertyChanging("UtilisationLastRun");
            _UtilisationLastRun = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("UtilisationLastRun");
        }
    }
    private Nullable<System.DateTime> _UtilisationLastRun;
    /// <summary>
    /// Setting this property does not update UtilisationFirstRun or UtilisationFirstRunFinished;
    /// each timestamp has to be assigned on its own.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<System.DateTime> UtilisationFirstRunStarted {
        get {
            return _UtilisationFirstRunStarted;
        }
        set {
            this.ReportPropertyChanging("UtilisationFirstRunStarted");
            _UtilisationFirstRunStarted = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("UtilisationFirstRunStarted");
        }
    }
    private Nullable<System.DateTime> _UtilisationFirstRunStarted;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<System.DateTime> UtilisationFirstRunFinished {
        get {
            return _UtilisationFirstRunFinished;
        }
        set {
            this.ReportPropertyChanging("UtilisationFirstRunFinished");
            _UtilisationFirstRunFinished = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("UtilisationFirstRunFinished");
        }
    }
    private Nullable<System.DateTime> _UtilisationFirstRunFinished;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<System.DateTime> UtilisationLastRunStarted {
        get {
            return _UtilisationLastRunStarted;
        }
        set {
            this.ReportPropertyChanging("UtilisationLastRunStarted");
            _UtilisationLastRunStarted = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("UtilisationLastRunStarted");
        }
    }
    private Nullable<System.DateTime> _UtilisationLastRunStarted;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<System.DateTime> UtilisationLastRunFinished {
        get {
            return _UtilisationLastRunFinished;
        }
        set {
            this.ReportPropertyChanging("UtilisationLastRunFinished");
            _UtilisationLastRunFinished = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("UtilisationLastRunFinished");
        }
    }
    private Nullable<System.DateTime> _UtilisationLastRunFinished;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public int XeroIntegrationType {
        get {
            return _XeroIntegrationType;
        }
        set {
            // The value is stored as a raw int, and this code neither maps it to named cases nor
            // limits it. As a guarded key member, assigning its current value does nothing.
            if ((_XeroIntegrationType != value)) {
                this.ReportPropertyChanging("XeroIntegrationType");
                _XeroIntegrationType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("XeroIntegrationType");
            }
        }
    }
    private int _XeroIntegrationType;
    /// <summary>
    /// The prepayment and write-off account IDs follow the same unguarded nullable-int pattern as
    /// the other Xero account IDs.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroDefaultPrepaymentAccountID {
        get {
            return _XeroDefaultPrepaymentAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroDefaultPrepaymentAccountID");
            _XeroDefaultPrepaymentAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroDefaultPrepaymentAccountID");
        }
    }
    private Nullable<int> _XeroDefaultPrepaymentAccountID;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> XeroDefaultWriteOffAccountID {
        get {
            return _XeroDefaultWriteOffAccountID;
        }
        set {
            this.ReportPropertyChanging("XeroDefaultWriteOffAccountID");
            _XeroDefaultWriteOffAccountID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("XeroDefaultWriteOffAccountID");
        }
    }
    private Nullable<int> _XeroDefaultWriteOffAccountID;
    /// <summary>
    /// This is a non-nullable int key member, so it reads 0 before being assigned. Assigning 0 at
    /// that point hits the guard and raises no notification, while assigning 30 fires both.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public int XeroInvoicesDue {
        get {
            return _XeroInvoicesDue;
        }
        set {
            if ((_XeroInvoicesDue != value)) {
                this.ReportPropertyChanging("XeroInvoicesDue");
                _XeroInvoicesDue = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("XeroInvoicesDue");
            }
        }
    }
    private int _XeroInvoicesDue;
    /// <summary>
    /// Unlike the AutoSMS flags around it, this ID is nullable, so null can be stored. Nothing here
    /// checks it against any list.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> AutoSMSAppMadeTemplateID {
        get {
            return _AutoSMSAppMadeTemplateID;
        }
        set {
            this.ReportPropertyChanging("AutoSMSAppMadeTemplateID");
            _AutoSMSAppMadeTemplateID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("AutoSMSAppMadeTemplateID");
        }
    }
    private Nullable<int> _AutoSMSAppMadeTemplateID;
    /// <summary>
    /// The AutoSMS bool and index properties from here through AutoSMSDoNotSendIndex are all
    /// guarded key members, each defaulting to false or 0.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public bool AutoSMSAppMadeiCalendar {
        get {
            return _AutoSMSAppMadeiCalendar;
        }
        set {
            if ((_AutoSMSAppMadeiCalendar != value)) {
                this.ReportPropertyChanging("AutoSMSAppMadeiCalendar");
                _AutoSMSAppMadeiCalendar = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AutoSMSAppMadeiCalendar");
            }
        }
    }
    private bool _AutoSMSAppMadeiCalendar;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public bool AutoSMSAppointmentMade {
        get {
            return _AutoSMSAppointmentMade;
        }
        set {
            if ((_AutoSMSAppointmentMade != value)) {
                this.ReportPropertyChanging("AutoSMSAppointmentMade");
                _AutoSMSAppointmentMade = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AutoSMSAppointmentMade");
            }
        }
    }
    private bool _AutoSMSAppointmentMade;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public bool AutoSMSAppointmentTypes {
        get {
            return _AutoSMSAppointmentTypes;
        }
        set {
            if ((_AutoSMSAppointmentTypes != value)) {
                this.ReportPropertyChanging("AutoSMSAppointmentTypes");
                _AutoSMSAppointmentTypes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AutoSMSAppointmentTypes");
            }
        }
    }
    private bool _AutoSMSAppointmentTypes;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public bool AutoSMSDoNotSendFollowUp {
        get {
            return _AutoSMSDoNotSendFollowUp;
        }
        set {
            if ((_AutoSMSDoNotSendFollowUp != value)) {
                this.ReportPropertyChanging("AutoSMSDoNotSendFollowUp");
                _AutoSMSDoNotSendFollowUp = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AutoSMSDoNotSendFollowUp");
            }
        }
    }
    private bool _AutoSMSDoNotSendFollowUp;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public int AutoSMSDoNotSendFollowUpIndex {
        get {
            return _AutoSMSDoNotSendFollowUpIndex;
        }
        set {
            // The index is stored separately from the AutoSMSDoNotSendFollowUp flag, and the two
            // setters do not interact. Turning the flag off leaves the index unchanged, and an
            // index can be set while the flag is false.
            if ((_AutoSMSDoNotSendFollowUpIndex != value)) {
                this.ReportPropertyChanging("AutoSMSDoNotSendFollowUpIndex");
                _AutoSMSDoNotSendFollowUpIndex = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AutoSMSDoNotSendFollowUpIndex");
            }
        }
    }
    private int _AutoSMSDoNotSendFollowUpIndex;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public bool AutoSMSDoNotSend {
        get {
            return _AutoSMSDoNotSend;
        }
        set {
            if ((_AutoSMSDoNotSend != value)) {
                this.ReportPropertyChanging("AutoSMSDoNotSend");
                _AutoSMSDoNotSend = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AutoSMSDoNotSend");
            }
        }
    }
    private bool _AutoSMSDoNotSend;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public int AutoSMSDoNotSendIndex {
        get {
            return _AutoSMSDoNotSendIndex;
        }
        set {
            // This index is just as independent of AutoSMSDoNotSend. Any int, including a negative
            // one, is stored.
            if ((_AutoSMSDoNotSendIndex != value)) {
                this.ReportPropertyChanging("AutoSMSDoNotSendIndex");
                _AutoSMSDoNotSendIndex = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AutoSMSDoNotSendIndex");
            }
        }
    }
    private int _AutoSMSDoNotSendIndex;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public bool XeroExcludePatientNames {
        get {
            return _XeroExcludePatientNames;
        }
        set {
            // This flag is only stored here; nothing in this file reads it or changes other
            // properties based on it.
            if ((_XeroExcludePatientNames != value)) {
                this.ReportPropertyChanging("XeroExcludePatientNames");
                _XeroExcludePatientNames = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("XeroExcludePatientNames");
            }
        }
    }
    private bool _XeroExcludePatientNames;
    /// <summary>
    /// The four Whitecoat string properties store whatever they are given, null included. Each can
    /// be set without the others, so a partially filled set of values is accepted.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public string WhitecoatIntegrationKey {
        get {
            return _WhitecoatIntegrationKey;
        }
        set {
            this.ReportPropertyChanging("WhitecoatIntegrationKey");
            _WhitecoatIntegrationKey = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("WhitecoatIntegrationKey");
        }
    }
    private string _WhitecoatIntegrationKey;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public string WhitecoatUserKey {
        get {
            return _WhitecoatUserKey;
        }
        set {
            this.ReportPropertyChanging("WhitecoatUserKey");
            _WhitecoatUserKey = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("WhitecoatUserKey");
        }
    }
    private string _WhitecoatUserKey;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public string WhitecoatPIN {
        get {
            return _WhitecoatPIN;
        }
        set {
            this.ReportPropertyChanging("WhitecoatPIN");
            _WhitecoatPIN = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("WhitecoatPIN");
        }
    }
    private string _WhitecoatPIN;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public string WhitecoatCertificate {
        get {
            return _WhitecoatCertificate;
        }
        set {
            this.ReportPropertyChanging("WhitecoatCertificate");
            _WhitecoatCertificate = StructuralObject.SetValidValue(value, true);
            this.ReportPropertyChanged("WhitecoatCertificate");
        }
    }
    private string _WhitecoatCertificate;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
    public int CancellationRecTypeID {
        get {
            return _CancellationRecTypeID;
        }
        set {
            // This non-nullable int key member is stored without any lookup or range check; it
            // reads 0 until assigned.
            if ((_CancellationRecTypeID != value)) {
                this.ReportPropertyChanging("CancellationRecTypeID");
                _CancellationRecTypeID = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CancellationRecTypeID");
            }
        }
    }
    private int _CancellationRecTypeID;
    /// <summary>
    /// AutoSMSUploadFrequency and AutoSMSFutureSend are nullable ints with no range enforced. Null,
    /// zero and negative numbers are all stored as given.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> AutoSMSUploadFrequency {
        get {
            return _AutoSMSUploadFrequency;
        }
        set {
            this.ReportPropertyChanging("AutoSMSUploadFrequency");
            _AutoSMSUploadFrequency = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("AutoSMSUploadFrequency");
        }
    }
    private Nullable<int> _AutoSMSUploadFrequency;
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> AutoSMSFutureSend {
        get {
            return _AutoSMSFutureSend;
        }
        set {
            this.ReportPropertyChanging("AutoSMSFutureSend");
            _AutoSMSFutureSend = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("AutoSMSFutureSend");
        }
    }
    private Nullable<int> _AutoSMSFutureSend;
    /// <summary>
    /// This nullable int is independent of the Whitecoat string properties above; setting it does
    /// not validate or change them.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<int> WhitecoatUserID {
        get {
            return _WhitecoatUserID;
        }
        set {
            this.ReportPropertyChanging("WhitecoatUserID");
            _WhitecoatUserID = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("WhitecoatUserID");
        }
    }
    private Nullable<int> _WhitecoatUserID;
    /// <summary>
    /// This is the last property in this part of the class. Like the other DateTime columns, it
    /// stores the value unchanged and fires both notifications on every assignment, even when the
    /// date is the same.
    /// </summary>
    [DataMember()]
    [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
    public Nullable<System.DateTime> WhitecoatDate {
        get {
            return _WhitecoatDate;
        }
        set {
            this.ReportPropertyChanging("WhitecoatDate");
            _WhitecoatDate = StructuralObject.SetValidValue(value);
            this.ReportPropertyChanged("WhitecoatDate");
        }
    }
    private Nullable<System.DateTime> _WhitecoatDate;
    #endregion
}
}
