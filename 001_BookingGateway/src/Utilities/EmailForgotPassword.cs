/*
 * Builds the password reset email from stored template 2, addressed to the recipient passed in and
 * carrying the reset code. It reads clinic settings from the first BGSystemDatas row and, when the
 * client exists, the client's names and preferred phone. It then fills the template tokens through
 * chained Replace calls. A missing client does not stop the email; every client token is filled
 * with empty text instead.
 */
using BookingGateway.Models;
using MimeKit;
using System;
using System.Data.Entity;
using System.Linq;

namespace BookingGateway.Utilities
{
    public class EmailForgotPassword : EmailTemplate
    {
        public EmailForgotPassword(Int32 ClientID, string Recipient, string ResetCode)
        {
            BGEmailTemplate BED;
            string DisplayClinicName;
            string DisplayClinicPhone;
            string URL;
            CLIENT ClientObject;

            using (FrontDeskEntities CEF = new FrontDeskEntities(Connection.GetConnectionString()))
            {
                // Single throws if template 2 is absent, and each First throws if BGSystemDatas is
                // empty.
                BED = CEF.BGEmailTemplates.Single(x => x.EmailTemplateID == 2); // Password Reset Email

                DisplayClinicName = CEF.BGSystemDatas.Select(x => x.DisplayClinicName).First();
                DisplayClinicPhone = CEF.BGSystemDatas.Select(x => x.DisplayClinicPhone).First();
                URL = CEF.BGSystemDatas.Select(x => x.URL).First();
                // FirstOrDefault returns null for an unknown ID, so the defaults below stay in
                // place.
                ClientObject = CEF.CLIENTs.Where(x => x.ClientID == ClientID).FirstOrDefault();

                // These defaults apply when no client row is found, in which case [CLIENTNAME]
                // becomes two spaces from the joins.
                string Name = String.Empty;
                string Surname = String.Empty;
                string Title = String.Empty;
                string Preferred = String.Empty;
                string Phone = Phone = String.Empty;

                if (ClientObject != null)
                {
                    Name = ClientObject.Name;
                    Surname = ClientObject.Surname;
                    Title = ClientObject.Title;
                    Preferred = ClientObject.PreferredName;

                    // PreferredPhone selects which stored number fills [CLIENTPHONE].
                    switch (ClientObject.PreferredPhone)
                    {
                        case 2: { Phone = ClientObject.WorkPhone; break; } // Work
                        case 3: { Phone = ClientObject.Mobile; break; } // Mobile
                        case 4: { Phone = ClientObject.Fax; break; } // Fax
                        default: { Phone = ClientObject.HomePhone; break; } // Home or unknown
                    }
                }

                // The this qualifier is needed because the parameter of the same name hides the
                // inherited member.
                this.Recipient = Recipient;
                EmailType = BED.Name;
                Subject = BED.Subject.Replace("[CLINICNAME]", DisplayClinicName).Replace("[CLIINCNAME]", DisplayClinicName).Replace("[CLINICPHONE]", DisplayClinicPhone).Replace("[CLIENTNAME]", Title + " " + Name + " " + Surname).Replace("[CLIENTPHONE]", Phone).Replace("[CLIENTTITLE]", Title).Replace("[CLIENTFIRST]", Name).Replace("[CLIENTLAST]", Surname).Replace("[CLIENTPREF]", !String.IsNullOrEmpty(Preferred) ? Preferred : Name ).Replace("[URL]", URL);
                // Only the body substitutes [PASSWORDRESETCODE], so the subject leaves that token
                // as written. String.Format with "{0}" turns a null code into an empty string
                // before the replacement.
                Body = BED.Body.Replace("[PASSWORDRESETCODE]", String.Format("{0}", ResetCode)).Replace("[CLINICNAME]", DisplayClinicName).Replace("[CLIINCNAME]", DisplayClinicName).Replace("[CLINICPHONE]", DisplayClinicPhone).Replace("[CLIENTNAME]", Title + " " + Name + " " + Surname).Replace("[CLIENTPHONE]", Phone).Replace("[CLIENTTITLE]", Title).Replace("[CLIENTFIRST]", Name).Replace("[CLIENTLAST]", Surname).Replace("[CLIENTPREF]", !String.IsNullOrEmpty(Preferred) ? Preferred : Name ).Replace("[URL]", URL);
            }
        }
    }
}
