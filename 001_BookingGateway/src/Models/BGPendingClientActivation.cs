/*
 * Models one email-activation row for a pending client as an Entity Framework entity whose key is
 * made of both the client id and the activation code. The row can be reached from the client's
 * BGPendingClientActivations collection or, from this side, through the BGPendingClient and
 * BGPendingClientReference navigation properties.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace BookingGateway.Models
{
    [Serializable]
    [EdmEntityType(NamespaceName = "FrontDeskModel", Name = "BGPendingClientActivation")]
    [DataContract(IsReference = true)]
    public partial class BGPendingClientActivation : EntityObject
    {
        #region Static
        /// <summary>
        /// Create a new BGPendingClientActivation object.
        /// </summary>
        /// <param name="pendingClientID">Initial value of the PendingClientID property.</param>
        /// <param name="activationCode">Initial value of the ActivationCode property.</param>
        public static BGPendingClientActivation CreateBGPendingClientActivation(int pendingClientID, string activationCode)
        {
            // Factory that fills both key parts; the navigation reference is left unset.
            BGPendingClientActivation bGPendingClientActivation = new BGPendingClientActivation();
            bGPendingClientActivation.PendingClientID = pendingClientID;
            bGPendingClientActivation.ActivationCode = activationCode;
            return bGPendingClientActivation;
        }
        #endregion

        #region Primitive Properties

        /// <summary>
        /// First part of the composite key; it also matches the pending client's id.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int PendingClientID
        {
            get { return _PendingClientID; }
            set
            {
                // The setter skips the hooks and notifications when the value is unchanged.
                if (_PendingClientID != value)
                {
                    OnPendingClientIDChanging(value);
                    ReportPropertyChanging("PendingClientID");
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
        /// Second key part, so a single client can own several rows as long as their codes differ.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public string ActivationCode
        {
            get { return _ActivationCode; }
            set
            {
                if (_ActivationCode != value)
                {
                    OnActivationCodeChanging(value);
                    ReportPropertyChanging("ActivationCode");
                    // The false argument means a null code is refused.
                    _ActivationCode = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ActivationCode");
                    OnActivationCodeChanged();
                }
            }
        }
        private string _ActivationCode;
        partial void OnActivationCodeChanging(string value);
        partial void OnActivationCodeChanged();
        #endregion

        #region Navigation Properties

        [DataMember]
        [global::System.Xml.Serialization.XmlIgnoreAttribute] // disables XML serialization
        [global::System.Xml.Serialization.SoapIgnoreAttribute] // disables SOAP serialization
        [EdmRelationshipNavigationProperty("FrontDeskModel", "FK_BGPendingClientActivation_BGPendingClient", "BGPendingClient")]
        public BGPendingClient BGPendingClient
        {
            get
            {
                // Returns the related client or null, read through the reference's Value each
                // time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BGPendingClient>("FrontDeskModel.FK_BGPendingClientActivation_BGPendingClient", "BGPendingClient").Value;
            }
            // Assigning here sets the Value of the same reference, which links this row to a
            // different client.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BGPendingClient>("FrontDeskModel.FK_BGPendingClientActivation_BGPendingClient", "BGPendingClient").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself; Browsable(false) hides it from property designers.
        /// </summary>
        [DataMember]
        [Browsable(false)]
        public EntityReference<BGPendingClient> BGPendingClientReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BGPendingClient>("FrontDeskModel.FK_BGPendingClientActivation_BGPendingClient", "BGPendingClient");
            }
            set
            {
                // A null assignment is ignored; otherwise the given reference becomes the initial
                // related reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BGPendingClient>("FrontDeskModel.FK_BGPendingClientActivation_BGPendingClient", "BGPendingClient", value);
                }
            }
        }
        #endregion
    }
}
