/*
 * Renders the mobile booking step that lists the appointment times a search found, either as rows
 * of radio buttons or, when nothing was found, as a no-results message. Execute first rewrites the
 * session's ReservedAppointments entry from the model's reserved and next-available lists, then
 * writes markup from top to bottom. When either list has items, a script posts to the
 * ReserveAppointments action and a form posting to SelectAppointment shows the reserved times and
 * then a next-available group, all in one radio group with hidden model fields. Otherwise it
 * writes a marker input naming the empty case, page-adjusting scripts, the CannotMakeApp partial
 * and a hidden block holding the same hidden fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;
using ASP;
using BookingGateway.Models;
using BookingGateway.Utilities;
using Newtonsoft.Json;

namespace ASP
{
/// <summary>
/// View page typed to the SelectAppointment model, so Model exposes the reserved and next-available
/// appointment lists and the hidden search fields. All output is produced by Execute writing
/// literals and encoded values in document order.
/// </summary>
public class _Page_Areas_Mobile_Views_BookNow_SelectAppointment_cshtml : System.Web.Mvc.WebViewPage<SelectAppointment>
{
    public _Page_Areas_Mobile_Views_BookNow_SelectAppointment_cshtml()
    {
    }
    /// <summary>
    /// Casts the running application object to global_asax; the cast throws InvalidCastException if
    /// the application object is of another type.
    /// </summary>
    protected global_asax ApplicationInstance
    {
        get
        {
            return (global_asax)Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// Writes the whole page in one pass. The session work at the top runs before any markup is
    /// written, and then exactly one of two branches runs: the results form, or the no-results
    /// block.
    /// </summary>
    public override void Execute()
    {

        
        #line 6 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
       
        // Reads the list stored under ReservedAppointments by an earlier request. The direct cast
        // gives null when the key is absent.
        List<Appointment> reservedAppointments = (List<Appointment>)Session["ReservedAppointments"];

        // A missing flag counts the same as true. Either way the list starts empty and the flag is
        // set to false, so later requests keep adding to the stored list until something sets the
        // flag back to true.
        if (Session["NewReservedAppointments"] == null || (bool)Session["NewReservedAppointments"])
        {
            reservedAppointments = new List<Appointment>();
            Session["NewReservedAppointments"] = false;
        }

        // Appends this response's reserved appointments to the list read or created above. A null
        // model or null list adds nothing.
        if (Model != null && Model.ReservedAppointments != null)
        {
            foreach (Appointment app in Model.ReservedAppointments)
            {
                reservedAppointments.Add(app);
            }
        }

        // Builds the list that replaces the session entry: reserved appointments first, then
        // next-available ones. For example, 2 reserved and 3 next-available give a stored list of
        // 5 in that order. Null or empty lists add nothing, so a null model stores an empty list.
        List<Appointment> listAppointments = new List<Appointment>();
        if (Model != null)
        {
            if (Model.ReservedAppointments != null && Model.ReservedAppointments.Count > 0)
            {
                listAppointments.AddRange(Model.ReservedAppointments);
            }
            if (Model.NextAvailableReservedAppointments != null && Model.NextAvailableReservedAppointments.Count > 0)
            {
                listAppointments.AddRange(Model.NextAvailableReservedAppointments);
            }
        }
        // Overwrites the session entry with the combined list from this response, replacing
        // whatever the lines above read or built.
        Session["ReservedAppointments"] = listAppointments;

        // Both settings are read once per render. They decide whether each row shows a location
        // span and a duration span, and which class the remaining span gets.
        bool showPractitionerLocation = GlobalConfig.MultiLocation;
        bool showDuration = GlobalConfig.ShowAppDuration;
        
        
        
        #line default
        #line hidden

WriteLiteral("\r\n\r\n");

        
        #line 39 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
 // Results branch: taken only when the model exists and at least one of the two lists has an item.
 // A model whose lists are both null or both empty falls to the no-results branch below.
 if (Model != null && ((Model.ReservedAppointments != null && Model.ReservedAppointments.Count > 0) || (Model.NextAvailableReservedAppointments != null && Model.NextAvailableReservedAppointments.Count > 0)))
{
    // Adds up the counts of both lists, treating a null list as zero. For example, 2 reserved and
    // a null next-available list give 2.
    int appointmentCount = 0;
    if (Model.ReservedAppointments != null)
    {
        appointmentCount += Model.ReservedAppointments.Count;
    }
    if (Model.NextAvailableReservedAppointments != null)
    {
        appointmentCount += Model.NextAvailableReservedAppointments.Count;
    }

    
        
        #line default
        #line hidden
// Client script that copies the value of #AppointmentID into #RescheduleAppointmentID, then posts
// to ReserveAppointments with no body and passes the response's XHR object to UserAuthenticated.
WriteLiteral("    <script>\r\n        $(\'#RescheduleAppointmentID\').val($(\'#AppointmentID\').val());\r\n\r\n" +
"        $.post(\'");

        
        #line 53 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
           Write(Url.Action("ReserveAppointments", "BookNow", new { area = "Mobile" }));

        
        #line default
        #line hidden
// On DOM ready, applies the uniform plugin to every radio input named Appointments and refreshes
// its styling, so rows written later in this fragment are included.
WriteLiteral("\', function (data, status, xhr) {\r\n            UserAuthenticated(xhr);\r\n        })" +
";\r\n\r\n        $(function () {\r\n            $(\'[name=\"Appointments\"][type=\"radio\"]\').uniform" +
"();\r\n            $.uniform.update();\r\n        });\r\n    </script>\r\n");

        
        #line 65 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
    // Opens a POST form to SelectAppointment in the Mobile area with id SelectAppointmentForm.
    // Disposing the using block writes the closing form tag after the fieldset.
    using (Html.BeginForm("SelectAppointment", "BookNow", new { area = "Mobile" }, FormMethod.Post, new { id = "SelectAppointmentForm" }))
    {
        
        #line default
        #line hidden

WriteLiteral("        <fieldset>\r\n            <p");

WriteLiteral(" class=\"PreferredDateAndTimeResultsCount\"");

WriteLiteral(">We\'ve found the following appointment times in your search range:</p>\r\n            <div");

WriteLiteral(" class=\"StepContainer\"");

WriteLiteral(" id=\"SelectAnAppointment\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"AppointmentTimeOptions\"");

WriteLiteral(" class=\"AppointmentTimeOptions\"");

// On DOM ready, passes the LastBox elements inside the SelectedApp rows of the visible content
// page to alignByBiggestRow. Running it on ready lets it find rows written further down.
WriteLiteral(">\r\n                        <script>\r\n                            $(function () {\r\n   " +
"                             alignByBiggestRow(FindInNewGuestContext(\'.ContentPa" +
"ge:visible\', \'.SelectedApp\').find(\'.LastBox\'));\r\n                            })\r\n " +
"                       </script>\r\n\r\n");

WriteLiteral("                        ");

        
        #line 97 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                   // Hidden fields return the search state with the form post. HiddenFor names
                   // each field from its expression, so the last one is posted as
                   // SelectDateTime.SpecificDateTimeFound, with id
                   // SelectDateTime_SpecificDateTimeFound. The same fields appear in the
                   // no-results block, but only one branch renders, so ids are not duplicated.
                   Write(Html.HiddenFor(m => m.SelectedAppointment));

        
        #line default
        #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

        
        #line 99 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                   Write(Html.HiddenFor(m => m.RescheduleAppointmentID));

        
        #line default
        #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

        
        #line 101 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                   Write(Html.HiddenFor(m => m.AppTypeID));

        
        #line default
        #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

        
        #line 103 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                   Write(Html.HiddenFor(m => m.ProfessionID));

        
        #line default
        #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

        
        #line 105 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                   Write(Html.HiddenFor(m => m.LastAppTimeSpecific));

        
        #line default
        #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

        
        #line 107 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                   Write(Html.HiddenFor(m => m.FirstAppTimeSpecific));

        
        #line default
        #line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

        
        #line 109 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                   Write(Html.HiddenFor(m => m.SelectDateTime.SpecificDateTimeFound));

        
        #line default
        #line hidden
WriteLiteral("\r\n                        <div");

WriteLiteral(" class=\"UnfortunatelyAppText\"");

WriteLiteral(">\r\n                            <p");

WriteLiteral(" class=\"NearbyAppsFound\"");

// Both prompts start hidden through inline display:none, and this view never un-hides them.
WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">Please select from one of the following alternative times</p>\r\n                " +
"            <p");

WriteLiteral(" class=\"SpecificAppFound\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">Please confirm your booking below</p>\r\n                        </div>\r\n\r\n  " +
"                      <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n                            <div");

WriteLiteral(" class=\"SeletedAppointmentsFound\"");

WriteLiteral(">\r\n");

        
        #line 124 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                  
                                // One label per reserved appointment. The label wraps the radio
                                // button and its for attribute matches the input id, so tapping
                                // anywhere on the row checks the radio.
                                if (Model.ReservedAppointments != null)
                                {
                                    foreach (Appointment app in Model.ReservedAppointments)
                                    {
                                        // Builds the shared id, e.g. AppointmentID 42 gives
                                        // SelectedAppointmentInput_42. It is used as both the
                                        // label's for value and the input's id.
                                        string appVal = "SelectedAppointmentInput_" + app.AppointmentID;

        
        #line default
        #line hidden
WriteLiteral("                                    <label");

WriteLiteral(" class=\"SelectedApp ThemeBorder\"");

WriteLiteral(" for=\"");

        
        #line 127 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                          Write(appVal);

        
        #line default
        #line hidden
WriteLiteral("\">\r\n                                        <div");

WriteLiteral(" class=\"FirstBox\"");

WriteLiteral(">\r\n                                            <input");

WriteLiteral(" type=\"radio\"");

// Every row, reserved or next-available, uses the name Appointments, so only one radio can be
// checked across both groups and the form posts a single Appointments value.
WriteLiteral(" name=\"Appointments\"");

// Writes id from appVal. The flag false marks the part as a value to be HTML-encoded, not a
// literal.
WriteAttribute("id", Tuple.Create(" id=\"", 4361), Tuple.Create("\"", 4371)
    
    #line 129 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
, Tuple.Create(Tuple.Create("", 4366), Tuple.Create<System.Object, System.Int32>(appVal
    
    #line default
    #line hidden
, 4366), false)
);

// The radio's value is the appointment id, which is what the form posts under Appointments.
WriteAttribute("value", Tuple.Create(" value=\"", 4372), Tuple.Create("\"", 4401)
    
    #line 129 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                        , Tuple.Create(Tuple.Create("", 4380), Tuple.Create<System.Object, System.Int32>(app.AppointmentID
    
    #line default
    #line hidden
, 4380), false)
);

WriteLiteral(" class=\"AppID\"");

WriteLiteral(" />\r\n                                        </div>\r\n                                    " +
"    <div");

WriteLiteral(" class=\"AppTableDate\"");

WriteLiteral(">\r\n                                            <span");

WriteLiteral(" class=\"AppTableDateDay\"");

WriteLiteral(">");

        
        #line 131 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                    // "dddd" writes the full weekday name, such as
                                                                    // Monday, in the current culture.
                                                                    Write(app.AppTime.ToString("dddd"));

        
        #line default
        #line hidden
WriteLiteral("</span>\r\n                                            <span");

WriteLiteral(" class=\"AppTableDateDate\"");

WriteLiteral(">");

        
        #line 132 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                    // "d MMM" writes the day without a leading zero and
                                                                    // the short month, such as 5 Mar.
                                                                    Write(app.AppTime.ToString("d MMM"));

        
        #line default
        #line hidden
WriteLiteral("</span>\r\n                                        </div>\r\n                             " +
"           <div");

WriteLiteral(" class=\"AppTableTime\"");

WriteLiteral(">\r\n                                            <span");

// The literal part (true) always writes AppTableTimeTime. The encoded part adds a suffix only when
// durations are hidden, e.g. showDuration false gives class="AppTableTimeTime
// OnlyChildAppointmentResult", and true gives just AppTableTimeTime.
WriteAttribute("class", Tuple.Create(" class=\"", 4930), Tuple.Create("\"", 5009)
, Tuple.Create(Tuple.Create("", 4938), Tuple.Create("AppTableTimeTime", 4938), true)
, Tuple.Create(Tuple.Create("", 4954), Tuple.Create<System.Object, System.Int32>(showDuration ? "" : " OnlyChildAppointmentResult"
    
    #line 134 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                                                                     , 4954), false)
);

WriteLiteral(">");

        
        #line 134 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                                                                                                               // "h:mm tt" gives a 12-hour time with the
                                                                                                                                                                               // designator, such as 9:05 AM in an English culture.
                                                                                                                                                                               Write(app.AppTime.ToString("h:mm tt"));

        
        #line default
        #line hidden
WriteLiteral("</span>\r\n");

        
        #line 135 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                              
                                                if (showDuration)
                                                {

        
        #line default
        #line hidden
WriteLiteral("                                                <span");

WriteLiteral(" class=\"AppTableTimeDuration\"");

WriteLiteral(">");

        
        #line 137 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                                                             // Creates a ClinicUtility and looks up the duration
                                                                                                                             // separately for each row. A returned 30 is written
                                                                                                                             // as (30 min), HTML-encoded.
                                                                                                                             Write("(" + new ClinicUtility().GetAppointmentDuration(app.AppointmentID, app.PractitionerID) + " min)");

        
        #line default
        #line hidden
WriteLiteral("</span>\r\n");

        
        #line 138 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                }
                                            

        
        #line default
        #line hidden
WriteLiteral("                                        </div>\r\n                                     " +
"   <div");

WriteLiteral(" class=\"AppTablePractitionerLocation LastBox\"");

WriteLiteral(">\r\n                                            <span");

// Same class rule as the time span, keyed on showPractitionerLocation: without location display
// the practitioner span gets the OnlyChildAppointmentResult suffix.
WriteAttribute("class", Tuple.Create(" class=\"", 5597), Tuple.Create("\"", 5678)
, Tuple.Create(Tuple.Create("", 5605), Tuple.Create("AppTablePractitioner", 5605), true)
, Tuple.Create(Tuple.Create("", 5625), Tuple.Create<System.Object, System.Int32>(showPractitionerLocation ? "" : " OnlyChildAppointmentResult"
    
    #line 141 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                                                                                    , 5625), false)
);

WriteLiteral(">");

        
        #line 141 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                                                                                                                                 // Write HTML-encodes the practitioner name, as it
                                                                                                                                                                                                 // does the location name below.
                                                                                                                                                                                                 Write(app.PractitionerName);

        
        #line default
        #line hidden
WriteLiteral("</span>\r\n");

        
        #line 142 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                              
                                                if (showPractitionerLocation)
                                                {

        
        #line default
        #line hidden
WriteLiteral("                                                <span");

WriteLiteral(" class=\"AppTableLocation\"");

WriteLiteral(">");

        
        #line 144 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                                        Write(app.LocationName);

        
        #line default
        #line hidden
WriteLiteral("</span>\r\n");

        
        #line 145 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                }
                                            

        
        #line default
        #line hidden
WriteLiteral("                                        </div>\r\n                                    " +
"</label>\r\n");

        
        #line 148 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                    }
                                }
                                

        
        #line default
        #line hidden
WriteLiteral("                            </div>\r\n                            <div");

WriteLiteral(" class=\"SeletedAppointmentsBonus\"");

WriteLiteral(">\r\n");

        
        #line 151 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                 // The next-available group renders only when that list has items.
                                 // Its heading depends on whether any reserved appointment exists.
                                 if (Model.NextAvailableReservedAppointments != null && Model.NextAvailableReservedAppointments.Count > 0)
                                {
                                    // No reserved appointments but next-available ones exist:
                                    // writes the hidden marker ERROR_NO_APPS_BUT_BONUS_FOUND and a
                                    // danger alert. With at least one reserved appointment, the
                                    // informational heading is written instead.
                                    if (Model.ReservedAppointments == null || Model.ReservedAppointments.Count < 1)
                                    {

        
        #line default
        #line hidden
WriteLiteral("                                        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"ERROR_NO_APPS_BUT_BONUS_FOUND\"");

WriteLiteral(" />\r\n");

        
        #line 154 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                     
                                        

        
        #line default
        #line hidden
WriteLiteral("                                        <p");

WriteLiteral(" class=\"NextAvailableBonusAppointments_Text NextAvailableBonusAppointments_NoneFou" +
"nd alert alert-danger\"");

WriteLiteral(">\r\n                                            No appointments found on your preferred d" +
"ate. Our next available times are:\r\n                                        </p>\r\n");

        
        #line 157 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                    }
                                    else
                                    {
                                        

        
        #line default
        #line hidden
WriteLiteral("                                        <p");

WriteLiteral(" class=\"NextAvailableBonusAppointments_Text NextAvailableBonusAppointments_Availa" +
"bilities alert InformationMobile\"");

WriteLiteral(">\r\n                                            Appointments available on other dates:\r\n               " +
"                         </p>\r\n");

        
        #line 160 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                    }

                                    // Renders next-available rows with the same markup, id rule
                                    // and radio name as the reserved rows. Each row's id derives
                                    // from its AppointmentID, so labels stay distinct only while
                                    // ids differ across both lists.
                                    foreach (Appointment app in Model.NextAvailableReservedAppointments)
                                    {
                                        string appVal = "SelectedAppointmentInput_" + app.AppointmentID;

        
        #line default
        #line hidden
WriteLiteral("                                        <label");

WriteLiteral(" class=\"SelectedApp ThemeBorder\"");

WriteLiteral(" for=\"");

        
        #line 163 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                          Write(appVal);

        
        #line default
        #line hidden
WriteLiteral("\">\r\n                                            <div");

WriteLiteral(" class=\"FirstBox\"");

WriteLiteral(">\r\n                                                <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"Appointments\"");

WriteAttribute("id", Tuple.Create(" id=\"", 7903), Tuple.Create("\"", 7913)
    
    #line 165 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                        , Tuple.Create(Tuple.Create("", 7908), Tuple.Create<System.Object, System.Int32>(appVal
    
    #line default
    #line hidden
, 7908), false)
);

WriteAttribute("value", Tuple.Create(" value=\"", 7914), Tuple.Create("\"", 7943)
    
    #line 165 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                , Tuple.Create(Tuple.Create("", 7922), Tuple.Create<System.Object, System.Int32>(app.AppointmentID
    
    #line default
    #line hidden
, 7922), false)
);

WriteLiteral(" class=\"AppID\"");

WriteLiteral(" />\r\n                                            </div>\r\n                        " +
"                    <div");

WriteLiteral(" class=\"AppTableDate\"");

WriteLiteral(">\r\n                                                <span");

WriteLiteral(" class=\"AppTableDateDay\"");

WriteLiteral(">");

        
        #line 167 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                        Write(app.AppTime.ToString("dddd"));

        
        #line default
        #line hidden
WriteLiteral("</span>\r\n                                                <span");

WriteLiteral(" class=\"AppTableDateDate\"");

WriteLiteral(">");

        
        #line 168 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                        Write(app.AppTime.ToString("d MMM"));

        
        #line default
        #line hidden
WriteLiteral("</span>\r\n                                            </div>\r\n                        " +
"                    <div");

WriteLiteral(" class=\"AppTableTime\"");

WriteLiteral(">\r\n                                                <span");

WriteAttribute("class", Tuple.Create(" class=\"", 8500), Tuple.Create("\"", 8579)
, Tuple.Create(Tuple.Create("", 8508), Tuple.Create("AppTableTimeTime", 8508), true)
, Tuple.Create(Tuple.Create("", 8524), Tuple.Create<System.Object, System.Int32>(showDuration ? "" : " OnlyChildAppointmentResult"
    
    #line 170 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                                                                     , 8524), false)
);

WriteLiteral(">");

        
        #line 170 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                                                                                                               Write(app.AppTime.ToString("h:mm tt"));

        
        #line default
        #line hidden
WriteLiteral("</span>\r\n");

        
        #line 171 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                 
                                                    if (showDuration)
                                                    {

        
        #line default
        #line hidden
WriteLiteral("                                                    <span");

WriteLiteral(" class=\"AppTableTimeDuration\"");

WriteLiteral(">");

        
        #line 173 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                                                                 // Like the reserved rows, each duration needs its
                                                                                                                                 // own ClinicUtility call, so the number of lookups
                                                                                                                                 // grows with the number of rows.
                                                                                                                                 Write("(" + new ClinicUtility().GetAppointmentDuration(app.AppointmentID, app.PractitionerID) + " min)");

        
        #line default
        #line hidden
WriteLiteral("</span>\r\n");

        
        #line 174 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                    }
                                                

        
        #line default
        #line hidden
WriteLiteral("                                            </div>\r\n                            " +
"                <div");

WriteLiteral(" class=\"AppTablePractitionerLocation LastBox\"");

WriteLiteral(">\r\n                                                <span");

WriteAttribute("class", Tuple.Create(" class=\"", 9195), Tuple.Create("\"", 9276)
, Tuple.Create(Tuple.Create("", 9203), Tuple.Create("AppTablePractitioner", 9203), true)
, Tuple.Create(Tuple.Create("", 9223), Tuple.Create<System.Object, System.Int32>(showPractitionerLocation ? "" : " OnlyChildAppointmentResult"
    
    #line 177 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                                                                                    , 9223), false)
);

WriteLiteral(">");

        
        #line 177 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                                                                                                                                 Write(app.PractitionerName);

        
        #line default
        #line hidden
WriteLiteral("</span>\r\n");

        
        #line 178 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                 
                                                    if (showPractitionerLocation)
                                                    {

        
        #line default
        #line hidden
WriteLiteral("                                                    <span");

WriteLiteral(" class=\"AppTableLocation\"");

WriteLiteral(">");

        
        #line 180 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                                                             Write(app.LocationName);

        
        #line default
        #line hidden
WriteLiteral("</span>\r\n");

        
        #line 181 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                    }
                                                

        
        #line default
        #line hidden
WriteLiteral("                                            </div>\r\n                                " +
"        </label>\r\n");

        
        #line 184 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                    }
                                }
                                

        
        #line default
        #line hidden
WriteLiteral("                            </div>\r\n                        </div>\r\n              " +
"      </div>\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n" +
"");

        
        #line 190 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
    }
  
        
        #line default
        #line hidden
        
        #line 191 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
} else {

        
        #line default
        #line hidden
// No-results branch. Reached when the model is null, or when both lists are null or empty.
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        var BookingLocationName = ");

        
        #line 193 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                             // Serializes the session's LocationName to a JSON literal and writes
                             // it raw, so a string arrives quoted and escaped and a missing value
                             // becomes null. Html.Raw stops the JSON from being HTML-encoded and
                             // broken.
                             Write(Html.Raw(JsonConvert.SerializeObject(Session["LocationName"])));

        
        #line default
        #line hidden
// On ready, scrolls via animateScrollTop, relabels #ReturnButton to Search Again, sets the
// #Heading text to Incomplete and removes the p children of #CannotMakeApp.
WriteLiteral(";\r\n        $(function(){\r\n            animateScrollTop();\r\n            $(\'#Return" +
"Button\').val(\'Search Again\');\r\n            $(\'#Heading\').text(\'Incomplete\');\r\n  " +
"          $(\'#CannotMakeApp\').children(\'p\').remove();\r\n\r\n");

        
        #line 201 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
             // Adds a line that hides the return button when the model is null or neither list was
             // supplied. When at least one list exists but is empty, the button stays visible.
             if (Model == null || (Model.ReservedAppointments == null && Model.NextAvailableReservedAppointments == null))
            {

        
        #line default
        #line hidden
WriteLiteral("                ");

WriteLiteral("$(\'#ReturnButton\').hide();\r\n");

        
        #line 203 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
            }
        

        
        #line default
        #line hidden
WriteLiteral("        });\r\n    </script>\r\n    ");

WriteLiteral("<div");

WriteLiteral(" id=\"NoAppsAvailable\"");

WriteLiteral(" style=\"margin-bottom: 30px\"");

WriteLiteral(">\r\n");

        
        #line 206 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
         // Chooses the marker and the message. If at least one list object exists, all lists are
         // empty here, giving ERROR_NO_APPS; for example, an empty reserved list with a null
         // next-available list lands here. A null model or two null lists give ERROR_LOCKOUT.
         if (Model != null && (Model.ReservedAppointments != null || Model.NextAvailableReservedAppointments != null))
        {

        
        #line default
        #line hidden
WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"ERROR_NO_APPS\"");

WriteLiteral(" />\r\n");

        
        #line 208 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                   

        
        #line default
        #line hidden
WriteLiteral("            <p>Unfortunately, no appointments have been found in your search range.</" +
"p>\r\n");

        
        #line 210 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                                   
        
        #line default
        #line hidden
WriteLiteral("            <p>Please search again or choose \'Contact me\' to have one of our staff ca" +
"ll you to finalise your booking.</p>\r\n");

        
        #line 211 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
        }
        else
        {

        
        #line default
        #line hidden
// Lockout case: the same condition that hid the return button above, so this message is shown
// without a Search Again option.
WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"ERROR_LOCKOUT\"");

WriteLiteral(" />\r\n");

        
        #line 213 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                           

        
        #line default
        #line hidden
WriteLiteral("            <p>It looks like you\'re having difficulty finding a suitable appointment" +
" time.</p>\r\n");

        
        #line 215 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
                                                           
        
        #line default
        #line hidden
WriteLiteral("            <p>Select \'Contact Me\' to have one of our staff contact you to finalise yo" +
"ur booking. Alternatively, contact our clinic using the details provided.</p>\r\n");

        
        #line 216 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
        }

        
        #line default
        #line hidden
// Hides the search hint at once and again after 500 ms. Also after 500 ms, if no ContactUsChunk is
// visible, it shows the opening hours, hides all chunks and shows only the one for the checked
// location; for example, rdbLocationGrp value 3 shows .ContactUs_3.
WriteLiteral("\r\n        <script>\r\n            $(function () {\r\n                $(\'.ContentPage:vi" +
"sible\', AppGuestContext).find(\'.AppSearchHint\').hide();\r\n                setT" +
"imeout(function () {\r\n                    $(\'.ContentPage:visible\', AppGuestCont" +
"ext).find(\'.AppSearchHint\').hide();\r\n                }, 500);\r\n\r\n               " +
" setTimeout(function () {\r\n                    if ($(\'.ContactUsChunk:visible\').le" +
"ngth < 1) {\r\n                        var locationID = $(\'[name=\"rdbLocationGrp\"]:c" +
"hecked\', AppGuestContext).val();\r\n                        $(\'.OpeningHoursData\')" +
".show();\r\n                        $(\'.ContactUsChunk\').hide();\r\n                    " +
"    $(\'.ContactUs_\' + locationID).show();\r\n                    }\r\n                }," +
" 500)\r\n            })\r\n        </script>\r\n    </div>\r\n");

        
        #line 236 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
// Renders the CannotMakeApp partial after the message block. The ready handler above runs once the
// DOM is parsed, so it also sees elements this partial writes.
Write(Html.Partial("CannotMakeApp"));

        
        #line default
        #line hidden
WriteLiteral("    ");

WriteLiteral("<div");

// Hidden container that keeps the same hidden model fields in the page when there are no results.
// Using !important keeps it hidden even against stylesheet rules that set display.
WriteLiteral(" id=\"AppointmentTimeOptionsNoResult\"");

WriteLiteral(" class=\"AppointmentTimeOptionsNoResult\"");

WriteLiteral(" style=\"display:none !important;\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

        
        #line 239 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.SelectedAppointment));

        
        #line default
        #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

        
        #line 241 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.RescheduleAppointmentID));

        
        #line default
        #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

        
        #line 243 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.AppTypeID));

        
        #line default
        #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

        
        #line 245 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.ProfessionID));

        
        #line default
        #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

        
        #line 247 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.LastAppTimeSpecific));

        
        #line default
        #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

        
        #line 249 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.FirstAppTimeSpecific));

        
        #line default
        #line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

        
        #line 251 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.SelectDateTime.SpecificDateTimeFound));

        
        #line default
        #line hidden
WriteLiteral("\r\n    </div>\r\n");

        
        #line 253 "..\..\Areas\Mobile\Views\BookNow\SelectAppointment.cshtml"
}

        
        #line default
        #line hidden

    }
}
}
