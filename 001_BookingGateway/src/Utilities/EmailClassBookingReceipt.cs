/*
 * Builds a class-booking receipt email from a stored template, the clinic's display data, the
 * client's record and the booked classes, and fills in the Recipient, EmailType, Subject and Body
 * members inherited from EmailTemplate. One FrontDeskEntities context opened in the constructor
 * serves every query. The classes are walked once to build a class list, a practitioner list, a
 * location list and a set of physical location IDs. Those IDs are then walked to build address and
 * contact text. Finally every placeholder in the template's subject and body is replaced, with
 * client-supplied name and phone values HTML-encoded in the body only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using BookingGateway.Models;

namespace BookingGateway.Utilities
{
    public class EmailClassBookingReceipt : EmailTemplate
    {
        /// <summary>
        /// ClientID picks the client record, ClassDesc fills the class-name placeholder, AC
        /// supplies the booked classes, HasBGEmail chooses which email field becomes the recipient,
        /// and AppDuration adds each class's length to its line.
        /// </summary>
        public EmailClassBookingReceipt(int ClientID, string ClassDesc, List<AvailableClass> AC, bool HasBGEmail, bool AppDuration)
        {
            using (FrontDeskEntities FDE = new FrontDeskEntities(Connection.GetConnectionString()))
            {
                // Single throws if no template row has this ID or if more than one does.
                var EmailTemplate = (from et in FDE.BGEmailTemplates
                                     where et.EmailTemplateID == 10
                                     select et).Single();

                // These three First calls are separate queries, and each throws if BGSystemDatas
                // has no rows.
                string OrgName = (from d in FDE.BGSystemDatas
                                  select d.DisplayClinicName).First();
                string PhoneNo = (from d in FDE.BGSystemDatas
                                  select d.DisplayClinicPhone).First();
                string ConfURL = (from d in FDE.BGSystemDatas
                                  select d.URL).First();

                // FirstOrDefault yields null when the client is not found, and the name and phone
                // strings then keep their empty defaults.
                var C = (from c in FDE.CLIENTs
                         where c.ClientID == ClientID
                         select c).FirstOrDefault();

                string Name = string.Empty, Surname = string.Empty, Title = string.Empty, 
                    PPName = string.Empty, PhNo = string.Empty;
                if (C != null)
                {
                    Name = C.Name;
                    Surname = C.Surname;
                    Title = C.Title;
                    PPName = C.PreferredName;
                    // A null preference becomes 0 and takes the default branch, so home phone is
                    // used unless the value is 2, 3 or 4.
                    switch (C.PreferredPhone.GetValueOrDefault())
                    {
                        case 2:
                            PhNo = C.WorkPhone;
                            break;
                        case 3:
                            PhNo = C.Mobile;
                            break;
                        case 4:
                            PhNo = C.Fax;
                            break;
                        default:
                            PhNo = C.HomePhone;
                            break;
                    }
                }

                Recipient = HasBGEmail ? C.BGEmail : C.Email;
                EmailType = EmailTemplate.Name;

                string ClassList = string.Empty;
                string PractitionerList = string.Empty;
                string PhyLocationList = string.Empty;
                List<int> Prac = new List<int>();
                List<string> Locationstr = new List<string>();
                List<int> PhyLocation = new List<int>();
                // fLocation and count stay 1 until the first entry of their list is written, so
                // only that first entry goes in without a leading separator.
                int fLocation = 1, count = 1;
                foreach (AvailableClass class1 in AC)
                {
                    // Every class adds one line ending in a newline, repeats included. For
                    // example, a 45-minute class with AppDuration set gives "Pilates:P at Studio
                    // on Monday, 3 March at 09:30 at 45 mins \n". The day and month names follow
                    // the current culture.
                    ClassList = ClassList + class1.ClassDescription + ":" + class1.Practitioner +
                    " at " + class1.Location + " on " + class1.ClassTime.ToString("dddd, d MMMM") +
                    " at " + class1.ClassTime.ToString("HH:mm") +
                    (AppDuration ? " at " + class1.Duration.ToString() + " mins" : string.Empty) + " \n";

                    // Each practitioner is listed once, with the location of the first class seen
                    // for them. A later class at another location adds nothing here.
                    if (!Prac.Contains(class1.PractitionerID))
                    {
                        Prac.Add(class1.PractitionerID);
                        if (count == 1)
                        {
                            PractitionerList = PractitionerList + class1.Practitioner + " at " + class1.Location + " <br/>";
                            count++;
                        }
                        else
                        {
                            // Each entry already ends in "<br/>", so this prefix leaves a blank
                            // line between practitioners, as in "A at X <br/><br/>B at Y <br/>".
                            PractitionerList = PractitionerList + "<br/>" + class1.Practitioner + " at " + class1.Location + " <br/>";
                        }
                    }
                    // Locations are deduplicated by their text and joined with a single "<br/>".
                    if (!Locationstr.Contains(class1.Location))
                    {
                        Locationstr.Add(class1.Location);
                        if (fLocation == 1)
                        {
                            PhyLocationList += class1.Location;
                            fLocation++;
                        }
                        else
                        {
                            PhyLocationList = PhyLocationList + "<br/>" + class1.Location;
                        }
                    }

                    // The physical location comes from the practitioner's Practice row, not from
                    // class1.Location. Distinct IDs are kept in first-seen order for the address
                    // loop.
                    PhysicalLocation PL = FDE.PhysicalLocations.FirstOrDefault(p => p.PhysicalLocationID == (Int32?)FDE.Practices.FirstOrDefault(pa => pa.PracID == class1.PractitionerID).PhysicalLocationID);

                    if (!PhyLocation.Contains(PL.PhysicalLocationID))
                    {
                        PhyLocation.Add(PL.PhysicalLocationID);
                    }
                }

                int fAddress = 1;
                string DisplayAddress = string.Empty, Address = string.Empty, 
                    ContactPhone=string.Empty, ContactEmail = string.Empty;
                // Each physical location adds its display name as a heading to DisplayAddress and
                // Address, then address lines chosen by AddressOption.
                foreach (int PhyLoc in PhyLocation)
                {
                    PhysicalLocation PL = FDE.PhysicalLocations.FirstOrDefault(p => p.PhysicalLocationID == PhyLoc);
                    if (fAddress == 1)
                    {
                        DisplayAddress += PL.DisplayName;
                        Address+= PL.DisplayName;
                        // Contact text has the form "Name: value" for each location, and later
                        // locations are prefixed with "<br/>".
                        ContactPhone = ContactPhone + PL.DisplayName + ": " + PL.ContactPhone;
                        ContactEmail = ContactEmail + PL.DisplayName + ": " + PL.ContactEmail;
                        fAddress++;
                    }
                    else
                    {
                        // Two "<br/>" tags go in before each later location's name, so a blank
                        // line separates location blocks.
                        DisplayAddress += "<br/>";
                        DisplayAddress = DisplayAddress + "<br/>" + PL.DisplayName;
                        Address += "<br/>";
                        Address = Address + "<br/>" + PL.DisplayName;

                        ContactPhone = ContactPhone + "<br/>" + PL.DisplayName + ": " + PL.ContactPhone;
                        ContactEmail = ContactEmail + "<br/>" + PL.DisplayName + ": " + PL.ContactEmail;
                    }

                    // Group and Location append their own address lines and then continue,
                    // skipping the fallback below. Display breaks out of the switch, and any
                    // unmatched value also falls through to the organisation-wide address.
                    switch (PL.AddressOption)
                    {
                        case (byte)AddressType.Display:
                            break;
                        case (byte)AddressType.Group:
                            // Single throws unless exactly one practice group matches the
                            // location's PracticeGroupID.
                            var PG = FDE.PGroups.Single(p => (Int32?)p.PGroupID == PL.PracticeGroupID);
                            DisplayAddress = DisplayAddress + "<br/>" + PG.Address1;
                            DisplayAddress = DisplayAddress + "<br/>" + PG.Address2;
                            DisplayAddress = DisplayAddress + "<br/>" + PG.Address3;

                            Address = Address + "<br/>" + PG.Address1;
                            Address = Address + "<br/>" + PG.Address2;
                            Address = Address + "<br/>" + PG.Address3;
                            // Only Address carries the location's phone and email. DisplayAddress
                            // holds just the name and address lines.
                            Address = Address + "<br/>" + PL.ContactPhone;
                            Address = Address + "<br/>" + PL.ContactEmail;
                            continue;
                        case (byte)AddressType.Location:
                            DisplayAddress = DisplayAddress + "<br/>" + PL.Address1;
                            DisplayAddress = DisplayAddress + "<br/>" + PL.Address2;
                            DisplayAddress = DisplayAddress + "<br/>" + PL.Address3;

                            Address = Address + "<br/>" + PL.Address1;
                            Address = Address + "<br/>" + PL.Address2;
                            Address = Address + "<br/>" + PL.Address3;
                            Address = Address + "<br/>" + PL.ContactPhone;
                            Address = Address + "<br/>" + PL.ContactEmail;
                            continue;
                    }

                    // Fallback address lines come from the first SystemDatas row and are used for
                    // the Display option and for any option value not handled above.
                    var addLines = (from d in FDE.SystemDatas
                                    select new { d.Address1, d.Address2, d.Address3 }).First();

                    DisplayAddress = DisplayAddress + "<br/>" + addLines.Address1;
                    DisplayAddress = DisplayAddress + "<br/>" + addLines.Address2;
                    DisplayAddress = DisplayAddress + "<br/>" + addLines.Address3;

                    Address = Address + "<br/>" + addLines.Address1;
                    Address = Address + "<br/>" + addLines.Address2;
                    Address = Address + "<br/>" + addLines.Address3;

                    Address = Address + "<br/>" + PL.ContactPhone;
                    Address = Address + "<br/>" + PL.ContactEmail;
                }

                // The subject gets raw, unencoded values. PreferredName falls back to the first
                // name when empty. A null replacement value, such as a missing phone, removes the
                // placeholder text.
                Subject = EmailTemplate.Subject.Replace(EmailPlaceholders.OrganisationName, OrgName).
                    Replace(EmailPlaceholders.OrganisationNameLowerCase, OrgName).
                    Replace(EmailPlaceholders.ClassName, ClassDesc).Replace(EmailPlaceholders.PhoneNoLowerCase, PhoneNo).
                    Replace(EmailPlaceholders.Salutation, Title + " " + Name + " " + Surname).Replace(EmailPlaceholders.TelephoneNumber, PhNo)
                    .Replace(EmailPlaceholders.Title, Title).Replace(EmailPlaceholders.FirstName, Name)
                    .Replace(EmailPlaceholders.Surname, Surname).Replace(EmailPlaceholders.PreferredName, (!string.IsNullOrEmpty(PPName)?PPName:Name))
                    .Replace(EmailPlaceholders.URL, ConfURL);


                // Only the title, name and phone fields are HTML-encoded. The list, address and
                // contact strings go in unencoded because they contain "<br/>" markup. The class
                // list fills the EBData placeholder.
                Body = EmailTemplate.Body.Replace(EmailPlaceholders.OrganisationName, OrgName).
                    Replace(EmailPlaceholders.OrganisationNameLowerCase, OrgName).Replace(EmailPlaceholders.PhoneNoLowerCase, PhoneNo).
                    Replace(EmailPlaceholders.ClassName, ClassDesc).Replace(EmailPlaceholders.EBData, ClassList).
                    Replace(EmailPlaceholders.Salutation, HttpUtility.HtmlEncode(Title + " " + Name + " " + Surname)).Replace(EmailPlaceholders.TelephoneNumber, HttpUtility.HtmlEncode(PhNo))
                    .Replace(EmailPlaceholders.PractitionerName, PractitionerList).Replace(EmailPlaceholders.Location, PhyLocationList).Replace(EmailPlaceholders.LocationAddress, DisplayAddress)
                    .Replace(EmailPlaceholders.Title, HttpUtility.HtmlEncode(Title)).Replace(EmailPlaceholders.FirstName, HttpUtility.HtmlEncode(Name))
                    .Replace(EmailPlaceholders.Surname, HttpUtility.HtmlEncode(Surname)).Replace(EmailPlaceholders.PreferredName, HttpUtility.HtmlEncode(!string.IsNullOrEmpty(PPName) ? PPName : Name))
                    .Replace(EmailPlaceholders.URL, ConfURL).Replace(EmailPlaceholders.AddressLines, Address).Replace(EmailPlaceholders.ContactPhone, ContactPhone)
                    .Replace(EmailPlaceholders.ContactEmail, ContactEmail);
            }
        }
    }
}
