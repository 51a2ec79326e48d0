/*
 * An Entity Framework entity for the FrontDeskModel Audit type: one record of a user's action,
 * with its time, comment, IP address and a Report flag. Each setter stores its value between
 * ReportPropertyChanging and ReportPropertyChanged, so the ObjectContext tracking the object
 * records the edit and can persist it; without either call the change would be hidden from that
 * tracking. Values go through StructuralObject.SetValidValue, which enforces the nullability
 * declared in each attribute. CreateAudit fills the members that may not be null and leaves the
 * time, action, comment and IP address null until they are set.
 */
namespace BookingGateway.Models
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="FrontDeskModel", Name="Audit")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Audit : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Audit object.
        /// </summary>
        public static Audit CreateAudit(int auditID, string userName, bool report)
        {
            // userName must be non-null here. The UserName setter passes isNullable false, so for
            // a null value SetValidValue throws instead of this method returning an Audit.
            Audit audit = new Audit();
            audit.AuditID = auditID;
            audit.UserName = userName;
            audit.Report = report;
            return audit;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// AuditID is the entity key (EntityKeyProperty true), so it identifies the record to the
        /// object context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int AuditID
        {
            get
            {
                return _AuditID;
            }
            set
            {
                // Only the key setter has this guard. Assigning the same AuditID again raises no
                // notifications, while every other setter here reports a change even when the
                // value is unchanged.
                if (_AuditID != value)
                {
                    ReportPropertyChanging("AuditID");
                    _AuditID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AuditID");
                }
            }
        }
        private int _AuditID;
        
        /// <summary>
        /// Nullable: null means no time was recorded, and CreateAudit never sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AuditDateTime
        {
            get
            {
                return _AuditDateTime;
            }
            set
            {
                ReportPropertyChanging("AuditDateTime");
                _AuditDateTime = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AuditDateTime");
            }
        }
        private Nullable<global::System.DateTime> _AuditDateTime;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                // false means null is not allowed, so assigning null throws rather than storing
                // it.
                _UserName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserName");
            }
        }
        private string _UserName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Action
        {
            get
            {
                return _Action;
            }
            set
            {
                ReportPropertyChanging("Action");
                // Action, Comment and IPAddress pass isNullable true, so null is stored as is,
                // unlike UserName.
                _Action = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Action");
            }
        }
        private string _Action;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                ReportPropertyChanging("Comment");
                _Comment = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Comment");
            }
        }
        private string _Comment;
        
        /// <summary>
        /// A non-nullable bool. It is false unless CreateAudit or a caller sets it to true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Report
        {
            get
            {
                return _Report;
            }
            set
            {
                ReportPropertyChanging("Report");
                _Report = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Report");
            }
        }
        private bool _Report;


        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public string IPAddress
        {
            get
            {
                return _IPAddress;
            }
            set
            {
                ReportPropertyChanging("IPAddress");
                _IPAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IPAddress");
            }
        }
        private string _IPAddress;

        #endregion

        }
    }
