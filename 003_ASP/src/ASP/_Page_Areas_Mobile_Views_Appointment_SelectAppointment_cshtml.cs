/*
 * Renders the mobile appointment-selection step from a SelectAppointment model. If either slot
 * list has entries, it lists the slots as radio rows inside a form that posts to
 * SelectAppointment. If neither list has entries, it writes a no-results panel and the
 * CannotMakeApp partial. Execute first reads the session Config and ClientID and two GlobalConfig
 * flags; the flags then decide whether each row shows a duration and a location.
 * ReservedAppointments and NextAvailableReservedAppointments use the same row markup, and the
 * second list's heading depends on whether the first is empty. Both branches emit inline jQuery
 * that acts on elements of the page this markup is placed into.
 */
namespace ASP {
    using System;
    using System.Linq;
    using System.IO;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Helpers;
    using System.Web.UI;
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Strongly typed over BookingGateway.Models.SelectAppointment, so Model and the HiddenFor
    /// lambdas below are checked against that type at compile time. Model can still be null at run
    /// time, and the branches below test for that.
    /// </summary>
    public class _Page_Areas_Mobile_Views_Appointment_SelectAppointment_cshtml : System.Web.Mvc.WebViewPage <BookingGateway.Models.SelectAppointment>
    {
        public _Page_Areas_Mobile_Views_Appointment_SelectAppointment_cshtml()
        {
        }
        /// <summary>
        /// Exposes the running HttpApplication as global_asax; the cast throws InvalidCastException
        /// if the application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Renders the page. It reads Session["Config"] and Session["ClientID"] before
        /// writing anything, so a missing or mismatched session fails the whole render rather than
        /// producing a partial page.
        /// </summary>
        public override void Execute()
        {
            
            #line 4 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
  
    // Session["Config"] is cast directly, so a missing entry gives a NullReferenceException and an
    // entry of another type gives an InvalidCastException, both before any output is written.
    int totalSessionLinkedAccounts = ((BookingGateway.Utilities.Config)Session["Config"]).LinkedAccounts.Count;

    // Convert.ToInt32 maps a null session value to 0, so a missing ClientID does not fail here; it
    // reaches the lookup below as 0.
    int ClientID = Convert.ToInt32(Session["ClientID"]);
    // Single throws InvalidOperationException when no linked account has this ClientID or when
    // more than one does. For example, ClientID 0 from an empty session fails unless some linked
    // account uses 0.
    string clientName = ((BookingGateway.Utilities.Config)Session["Config"]).LinkedAccounts.Single(la => la.ClientID == ClientID).Name;

    // Both flags are read once per render and reused by every row in both loops: multiLocation
    // adds the location span and displayDuration adds the duration span.
    bool multiLocation = BookingGateway.Utilities.GlobalConfig.MultiLocation;
    bool displayDuration = BookingGateway.Utilities.GlobalConfig.ShowAppDuration;

#line default
#line hidden
WriteLiteral("\r\n\r\n");

#line 19 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
 // The result branch needs a non-null Model with at least one non-empty list. For example, an
 // empty ReservedAppointments with 2 next-available items takes this branch, while two empty
 // lists, two null lists or a null Model fall to the else branch.
 if (Model != null && ((Model.ReservedAppointments != null && Model.ReservedAppointments.Count > 0) || (Model.NextAvailableReservedAppointments != null && Model.NextAvailableReservedAppointments.Count > 0)))
{
    int appCount = 0;
    if (Model.ReservedAppointments != null)
    {
        appCount += Model.ReservedAppointments.Count;
    }
    if (Model.NextAvailableReservedAppointments != null)
    {
        appCount += Model.NextAvailableReservedAppointments.Count;
    }

    

#line default
#line hidden
// Client script that copies the page's #AppointmentID value into #RescheduleAppointmentID, then
// posts to ReserveAppointments with no body. The callback passes the XHR to UserAuthenticated, and
// as $.post's success handler it runs only on a successful response.
WriteLiteral("    <script>\r\n        $(\'#RescheduleAppointmentID\').val($(\'#AppointmentID\').val()" +
");\r\n\r\n        $.post(\'");

#line 41 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
          // Url.Action builds the route URL for ReserveAppointments in the Mobile area, and it is
          // written inside a single-quoted JavaScript string.
          Write(Url.Action("ReserveAppointments", "Appointment", new { area = "Mobile" }));

#line default
#line hidden
WriteLiteral(@"', function (data, status, xhr) {
            UserAuthenticated(xhr);
        });
    </script>
");

#line 45 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
// Disposing the MvcForm at the end of this using block writes the closing form tag, so every
// hidden field and radio row below is posted to SelectAppointment in the Mobile area.
using (Html.BeginForm("SelectAppointment", "Appointment", new { area = "Mobile" }, FormMethod.Post, new { id = "SelectAppointmentForm" }))
{

#line default
#line hidden
WriteLiteral("        <fieldset>\r\n            <p");

WriteLiteral(" class=\"PreferredDateAndTimeResultsCount\"");

WriteLiteral(">We\'ve found the following appointment times in your search range:</p>\r\n          " +
  "  <div");

WriteLiteral(" class=\"StepContainer\"");

WriteLiteral(" id=\"SelectAnAppointment\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"form-group\"");

WriteLiteral(">\r\n                    <div");

WriteLiteral(" id=\"AppointmentTimeOptions\"");

WriteLiteral(" class=\"AppointmentTimeOptions\"");

// On document ready, alignByBiggestRow receives the LastBox elements of the SelectedApp rows
// inside the visible ContentPage.
WriteLiteral(">\r\n                        <script>\r\n                            $(function () {" +
"\r\n                                alignByBiggestRow($(\'.ContentPage:visible\').find(\'.S" +
"electedApp\').find(\'.LastBox\'));\r\n                            })\r\n                        <" +
"/script>\r\n");

WriteLiteral("                        ");

#line 61 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                    // These seven hidden inputs carry the model's search state back on the POST.
                    // HiddenFor names each one after its expression path, such as
                    // SelectDateTime.SpecificDateTimeFound, so the default model binder can
                    // rebuild the same properties.
                    Write(Html.HiddenFor(m => m.SelectedAppointment));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

#line 62 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                   Write(Html.HiddenFor(m => m.RescheduleAppointmentID));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

#line 63 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                   Write(Html.HiddenFor(m => m.AppTypeID));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

#line 64 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                   Write(Html.HiddenFor(m => m.ProfessionID));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

#line 65 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                   Write(Html.HiddenFor(m => m.LastAppTimeSpecific));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

#line 66 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                   Write(Html.HiddenFor(m => m.FirstAppTimeSpecific));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("                        ");

#line 67 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                   Write(Html.HiddenFor(m => m.SelectDateTime.SpecificDateTimeFound));

#line default
#line hidden
WriteLiteral("\r\n                        <div");

WriteLiteral(" class=\"UnfortunatelyAppText\"");

WriteLiteral(">\r\n                            <p");

WriteLiteral(" class=\"NearbyAppsFound\"");

WriteLiteral(" style=\"display: none;\"");

// Both prompts start hidden through inline display:none, and nothing in this view makes them
// visible.
WriteLiteral(">Please select from one of the following alternative times</p>\r\n                 " +
"           <p");

WriteLiteral(" class=\"SpecificAppFound\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">Please confirm your booking below</p>\r\n                        </div>\r\n\r\n   " +
"                     <div");

WriteLiteral(" class=\"RadioTable\"");

WriteLiteral(">\r\n                            <div");

// Rows for ReservedAppointments go in this container, and next-available rows go in the
// SeletedAppointmentsBonus container that follows it.
WriteLiteral(" class=\"SeletedAppointmentsFound\"");

WriteLiteral(">\r\n");

#line 80 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                // A null ReservedAppointments is replaced by an empty sequence.
                                // This matters when only NextAvailableReservedAppointments has
                                // entries: the loop then writes no rows instead of throwing.
                                foreach (BookingGateway.Models.Appointment add in Model.ReservedAppointments ?? Enumerable.Empty<BookingGateway.Models.Appointment>())
                                {

#line default
#line hidden

#line 82 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                    

#line default
#line hidden

#line 82 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                     // The id links each radio to its label, so clicking anywhere
                                     // in the label selects the radio. It stays unique only while
                                     // each AppointmentID appears once across both lists, because
                                     // the second loop builds ids the same way.
                                     var id = "SelectedAppointmentInput_" + add.AppointmentID;

#line default
#line hidden
WriteLiteral("                                    <label");

WriteLiteral(" class=\"SelectedApp ThemeBorder\"");

WriteAttribute("for", Tuple.Create(" for=\"", 3267), Tuple.Create("\"", 3278)
, Tuple.Create(Tuple.Create("", 3273), Tuple.Create<System.Object, System.Int32>(id
, 3273), false)
);

WriteLiteral(">\r\n                                        <div");

WriteLiteral(" class=\"FirstBox\"");

WriteLiteral(">\r\n                                            <input");

WriteLiteral(" type=\"radio\"");

// Every radio in both loops shares the name Appointments, so the browser allows a single selection
// across reserved and next-available rows together.
WriteLiteral(" name=\"Appointments\"");

WriteAttribute("id", Tuple.Create(" id=\"", 3429), Tuple.Create("\"", 3439)
, Tuple.Create(Tuple.Create("", 3434), Tuple.Create<System.Object, System.Int32>(id
, 3434), false)
);

// The radio's value is the raw AppointmentID. The hidden SelectedAppointment field is a separate
// input, and nothing in this view copies the chosen radio into it.
WriteAttribute("value", Tuple.Create(" value=\"", 3440), Tuple.Create("\"", 3469)
            
            #line 85 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
, Tuple.Create(Tuple.Create("", 3448), Tuple.Create<System.Object, System.Int32>(add.AppointmentID
, 3448), false)
);

WriteLiteral(" class=\"AppID\"");

WriteLiteral(" />\r\n                                        </div>\r\n                                 " +
"       <div");

WriteLiteral(" class=\"AppTableDate\"");

WriteLiteral(">\r\n                                            <span");

WriteLiteral(" class=\"AppTableDateDay\"");

WriteLiteral(">");

#line 88 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                               // These formats follow the current culture. For a
                                               // slot on Tuesday 5 March at 09:05, an English
                                               // culture prints Tuesday, 5 Mar and 9:05 AM.
                                               Write(add.AppTime.ToString("dddd"));

#line default
#line hidden
WriteLiteral("</span>\r\n                                            <span");

WriteLiteral(" class=\"AppTableDateDate\"");

WriteLiteral(">");

#line 89 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                               Write(add.AppTime.ToString("d MMM"));

#line default
#line hidden
WriteLiteral("</span>\r\n                                        </div>\r\n                              " +
"          <div");

WriteLiteral(" class=\"AppTableTime\"");

WriteLiteral(">\r\n                                            <span");

// When displayDuration is false, no duration span follows, so the time span gets the extra
// OnlyChildAppointmentResult class. When it is true, the class attribute is just AppTableTimeTime.
WriteAttribute("class", Tuple.Create(" class=\"", 3998), Tuple.Create("\"", 4077)
, Tuple.Create(Tuple.Create("", 4006), Tuple.Create("AppTableTimeTime", 4006), true)
            
            #line 91 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
 , Tuple.Create(Tuple.Create("", 4022), Tuple.Create<System.Object, System.Int32>(displayDuration ? "" : " OnlyChildAppointmentResult"
, 4022), false)
);

WriteLiteral(">");

#line 91 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                                                                                                    Write(add.AppTime.ToString("h:mm tt"));

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 92 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                if (displayDuration)
                                                {

#line default
#line hidden
WriteLiteral("                                                <span");

WriteLiteral(" class=\"AppTableTimeDuration\"");

WriteLiteral(">");

#line 93 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                                                              // Creates a new ClinicUtility for each row and asks
                                                                                              // it for the duration of this appointment with this
                                                                                              // practitioner, so a list of n rows makes n such
                                                                                              // calls. The result is wrapped as, for example, (30
                                                                                              // min).
                                                                                              Write("(" + new BookingGateway.Utilities.ClinicUtility().GetAppointmentDuration(add.AppointmentID, add.PractitionerID) + " min)");

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 94 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                }

#line default
#line hidden
WriteLiteral("                                        </div>\r\n                                  " +
"      <div");

WriteLiteral(" class=\"AppTablePractitionerLocation LastBox\"");

WriteLiteral(">\r\n                                            <span");

// Same pattern as the time span: the practitioner span is marked OnlyChildAppointmentResult when
// multiLocation is false, because the location span below is then left out.
WriteAttribute("class", Tuple.Create(" class=\"", 4665), Tuple.Create("\"", 4746)
, Tuple.Create(Tuple.Create("", 4673), Tuple.Create("AppTablePractitioner", 4673), true)
            
            #line 95 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
  , Tuple.Create(Tuple.Create("", 4693), Tuple.Create<System.Object, System.Int32>(multiLocation ? "" : " OnlyChildAppointmentResult"
, 4693), false)
);

WriteLiteral(">");

#line 95 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                                                                                                             Write(add.PractitionerName);

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 96 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                if (multiLocation)
                                                {

#line default
#line hidden
WriteLiteral("                                                <span");

WriteLiteral(" class=\"AppTableLocation\"");

WriteLiteral(">");

#line 97 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                                                      Write(add.LocationName);

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 98 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                }

#line default
#line hidden
WriteLiteral("                                        </div>\r\n                                    " +
"</label>\r\n");

#line 101 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                }

#line default
#line hidden
WriteLiteral("                            </div>\r\n                            <div");

WriteLiteral(" class=\"SeletedAppointmentsBonus\"");

WriteLiteral(">\r\n");

#line 104 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                // The next-available block is written only when that list has
                                // entries, and its heading depends on whether the reserved list
                                // was null or empty.
                                if (Model.NextAvailableReservedAppointments != null && Model.NextAvailableReservedAppointments.Count > 0)
                                {
                                    if (Model.ReservedAppointments == null || Model.ReservedAppointments.Count < 1)
                                    {

#line default
#line hidden
// Marker input with no name or value, so it is never posted. It records in the markup that only
// next-available slots were found.
WriteLiteral("                                        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"ERROR_NO_APPS_BUT_BONUS_FOUND\"");

WriteLiteral(" />\r\n");

WriteLiteral("                                        <p");

// alert-danger styles this heading as an error, unlike the InformationMobile heading used when
// reserved rows also exist.
WriteLiteral(" class=\"NextAvailableBonusAppointments_Text NextAvailableBonusAppointments_NoneFo" +
"und alert alert-danger\"");

WriteLiteral(@">
                                            No appointments found on your preferred date. Our next available times are:
                                        </p>
");

#line 113 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                    }
                                    else
                                    {

#line default
#line hidden
// Reached when both lists have entries, so the next-available rows appear as extras under an
// informational heading.
WriteLiteral("                                        <p");

WriteLiteral(" class=\"NextAvailableBonusAppointments_Text NextAvailableBonusAppointments_Availa" +
"bilities alert InformationMobile\"");

WriteLiteral(@">
                                            Appointments available on other dates:
                                        </p>
");

#line 120 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                    }

#line default
#line hidden

#line 121 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                     // Uses the same row markup as the reserved loop above,
                                     // including the shared radio name. No null guard is needed
                                     // because the enclosing test has already checked this list.
                                     foreach (BookingGateway.Models.Appointment add in Model.NextAvailableReservedAppointments)
                                    {

#line default
#line hidden

#line 123 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                        

#line default
#line hidden

#line 123 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                         var id = "SelectedAppointmentInput_" + add.AppointmentID;

#line default
#line hidden
WriteLiteral("                                        <label");

WriteLiteral(" class=\"SelectedApp ThemeBorder\"");

WriteAttribute("for", Tuple.Create(" for=\"", 6801), Tuple.Create("\"", 6812)
, Tuple.Create(Tuple.Create("", 6807), Tuple.Create<System.Object, System.Int32>(id
, 6807), false)
);

WriteLiteral(">\r\n                                            <div");

WriteLiteral(" class=\"FirstBox\"");

WriteLiteral(">\r\n                                                <input");

WriteLiteral(" type=\"radio\"");

WriteLiteral(" name=\"Appointments\"");

WriteAttribute("id", Tuple.Create(" id=\"", 6971), Tuple.Create("\"", 6981)
, Tuple.Create(Tuple.Create("", 6976), Tuple.Create<System.Object, System.Int32>(id
, 6976), false)
);

WriteAttribute("value", Tuple.Create(" value=\"", 6982), Tuple.Create("\"", 7011)
            
            #line 126 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
, Tuple.Create(Tuple.Create("", 6990), Tuple.Create<System.Object, System.Int32>(add.AppointmentID
, 6990), false)
);

WriteLiteral(" class=\"AppID\"");

WriteLiteral(" />\r\n                                            </div>\r\n                              " +
"              <div");

WriteLiteral(" class=\"AppTableDate\"");

WriteLiteral(">\r\n                                                <span");

WriteLiteral(" class=\"AppTableDateDay\"");

WriteLiteral(">");

#line 129 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                   Write(add.AppTime.ToString("dddd"));

#line default
#line hidden
WriteLiteral("</span>\r\n                                                <span");

WriteLiteral(" class=\"AppTableDateDate\"");

WriteLiteral(">");

#line 130 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                   Write(add.AppTime.ToString("d MMM"));

#line default
#line hidden
WriteLiteral("</span>\r\n                                            </div>\r\n                          " +
"                  <div");

WriteLiteral(" class=\"AppTableTime\"");

WriteLiteral(">\r\n                                                <span");

WriteAttribute("class", Tuple.Create(" class=\"", 7568), Tuple.Create("\"", 7647)
, Tuple.Create(Tuple.Create("", 7576), Tuple.Create("AppTableTimeTime", 7576), true)
            
            #line 132 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
     , Tuple.Create(Tuple.Create("", 7592), Tuple.Create<System.Object, System.Int32>(displayDuration ? "" : " OnlyChildAppointmentResult"
, 7592), false)
);

WriteLiteral(">");

#line 132 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                                                                                                        Write(add.AppTime.ToString("h:mm tt"));

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 133 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                    if (displayDuration)
                                                    {

#line default
#line hidden
WriteLiteral("                                                    <span");

WriteLiteral(" class=\"AppTableTimeDuration\"");

WriteLiteral(">");

#line 134 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                                                                  Write("(" + new BookingGateway.Utilities.ClinicUtility().GetAppointmentDuration(add.AppointmentID, add.PractitionerID) + " min)");

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 135 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                    }

#line default
#line hidden
WriteLiteral("                                            </div>\r\n                              " +
"              <div");

WriteLiteral(" class=\"AppTablePractitionerLocation LastBox\"");

WriteLiteral(">\r\n                                                <span");

WriteAttribute("class", Tuple.Create(" class=\"", 8263), Tuple.Create("\"", 8344)
, Tuple.Create(Tuple.Create("", 8271), Tuple.Create("AppTablePractitioner", 8271), true)
            
            #line 136 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
      , Tuple.Create(Tuple.Create("", 8291), Tuple.Create<System.Object, System.Int32>(multiLocation ? "" : " OnlyChildAppointmentResult"
, 8291), false)
);

WriteLiteral(">");

#line 136 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                                                                                                                 Write(add.PractitionerName);

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 137 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                    if (multiLocation)
                                                    {

#line default
#line hidden
WriteLiteral("                                                    <span");

WriteLiteral(" class=\"AppTableLocation\"");

WriteLiteral(">");

#line 138 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                                                          Write(add.LocationName);

#line default
#line hidden
WriteLiteral("</span>\r\n");

#line 139 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                                    }

#line default
#line hidden
WriteLiteral("                                            </div>\r\n                              " +
"          </label>\r\n");

#line 142 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                                    }
                                }

#line default
#line hidden
// Closes the result containers and the fieldset; the form tag itself is closed when the using
// block ends.
WriteLiteral("                            </div>\r\n                        </div>\r\n              " +
"      </div>\r\n                </div>\r\n            </div>\r\n\r\n        </fieldset>\r\n");

#line 149 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
}
}
else
{

#line default
#line hidden
// No-result branch, reached when Model is null or neither list has any entries.
WriteLiteral("    <script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(">\r\n        var BookingLocationName = ");

#line 151 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
                             // Serializes the session's LocationName to a JSON literal so it is a
                             // valid JavaScript value; a missing entry becomes null. Html.Raw
                             // keeps the quotes from being HTML-encoded.
                             Write(Html.Raw(JsonConvert.SerializeObject(Session["LocationName"])));

#line default
#line hidden
// On ready, this script scrolls, relabels ReturnButton as Search Again, sets the heading text to
// Incomplete and removes the paragraphs directly under #CannotMakeApp.
WriteLiteral(@";
        $(function(){
            animateScrollTop();
            $('#ReturnButton').val('Search Again');
            $('#Heading').text('Incomplete');
            $('#CannotMakeApp').children('p').remove();

");

#line 157 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
         // ReturnButton is hidden only when there is no model or both lists are null. Lists that
         // exist but are empty keep it visible, so the user can search again.
         if (Model == null || (Model.ReservedAppointments == null && Model.NextAvailableReservedAppointments == null))
        {

#line default
#line hidden
WriteLiteral("                ");

WriteLiteral("$(\'#ReturnButton\').hide();\r\n");

#line 159 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
        }

#line default
#line hidden
WriteLiteral("        });\r\n    </script>\r\n");

WriteLiteral("    <div");

WriteLiteral(" id=\"NoAppsAvailable\"");

WriteLiteral(" style=\"margin-bottom: 30px\"");

WriteLiteral(">\r\n");

#line 163 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
         // Separates an empty search from a missing one. At least one non-null list, even an empty
         // one, gives ERROR_NO_APPS and the search-again text; a null Model or two null lists
         // gives ERROR_LOCKOUT and the contact text. For example, an empty ReservedAppointments
         // with the other list null yields ERROR_NO_APPS.
         if (Model != null && (Model.ReservedAppointments != null || Model.NextAvailableReservedAppointments != null))
        {

#line default
#line hidden
WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"ERROR_NO_APPS\"");

WriteLiteral(" />\r\n");

WriteLiteral("            <p>Unfortunately, no appointments have been found in your search rang" +
"e.</p>\r\n");

WriteLiteral("            <p>Please search again or choose \'Contact me\' to have one of our staff" +
" call you to finalise your booking.</p>\r\n");

#line 167 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
        }
        else
        {

#line default
#line hidden
WriteLiteral("            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" class=\"ERROR_LOCKOUT\"");

WriteLiteral(" />\r\n");

WriteLiteral("            <p>It looks like you\'re having difficulty finding a suitable appointme" +
"nt time.</p>\r\n");

WriteLiteral("            <p>Select \'Contact Me\' to have one of our staff contact you to finalis" +
"e your booking. Alternatively, contact our clinic using the details provided.</" +
"p>\r\n");

#line 171 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
        }

#line default
#line hidden
// Hides the AppSearchHint inside the visible ContentPage on document ready, then hides it once
// more 500 ms later.
WriteLiteral(@"        <script>
            $(function () {
                $('.ContentPage:visible').find('.AppSearchHint').hide();
                setTimeout(function () {
                    $('.ContentPage:visible').find('.AppSearchHint').hide();
                }, 500);
            })
        </script>
    </div>
");

#line 181 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
// The CannotMakeApp partial is rendered with this view's model, and the ready script above removes
// its direct p children.
Write(Html.Partial("CannotMakeApp"));

#line default
#line hidden
// Hidden container that repeats the seven hidden fields of the result branch, so the same ids and
// names exist on the page even when no rows were found. The !important flag keeps it hidden
// against ordinary stylesheet rules.
WriteLiteral("    <div");

WriteLiteral(" id=\"AppointmentTimeOptionsNoResult\"");

WriteLiteral(" class=\"AppointmentTimeOptionsNoResult\"");

WriteLiteral(" style=\"display:none !important;\"");

WriteLiteral(">\r\n");

WriteLiteral("        ");

#line 183 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.SelectedAppointment));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

#line 184 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.RescheduleAppointmentID));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

#line 185 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.AppTypeID));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

#line 186 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.ProfessionID));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

#line 187 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.LastAppTimeSpecific));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

#line 188 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.FirstAppTimeSpecific));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

#line 189 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
   Write(Html.HiddenFor(m => m.SelectDateTime.SpecificDateTimeFound));

#line default
#line hidden
WriteLiteral("\r\n    </div>\r\n");

#line 191 "..\..\Areas\Mobile\Views\Appointment\SelectAppointment.cshtml"
}

#line default
#line hidden
        }
    }
}
