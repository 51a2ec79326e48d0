/*
 * Builds an appointment receipt email by loading a stored template and filling its placeholder
 * tokens with clinic, client, location and appointment values. All of these are read through one
 * FrontDeskEntities context, which is opened and disposed inside the constructor. The constructor
 * sets Recipient, EmailType, Subject and Body on the EmailTemplate base, so the object is complete
 * once constructed. Subject and Body get the same substitutions, except that %ClinicAddress% is
 * filled only in the body.
 */
using System;
using System.Linq;
using System.Data.Entity;
using BookingGateway.Models;
using BookingGateway.Utilities;

namespace BookingGateway.Utilities
{
    public class EmailAppointmentReceipt : EmailTemplate
    {
        public EmailAppointmentReceipt(int ClientID, string Recipient, Appointment App)
        {
            using (FrontDeskEntities frontDesk = new FrontDeskEntities(Connection.GetConnectionString()))
            {
                // Single throws unless exactly one template row has ID 3, so a missing or
                // duplicated row makes the constructor fail.
                BGEmailTemplate emailTemplate = frontDesk.BGEmailTemplates.Single(x => x.EmailTemplateID == 3);

                // Each of these three values comes from its own query that takes the first
                // BGSystemData row, and First throws if that table is empty.
                string clinicName = frontDesk.BGSystemDatas.Select(x => x.DisplayClinicName ).First();
                string clinicPhone = frontDesk.BGSystemDatas.Select(x => x.DisplayClinicPhone).First();
                string clinicURL = frontDesk.BGSystemDatas.Select(x => x.URL).First();

                // Two-step lookup: the inner query finds the first practice whose PracID equals
                // the appointment's PractitionerID, and the outer one takes the location carrying
                // that practice's PhysicalLocationID.
                PhysicalLocation physicalLocation = frontDesk.PhysicalLocations.FirstOrDefault(x => x.PhysicalLocationID == frontDesk.Practices.FirstOrDefault(m => m.PracID == App.PractitionerID).PhysicalLocationID);

                // When no client matches, client is null, and the name, title and phone
                // placeholders then resolve to the empty strings set below.
                CLIENT client = frontDesk.CLIENTs.FirstOrDefault(x => x.ClientID == ClientID);

                //Init
                string Name = string.Empty;
                string Surname = string.Empty;
                string Title = string.Empty;
                string PreferredName = string.Empty;
                string DisplayPhone = string.Empty;

                if (client != null){

                    Name = client.Name;
                    Surname = client.Surname;
                    Title = client.Title;
                    PreferredName = client.PreferredName;

                    //Populate Display Number
                    switch (client.PreferredPhone)
                    { 
                        // PreferredPhone picks the displayed number: 2 gives work, 3 mobile and 4
                        // fax, while any other value, such as 0 or 1, falls back to HomePhone.
                        case 2:
                            DisplayPhone = client.WorkPhone ;
                            break ;
                        case 3:
                            DisplayPhone = client.Mobile ;
                            break;
                        case 4:
                            DisplayPhone = client.Fax ;
                            break ;
                        default :
                            DisplayPhone = client.HomePhone;
                            break ;
                    }
                
                }
         
                //Address
                string ClinicAddress1 = string.Empty;
                string ClinicAddress2 = string.Empty;
                string ClinicAddress3 = string.Empty;

                // AddressOption chooses the address source: 1 and any unlisted value both read the
                // first SystemData row, 2 reads the location's practice group, and 3 reads the
                // location's own fields.
                switch (physicalLocation.AddressOption)
                {
                    case 1:
                        //Default Address
                        var defaultAddress = frontDesk.SystemDatas.Select(x => new { x.Address1, x.Address2, x.Address3 }).First();
                        // Every part gets a trailing newline even when it is empty, so the joined
                        // address always spans three lines.
                        ClinicAddress1 = defaultAddress.Address1 + Environment.NewLine;
                        ClinicAddress2 = defaultAddress.Address2 + Environment.NewLine;
                        ClinicAddress3 = defaultAddress.Address3 + Environment.NewLine;
                        break;
                    case 2:
                        //Practice Group
                        var pGroup = frontDesk.PGroups.Single(x => x.PGroupID == physicalLocation.PracticeGroupID);
                        ClinicAddress1 = pGroup.Address1 + Environment.NewLine;
                        ClinicAddress2 = pGroup.Address2 + Environment.NewLine;
                        ClinicAddress3 = pGroup.Address3 + Environment.NewLine;
                        break;
                    case 3:
                        //Physical Location
                        ClinicAddress1 = physicalLocation.Address1 + Environment.NewLine;
                        ClinicAddress2 = physicalLocation.Address2 + Environment.NewLine;
                        ClinicAddress3 = physicalLocation.Address3 + Environment.NewLine;
                        break;
                    default :
                        var systemAddress = frontDesk.SystemDatas.Select(x => new { x.Address1, x.Address2, x.Address3 }).First();
                        ClinicAddress1 = systemAddress.Address1 + Environment.NewLine;
                        ClinicAddress2 = systemAddress.Address2 + Environment.NewLine;
                        ClinicAddress3 = systemAddress.Address3 + Environment.NewLine;
                        break ;
                }

                // For example, parts "1 Main St", "Suite 2" and "" join to "1 Main St", newline,
                // "Suite 2", newline, newline.
                string ClinincAddress = ClinicAddress1 + ClinicAddress2 + ClinicAddress3;

                this.Recipient = Recipient;
                this.EmailType = emailTemplate.Name;
                // %ClientTitleInitialSurname% joins title, name and surname with single spaces, so
                // an empty title gives a leading space, as in " Ann Lee". A null or empty
                // preferred name falls back to Name. "hh:mm tt" renders 12-hour time with an AM/PM
                // marker, and the date format renders weekday, two-digit day, full month name and
                // year. String.Replace with a null value removes the token.
                this.Subject = 
                    emailTemplate.Subject
                      .Replace("%BusinessName%", clinicName)
                      .Replace("%BusinessNameAfterThanks%", clinicName)
                      .Replace("%BusinessPhone%", clinicPhone)
                      .Replace("%ClientTitleInitialSurname%", Title + ' ' + Name + ' ' + Surname)
                      .Replace("%ClientDisplayNumber%", DisplayPhone)
                      .Replace("%ClientTitle%", Title)
                      .Replace("%ClientName%", Name)
                      .Replace("%ClientLastname%", Surname)
                      .Replace("%ClientPreferredName%", string.IsNullOrEmpty(PreferredName) ? Name : PreferredName)
                      .Replace("%URL%", clinicURL)
                      .Replace("%PtAppTime%", App.AppTime.ToString("hh:mm tt"))
                      .Replace("%PtAppLength%", new ClinicUtility().GetAppointmentDuration(App.AppointmentID, App.PractitionerID).ToString() + " Minutes")
                      .Replace("%PtAppDate%", App.AppTime.ToString("dddd, dd MMMM, yyy"))
                      .Replace("%AppointmentResource%", App.PractitionerName)
                      .Replace("%AppointmentType%", App.LocationName)
                      .Replace("%ClinicEmail%", physicalLocation.ContactEmail)
                      .Replace("%ClinicPhone%", physicalLocation.ContactPhone);


                // The body repeats the subject's substitutions in a different order and also fills
                // %ClinicAddress%. It calls GetAppointmentDuration a second time through a new
                // ClinicUtility instance.
                this.Body = 
                    emailTemplate.Body
                      .Replace("%BusinessName%", clinicName)
                      .Replace("%BusinessNameAfterThanks%", clinicName)
                      .Replace("%BusinessPhone%", clinicPhone)
                      .Replace("%PtAppTime%", App.AppTime.ToString("hh:mm tt"))
                      .Replace("%PtAppDate%", App.AppTime.ToString("dddd, dd MMMM, yyy"))
                      .Replace("%PtAppLength%", new ClinicUtility().GetAppointmentDuration(App.AppointmentID, App.PractitionerID).ToString() + " Minutes")
                      .Replace("%AppointmentResource%", App.PractitionerName)
                      .Replace("%AppointmentType%", App.LocationName)
                      .Replace("%ClinicAddress%", ClinincAddress)
                      .Replace("%ClientTitleInitialSurname%", Title + ' ' + Name + ' ' + Surname)
                      .Replace("%ClientDisplayNumber%", DisplayPhone)
                      .Replace("%ClientTitle%", Title)
                      .Replace("%ClientName%", Name)
                      .Replace("%ClientLastname%", Surname)
                      .Replace("%ClientPreferredName%", string.IsNullOrEmpty(PreferredName) ? Name : PreferredName)
                      .Replace("%URL%", clinicURL)
                      .Replace("%ClinicEmail%", physicalLocation.ContactEmail)
                      .Replace("%ClinicPhone%", physicalLocation.ContactPhone);
            }
        }

    }
}
