/*
 * Builds the subject and HTML body of the future-appointments email for one recipient from a
 * stored template and database lookups, all inside a single constructor. It reads clinic settings
 * and the client's details, then walks the appointment list once to build the appointment lines,
 * the deduplicated practitioner and location lists and the set of physical locations involved. A
 * second pass over those locations builds the address and contact blocks. Finally it swaps
 * placeholder words in the template's subject and body for these values, and the order of those
 * replacements matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using BookingGateway.Models;

namespace BookingGateway.Utilities
{
    /// <summary>
    /// Email holding a client's upcoming appointments; it sets the Recipient, EmailType, Subject
    /// and Body members it inherits.
    /// </summary>
    public class EmailFutureAppointmentsList : EmailTemplate
    {
        public EmailFutureAppointmentsList(int ClientID, string EmailAddress, List<Appointment> Appointments, bool MultipleClients, bool AppDuration)
        {
            // Every lookup below uses this one context, which is disposed when the constructor
            // ends.
            using (FrontDeskEntities context = new FrontDeskEntities(Connection.GetConnectionString()))
            {
                // Single throws unless exactly one template row has this ID.
                var emailTemplate = context.BGEmailTemplates.Single(e => e.EmailTemplateID == (int)EmailTemplates.FutureAppointmentsList);

                // These three queries each take the first system-data row, and First throws if
                // that table is empty.
                var clinicName = context.BGSystemDatas.Select(s => s.DisplayClinicName).First();
                var clinicPhone = context.BGSystemDatas.Select(s => s.DisplayClinicPhone).First();
                var clinicUrl = context.BGSystemDatas.Select(s => s.URL).First();

                // When no client matches, the name, title and phone fields stay empty strings in
                // the output.
                var client = context.CLIENTs.FirstOrDefault(c => c.ClientID == ClientID);

                var name = string.Empty;
                var surname = string.Empty;
                var title = string.Empty;
                var preferredName = string.Empty;
                var phone = string.Empty;

                if (client != null)
                {
                    name = client.Name;
                    surname = client.Surname;
                    title = client.Title;
                    preferredName = client.PreferredName;

                    var preferredPhone = client.PreferredPhone;
                    // A null preference becomes 0 here and, unless 0 equals one of the listed
                    // values, the home phone is used.
                    switch (preferredPhone.GetValueOrDefault())
                    {
                        case ((int)PreferredPhones.Work):
                            phone = client.WorkPhone;
                            break;
                        case ((int)PreferredPhones.Mobile):
                            phone = client.Mobile;
                            break;
                        case ((int)PreferredPhones.Fax):
                            phone = client.Fax;
                            break;
                        default:
                            phone = client.HomePhone;
                            break;
                    }
                }

                Recipient = EmailAddress;
                EmailType = emailTemplate.Name;

                var appts = string.Empty;
                var practitioners = string.Empty;
                var locations = string.Empty;
                // These lists deduplicate practitioners by ID and locations by name, so each is
                // listed once however many appointments share it.
                var conpractitioners = new List<int>();
                var conlocations = new List<string>();

                var physicalLocationsIDs = new List<int>();

                // Counters that mark the first entry, so only later entries get a ", " separator.
                var pcount = 1;
                var count = 1;

                foreach (var appointment in Appointments)
                {
                    // One line per appointment, for example "ClientName, Tuesday 4 Mar, lasting 30
                    // minutes with PractitionerName at LocationName.<br/>". The client name
                    // appears only when MultipleClients is set, and the duration only when
                    // AppDuration is set.
                    appts = appts 
                        + (MultipleClients ? appointment.ClientName + ", " : string.Empty) 
                        + appointment.AppTime.ToString("dddd") + " " 
                        + appointment.AppTime.ToString("d MMM") 
                        + (AppDuration ? ", lasting " 
                        + new ClinicUtility().GetAppointmentDuration(appointment.AppointmentID, appointment.PractitionerID) 
                        + " minutes" : string.Empty) + " with " 
                        + appointment.PractitionerName + " at " 
                        + appointment.LocationName + "."
                        + "<br/>";

                    if (!conpractitioners.Contains(appointment.PractitionerID))
                    {
                        conpractitioners.Add(appointment.PractitionerID);
                        // Entries end in "<br/>" and later ones are prefixed with ", ", so two
                        // practitioners give "A at X.<br/>, B at Y.<br/>".
                        if (pcount == 1)
                        {
                            practitioners = practitioners + appointment.PractitionerName + " at " + appointment.LocationName + "."
                                + "<br/>";
                            pcount = pcount + 1;
                        }
                        else practitioners = practitioners + ", " + appointment.PractitionerName + " at " + appointment.LocationName + "."
                                + "<br/>";
                    }

                    // Locations are matched by display name, not ID, and are joined with ", "
                    // without line breaks.
                    if (!conlocations.Contains(appointment.LocationName))
                    {
                        conlocations.Add(appointment.LocationName);
                        if (count == 1)
                        {
                            locations = locations + appointment.LocationName;
                            count = count + 1;
                        }
                        else locations = locations + ", " + appointment.LocationName;
                    }

                    // The physical location comes from the Practices row whose PracID equals the
                    // appointment's PractitionerID, so it follows the practitioner rather than the
                    // appointment's location name.
                    var physicalLocation =
                    context.PhysicalLocations.FirstOrDefault(pl => pl.PhysicalLocationID == context.Practices.FirstOrDefault(py => py.PracID == appointment.PractitionerID).PhysicalLocationID);

                    if (!physicalLocationsIDs.Contains(physicalLocation.PhysicalLocationID)) physicalLocationsIDs.Add(physicalLocation.PhysicalLocationID);
                }

                // Marks the first physical location; later ones are separated from the previous
                // block by line breaks.
                var c = 1;
                var address = string.Empty;
                var revisedaddress = string.Empty;
                var contacts = string.Empty;
                var revisedcontacts = string.Empty;

                // Builds four parallel strings per location: address (name, address lines, phone
                // and email), revisedaddress (name and address lines only), contacts (name and
                // phone) and revisedcontacts (name and email).
                foreach (var pli in physicalLocationsIDs)
                {
                    var physicalLocation = context.PhysicalLocations.FirstOrDefault(pl => pl.PhysicalLocationID == pli);

                    if (c == 1)
                    {
                        address = address + physicalLocation.DisplayName;
                        revisedaddress = revisedaddress + physicalLocation.DisplayName;
                        contacts = contacts + physicalLocation.DisplayName + ", " + physicalLocation.ContactPhone;
                        revisedcontacts = revisedcontacts + physicalLocation.DisplayName + ", " + physicalLocation.ContactEmail;
                        c = c + 1;
                    }
                    else
                    {
                        // address and revisedaddress get " <br/> " twice before each later name,
                        // while the contact strings get it once.
                        address = address + " <br/> ";
                        address = address + " <br/> " + physicalLocation.DisplayName;
                        revisedaddress = revisedaddress + " <br/> ";
                        revisedaddress = revisedaddress + " <br/> " + physicalLocation.DisplayName;
                        contacts = contacts + " <br/> ";
                        contacts = contacts + physicalLocation.DisplayName + ", " + physicalLocation.ContactPhone;
                        revisedcontacts = revisedcontacts + " <br/> ";
                        revisedcontacts = revisedcontacts + physicalLocation.DisplayName + ", " + physicalLocation.ContactEmail;
                    }

                    // The option picks the address source. GroupLocationAddress uses the practice
                    // group's address and Custom uses the location's own lines, and both continue
                    // to the next location. PhysicalLocationAddress and any unlisted value fall
                    // through to the clinic-wide address below.
                    switch (physicalLocation.AddressOption)
                    {
                        case ((int)ClinicDisplayAddressOptions.PhysicalLocationAddress):
                            break;
                        case ((int)ClinicDisplayAddressOptions.GroupLocationAddress):
                            // Single throws unless exactly one group matches the location's
                            // PracticeGroupID.
                            var practiceGroup = context.PGroups.Single(p => p.PGroupID == physicalLocation.PracticeGroupID);

                            address = address + "<br/>" + practiceGroup.Address1;
                            address = address + "<br/>" + practiceGroup.Address2;
                            address = address + "<br/>" + practiceGroup.Address3;

                            revisedaddress = revisedaddress + "<br/>" + practiceGroup.Address1;
                            revisedaddress = revisedaddress + "<br/>" + practiceGroup.Address2;
                            revisedaddress = revisedaddress + "<br/>" + practiceGroup.Address3;

                            address = address + "<br/>" + physicalLocation.ContactPhone;
                            address = address + "<br/>" + physicalLocation.ContactEmail;
                            continue;
                        case ((int)ClinicDisplayAddressOptions.Custom):
                            address = address + "<br/>" + physicalLocation.Address1;
                            address = address + "<br/>" + physicalLocation.Address2;
                            address = address + "<br/>" + physicalLocation.Address3;

                            revisedaddress = revisedaddress + "<br/>" + physicalLocation.Address1;
                            revisedaddress = revisedaddress + "<br/>" + physicalLocation.Address2;
                            revisedaddress = revisedaddress + "<br/>" + physicalLocation.Address3;

                            address = address + "<br/>" + physicalLocation.ContactPhone;
                            address = address + "<br/>" + physicalLocation.ContactEmail;
                            continue;
                    }

                    // Clinic-wide address lines from the first SystemDatas row, reached only when
                    // the switch did not continue.
                    var systemData = context.SystemDatas.Select(b => new { b.Address1, b.Address2, b.Address3 }).First();
                    address = address + "<br/>" + systemData.Address1;
                    address = address + "<br/>" + systemData.Address2;
                    address = address + "<br/>" + systemData.Address3;
                    revisedaddress = revisedaddress + "<br/>" + systemData.Address1;
                    revisedaddress = revisedaddress + "<br/>" + systemData.Address2;
                    revisedaddress = revisedaddress + "<br/>" + systemData.Address3;

                    // Phone and email go into address only, never into revisedaddress.
                    address = address + "<br/>" + physicalLocation.ContactPhone;
                    address = address + "<br/>" + physicalLocation.ContactEmail;
                }

                // Longer placeholders are replaced before shorter ones they contain, such as
                // DISPLAYCLINICNAME before CLINICNAME and CLIENTTITLENAMESURNAME before
                // CLIENTTITLE. Otherwise the shorter replacement would break the longer word. The
                // preferred name falls back to the first name when it is empty.
                Subject = emailTemplate.Subject.Replace("DISPLAYCLINICNAME", clinicName).Replace("CLINICNAME", clinicName).Replace("DISPLAYCLINICPHONE", clinicPhone)
                    .Replace("CLIENTTITLENAMESURNAME", (title + " " + name + " " + surname))
                    .Replace("CLIENTPHONE", phone)
                    .Replace("CLIENTTITLE", title)
                    .Replace("CLIENTNAME", name)
                    .Replace("CLIENTSURNAME", surname)
                    .Replace("CLIENTPREFERREDNAME", !string.IsNullOrEmpty(preferredName) ? preferredName : name)
                    .Replace("CLINICURL", clinicUrl);
                
                // The same ordering rule applies here: PRACTITIONERLOCATIONS is replaced before
                // PRACTITIONERS and LOCATIONS, and REVISEDCONTACTS before CONTACTS. Each Replace
                // also runs over text already substituted, so a placeholder word inside an
                // inserted value is replaced too.
                Body = emailTemplate.Body.Replace("DISPLAYCLINICNAME", clinicName).Replace("CLINICNAME", clinicName).Replace("DISPLAYCLINICPHONE", clinicPhone)
                    .Replace("APPOINTMENTSLIST", appts)
                    .Replace("CLIENTTITLENAMESURNAME", (title + " " + name + " " + surname))
                    .Replace("CLIENTPHONE", phone)
                    .Replace("CLIENTTITLE", title)
                    .Replace("CLIENTNAME", name)
                    .Replace("CLIENTSURNAME", surname)
                    .Replace("CLIENTPREFERREDNAME", !string.IsNullOrEmpty(preferredName) ? preferredName : name)
                    .Replace("PRACTITIONERS", practitioners)
                    .Replace("PRACTITIONERLOCATIONS", revisedaddress)
                    .Replace("LOCATIONS", locations)
                    .Replace("CLINICURL", clinicUrl)
                    .Replace("ADDRESS", address)
                    .Replace("REVISEDCONTACTS", revisedcontacts)
                    .Replace("CONTACTS", contacts);
            }
        }
    }
}
