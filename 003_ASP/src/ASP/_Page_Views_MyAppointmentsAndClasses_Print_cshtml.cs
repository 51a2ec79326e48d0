/*
 * Renders a standalone, printable HTML page that lists a client's upcoming appointments and
 * classes, followed by contact details for each clinic location those bookings refer to. Execute
 * first reads session and site settings and builds a de-duplicated list of matching clinics. It
 * then writes the page top to bottom: header, appointment table, class table and location blocks.
 * The Config object held in session decides whether each booking table appears, and the
 * single-client flag in ViewBag decides whether rows get a client column or the client's name goes
 * in the printed header. The body's onload handler opens the browser print dialog once the page
 * has loaded.
 */
namespace ASP
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Threading;
	using System.Web;
	using System.Web.Helpers;
	using System.Web.UI;
	using System.Web.WebPages;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Web.Mvc.Html;
	using System.Web.Routing;
	
	#line 1 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
	using System.Globalization;
	
	#line default
	#line hidden
	using System.Web.Script.Serialization;
	using System.Web.UI;
	using Newtonsoft.Json;
	using BookingGateway.Models;
	using BookingGateway.Utilities;
	
	/// <summary>
	/// The view is typed to PrintClassAndAppointment, so Model exposes PrintAppointment and
	/// PrintClasses, which the body copies into locals before any markup is written.
	/// </summary>
	public class _Page_Views_MyAppointmentsAndClasses_Print_cshtml : System.Web.Mvc.WebViewPage<BookingGateway.Models.PrintClassAndAppointment>
	{
		
		#line hidden
		
		#line hidden

        /// <summary>
        /// Gives the view typed access to the running application object; the cast throws
        /// InvalidCastException if the application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get { return (global_asax)Context.ApplicationInstance; }
        }
        /// <summary>
        /// Writes the whole response in one pass. The locals set at the start (settings, client
        /// name, location list) are read by the markup sections further down, so they must be
        /// computed before any section that uses them.
        /// </summary>
        public override void Execute()
		{
WriteLiteral("\r\n");

             
#line default
#line hidden
#line 5 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
  
    ViewBag.Title = "Print Appointments and Classes";
    // Clearing Layout means no layout page wraps the output, which is why the page writes its own
    // doctype, head and body.
    Layout = "";
    // Both flags come from the Config object stored in session under "Config". If that entry is
    // missing, reading the member throws NullReferenceException; an entry of another type throws
    // InvalidCastException.
    var showAppointments = ((Config)Session["Config"]).ShowMyAppointments;
    var showClasses = ((Config)Session["Config"]).ShowMyClasses;
    // The current thread's culture supplies the TextInfo used to title-case the configurable
    // labels, so capitalisation follows that culture's rules.
    var textInfo = Thread.CurrentThread.CurrentCulture.TextInfo;
    // ViewBag is dynamic, so an unset SingleClient reads as null and the coalesce turns it into
    // false, which selects the multi-client layout by default.
    bool singleClient = ViewBag.SingleClient ?? false;

    //cache the site's settings into variables
    bool multiLocation = GlobalConfig.MultiLocation;
    // Lowering first matters because ToTitleCase leaves words that are entirely upper case
    // unchanged. An all-caps label such as "PHYSIO" would otherwise stay in capitals; lowered
    // first, it becomes "Physio".
    string withWhomLower = textInfo.ToTitleCase(GlobalConfig.DisplayPracDesc.ToLower());
    string classesLower = textInfo.ToTitleCase(GlobalConfig.DisplayClassDescPlural.ToLower());
    string classLower = textInfo.ToTitleCase(GlobalConfig.DisplayClassDesc.ToLower());
    string clinicName = GlobalConfig.DisplayClinicName;
    PrintAppointment appointments = Model.PrintAppointment;
    PrintClasses classes = Model.PrintClasses;
    // clientName comes from the first appointment, or from the first class when there are no
    // appointments, and stays empty when both lists are empty. It is printed only in single-client
    // mode, where the first booking stands for the whole printout.
    string clientName = "";
    if(appointments.Apps != null && appointments.Apps.Count() > 0)
    {
        clientName = appointments.Apps[0].ClientName;
    }
    else if(classes != null && classes.Classes.Count() > 0)
    {
        clientName = classes.Classes[0].ClientName;
    }
    
    //Create FindClinic model
    ContactUs findClinic = new ContactUs();
    // Holds each clinic to be listed under Location Information; the two matching loops below fill
    // it, and the final section of the page renders it.
    List<ContactDetail> locationInfo = new List<ContactDetail>();
    //create location info section
    if (appointments.Apps != null)
    foreach (var item in appointments.Apps)
    {
        // Every appointment is compared with every clinic. With 3 appointments at one site and 4
        // clinics, the address lookup runs 12 times, but the Contains test means that clinic is
        // added only once.
        foreach (var clinic in findClinic.ContactDetails)
        {
            string[] address = new ClinicUtility().GetAddressForLocation(clinic.PhysLocationID);  
            // An appointment matches a clinic when the location name and the first three address
            // entries all agree exactly. String == is ordinal and case-sensitive, so any
            // difference in case or spacing means no match.
            if (clinic.Location == item.LocationName &&  address[0] == item.LocationAddress1 && address[1] == item.LocationAddress2 && address[2] == item.LocationAddress3 && !locationInfo.Contains(clinic))
            {
                locationInfo.Add(clinic);
            }
        }
    }
    // Classes are matched against the same clinics, using the class's own field names for location
    // and address.
    if (classes != null)
    foreach (var item in classes.Classes)
    {
        foreach (var clinic in findClinic.ContactDetails)
        {
            string[] address = new ClinicUtility().GetAddressForLocation(clinic.PhysLocationID);
            // The class match is stricter than the appointment match: the class's email and phone
            // must also equal the clinic's, so a class whose contact details differ from the
            // clinic record adds nothing.
            if (clinic.Location == item.Location && address[0] == item.Address1 && address[1] == item.Address2 && address[2] == item.Address3 && clinic.Email == item.LocationEmail && clinic.Phone == item.LocationPhone && !locationInfo.Contains(clinic))
            {
                locationInfo.Add(clinic);
            }
        }
    }

#line default
#line hidden
// From here on the markup is written in document order. WriteLiteral emits text as is, while Write
// HTML-encodes values, so names and descriptions taken from bookings appear as text rather than as
// markup.
WriteLiteral("\r\n\r\n<!DOCTYPE html>\r\n<html>\r\n<head>\r\n    <title>");
#line 66 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
Write(ViewBag.Title);

#line default
#line hidden
WriteLiteral("</title>\r\n    <link");

// Url.Content turns the "~/" path into one rooted at the application's virtual path, so the
// stylesheet resolves whether the site runs at the server root or under a virtual directory.
WriteAttribute("href", Tuple.Create(" href=\"", 2845), Tuple.Create("\"", 2888)
, Tuple.Create(Tuple.Create("", 2852), Tuple.Create<System.Object, System.Int32>(Url.Content("~/Content/Site.css")
, 2852), false)
);

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" type=\"text/css\"");

// These rules lay out each booking list as a table. Every direct child of MyAppointments or
// MyClasses is a table row with a bottom border, its children are cells 20% wide, and the last
// cell drops the fixed width to take the remaining space.
WriteLiteral(" />\r\n    <style>\r\n        span {\r\n            font-size: 10px;\r\n            font-size: 1em;\r\n        }\r\n\r\n        h1 {\r\n            width: 100%;\r\n        }\r\n\r\n        .floatLeft {\r\n            float: left;\r\n        }\r\n\r\n        .MyAppointments, .MyClasses {\r\n            width: 100%;\r\n        }\r\n\r\n            .MyAppointments > *, .MyClasses > * {\r\n                width: 100%;\r\n                display: table;\r\n                padding-top: 5px;\r\n                padding-bottom: 5px;\r\n                border-bottom: 1px solid #CCC;\r\n            }\r\n\r\n                .MyAppointments > *:last-child, .MyClasses > *:last-child {\r\n                    border-bottom: none;\r\n                }\r\n\r\n                .MyAppointments > * > *, .MyClasses > * > * {\r\n                    width: 20%;\r\n                    display: table-cell;\r\n                }\r\n\r\n                    .MyAppointments > * > *:last-child, .MyClasses > * > *:last-child {\r\n                        width: unset;\r\n                    }\r\n\r\n        .AppointmentHeader, .AppointmentDate, .AppointmentTime, .ClassDescription, .PrintedDetails {\r\n            font-weight: bold;\r\n        }\r\n\r\n        .PrintedHolder {\r\n            border-bottom: 1px solid #CCC;\r\n        }\r\n\r\n        .AppointmentChunk {\r\n            width: 100%;\r\n        }\r\n\r\n        .LocationAndClinic {\r\n            font-weight: bold;\r\n        }\r\n\r\n        .Location > * {\r\n            display: block;\r\n        }\r\n\r\n        .Location {\r\n            width: 100%;\r\n        }\r\n\r\n            .Location:not(:first-child) {\r\n                margin-top: 20px;\r\n            }\r\n    </style>\r\n</head>\r\n<body");

WriteLiteral(" style=\"background-color:White; margin:10px; color:Black !important;\"");

// Opens the browser's print dialog as soon as the page has loaded, so opening this view leads
// straight to printing.
WriteLiteral(" onload=\"window.print();\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"floatLeft PrintedHolder\"");

WriteLiteral(">\r\n        <span");

WriteLiteral(" class=\"PrintedDetails\"");

WriteLiteral(">");

#line 137 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                         // In single-client mode the header reads the client's
                                         // name followed by " Printed:". Otherwise the name is
                                         // left out, because each row then carries its own client
                                         // column.
                                         Write(singleClient ? clientName : "");

#line default
#line hidden
WriteLiteral(" Printed: </span>\r\n        <span");

WriteLiteral(" class=\"PrintedDate\"");

WriteLiteral(">");

#line 138 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                  // The print time comes from the server clock at render time. It
                                  // shows the abbreviated weekday, the day without a leading zero,
                                  // the full month name, the year, and a 12-hour time with AM/PM,
                                  // all using current-culture names.
                                  Write(DateTime.Now.ToString("ddd, d MMMM yyyy h:mm tt"));

#line default
#line hidden
WriteLiteral("</span>\r\n    </div>\r\n\r\n");

#line 141 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
     // The appointments section is written only when the session's Config enables it; when
     // disabled, neither the heading nor the "No upcoming appointments" message appears.
     if(showAppointments)
    {

#line default
#line hidden
WriteLiteral("        <h1");

WriteLiteral(" class=\"floatLeft\"");

WriteLiteral(">My Appointments</h1>\r\n");

#line 143 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
        // A non-empty list gets a header row plus one row per appointment; an empty list gets a
        // single message in their place.
        if(appointments.Apps.Count > 0)
        {

#line default
#line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"floatLeft MyAppointments\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"floatLeft AppointmentHeader\"");

WriteLiteral(">\r\n");

#line 146 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                    // The client column, headed by the configured client label in title case,
                    // appears only in multi-client mode. Header and rows use the same test, so the
                    // cells stay aligned.
                    if(!singleClient)
                    {

#line default
#line hidden
WriteLiteral("                        <span");

WriteLiteral(" class=\"AppointmentPatient\"");

WriteLiteral(">");

#line 148 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                          Write(textInfo.ToTitleCase(GlobalConfig.DisplayClientDesc));

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 149 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                    }

#line default
#line hidden
WriteLiteral("                    <span");

WriteLiteral(" class=\"AppointmentDate\"");

WriteLiteral(">Date</span>\r\n                    <span");

WriteLiteral(" class=\"AppointmentDuration\"");

WriteLiteral(">Time (Duration)</span>\r\n                    <span");

WriteLiteral(" class=\"AppointmentDetails\"");

WriteLiteral(">Details</span>\r\n                </div>\r\n");

#line 153 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                 // Each appointment becomes one row with four or five cells: the optional client,
                 // the date, the time with its duration, and the practitioner with the location.
                 foreach (var app in appointments.Apps)
                {

#line default
#line hidden
WriteLiteral("                    <div");

WriteLiteral(" class=\"floatLeft AppointmentChunk\"");

WriteLiteral(">\r\n");

#line 155 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                        if(!singleClient)
                        {

#line default
#line hidden
WriteLiteral("                            <span");

WriteLiteral(" class=\"AppointmentPatient\"");

WriteLiteral(">");

#line 157 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                              Write(app.ClientName);

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 158 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                        }

#line default
#line hidden
WriteLiteral("                        <span");

WriteLiteral(" class=\"AppointmentDate\"");

WriteLiteral(">");

#line 159 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                         // Both placeholders read AppTime, giving the
                                                         // abbreviated weekday, then the day, abbreviated
                                                         // month and year.
                                                         Write(string.Format("{0:ddd}, {0:d MMM yyyy}", app.AppTime));

#line default
#line hidden
WriteLiteral("</span>\r\n                        <span");

WriteLiteral(" class=\"AppointmentDurationAndTime\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"AppointmentTime\"");

WriteLiteral(">");

#line 161 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                               // The hh specifier pads a 12-hour hour to two
                                                               // digits, so a 9:05 morning start prints as "09:05
                                                               // AM" in an English culture, unlike the unpadded h
                                                               // in the printed header.
                                                               Write(string.Format("{0:hh:mm tt}", app.AppTime));

#line default
#line hidden
WriteLiteral("</span>\r\n                            <span");

WriteLiteral(" class=\"AppointmentDuration\"");

WriteLiteral(">(");

#line 162 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                                 // Duration is written as a bare number, and the
                                                                 // literal " min" after it labels it as minutes.
                                                                 Write(app.Duration);

#line default
#line hidden
WriteLiteral(" min)</span>\r\n                        </span>\r\n                        <span");

WriteLiteral(" class=\"AppointmentDetails\"");

WriteLiteral(">");

#line 164 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                           // Practitioner and location share the last cell,
                                                           // joined by " - "; being the last child, this cell
                                                           // takes the remaining row width.
                                                           Write(string.Format("{0} - {1}", app.Practitioner, app.LocationName));

#line default
#line hidden
WriteLiteral("</span>\r\n                    </div>\r\n");

#line 166 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

#line default
#line hidden
WriteLiteral("            </div>\r\n");

#line 168 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
        }
        else
        {

#line default
#line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"floatLeft\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"NoAppOrClass\"");

WriteLiteral(">No upcoming appointments</span>\r\n            </div>\r\n");

#line 173 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
        }
    }

#line default
#line hidden
WriteLiteral("    ");

#line 175 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
     // The classes section follows the same pattern as appointments. ShowMyClasses gates it, and
     // the configured plural class label heads it, for example "My Classes".
     if (showClasses)
    {

#line default
#line hidden
WriteLiteral("        <h1");

WriteLiteral(" class=\"floatLeft\"");

WriteLiteral(">My ");

#line 177 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                        Write(classesLower);

#line default
#line hidden
WriteLiteral("</h1>\r\n");

#line 178 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
        // A non-empty class list gets a header row and two rows per class; an empty list gets a
        // single message instead.
        if(classes.Classes.Count > 0)
        {

#line default
#line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"floatLeft MyClasses\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"floatLeft AppointmentHeader\"");

WriteLiteral(">\r\n");

#line 181 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                    if (!singleClient)
                    {

#line default
#line hidden
WriteLiteral("                        <span");

WriteLiteral(" class=\"AppointmentPatient\"");

WriteLiteral(">");

#line 183 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                          Write(textInfo.ToTitleCase(GlobalConfig.DisplayClientDesc));

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 184 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                    }

#line default
#line hidden
WriteLiteral("                    <span");

WriteLiteral(" class=\"AppointmentDate\"");

WriteLiteral(">Date</span>\r\n                    <span");

WriteLiteral(" class=\"AppointmentDuration\"");

WriteLiteral(">Time (Duration)</span>\r\n                    <span");

WriteLiteral(" class=\"AppointmentDetails\"");

WriteLiteral(">Details</span>\r\n                </div>\r\n");

#line 188 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                 // Each class is printed as two rows. The first holds the client, date, time with
                 // duration and the class description; the second writes empty cells so that
                 // practitioner and location land in the final column, under the Details heading.
                 foreach (var aClass in classes.Classes)
                {

#line default
#line hidden
WriteLiteral("                    <div");

WriteLiteral(" class=\"floatLeft AppointmentChunk\"");

WriteLiteral(">\r\n");

#line 190 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                        if (!singleClient)
                        {

#line default
#line hidden
WriteLiteral("                            <span");

WriteLiteral(" class=\"AppointmentPatient\"");

WriteLiteral(">");

#line 192 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                              Write(aClass.ClientName);

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 193 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                        }

#line default
#line hidden
WriteLiteral("                        <span");

WriteLiteral(" class=\"AppointmentDate\"");

WriteLiteral(">");

#line 194 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                         // Class dates and times use the same formats as
                                                         // appointment rows, so both tables read alike.
                                                         Write(string.Format("{0:ddd}, {0:d MMM yyyy}", aClass.ClassTime));

#line default
#line hidden
WriteLiteral("</span>\r\n                        <span");

WriteLiteral(" class=\"AppointmentDurationAndTime\"");

WriteLiteral(">\r\n                            <span");

WriteLiteral(" class=\"AppointmentTime\"");

WriteLiteral(">");

#line 196 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                               Write(string.Format("{0:hh:mm tt}", aClass.ClassTime));

#line default
#line hidden
WriteLiteral("</span>\r\n                            <span");

WriteLiteral(" class=\"AppointmentDuration\"");

WriteLiteral(">(");

#line 197 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                                 Write(aClass.Duration);

#line default
#line hidden
WriteLiteral(" min)</span>\r\n                        </span>\r\n                        <span");

WriteLiteral(" class=\"ClassDescription\"");

WriteLiteral(">");

#line 199 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                         Write(aClass.ClassDescription);

#line default
#line hidden
WriteLiteral("</span>\r\n                    </div>\r\n");

WriteLiteral("                    <div");

WriteLiteral(" class=\"floatLeft AppointmentChunk\"");

WriteLiteral(">\r\n\r\n");

#line 203 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                        // The empty client cell is written only in multi-client mode, matching the
                        // first row, so the practitioner-and-location cell lines up with the last
                        // column.
                        if(!singleClient)
                        {

#line default
#line hidden
WriteLiteral("                            <span");

WriteLiteral(" class=\"AppointmentPatient\"");

WriteLiteral("></span>\r\n");

#line 205 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                        }

#line default
#line hidden
WriteLiteral("                        <span");

WriteLiteral(" class=\"AppointmentDate\"");

WriteLiteral("></span>\r\n                        <span");

WriteLiteral(" class=\"AppointmentDuration\"");

WriteLiteral("></span>\r\n                        <span");

WriteLiteral(" class=\"AppointmentDetails\"");

WriteLiteral(">");

#line 208 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                           Write(string.Format("{0} - {1}", aClass.PractitionerName, aClass.Location));

#line default
#line hidden
WriteLiteral("</span>\r\n                    </div>\r\n");

#line 210 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

#line default
#line hidden
WriteLiteral("            </div>\r\n");

#line 212 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
        }
        else
        {

#line default
#line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"floatLeft\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"NoAppOrClass\"");

WriteLiteral(">No upcoming ");

#line 215 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                                   // classesLower is already title-cased, so it is
                                                                   // lowered again to sit mid-sentence, giving for
                                                                   // example "No upcoming classes".
                                                                   Write(classesLower.ToLower());

#line default
#line hidden
WriteLiteral("</span>\r\n            </div>\r\n");

#line 217 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
        }
    }

#line default
#line hidden
// The Location Information heading is written whatever the section settings are, so it appears
// even when both booking sections are hidden or the location list is empty.
WriteLiteral("\r\n    <h1");

WriteLiteral(" class=\"floatLeft\"");

WriteLiteral(">Location Information</h1>\r\n    <div");

WriteLiteral(" class=\"floatLeft LocationsList\"");

WriteLiteral(">\r\n");

#line 221 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
     foreach (var clinic in locationInfo)
    {
        // The address is looked up again for display. The checks below test each index against the
        // array length, so a shorter array or a blank entry just leaves that address line out.
        string[] address = new ClinicUtility().GetAddressForLocation(clinic.PhysLocationID);

#line default
#line hidden
WriteLiteral("            <div");

WriteLiteral(" class=\"floatLeft Location\"");

WriteLiteral(">\r\n                <span");

WriteLiteral(" class=\"LocationAndClinic\"");

WriteLiteral(">\r\n                    <span");

WriteLiteral(" class=\"LocationName\"");

WriteLiteral(">");

#line 225 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                      // Every block starts with the site-wide clinic name;
                                                      // the clinic's own location name follows after "- "
                                                      // only when it is not blank.
                                                      Write(clinicName);

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 226 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                if (!string.IsNullOrWhiteSpace(clinic.Location))
                {

#line default
#line hidden
WriteLiteral("                        <span");

WriteLiteral(" class=\"LocationName\"");

WriteLiteral(">- ");

#line 228 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                          Write(clinic.Location);

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 229 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

#line default
#line hidden
WriteLiteral("                </span>\r\n");

#line 231 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                if (address.Length > 0 && !string.IsNullOrWhiteSpace(address[0]))
                {

#line default
#line hidden
WriteLiteral("                    <span");

WriteLiteral(" class=\"LocationAddress1\"");

WriteLiteral(">");

#line 233 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                          Write(address[0]);

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 234 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

#line default
#line hidden
WriteLiteral("                ");

#line 235 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                 if (address.Length > 1 && !string.IsNullOrWhiteSpace(address[1]))
                {

#line default
#line hidden
WriteLiteral("                    <span");

WriteLiteral(" class=\"LocationAddress2\"");

WriteLiteral(">");

#line 237 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                          Write(address[1]);

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 238 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

#line default
#line hidden
WriteLiteral("                ");

#line 239 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                 if (address.Length > 2 && !string.IsNullOrWhiteSpace(address[2]))
                {

#line default
#line hidden
WriteLiteral("                    <span");

WriteLiteral(" class=\"LocationAddress3\"");

WriteLiteral(">");

#line 241 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                          Write(address[2]);

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 242 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

#line default
#line hidden
// The line break separates the address lines from the phone and email lines, and each of those is
// written only when it is not blank.
WriteLiteral("                <br />\r\n");

#line 244 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                if (!string.IsNullOrWhiteSpace(clinic.Phone))
                {

#line default
#line hidden
WriteLiteral("                    <span");

WriteLiteral(" class=\"LocationPhone\"");

WriteLiteral(">Phone: ");

#line 246 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                      Write(clinic.Phone);

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 247 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

#line default
#line hidden
WriteLiteral("                ");

#line 248 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                 if (!string.IsNullOrWhiteSpace(clinic.Email))
                {

#line default
#line hidden
WriteLiteral("                    <span");

WriteLiteral(" class=\"LocationEmail\"");

WriteLiteral(">Email: ");

#line 250 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                                                      Write(clinic.Email);

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 251 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
                }

#line default
#line hidden
WriteLiteral("            </div>\r\n");

#line 253 "D:\Git\BookingHub2.0\BookingGateway\Views\MyAppointmentsAndClasses\Print.cshtml"
    }

#line default
#line hidden
// Closes the locations container and the document; nothing follows the location blocks.
WriteLiteral("    </div>\r\n</body>\r\n</html>");
		}
	}
}
#pragma warning restore 1591
