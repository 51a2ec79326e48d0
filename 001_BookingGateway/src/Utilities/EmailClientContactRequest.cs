/*
 * Builds the client contact request email from stored template 4 by filling its placeholder tokens
 * with clinic settings and client details. Both constructors open a FrontDeskEntities context and
 * read the clinic name, phone, URL and recipient from the first BGSystemDatas row. They then set
 * EmailType, Recipient, Subject and Body through chained Replace calls. One constructor takes a
 * stored client by ID; the other splits a free-text name into title, first and last parts. The
 * email goes to the system recipient rather than the client, and only the body receives
 * [CONTACTTIMES].
 */
using BookingGateway.Models;
using MimeKit;
using System;
using System.Data.Entity;
using System.Linq;

namespace BookingGateway.Utilities
{
    public class EmailClientContactRequest : EmailTemplate
    {
        /// <summary>
        /// Stored-client path: every name token comes from the CLIENT row, and [CLIENTNAME] joins
        /// title, first name and surname with spaces, e.g. "Mrs Ann Lee".
        /// </summary>
        public EmailClientContactRequest(Int32 ClientID, string ContactPhone, string ContactTimes, string BookingLocation)
        {
            BGEmailTemplate BED;
            string DisplayClinicName;
            string DisplayClinicPhone;
            string URL;
            CLIENT ClientObject;

            using (FrontDeskEntities CEF = new FrontDeskEntities(Connection.GetConnectionString()))
            {
                // Single throws if template 4 is absent, so no partial email is built.
                BED = CEF.BGEmailTemplates.Single(x => x.EmailTemplateID == 4); // Client Contact Request Email

                // Each setting is read by its own query from the first BGSystemDatas row, and
                // First throws if that table is empty.
                DisplayClinicName = CEF.BGSystemDatas.Select(x => x.DisplayClinicName).First();
                DisplayClinicPhone = CEF.BGSystemDatas.Select(x => x.DisplayClinicPhone).First();
                URL = CEF.BGSystemDatas.Select(x => x.URL).First();
                // Single throws when no client has this ID, unlike the password reset email, which
                // tolerates a missing client.
                ClientObject = CEF.CLIENTs.Single(x => x.ClientID == ClientID);

                EmailType = BED.Name;
                Recipient = CEF.BGSystemDatas.Select(x => x.EmailRecipient).First();
                // Each Replace runs on the result of the one before. Both [CLINICNAME] and
                // [CLIINCNAME] map to the clinic name. [CLIENTPREF] falls back to the first name
                // when PreferredName is null or empty. A null replacement value, such as a null
                // ContactPhone, removes its token.
                Subject = BED.Subject.Replace("[CLINICNAME]", DisplayClinicName).Replace("[CLIINCNAME]", DisplayClinicName).Replace("[CLINICPHONE]", DisplayClinicPhone).Replace("[CLIENTNAME]", ClientObject.Title + " " + ClientObject.Name + " " + ClientObject.Surname).Replace("[CLIENTPHONE]", ContactPhone).Replace("[CLIENTTITLE]", ClientObject.Title).Replace("[CLIENTFIRST]", ClientObject.Name).Replace("[CLIENTLAST]", ClientObject.Surname).Replace("[CLIENTPREF]", !String.IsNullOrEmpty(ClientObject.PreferredName) ? ClientObject.PreferredName : ClientObject.Name).Replace("[URL]", URL).Replace("[LOCATION]", BookingLocation);
                // The body uses the subject's replacements plus [CONTACTTIMES].
                Body = BED.Body.Replace("[CLINICNAME]", DisplayClinicName).Replace("[CLIINCNAME]", DisplayClinicName).Replace("[CLINICPHONE]", DisplayClinicPhone).Replace("[CLIENTNAME]", ClientObject.Title + " " + ClientObject.Name + " " + ClientObject.Surname).Replace("[CLIENTPHONE]", ContactPhone).Replace("[CONTACTTIMES]", ContactTimes).Replace("[CLIENTTITLE]", ClientObject.Title).Replace("[CLIENTFIRST]", ClientObject.Name).Replace("[CLIENTLAST]", ClientObject.Surname).Replace("[CLIENTPREF]", !String.IsNullOrEmpty(ClientObject.PreferredName) ? ClientObject.PreferredName : ClientObject.Name).Replace("[URL]", URL).Replace("[LOCATION]", BookingLocation);
            }
        }

        /// <summary>
        /// Free-text path: the client name is parsed locally and no client row is looked up.
        /// </summary>
        public EmailClientContactRequest(string ClientName, string ContactPhone, string ContactTimes, string BookingLocation)
        {
            BGEmailTemplate BED;
            string DisplayClinicName;
            string DisplayClinicPhone;
            string URL;
            string[] Parts;

            string FirstName;
            string LastName;
            string Title;

            // Entries are matched case-sensitively against the first space-separated word only.
            string[] TitleArray = { "Mr", "Mrs", "Miss", "Ms", "Dr", "Prof", "Mx", "Cllr", "Cl", "Hon", "Lt Cdr", "Rev", "Brig", "Capt" };

            using (FrontDeskEntities CEF = new FrontDeskEntities(Connection.GetConnectionString()))
            {
                BED = CEF.BGEmailTemplates.Single(x => x.EmailTemplateID == 4); // Client Contact Request Email

                DisplayClinicName = CEF.BGSystemDatas.Select(x => x.DisplayClinicName).First();
                DisplayClinicPhone = CEF.BGSystemDatas.Select(x => x.DisplayClinicPhone).First();
                URL = CEF.BGSystemDatas.Select(x => x.URL).First();

                // A null name becomes empty so Split can run. Split then yields one empty part,
                // and case 1 leaves every name part empty.
                if (ClientName == null) { ClientName = String.Empty; }
                // Splitting is on single spaces, so repeated spaces produce empty parts that still
                // count toward the length.
                Parts = ClientName.Split(' ');

                Title = String.Empty;
                FirstName = String.Empty;
                LastName = String.Empty;

                switch (Parts.Length)
                {
                    case 1: { FirstName = Parts[0]; break; }
                    case 2:
                        {
                            // "Dr Smith" gives Title "Dr" and LastName "Smith" but leaves
                            // FirstName empty, which also empties [CLIENTPREF].
                            if (TitleArray.Contains(Parts[0])) { Title = Parts[0]; LastName = Parts[1]; } // Title + Lastname
                            else { FirstName = Parts[0]; LastName = Parts[1]; } // First + Last
                            break;
                        }
                    case 3:
                        {
                            // Without a title, "Ann Marie Lee" gives FirstName "Ann" and LastName
                            // "Marie Lee".
                            if (TitleArray.Contains(Parts[0])) { Title = Parts[0]; FirstName = Parts[1]; LastName = Parts[2]; } // Title + First + Last
                            else { FirstName = Parts[0]; LastName = Parts[1] + " "; LastName += Parts[2]; } // First + First + Last
                            break;
                        }
                    case 4:
                    default:
                        {
                            // With four or more parts and a title, every part from index 2 onward
                            // is appended to LastName with a space after it. For example, "Mr John
                            // Paul Smith" gives Title "Mr", FirstName "John" and LastName "Paul
                            // Smith " with a trailing space. Without a title, everything after the
                            // first part goes to LastName the same way.
                            if (TitleArray.Contains(Parts[0])) { Title = Parts[0]; FirstName = Parts[1]; for (int i = 3; i <= Parts.Length; i++) { LastName += Parts[(i - 1)] + " "; } } // Title + First + First + Surname
                            else { FirstName = Parts[0]; for (int i = 2; i <= Parts.Length; i++) { LastName += Parts[(i - 1)] + " "; } } // First + Multiple First + Surname
                            break;
                        }
                }

                EmailType = BED.Name;
                Recipient = CEF.BGSystemDatas.Select(x => x.EmailRecipient).First();
                // [CLIENTNAME] gets the name exactly as typed. [CLIENTPREF] gets the parsed first
                // name, since no stored preferred name exists on this path.
                Subject = BED.Subject.Replace("[CLINICNAME]", DisplayClinicName).Replace("[CLIINCNAME]", DisplayClinicName).Replace("[CLINICPHONE]", DisplayClinicPhone).Replace("[CLIENTNAME]", ClientName).Replace("[CLIENTPHONE]", ContactPhone).Replace("[CLIENTTITLE]", Title).Replace("[CLIENTFIRST]", FirstName).Replace("[CLIENTLAST]", LastName).Replace("[CLIENTPREF]", FirstName).Replace("[URL]", URL).Replace("[LOCATION]", BookingLocation);
                Body = BED.Body.Replace("[CLINICNAME]", DisplayClinicName).Replace("[CLIINCNAME]", DisplayClinicName).Replace("[CLINICPHONE]", DisplayClinicPhone).Replace("[CLIENTNAME]", ClientName).Replace("[CLIENTPHONE]", ContactPhone).Replace("[CONTACTTIMES]", ContactTimes).Replace("[CLIENTTITLE]", Title).Replace("[CLIENTFIRST]", FirstName).Replace("[CLIENTLAST]", LastName).Replace("[CLIENTPREF]", FirstName).Replace("[URL]", URL).Replace("[LOCATION]", BookingLocation);
            }
        }
    }
}
