/*
 * Builds templated emails and sends them over SMTP. A subclass of EmailTemplate fills in
 * recipient, type, subject and body in its constructor. EmailFutureClassesList does this by
 * loading a stored template and clinic display data from FrontDeskEntities, building text blocks
 * from a list of classes, and replacing #Tag# placeholders. EmailUtility.SendEmail passes the
 * filled template to a background thread. That thread reads SMTP settings from the first
 * BGSystemData row, builds a MimeKit message, sends it with MailKit and writes a success or error
 * record through AuditUtility. SendTestEmail runs the same steps synchronously with settings taken
 * from the config form and returns the outcome as a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using BookingGateway.Models;
using System.Data;
using BookingGateway.Areas.Admin.Models;


namespace BookingGateway.Utilities
{
    /*
     * EMAIL TEMPLATE
     * This class is the base on to which all emails should be built.
     * It contains the fields necessary for sending emails, which can be set in each instance.
     * 
     * For each distinct email to be sent, you should create a new class that extends this one.
     */
    public abstract class EmailTemplate
    {
        // Fields
        private string _recipient;
        /// <summary>
        /// Passed to the audit log as the email's category; EmailFutureClassesList sets it to the
        /// stored template's Name.
        /// </summary>
        private string _emailType;
        private string _subject;
        /// <summary>
        /// Must be non-null before sending, because the send thread calls Replace on it; a null
        /// body ends in the error branch and is logged as a failed email.
        /// </summary>
        private string _body;

        // Constructor
        protected EmailTemplate() {}

        // Properties
        public string Recipient
        {
            get { return _recipient; }
            set { _recipient = value; }
        }
        public string EmailType
        {
            get { return _emailType; }
            set { _emailType = value; }
        }
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }
        public string Body
        {
            get { return _body; }
            set { _body = value; }
        }
    }

    /// <summary>
    /// This email lists the given classes for the registered user, along with their practitioners and locations.
    /// </summary>
    public class EmailFutureClassesList : EmailTemplate
    {
        /// <summary>
        /// Builds the message from the stored template. ClassDesc fills #ClassDescription#.
        /// MultipleClients puts each class's client name above its block. AppDuration adds the
        /// duration to each block.
        /// </summary>
        public EmailFutureClassesList(int ClientID,string EmailAddress,string ClassDesc, List<ClassWithClient> Classes, bool MultipleClients,bool AppDuration)
        {
            string ClassesStringSimple, ListAddressSimple, ListEmailSimple, ListAddressAdvanced, LocationString;
            // The context is created outside the try so that the finally block can always dispose
            // it, including when a lookup below throws.
            FrontDeskEntities context = new FrontDeskEntities(Connection.GetConnectionString());
            string ClientName, ClientSurname, ClientTitle, ClientPreferredName;

            try
            {
                // Single throws if no template row, or more than one, has this ID; the exception
                // reaches the caller after the context is disposed.
                BGEmailTemplate TemplateToUse = context.BGEmailTemplates.Single(m => m.EmailTemplateID == 11);
                // Each of these three queries reads the first BGSystemData row on its own, and
                // First throws if the table is empty.
                string DefaultClinicName = context.BGSystemDatas.Select(s => s.DisplayClinicName).First();
                string DefaultClinicPhone = context.BGSystemDatas.Select(s => s.DisplayClinicPhone).First();
                string DefaultClinicURL = context.BGSystemDatas.Select(s => s.URL).First();

                // A missing client is not an error: the name and phone fields stay empty strings
                // and the email is still built, so tags such as #ClientForename# become blank.
                CLIENT CLIENTObject = context.CLIENTs.FirstOrDefault(m => m.ClientID == ClientID);
                ClientName = String.Empty;
                ClientSurname = String.Empty;
                ClientTitle = String.Empty;
                ClientPreferredName = String.Empty;
                string ClientMobile = String.Empty;
                if(CLIENTObject!=null)
                {
                    ClientName = CLIENTObject.Name;
                    ClientSurname = CLIENTObject.Surname;
                    ClientTitle = CLIENTObject.Title;
                    ClientPreferredName = CLIENTObject.PreferredName;
                    // Picks the number for #ClientPhone#: 2 is the work phone, 3 the mobile, 4 the
                    // fax, and any other value falls back to the home phone.
                    switch(CLIENTObject.PreferredPhone)
                    {
                        case 2:
                            ClientMobile = CLIENTObject.WorkPhone; break;
                        case 3:
                            ClientMobile = CLIENTObject.Mobile;break;
                        case 4:
                            ClientMobile = CLIENTObject.Fax;break;
                        default:
                            ClientMobile = CLIENTObject.HomePhone;break;
                    }
                }
                // The email goes to the address passed in, not to an address read from the client
                // record.
                Recipient = EmailAddress;
                EmailType = TemplateToUse.Name;
                ListAddressSimple = string.Empty;
                ListAddressAdvanced = string.Empty;
                LocationString = string.Empty;
                ClassesStringSimple = string.Empty;
                ListEmailSimple = string.Empty;
                List<string> Addresses = new List<string>();
                List<string> Locations = new List<string>();
                string TagClinicAddress="";
                string TagClinicContactInfo = "";
                // Both counters are used only as first-item flags. Each stays at 1 until the first
                // distinct entry is written, and is then incremented so that later entries get a
                // separator in front of them.
                int OneLocationOnly = 1;
                int count = 1;

                // Example: two classes at location L, one with practitioner P and one with Q.
                // ClassesStringSimple gets two blocks. ListAddressAdvanced becomes "P -
                // L<br/><br/><br/>Q - L<br/><br/>". L is recorded only once in the location
                // strings.
                foreach (ClassWithClient CW in Classes)
                {
                    // Each block has these lines: the date in dd/MM/yyyy, the time in HH:mm (for
                    // example 09:05) plus the optional duration, the description, the practitioner
                    // and the location, followed by a blank line.
                    ClassesStringSimple = ClassesStringSimple + (MultipleClients?CW.ClientName +"\r\n":string.Empty) + CW.ClassTime.ToString("dd/MM/yyyy") + "\r\n" + CW.ClassTime.ToString("HH:mm") + (AppDuration?"Duration: " + CW.Duration.ToString() + "minutes":string.Empty) + "\r\n" + CW.ClassDescription + "\r\n"+ CW.PractitionerName + "\r\n" + CW.Location + "\r\n" + "\r\n";
                    // De-duplicates by practitioner name only. A practitioner who teaches at two
                    // locations is listed once, with the location of their first class in the
                    // list.
                    if (!Addresses.Contains(CW.PractitionerName))
                    {
                        Addresses.Add(CW.PractitionerName);
                        if (count == 1)
                        {
                            ListAddressAdvanced = ListAddressAdvanced + CW.PractitionerName + " - " + CW.Location + "<br/><br/>";
                            count++;
                        }
                        else
                        {
                            ListAddressAdvanced = ListAddressAdvanced + "<br/>" + CW.PractitionerName + " - " + CW.Location + "<br/><br/>";
                        }
                    }
                    // De-duplicates by location name, so the address, phone and email shown for a
                    // location are those of its first class in the list.
                    if (!Locations.Contains(CW.Location))
                    {
                        if(OneLocationOnly==1)
                        {
                            Locations.Add(CW.Location);
                            LocationString += CW.Location;
                            TagClinicAddress += CW.Location;
                            TagClinicAddress += "\r\n" + CW.Address1;
                            TagClinicAddress += "\r\n" + CW.Address2;
                            TagClinicAddress += "\r\n" + CW.Address3;
                            TagClinicContactInfo += CW.Location;
                            TagClinicContactInfo += "\r\n" + CW.Address1;
                            TagClinicContactInfo += "\r\n" + CW.Address2;
                            TagClinicContactInfo += "\r\n" + CW.Address3;
                            TagClinicContactInfo += "\r\n" + CW.LocationPhone;
                            TagClinicContactInfo += "\r\n" + CW.LocationEmail;
                            // ListAddressSimple holds location phone numbers despite its name; it
                            // fills #LocationsPhone#, while ListEmailSimple fills
                            // #LocationsEmail#.
                            ListAddressSimple = ListAddressSimple + CW.Location + ": " + CW.LocationPhone;
                            ListEmailSimple = ListEmailSimple + CW.Location + ": " + CW.LocationEmail;
                            OneLocationOnly++;
                        }
                        else
                        {
                            Locations.Add(CW.Location);
                            LocationString += "\r\n" + CW.Location;
                            TagClinicAddress += "\r\n\r\n" + CW.Location;
                            TagClinicAddress += "\r\n" + CW.Address1;
                            TagClinicAddress += "\r\n" + CW.Address2;
                            TagClinicAddress += "\r\n" + CW.Address3;
                            TagClinicContactInfo += "\r\n\r\n" + CW.Location;
                            TagClinicContactInfo += "\r\n" + CW.Address1;
                            TagClinicContactInfo += "\r\n" + CW.Address2;
                            TagClinicContactInfo += "\r\n" + CW.Address3;
                            TagClinicContactInfo += "\r\n" + CW.LocationPhone;
                            TagClinicContactInfo += "\r\n" + CW.LocationEmail;
                            ListAddressSimple = ListAddressSimple + "\r\n" + CW.Location + ": " + CW.LocationPhone; 
                            ListEmailSimple = ListEmailSimple + "\r\n" + CW.Location + ": " + CW.LocationEmail;
                        }
                    }
                }

                // Each Replace runs on the result of the previous one, so text inserted earlier is
                // also scanned for the tags that follow. #ClientTitleSurname# is filled with
                // title, forename and surname joined by single spaces. #ClientPreferredName# falls
                // back to the forename when no preferred name is set.
                Subject = TemplateToUse.Subject
                    .Replace("#ClinicName#", DefaultClinicName)
                    .Replace("#DisplayClinicName#", DefaultClinicName)
                    .Replace("#ClassDescription#", ClassDesc)
                    .Replace("#ClinicContactInfo#", DefaultClinicPhone)
                    .Replace("#ClientTitleSurname#", ClientTitle + " " + ClientName + " " + ClientSurname)
                    .Replace("#ClientPhone#", ClientMobile)
                    .Replace("#ClientTitle#", ClientTitle)
                    .Replace("#ClientForename#", ClientName)
                    .Replace("#ClientSurname#", ClientSurname)
                    .Replace("#ClientPreferredName#", !String.IsNullOrEmpty(ClientPreferredName) ? ClientPreferredName : ClientName)
                    .Replace("#BookingURL#", DefaultClinicURL);

                // The body supports the location tags as well. #Locations# receives HTML line
                // breaks, while the other multi-line values use CRLF separators.
                Body = TemplateToUse.Body
                    .Replace("#ClinicName#", DefaultClinicName)
                    .Replace("#DisplayClinicName#", DefaultClinicName)
                    .Replace("#ClinicContactInfo#", DefaultClinicPhone)
                    .Replace("#ClassDescription#", ClassDesc)
                    .Replace("#ClassesStringSimple#", ClassesStringSimple)
                    .Replace("#ClientTitleSurname#", ClientTitle + " " + ClientName + " " + ClientSurname)
                    .Replace("#ClientPhone#", ClientMobile)
                    .Replace("#ClientTitle#", ClientTitle)
                    .Replace("#ClientForename#", ClientName)
                    .Replace("#ClientSurname#", ClientSurname)
                    .Replace("#ClientPreferredName#", !String.IsNullOrEmpty(ClientPreferredName) ? ClientPreferredName : ClientName)
                    .Replace("#Locations#", ListAddressAdvanced)
                    .Replace("#LocationsSimple#", LocationString)
                    .Replace("#TagClinicAddress#", TagClinicAddress)
                    .Replace("#BookingURL#", DefaultClinicURL)
                    .Replace("#TagClinicContactInfo#", TagClinicContactInfo)
                    .Replace("#LocationsPhone#", ListAddressSimple)
                    .Replace("#LocationsEmail#", ListEmailSimple);
            }
            finally
            {
                // Runs whether or not the template lookups succeeded, so the context is released
                // on both paths.
                context.Dispose();
            }
        }
    }

    /// <summary>
    /// This is the master emailing class. Each email is sent on a new thread, so the calling
    /// request is never blocked while the email is sent.
    /// </summary>
    public class EmailUtility
    {
        /// <summary>
        /// Wrapper constructor - does nothing, just ensures class is instantiable.
        /// </summary>
        public EmailUtility() { }

        /// <summary>
        /// Template emailer - you should build a SPECIFIC email implementation rather than call this directly.
        /// You MAY use this method, but only for system backup sent emails to predefined, known safe adminstrators; it does not perform
        /// adequate validation for this method to be used for system-wide emailing.
        /// </summary>
        /// <param name="Template">The template to reference for email formatting, containing fields not overridden</param>
        public void SendEmail(EmailTemplate Template)
        {
            // One thread is started per call, and the template is handed over as the thread's
            // start argument. The caller returns at once and gets no result; the outcome appears
            // only in the audit log.
            new System.Threading.Thread(GENERATE_EMAIL_THREAD).Start(Template);
        }

        /// <summary>
        ///  Includes all of the logic for sending an email for the BookingGateway.
        ///  This method is run in a new thread.
        ///  NOTE: Should only be called by EmailUtility.SendEmail().
        /// </summary>
        /// <param name="a">An EmailTemplate</param>
        private void GENERATE_EMAIL_THREAD(object a)
        {
            // The template object is shared with the calling code, so its properties should not be
            // changed after SendEmail is called.
            EmailTemplate Template = (EmailTemplate)a;
            try
            {
                // System settings
                BGSystemData BDS = new FrontDeskEntities(Connection.GetConnectionString()).BGSystemDatas.FirstOrDefault();

                // Body
                MimeMessage message = new MimeMessage();
                // Sender name and address come from the stored SMTP settings. If there is no
                // settings row, BDS is null, the exception is caught below, and the email is
                // logged as an error.
                message.From.Add(new MailboxAddress(BDS.SMTPSenderName, BDS.SMTPSenderEmail));

                // Recipient List
                if (!String.IsNullOrWhiteSpace(Template.Recipient))
                {
                    // Recipient may hold several addresses separated by semicolons. Each part is
                    // trimmed and blank parts are skipped, so "first; ;second" gives two To
                    // entries. An invalid part makes Parse throw, and then the whole send is
                    // logged as an error.
                    var recipient = Template.Recipient.Split(';');
                    foreach (var item in recipient)
                    {
                        var target = item.Trim();
                        if (!String.IsNullOrWhiteSpace(target))
                        {
                            message.To.Add(MailboxAddress.Parse(target));
                        }
                    }
                }

                // BCC List
                if (!String.IsNullOrWhiteSpace(BDS.SMTPBCCEmail))
                {
                    // The BCC list comes from system settings, not from the template, and is
                    // parsed the same way as the recipient list.
                    var sender = BDS.SMTPBCCEmail.Split(';');
                    foreach (var item in sender)
                    {
                        var target = item.Trim();
                        if (!String.IsNullOrWhiteSpace(target))
                        {
                            message.Bcc.Add(MailboxAddress.Parse(target));
                        }
                    }
                }

                // Email Content
                message.Body = new TextPart("html")
                {
                    Text = Template.Body.Replace("#DISPLAYURL#", "<img src=\"cid:" + "img" + "\" width=\"600\" >")
                };
                // The body is sent as HTML, with the #DISPLAYURL# tag turned into an inline image
                // reference. The subject is used exactly as the template built it.
                message.Subject = Template.Subject;

                using (var client = new SmtpClient())
                {
                    // Set Encryption Type
                    SecureSocketOptions SC = SecureSocketOptions.None;
                    // Maps the stored encryption setting: 1 is SSL on connect, 2 is STARTTLS, 3
                    // lets MailKit choose, and any other value means no encryption. The Connect
                    // call below uses port 25 when no port is stored.
                    if (BDS.SMTPEncryption == 1)
                    {
                        SC = SecureSocketOptions.SslOnConnect;
                    }
                    else if (BDS.SMTPEncryption == 2)
                    {
                        SC = SecureSocketOptions.StartTls;
                    }
                    else if (BDS.SMTPEncryption == 3)
                    {
                        SC = SecureSocketOptions.Auto;
                    }

                    // Authenticate and send email
                    client.Connect(BDS.SMTPServerName, BDS.SMTPServerPort ?? 25, SC);

                    // Removing XOAUTH2 means the plain username and password below are never
                    // offered to the server as an OAuth token.
                    client.AuthenticationMechanisms.Remove("XOAUTH2");
                    // Authenticates only when both username and password are non-blank. Otherwise
                    // the message is sent without logging in.
                    if (!String.IsNullOrWhiteSpace(BDS.SMTPUsername) && !String.IsNullOrWhiteSpace(BDS.SMTPPassword))
                    {
                        client.Authenticate(BDS.SMTPUsername, BDS.SMTPPassword);
                    }
                    client.Send(message);
                    // Passing true sends QUIT to the server before closing the connection.
                    client.Disconnect(true);

                    // Log Success
                    AuditUtility A = new AuditUtility();
                    // Reached only after Send has returned, so a success record means the server
                    // accepted the message. The full body is stored with it.
                    A.LogEmailSuccess(Template.Recipient, Template.EmailType, Template.Body);
                }
            }
            catch (Exception)
            {
                // Log Error
                AuditUtility A = new AuditUtility();
                // Any failure, from the settings lookup through sending, ends here. The exception
                // itself is discarded, and only the recipient, type and body are logged.
                A.LogEmailError(Template.Recipient, Template.EmailType, Template.Body);
            }
        }

        /// <summary>
        /// Sends a test email from the config page.
        /// Returns null on success, or an error description otherwise.
        /// </summary>
        /// <param name="CE">The email settings to test</param>
        public string SendTestEmail(ConfigureEmail CE)
        {
            // Runs on the caller's thread. Sender, server, port and credentials come from the
            // submitted form, so they can be tested before they are saved, but the BCC list is
            // still read from the stored settings.
            try
            {
                // System settings
                BGSystemData BDS = new FrontDeskEntities(Connection.GetConnectionString()).BGSystemDatas.FirstOrDefault();

                // Body
                MimeMessage message = new MimeMessage();
                // The test recipient is parsed as a single address, not as a semicolon-separated
                // list.
                message.From.Add(new MailboxAddress(CE.SenderName, CE.SenderEmail));

                // Recipient List
                message.To.Add(MailboxAddress.Parse(CE.TestRecipient));

                // BCC List
                if (!String.IsNullOrWhiteSpace(BDS.SMTPBCCEmail))
                {
                    var sender = BDS.SMTPBCCEmail.Split(';');
                    foreach (var item in sender)
                    {
                        var target = item.Trim();
                        if (!String.IsNullOrWhiteSpace(target))
                        {
                            message.Bcc.Add(MailboxAddress.Parse(target));
                        }
                    }
                }

                // Email Content
                message.Body = new TextPart("html")
                {
                    Text = "<p>This email is to confirm that your system has been successfully registered to be able to send emails.</p><p>Configuring emails is quick and easy: just logon to the admin panel, click on the 'Send Email' option and conifgure this screen with your email details.</p>"
                };
                message.Subject = "Email test - CHECK THIS MESSAGE";

                using (var client = new SmtpClient())
                {
                    // Set Encryption Type
                    SecureSocketOptions SC = SecureSocketOptions.None;
                    // Uses the same encryption mapping as the background sender, so a passing test
                    // matches what real emails will use.
                    if (CE.SMTPEncryption == 1)
                    {
                        SC = SecureSocketOptions.SslOnConnect;
                    }
                    else if (CE.SMTPEncryption == 2)
                    {
                        SC = SecureSocketOptions.StartTls;
                    }
                    else if (CE.SMTPEncryption == 3)
                    {
                        SC = SecureSocketOptions.Auto;
                    }


                    client.Connect(CE.ServerName, CE.ServerPort ?? 25, SC);
                    

                    client.AuthenticationMechanisms.Remove("XOAUTH2");
                    if (!String.IsNullOrWhiteSpace(CE.SenderUsername) && !String.IsNullOrWhiteSpace(CE.SenderPassword))
                    {
                        client.Authenticate(CE.SenderUsername, CE.SenderPassword);
                    }

                    client.Send(message);
                    client.Disconnect(true);
                    // Returning inside the using block still disposes the client. Null tells the
                    // caller that the test succeeded.
                    return null;
                }
            }
            catch (System.Net.Sockets.SocketException s)
            {
                // Connection-level failures include the socket error code and message. Every
                // failure string starts with "Error###".
                return string.Format("Error###Error Code: {0}. Error Details: {1}.", s.ErrorCode, s.Message);
            }
            catch (AuthenticationException a)
            {
                // This is MailKit's AuthenticationException, raised when the server rejects the
                // supplied credentials.
                return string.Format("Error###Error Details: {0}.", a.Message);
            }
            catch (NotSupportedException n)
            {
                return string.Format("Error###Error Details: {0}.", n.Message);
            }
            catch (Exception ex)
            {
                // The general catch must stay last, because the more specific catches above it
                // would otherwise never run.
                return string.Format("Error###Error Details: {0}.", ex.Message);
            }
        }
    }
}
