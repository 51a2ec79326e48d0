/*
 * Maps each SMSReply row of the FrontDeskModel entity model onto an Entity Framework EntityObject,
 * using the same pattern as Profession. Every scalar property keeps its value in a private field.
 * Its setter calls ReportPropertyChanging before the assignment and ReportPropertyChanged after
 * it, so an attached object context records the edit, and routes the value through
 * StructuralObject.SetValidValue, which for strings decides whether null is allowed. ClientID,
 * AppointmentID, PracID and the other links are plain nullable integers, not navigation
 * properties. The seen and hidden flags each have separate time and name properties that no setter
 * fills on its own. CreateSMSReply sets only the non-nullable columns.
 */
namespace BookingGateway.Models
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;


    /// <summary>
    /// This table contains replies that are sent via SMS from clients.    Replies can come at any time, and not necessarily within the context of a reminder.
    /// </summary>
    [Serializable]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="SMSReply")]
    public class SMSReply : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new SMSReply object.
        /// </summary>
        /// <param name="sMSReplyID">Initial value of the SMSReplyID property.</param>
        /// <param name="hidden">Initial value of the Hidden property.</param>
        /// <param name="messageType">Initial value of the MessageType property.</param>
        /// <param name="messageSeen">Initial value of the MessageSeen property.</param>
        /// <param name="autoSMSBalanceMessage">Initial value of the AutoSMSBalanceMessage property.</param>
        public static SMSReply CreateSMSReply(global::System.Int32 sMSReplyID, global::System.Boolean hidden, global::System.Int16 messageType, global::System.Boolean messageSeen, global::System.Boolean autoSMSBalanceMessage)
        {
            // Fills only the five columns that cannot be null; every link, timestamp and text
            // property stays null until assigned, so a reply built here is attached to no client
            // or appointment.
            SMSReply sMSReply = new SMSReply();
            sMSReply.SMSReplyID = sMSReplyID;
            sMSReply.Hidden = hidden;
            sMSReply.MessageType = messageType;
            sMSReply.MessageSeen = messageSeen;
            sMSReply.AutoSMSBalanceMessage = autoSMSBalanceMessage;
            return sMSReply;
        }

        #endregion

        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SMSReplyID
        {
            get
            {
                return _SMSReplyID;
            }
            set
            {
                // Raises the notifications only when the key really changes; Entity Framework
                // throws when a tracked entity reports its key as changing, so assigning the
                // current ID again does nothing.
                if (_SMSReplyID != value)
                {
                    ReportPropertyChanging("SMSReplyID");
                    _SMSReplyID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SMSReplyID");
                }
            }
        }
        private global::System.Int32 _SMSReplyID;

        /// <summary>
        /// An optional link: SetValidValue passes a null Nullable&lt;int&gt; straight through, so a
        /// reply may be stored without any client.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ClientID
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
        private global::System.Nullable<global::System.Int32> _ClientID;

        /// <summary>
        /// Set independently of ClientID; nothing in this class checks that the appointment belongs
        /// to that client.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> AppointmentID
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
        private global::System.Nullable<global::System.Int32> _AppointmentID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MessageText
        {
            get
            {
                return _MessageText;
            }
            set
            {
                // Passing true lets a null text be stored instead of throwing, matching
                // IsNullable=true on the column.
                ReportPropertyChanging("MessageText");
                _MessageText = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MessageText");
            }
        }
        private global::System.String _MessageText;

        /// <summary>
        /// MessageSent and MessageReceived are separate optional times; no check here requires one
        /// when the other is set, or keeps them in order.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MessageSent
        {
            get
            {
                return _MessageSent;
            }
            set
            {
                ReportPropertyChanging("MessageSent");
                _MessageSent = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MessageSent");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MessageSent;

        /// <summary>
        /// Stored exactly as assigned, with no time-zone conversion in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MessageReceived
        {
            get
            {
                return _MessageReceived;
            }
            set
            {
                ReportPropertyChanging("MessageReceived");
                _MessageReceived = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MessageReceived");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MessageReceived;

        /// <summary>
        /// Another optional integer; like every non-key setter, its setter reports a change even
        /// when the value is unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MessageID
        {
            get
            {
                return _MessageID;
            }
            set
            {
                ReportPropertyChanging("MessageID");
                _MessageID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MessageID");
            }
        }
        private global::System.Nullable<global::System.Int32> _MessageID;

        /// <summary>
        /// Setting MessageSeen does not fill MessageSeenTime or MessageSeenBy, because each setter
        /// touches only its own field; the three agree only when they are assigned together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> MessageSeenTime
        {
            get
            {
                return _MessageSeenTime;
            }
            set
            {
                ReportPropertyChanging("MessageSeenTime");
                _MessageSeenTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MessageSeenTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _MessageSeenTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MessageSeenBy
        {
            get
            {
                return _MessageSeenBy;
            }
            set
            {
                // Passing true allows a null name; a non-null string is stored as given, with no
                // length check in this class.
                ReportPropertyChanging("MessageSeenBy");
                _MessageSeenBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MessageSeenBy");
            }
        }
        private global::System.String _MessageSeenBy;

        /// <summary>
        /// Non-nullable and required by CreateSMSReply; an object made with new SMSReply() starts
        /// with Hidden false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Hidden
        {
            get
            {
                return _Hidden;
            }
            set
            {
                ReportPropertyChanging("Hidden");
                _Hidden = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Hidden");
            }
        }
        private global::System.Boolean _Hidden;

        /// <summary>
        /// A 16-bit field to match the column, so values outside -32768 to 32767 cannot be
        /// assigned; the class gives no meaning to particular values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 MessageType
        {
            get
            {
                return _MessageType;
            }
            set
            {
                ReportPropertyChanging("MessageType");
                _MessageType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MessageType");
            }
        }
        private global::System.Int16 _MessageType;

        /// <summary>
        /// Paired with MessageSeenTime and MessageSeenBy; it is non-nullable, so it defaults to
        /// false on a new object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean MessageSeen
        {
            get
            {
                return _MessageSeen;
            }
            set
            {
                ReportPropertyChanging("MessageSeen");
                _MessageSeen = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MessageSeen");
            }
        }
        private global::System.Boolean _MessageSeen;

        /// <summary>
        /// HiddenTime and HiddenBy mirror the seen pair for the Hidden flag and are likewise left
        /// null unless assigned alongside it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> HiddenTime
        {
            get
            {
                return _HiddenTime;
            }
            set
            {
                ReportPropertyChanging("HiddenTime");
                _HiddenTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("HiddenTime");
            }
        }
        private global::System.Nullable<global::System.DateTime> _HiddenTime;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String HiddenBy
        {
            get
            {
                return _HiddenBy;
            }
            set
            {
                ReportPropertyChanging("HiddenBy");
                // Passing true allows null, so a hidden reply can lack a recorded name.
                _HiddenBy = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("HiddenBy");
            }
        }
        private global::System.String _HiddenBy;

        /// <summary>
        /// Stored as free text; no format or length check happens here, and null is accepted.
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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> FDMsgID
        {
            // An optional integer kept separate from MessageID; this class never relates the two.
            get
            {
                return _FDMsgID;
            }
            set
            {
                ReportPropertyChanging("FDMsgID");
                _FDMsgID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FDMsgID");
            }
        }
        private global::System.Nullable<global::System.Int32> _FDMsgID;

        /// <summary>
        /// Because the type is Nullable&lt;int&gt;, null and zero stay distinct values here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> MobileMatches
        {
            get
            {
                return _MobileMatches;
            }
            set
            {
                ReportPropertyChanging("MobileMatches");
                _MobileMatches = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MobileMatches");
            }
        }
        private global::System.Nullable<global::System.Int32> _MobileMatches;

        /// <summary>
        /// An optional ID held as a bare integer with no navigation property, so no related entity
        /// is loaded through it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> PracID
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
        private global::System.Nullable<global::System.Int32> _PracID;

        /// <summary>
        /// Nullable, so a reply need not record any template.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> InvalidSMSTemplateID
        {
            get
            {
                return _InvalidSMSTemplateID;
            }
            set
            {
                ReportPropertyChanging("InvalidSMSTemplateID");
                _InvalidSMSTemplateID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InvalidSMSTemplateID");
            }
        }
        private global::System.Nullable<global::System.Int32> _InvalidSMSTemplateID;

        /// <summary>
        /// The last non-nullable column and the fifth value CreateSMSReply requires; it defaults to
        /// false when an object is built without it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AutoSMSBalanceMessage
        {
            get
            {
                return _AutoSMSBalanceMessage;
            }
            set
            {
                ReportPropertyChanging("AutoSMSBalanceMessage");
                _AutoSMSBalanceMessage = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AutoSMSBalanceMessage");
            }
        }
        private global::System.Boolean _AutoSMSBalanceMessage;

        #endregion

    }
}
