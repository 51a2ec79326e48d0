using System;
using System.ComponentModel.DataAnnotations;

namespace BookingGateway.Areas.Admin.Models
{
    /// <summary>
    /// Outgoing mail server settings. There are no validation attributes, so every field may bind
    /// empty. Any rule about which fields must be filled is not enforced by this model.
    /// </summary>
    public class ConfigureEmail
    {
        #region Fields (10)

        string _serverName;
        /// <summary>
        /// Nullable so a blank port field binds to null instead of failing. Callers must choose a
        /// port when it is null.
        /// </summary>
        int? _serverPort;
        string _senderEmail;
        string _senderUsername;
        /// <summary>
        /// Held as plain text on the model and carries no DataType.Password hint, so how it renders
        /// depends on the view.
        /// </summary>
        string _senderPassword;
        string _senderName;
        /// <summary>
        /// The label allows more than one address in this single string. Splitting and checking the
        /// list is left to the caller.
        /// </summary>
        string _BCCEmail;
        /// <summary>
        /// An int with no enum or range check. It defaults to 0 when the field is not posted, so 0
        /// must be a meaningful setting for whoever reads it.
        /// </summary>
        int _SMTPEncryption;
        /// <summary>
        /// Has no Display attribute. Its label comes from the view or falls back to the property
        /// name.
        /// </summary>
        string _testRecipient;
        /// <summary>
        /// Defaults to false when the field is absent from the post, because a bool cannot be null.
        /// </summary>
        bool _advancedSettings;
        #endregion Fields
        #region Properties (10)

        /// <summary>
        /// Gets or sets the BCC email.
        /// </summary>
        [Display(Name = "BCC Email Address(es)")]
        public string BCCEmail
        {
            get { return _BCCEmail; }
            set { _BCCEmail = value; }
        }

        /// <summary>
        /// Gets or sets the name of the server.
        /// </summary>
        [Display(Name = "SMTP Server Name")]
        public string ServerName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }

        /// <summary>
        /// Gets or sets the server port.
        /// </summary>
        [Display(Name = "SMTP Server Port")]
        public int? ServerPort
        {
            get { return _serverPort; }
            set { _serverPort = value; }
        }

        /// <summary>
        /// Gets or sets the sender email.
        /// </summary>
        [Display(Name = "Sender Email Address")]
        public string SenderEmail
        {
            get { return _senderEmail; }
            set { _senderEmail = value; }
        }

        /// <summary>
        /// Gets or sets the sender password.
        /// </summary>
        [Display(Name = "Password")]
        public string SenderPassword
        {
            get { return _senderPassword; }
            set { _senderPassword = value; }
        }

        /// <summary>
        /// Gets or sets the name of the sender.
        /// </summary>
        [Display(Name = "Sender Display Name")]
        public string SenderName
        {
            get { return _senderName; }
            set { _senderName = value; }
        }

        /// <summary>
        /// Gets or sets the sender username.
        /// </summary>
        [Display(Name = "Username")]
        public string SenderUsername
        {
            get { return _senderUsername; }
            set { _senderUsername = value; }
        }

        /// <summary>
        /// Gets or sets the SMTP encryption.
        /// </summary>
        [Display(Name = "Encryption Type")]
        public int SMTPEncryption
        {
            get { return _SMTPEncryption; }
            set { _SMTPEncryption = value; }
        }

        /// <summary>
        /// Gets or sets the test recipient.
        /// </summary>
        /// <value>
        /// The test recipient.
        /// </value>
        public string TestRecipient
        {
            get { return _testRecipient; }
            set { _testRecipient = value; }
        }

        /// <summary>
        /// Gets or sets the advanced settings.
        /// </summary>
        /// <value>
        /// The advanced settings.
        /// </value>
        [Display(Name = "Advanced settings")]
        public bool AdvancedSettings
        {
            get { return _advancedSettings; }
            set { _advancedSettings = value; }
        }

        #endregion Properties
    }
}
